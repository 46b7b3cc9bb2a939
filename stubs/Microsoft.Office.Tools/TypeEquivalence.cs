// Stand-in for the CLR's type equivalence of embedded interop types, part of the runtime that the
// VSTO runtime relies on. Under .NET Framework the add-in's embedded Word interfaces and the host's
// copies of them are one type; Mono has no type equivalence, so a host object reaches the add-in
// through a proxy of the add-in's interface that calls the host's member of the same name,
// converting the interfaces, enums and event handlers that cross between the two.
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace Microsoft.Office.Tools
{
    internal class TypeEquivalence : RealProxy
    {
        private readonly object hostObject;

        private TypeEquivalence(Type addInInterface, object hostObject) : base(addInInterface)
        {
            this.hostObject = hostObject;
        }

        /// <summary>A value of the host's, as the add-in's type: the same value, or a proxy of an interface.</summary>
        internal static object ToAddIn(object value, Type addInType)
        {
            if (addInType.IsByRef)
            {
                addInType = addInType.GetElementType();
            }
            if (value == null || addInType.IsInstanceOfType(value))
            {
                return value;
            }
            if (addInType.IsEnum)
            {
                return Enum.ToObject(addInType, value);
            }
            return new TypeEquivalence(addInType, value).GetTransparentProxy();
        }

        /// <summary>A value of the add-in's, for a host parameter of this type in this host assembly.</summary>
        private static object ToHost(object value, Type hostType, Assembly hostAssembly)
        {
            if (hostType.IsByRef)
            {
                hostType = hostType.GetElementType();
            }
            var proxy = value != null && RemotingServices.IsTransparentProxy(value) ? RemotingServices.GetRealProxy(value) as TypeEquivalence : null;
            if (proxy != null)
            {
                return proxy.hostObject;
            }
            if (value is Enum)
            {
                var hostEnum = hostType.IsEnum ? hostType : hostAssembly.GetType(value.GetType().FullName);
                return hostEnum == null ? value : Enum.ToObject(hostEnum, value);
            }
            if (value is Delegate && !hostType.IsInstanceOfType(value))
            {
                return HostHandler((Delegate) value, hostType);
            }
            return value;
        }

        public override IMessage Invoke(IMessage message)
        {
            var call = (IMethodCallMessage) message;
            var method = (MethodInfo) call.MethodBase;
            var hostMethod = hostObject.GetType().GetInterfaces()
                .First(type => type.FullName == method.DeclaringType.FullName).GetMethod(method.Name);
            var hostParameters = hostMethod.GetParameters();
            var args = call.Args.Select((arg, i) => ToHost(arg, hostParameters[i].ParameterType, hostMethod.DeclaringType.Assembly)).ToArray();
            try
            {
                object result = hostMethod.Invoke(hostObject, args);
                return new ReturnMessage(ToAddIn(result, method.ReturnType), call.Args, call.ArgCount, call.LogicalCallContext, call);
            }
            catch (TargetInvocationException e)
            {
                return new ReturnMessage(e.InnerException, call);
            }
        }

        /// <summary>A handler of the host's delegate type that calls the add-in's handler and hands back its ref values.</summary>
        private static Delegate HostHandler(Delegate addInHandler, Type hostType)
        {
            var parameters = hostType.GetMethod("Invoke").GetParameters()
                .Select(parameter => Expression.Parameter(parameter.ParameterType, parameter.Name)).ToArray();
            var args = Expression.Variable(typeof(object[]), "args");
            var body = new Expression[]
            {
                Expression.Assign(args, Expression.NewArrayInit(typeof(object), parameters.Select(parameter => Expression.Convert(parameter, typeof(object))))),
                Expression.Call(typeof(TypeEquivalence).GetMethod("CallAddIn", BindingFlags.NonPublic | BindingFlags.Static), Expression.Constant(addInHandler), args)
            }.Concat(parameters.Where(parameter => parameter.IsByRef).Select(parameter =>
                Expression.Assign(parameter, Expression.Convert(Expression.ArrayIndex(args, Expression.Constant(Array.IndexOf(parameters, parameter))), parameter.Type))));
            return Expression.Lambda(hostType, Expression.Block(new[] { args }, body), parameters).Compile();
        }

        private static void CallAddIn(Delegate addInHandler, object[] args)
        {
            var addInParameters = addInHandler.GetType().GetMethod("Invoke").GetParameters();
            var addInArgs = args.Select((arg, i) => ToAddIn(arg, addInParameters[i].ParameterType)).ToArray();
            try
            {
                addInHandler.DynamicInvoke(addInArgs);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
            for (int i = 0; i < args.Length; i++)
            {
                if (addInParameters[i].ParameterType.IsByRef)
                {
                    args[i] = addInArgs[i];
                }
            }
        }
    }
}
