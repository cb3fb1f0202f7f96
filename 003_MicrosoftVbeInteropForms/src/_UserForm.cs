/*
 * Declares the COM interface of a user form, matched by its GUID. Through it, .NET code reads the
 * form's inside size, sets its mouse icon and picture, and sets and reads its scroll position,
 * scroll size and grid spacing. It also runs the form's clipboard, undo, redo, repaint, scroll and
 * tab-order commands. Its members carry the same dispatch IDs as IOptionFrame's and, like them,
 * are implemented by the native object, with failing HRESULTs raised as exceptions.
 */
#pragma warning disable CS1591
namespace Microsoft.Vbe.Interop.Forms
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    [ComImport]
    [TypeLibType(4176)]
    [Guid("00F4EC1B-A4D2-4972-B4F5-6374DFF6AC84")]
    [DefaultMember("Controls")]
    public interface _UserForm
    {
        /// <summary>
        /// The form's inside size is read only through these out parameters; no setter is declared
        /// for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743830)]
        void _GetInsideHeight(out int InsideHeight);
        [DispId(1610743832)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void _GetInsideWidth(out int InsideWidth);
        /// <summary>
        /// FBindable (4) marks the mouse icon and picture as bindable properties, and SpecialName
        /// flags these let_ methods as property accessors.
        /// </summary>
        [TypeLibFunc((short) 4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-522)]
        [SpecialName]
        void let_MouseIcon([MarshalAs(UnmanagedType.Interface), In] StdPicture MouseIcon);
        [TypeLibFunc((short) 4)]
        [DispId(-523)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void let_Picture([MarshalAs(UnmanagedType.Interface), In] StdPicture Picture);
        /// <summary>
        /// Each scroll value has a setter and a getter whose dispatch IDs differ by one. The getter
        /// returns the value through its out parameter, not as a return value.
        /// </summary>
        [DispId(1610743852)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void _SetScrollHeight([In] int ScrollHeight);
        [DispId(1610743853)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void _GetScrollHeight(out int ScrollHeight);
        [DispId(1610743856)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void _SetScrollLeft([In] int ScrollLeft);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743857)]
        void _GetScrollLeft(out int ScrollLeft);
        [DispId(1610743860)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void _SetScrollTop([In] int ScrollTop);
        [DispId(1610743861)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void _GetScrollTop(out int ScrollTop);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743864)]
        void _SetScrollWidth([In] int ScrollWidth);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743865)]
        void _GetScrollWidth(out int ScrollWidth);
        [DispId(512)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Copy();
        [DispId(513)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cut();
        [DispId(514)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Paste();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(515)]
        void RedoAction();
        [DispId(516)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Repaint();
        /// <summary>
        /// Both scroll actions travel as VARIANTs, and [Optional] lets a caller leave out either
        /// one.
        /// </summary>
        [DispId(517)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Scroll([In] [MarshalAs(UnmanagedType.Struct), Optional] object xAction, [In] [Optional, MarshalAs(UnmanagedType.Struct)] object yAction);
        [DispId(518)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDefaultTabOrder();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(519)]
        void UndoAction();
        /// <summary>
        /// GridX and GridY follow the same setter/getter pattern as the scroll values.
        /// </summary>
        [DispId(1610743893)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void _SetGridX([In] int GridX);
        [DispId(1610743894)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void _GetGridX(out int GridX);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743897)]
        void _SetGridY([In] int GridY);
        [DispId(1610743898)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void _GetGridY(out int GridY);
    }
}
