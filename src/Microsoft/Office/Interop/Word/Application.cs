/*
 * Gives the add-in typed access to Word's Application COM object: the active document, the current
 * selection, and the open, before-close and before-save document events. The Guid and
 * TypeIdentifier let the runtime treat this interface as Word's own, and each DispId names the
 * member Word dispatches the call to.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	[ComImport]
	[Guid("00020970-0000-0000-C000-000000000046")]
	[TypeIdentifier]
	public interface Application
	{
		[DispId(3)]
		Document ActiveDocument
		{
			[DispId(3)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(5)]
		Selection Selection
		{
			[DispId(5)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		event ApplicationEvents4_DocumentOpenEventHandler DocumentOpen;

		event ApplicationEvents4_DocumentBeforeCloseEventHandler DocumentBeforeClose;

		event ApplicationEvents4_DocumentBeforeSaveEventHandler DocumentBeforeSave;
	}
}
