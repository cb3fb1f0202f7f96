/*
 * Delegate matching the list sink's parameterless Change event, hidden from COM.
 */
namespace Microsoft.Vbe.Interop.Forms
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void MdcListEvents_ChangeEventHandler();
}
