/*
 * Declares a COM interface, identified by its Guid, whose members the runtime forwards to a native
 * page object. Paired _Get and _Set methods read and write integer metrics through out and in
 * parameters: scroll extents and offsets, and grid spacing. Inside height and width can only be
 * read, and let_Picture assigns a StdPicture. The parameterless methods trigger clipboard, undo
 * and redo, repaint and tab-order actions. No member has a managed body, so every call crosses COM
 * interop. Because no member uses PreserveSig, a failing HRESULT surfaces as an exception.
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
    /// With no InterfaceType attribute, the runtime treats this ComImport interface as dual, so the
    /// order of declaration fixes each member's vtable slot. Inserting, removing or reordering a
    /// member shifts every later slot and sends early-bound calls to the wrong method, even though
    /// every DispId stays correct.
    /// </summary>
    [ComImport]
    [Guid("5CEF5613-713D-11CE-80C9-00AA00611080")]
    [TypeLibType(4176)]
    [DefaultMember("Controls")]
    public interface IPage
    {
        /// <summary>
        /// Inside height and width have no setter in this interface, and each value comes back
        /// through the out parameter rather than as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020010)]
        void _GetInsideHeight(out int InsideHeight);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020012)]
        void _GetInsideWidth(out int InsideWidth);
        /// <summary>
        /// Takes the picture as an interface pointer. DispId -523 is the same id that the image and
        /// label classes in this document use for their let_Picture.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(4)]
        [SpecialName]
        [DispId(-523)]
        void let_Picture([In, MarshalAs(UnmanagedType.Interface)] StdPicture Picture);
        /// <summary>
        /// Each scroll setter's DispId is one below its getter's, for example 0x60020023 for the
        /// height setter and 0x60020024 for its getter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020023)]
        void _SetScrollHeight([In] int ScrollHeight);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020024)]
        void _GetScrollHeight(out int ScrollHeight);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020027)]
        void _SetScrollLeft([In] int ScrollLeft);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020028)]
        void _GetScrollLeft(out int ScrollLeft);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6002002b)]
        void _SetScrollTop([In] int ScrollTop);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6002002c)]
        void _GetScrollTop(out int ScrollTop);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6002002f)]
        void _SetScrollWidth([In] int ScrollWidth);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020030)]
        void _GetScrollWidth(out int ScrollWidth);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020049)]
        void _SetGridX([In] int GridX);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6002004a)]
        void _GetGridX(out int GridX);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6002004d)]
        void _SetGridY([In] int GridY);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6002004e)]
        void _GetGridY(out int GridY);
        /// <summary>
        /// Copy, Cut, Paste, RedoAction, Repaint, Scroll, SetDefaultTabOrder and UndoAction take
        /// the consecutive DispIds 0x200 to 0x207 and return nothing. Their results show only as
        /// effects on the native object, or as exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x200)]
        void Copy();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x201)]
        void Cut();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x202)]
        void Paste();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x203)]
        void RedoAction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x204)]
        void Repaint();
        /// <summary>
        /// Both arguments are marshalled as VARIANTs and marked Optional, so a caller may pass
        /// either one alone, or neither.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x205)]
        void Scroll([In, MarshalAs(UnmanagedType.Struct), Optional] object xAction, [In, MarshalAs(UnmanagedType.Struct), Optional] object yAction);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x206)]
        void SetDefaultTabOrder();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x207)]
        void UndoAction();
    }
}
