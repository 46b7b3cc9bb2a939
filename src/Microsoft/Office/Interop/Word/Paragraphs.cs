/*
 * Local declaration of Word's Paragraphs collection. It matches the COM interface by Guid and
 * TypeIdentifier and exposes enumeration, Count, an indexer and Add.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;

namespace Microsoft.Office.Interop.Word
{
	[ComImport]
	[Guid("00020958-0000-0000-C000-000000000046")]
	[TypeIdentifier]
	public interface Paragraphs : IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard COM enumerator id. The custom marshaler wraps Word's
		/// IEnumVARIANT as an IEnumerator, so foreach over Paragraphs works.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
		new IEnumerator GetEnumerator();

		[DispId(2)]
		int Count
		{
			[DispId(2)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// Word collections are 1-based, so the first paragraph is this[1], and index 0 is not
		/// valid.
		/// </summary>
		[DispId(0)]
		Paragraph this[[In] int Index]
		{
			[DispId(0)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The Range argument is optional and passed by reference as a VARIANT. From C#, COM ref
		/// parameters like this may be given without the ref keyword.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Paragraph Add([Optional][In][MarshalAs(UnmanagedType.Struct)] ref object Range);
	}
}
