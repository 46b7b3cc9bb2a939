/*
 * Types the Word document COM object the add-in works with: its file name and folder, its owning
 * application, its whole content as a Range, a range between two positions, and undo. Calls reach
 * Word through the DispIds, and strings come back marshalled as BSTRs.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	[ComImport]
	[Guid("0002096B-0000-0000-C000-000000000046")]
	[TypeIdentifier]
	public interface Document
	{
		[DispId(0)]
		string Name
		{
			[DispId(0)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(3)]
		string Path
		{
			[DispId(3)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1000)]
		Application Application
		{
			[DispId(1000)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1033)]
		Range Content
		{
			[DispId(1033)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Start and End are VARIANT character positions taken by reference, which C# lets a caller
		/// leave out when calling a COM method.
		/// </summary>
		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Range Range([Optional][In][MarshalAs(UnmanagedType.Struct)] ref object Start, [Optional][In][MarshalAs(UnmanagedType.Struct)] ref object End);

		/// <summary>
		/// Times is how many actions to undo, as a VARIANT; Word returns true when the actions were
		/// undone.
		/// </summary>
		[DispId(1003)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool Undo([Optional][In][MarshalAs(UnmanagedType.Struct)] ref object Times);
	}
}
