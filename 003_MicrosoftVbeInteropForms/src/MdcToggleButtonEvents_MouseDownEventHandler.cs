/*
 * Handler signature for MouseDown: Button and Shift as shorts, X and Y as floats.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Vbe.Interop.Forms
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public delegate void MdcToggleButtonEvents_MouseDownEventHandler([In] short Button, [In] short Shift, [In] float X, [In] float Y);
}
