/*
 * Types Word's Font COM object so the add-in can read and set a range's bold, italic, size and
 * font name; each property's getter and setter go through the same DispId.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	[ComImport]
	[Guid("00020952-0000-0000-C000-000000000046")]
	[TypeIdentifier]
	public interface Font
	{
		/// <summary>
		/// Bold and Italic are ints rather than bools because Word reports a range with mixed
		/// formatting by a value that is neither on nor off.
		/// </summary>
		[DispId(130)]
		int Bold
		{
			[DispId(130)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(130)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		[DispId(131)]
		int Italic
		{
			[DispId(131)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(131)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// Size is in points, kept as a float so half sizes such as 10.5 survive.
		/// </summary>
		[DispId(141)]
		float Size
		{
			[DispId(141)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(141)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		[DispId(142)]
		string Name
		{
			[DispId(142)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(142)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
	}
}
