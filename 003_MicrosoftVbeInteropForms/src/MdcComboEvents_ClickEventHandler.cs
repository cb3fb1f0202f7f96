/*
 * Delegate matching the combo sink's parameterless Click event, hidden from COM.
 */
namespace Microsoft.Vbe.Interop.Forms
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void MdcComboEvents_ClickEventHandler();
}
