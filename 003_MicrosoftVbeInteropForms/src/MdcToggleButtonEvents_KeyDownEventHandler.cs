/*
 * Handler signature for KeyDown: a ReturnInteger KeyCode reference plus a short Shift, hidden from
 * COM.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Vbe.Interop.Forms
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public delegate void MdcToggleButtonEvents_KeyDownEventHandler([In] [MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);
}
