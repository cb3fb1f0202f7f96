/*
 * Delegate for list KeyUp; KeyCode is an interface reference, Shift a short.
 */
namespace Microsoft.Vbe.Interop.Forms
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void MdcListEvents_KeyUpEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);
}
