/*
 * Declares a COM-activated label class with Caption as its default member. Each instance is a
 * native object created from its Guid, and the extern let_ members forward mouse-icon and picture
 * assignments to it.
 */
#pragma warning disable CS1591
namespace Microsoft.Vbe.Interop.Forms
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using stdole;

    /// <summary>
    /// The events of this class come from LabelControlEvents, named in ComSourceInterfaces, and
    /// reach handlers through LabelControlEvents_Event.
    /// </summary>
    [ComImport]
    [Guid("978C9E23-D4B0-11CE-BF2D-00AA003F40D0")]
    [ComSourceInterfaces("Microsoft.Vbe.Interop.Forms.LabelControlEvents\0\0")]
    [TypeLibType(32)]
    [ClassInterface((short)0)]
    [DefaultMember("Caption")]
    public class LabelClass : ILabelControl, Label, LabelControlEvents_Event
    {
        [DispId(-522)]
        [TypeLibFunc(20)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] StdPicture MouseIcon);
        /// <summary>
        /// Same DispId -523 and pPicture parameter as Label2Class.let_Picture.
        /// </summary>
        [TypeLibFunc(20)]
        [SpecialName]
        [DispId(-523)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void let_Picture([In, MarshalAs(UnmanagedType.Interface)] StdPicture pPicture);
    }
}
