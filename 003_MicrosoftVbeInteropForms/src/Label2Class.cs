/*
 * Declares a COM-activated label class whose default member is Caption. Constructing it creates
 * the native object named by its Guid, and its extern let_ members forward mouse-icon and picture
 * assignments to that object.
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
    /// LabelControlEvents is the outgoing interface named by ComSourceInterfaces, so
    /// LabelControlEvents_Event handlers receive this object's events.
    /// </summary>
    [ComImport]
    [ComSourceInterfaces("Microsoft.Vbe.Interop.Forms.LabelControlEvents\0\0")]
    [Guid("5052A832-2C0F-46C7-B67C-1F1FEC37B280")]
    [TypeLibType(48)]
    [ClassInterface((short)0)]
    [DefaultMember("Caption")]
    public class Label2Class : ILabelControl, Label2, LabelControlEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(20)]
        [SpecialName]
        [DispId(-522)]
        public virtual extern void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] StdPicture MouseIcon);
        /// <summary>
        /// The parameter is named pPicture rather than Picture, but the method keeps DispId -523
        /// like the other let_Picture members.
        /// </summary>
        [TypeLibFunc(20)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-523)]
        public virtual extern void let_Picture([In, MarshalAs(UnmanagedType.Interface)] StdPicture pPicture);
    }
}
