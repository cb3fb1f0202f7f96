/*
 * Delegate for list MouseDown, mirroring the sink's button, shift and float coordinates.
 */
namespace Microsoft.Vbe.Interop.Forms
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void MdcListEvents_MouseDownEventHandler([In] short Button, [In] short Shift, [In] float X, [In] float Y);
}
