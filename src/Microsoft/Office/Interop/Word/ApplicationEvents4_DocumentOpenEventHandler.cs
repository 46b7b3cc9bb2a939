/*
 * Delegate for Word's DocumentOpen event, passing the Document just opened. TypeIdentifier ties
 * this local declaration to Word's own type.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Microsoft.Office.Interop.Word
{
	[TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.ApplicationEvents4_DocumentOpenEventHandler")]
	public delegate void ApplicationEvents4_DocumentOpenEventHandler([MarshalAs(UnmanagedType.Interface), In] Document Doc);
}
