// Stand-in for the VSTO runtime's add-in base and its start sequence (Microsoft.Office.Tools),
// which no registry serves. The host hands in its application object; AddInRuntime.Start builds
// the add-in, initializes it, raises Startup, then creates the ribbons and raises their Load.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.Office.Tools.Word;

namespace Microsoft.Office.Tools.Word
{
    public class ApplicationFactory
    {
        private readonly RibbonFactory ribbonFactory = new RibbonFactory();

        public RibbonFactory GetRibbonFactory()
        {
            return ribbonFactory;
        }
    }
}

namespace Microsoft.Office.Tools
{
    public class AddInBase : Component
    {
        private readonly IServiceProvider serviceProvider;

        protected AddInBase(ApplicationFactory factory, IServiceProvider serviceProvider, string primaryCookie, string identifier)
        {
            this.serviceProvider = serviceProvider;
        }

        public event EventHandler Startup;

        protected internal virtual void Initialize() { }

        protected internal virtual void FinishInitialization() { }

        protected internal virtual RibbonBase[] CreateRibbonObjects() { return new RibbonBase[0]; }

        protected virtual void OnStartup()
        {
            Startup?.Invoke(this, EventArgs.Empty);
        }

        protected T GetHostItem<T>(Type type, string primaryCookie)
        {
            return (T) serviceProvider.GetService(type);
        }
    }

    public static class AddInRuntime
    {
        /// <summary>Loads the add-in of this type into the host and returns its ribbons.</summary>
        public static IList<RibbonBase> Start(Type addInType, object hostApplication)
        {
            var addIn = (AddInBase) Activator.CreateInstance(addInType, new ApplicationFactory(), new HostServices(hostApplication));
            addIn.Initialize();
            addIn.FinishInitialization();
            var ribbons = addIn.CreateRibbonObjects();
            foreach (var ribbon in ribbons)
            {
                ribbon.OnLoad();
            }
            return ribbons;
        }

        private class HostServices : IServiceProvider
        {
            private readonly object hostApplication;

            public HostServices(object hostApplication)
            {
                this.hostApplication = hostApplication;
            }

            public object GetService(Type serviceType)
            {
                return TypeEquivalence.ToAddIn(hostApplication, serviceType);
            }
        }
    }
}
