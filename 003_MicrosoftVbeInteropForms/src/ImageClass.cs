/*
 * Declares a COM-activated image class under its own Guid. Creating an instance starts the native
 * object, and the extern let_ members forward picture and mouse-icon assignments to it.
 */
#pragma warning disable CS1591
namespace Microsoft.Vbe.Interop.Forms
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using stdole;

    /// <summary>
    /// ImageEvents is the source interface named here, which ties the class's ImageEvents_Event
    /// members to the native object's outgoing events.
    /// </summary>
    [ComImport]
    [Guid("4C599241-6926-101B-9992-00000B65C6F9")]
    [TypeLibType(34)]
    [ClassInterface((short)0)]
    [ComSourceInterfaces("Microsoft.Vbe.Interop.Forms.ImageEvents\0\0")]
    public class ImageClass : IImage, Image, ImageEvents_Event
    {
        [DispId(-523)]
        [TypeLibFunc(20)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void let_Picture([In, MarshalAs(UnmanagedType.Interface)] StdPicture Picture);
        [TypeLibFunc(20)]
        [DispId(-522)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] StdPicture MouseIcon);
    }
}
