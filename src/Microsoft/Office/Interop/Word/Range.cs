/*
 * Local declaration of Word's Range COM interface. It is matched by Guid and TypeIdentifier and
 * exposes only the members listed, so any other Range member must be declared here before it can
 * be called. Every call is dispatched to Word through COM, as MethodImpl InternalCall with Runtime
 * code type marks.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	[ComImport]
	[Guid("0002095E-0000-0000-C000-000000000046")]
	[DefaultMember("Text")]
	[TypeIdentifier]
	public interface Range
	{
		/// <summary>
		/// Default member of the interface. Reading gives the range's text, and setting it replaces
		/// the content between Start and End.
		/// </summary>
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
		/// Start and End are character positions in the document. Changing either one resizes this
		/// same Range object.
		/// </summary>
		[DispId(3)]
		int Start
		{
			[DispId(3)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(3)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		[DispId(4)]
		int End
		{
			[DispId(4)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(4)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		[DispId(5)]
		Font Font
		{
			[DispId(5)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(5)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Returns a separate Range object with the same positions, so moving or resizing the copy
		/// leaves this range unchanged.
		/// </summary>
		[DispId(6)]
		Range Duplicate
		{
			[DispId(6)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(59)]
		Paragraphs Paragraphs
		{
			[DispId(59)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1102)]
		ParagraphFormat ParagraphFormat
		{
			[DispId(1102)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(1102)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Sets Start and End in one call instead of two property writes.
		/// </summary>
		[DispId(100)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetRange([In] int Start, [In] int End);

		/// <summary>
		/// Shrinks the range to a single point. When Direction is omitted, the range collapses to
		/// its start.
		/// </summary>
		[DispId(101)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Collapse([Optional][In][MarshalAs(UnmanagedType.Struct)] ref object Direction);

		/// <summary>
		/// Moves only the end position by Count of the given Unit and returns how far it actually
		/// moved, which is 0 when it cannot move.
		/// </summary>
		[DispId(111)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int MoveEnd([Optional][In][MarshalAs(UnmanagedType.Struct)] ref object Unit, [Optional][In][MarshalAs(UnmanagedType.Struct)] ref object Count);

		/// <summary>
		/// Inserts a paragraph mark after the range, and the range then grows to include it.
		/// </summary>
		[DispId(161)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void InsertParagraphAfter();

		/// <summary>
		/// Counts items such as words or lines inside the range, for the WdStatistic given.
		/// </summary>
		[DispId(178)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int ComputeStatistics([In] WdStatistic Statistic);
	}
}
