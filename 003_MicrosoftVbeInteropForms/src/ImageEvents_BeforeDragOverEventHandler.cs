/*
 * Defines a delegate that matches ImageEvents.BeforeDragOver parameter for parameter, with the
 * same marshalling. ComVisible(false) hides it from COM.
 */
#pragma warning disable CS1591
namespace Microsoft.Vbe.Interop.Forms
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void ImageEvents_BeforeDragOverEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In, MarshalAs(UnmanagedType.Interface)] IDataAutoWrapper Data, [In] float X, [In] float Y, [In] fmDragState DragState, [In, MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);
}
