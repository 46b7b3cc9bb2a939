/*
 * Types Word's paragraph formatting COM object for one setting, the alignment, read and written as
 * a WdParagraphAlignment.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	[ComImport]
	[Guid("00020953-0000-0000-C000-000000000046")]
	[TypeIdentifier]
	public interface ParagraphFormat
	{
		[DispId(101)]
		WdParagraphAlignment Alignment
		{
			[DispId(101)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(101)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}
	}
}
