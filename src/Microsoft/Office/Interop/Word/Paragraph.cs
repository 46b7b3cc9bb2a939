/*
 * Minimal local declaration of Word's Paragraph COM interface, exposing only Range. DispId 0 and
 * DefaultMember make Range the default member.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	[ComImport]
	[Guid("00020957-0000-0000-C000-000000000046")]
	[DefaultMember("Range")]
	[TypeIdentifier]
	public interface Paragraph
	{
		[DispId(0)]
		Range Range
		{
			[DispId(0)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
