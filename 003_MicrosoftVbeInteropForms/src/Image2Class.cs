/*
 * Declares a COM-activated image class: constructing it creates the native object named by its
 * Guid, and its two extern members forward picture and mouse-icon assignments to that object.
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
    /// ComSourceInterfaces names ImageEvents as the outgoing interface, with the double null ending
    /// the list. This lets handlers attached through ImageEvents_Event receive the native object's
    /// events.
    /// </summary>
    [ComImport]
    [ComSourceInterfaces("Microsoft.Vbe.Interop.Forms.ImageEvents\0\0")]
    [ClassInterface((short)0)]
    [Guid("DCA0ED3C-B95D-490F-9C60-0FF3726C789A")]
    [TypeLibType(50)]
    public class Image2Class : IImage, Image2, ImageEvents_Event
    {
        [TypeLibFunc(20)]
        [SpecialName]
        [DispId(-523)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void let_Picture([In, MarshalAs(UnmanagedType.Interface)] StdPicture Picture);
        [TypeLibFunc(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-522)]
        [SpecialName]
        public virtual extern void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] StdPicture MouseIcon);
    }
}
