/*
 * Delegate for the list DblClick event; Cancel arrives as an interface reference.
 */
namespace Microsoft.Vbe.Interop.Forms
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void MdcListEvents_DblClickEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel);
}
