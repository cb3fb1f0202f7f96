/*
 * Declares a COM interface through which a tab strip is driven. let_MouseIcon assigns a
 * StdPicture, _Set and _Get pairs write and read fixed tab width and height, and read-only getters
 * report client top, left, width and height through out parameters. Every member is forwarded by
 * the runtime over COM interop, and failing HRESULTs come back as exceptions.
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
    /// As a dual ComImport interface, its member order fixes the vtable slots, so members must keep
    /// this order.
    /// </summary>
    [ComImport]
    [TypeLibType(4176)]
    [Guid("04598FC2-866C-11CF-AB7C-00AA00C08FCF")]
    [DefaultMember("Tabs")]
    public interface ITabStrip
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(20)]
        [DispId(-522)]
        [SpecialName]
        void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] StdPicture MouseIcon);
        /// <summary>
        /// Setter and getter DispIds run in consecutive pairs, 0x60020020 and 0x60020021, then
        /// 0x60020022 and 0x60020023. The client getters after them step by two, from 0x60020024 to
        /// 0x6002002a.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020020)]
        void _SetTabFixedWidth([In] int TabFixedWidth);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020021)]
        void _GetTabFixedWidth(out int TabFixedWidth);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020022)]
        void _SetTabFixedHeight([In] int TabFixedHeight);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020023)]
        void _GetTabFixedHeight(out int TabFixedHeight);
        /// <summary>
        /// The client metrics have no setters here, so callers can only read them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020024)]
        void _GetClientTop(out int ClientTop);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020026)]
        void _GetClientLeft(out int ClientLeft);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020028)]
        void _GetClientWidth(out int ClientWidth);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6002002a)]
        void _GetClientHeight(out int ClientHeight);
    }
}
