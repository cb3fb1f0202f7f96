/*
 * Handler signature for DblClick; Cancel arrives as a COM interface reference, not a bool.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Vbe.Interop.Forms
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public delegate void MdcToggleButtonEvents_DblClickEventHandler([In] [MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel);
}
