/*
 * Local declaration of Word's Selection COM interface, matched by Guid and TypeIdentifier. It
 * exposes the selected text, its kind, its Range and two editing calls.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	[ComImport]
	[Guid("00020975-0000-0000-C000-000000000046")]
	[DefaultMember("Text")]
	[TypeIdentifier]
	public interface Selection
	{
		[DispId(0)]
		string Text
		{
			[DispId(0)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(0)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Tells what kind of selection this is, for example a plain insertion point or a block of
		/// text.
		/// </summary>
		[DispId(6)]
		WdSelectionType Type
		{
			[DispId(6)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// Gives the selection as a Range, so the Range members such as Duplicate or Collapse can
		/// work on it.
		/// </summary>
		[DispId(400)]
		Range Range
		{
			[DispId(400)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Type is optional and passed by reference as a VARIANT. When it is omitted, Word inserts
		/// a page break.
		/// </summary>
		[DispId(122)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void InsertBreak([Optional][In][MarshalAs(UnmanagedType.Struct)] ref object Type);

		/// <summary>
		/// Inserts the text at the selection as if the user had typed it.
		/// </summary>
		[DispId(507)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void TypeText([In][MarshalAs(UnmanagedType.BStr)] string Text);
	}
}
