/*
 * Declares the COM interface of a frame that holds option controls, matched by its GUID. Through
 * it, .NET code reads the frame's inside size, sets its mouse icon and picture, and sets and reads
 * its scroll position, scroll size and grid spacing. It also calls the frame's clipboard, undo,
 * redo, repaint, scroll and tab-order commands. Every member is implemented by the native object,
 * values read come back through out parameters, and a failing HRESULT surfaces as an exception.
 */
#pragma warning disable CS1591
namespace Microsoft.Vbe.Interop.Forms
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    /// <summary>
    /// 4176 combines the TypeLibTypeFlags FHidden (16), FDual (64) and FDispatchable (4096),
    /// recording the type as a hidden dual interface reachable through IDispatch.
    /// </summary>
    [ComImport]
    [TypeLibType(4176)]
    [Guid("815DDEE2-CE00-4CAE-A578-E79844694E46")]
    [DefaultMember("Controls")]
    public interface IOptionFrame
    {
        [DispId(1610743830), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _GetInsideHeight(out int InsideHeight);
        [DispId(1610743832), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _GetInsideWidth(out int InsideWidth);
        /// <summary>
        /// -522 and -523 are the standard OLE dispatch IDs for the mouse icon and picture
        /// properties, and FBindable marks both as bindable in the type library.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FBindable), SpecialName, DispId(-522), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] StdPicture MouseIcon);
        [DispId(-523), TypeLibFunc(TypeLibFuncFlags.FBindable), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void let_Picture([In, MarshalAs(UnmanagedType.Interface)] StdPicture Picture);
        /// <summary>
        /// Scroll settings come in setter/getter pairs whose dispatch IDs differ by one. The setter
        /// takes the value in, and the getter returns it through its out parameter.
        /// </summary>
        [DispId(1610743852), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _SetScrollHeight([In] int ScrollHeight);
        [DispId(1610743853), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _GetScrollHeight(out int ScrollHeight);
        [DispId(1610743856), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _SetScrollLeft([In] int ScrollLeft);
        [DispId(1610743857), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _GetScrollLeft(out int ScrollLeft);
        [DispId(1610743860), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _SetScrollTop([In] int ScrollTop);
        [DispId(1610743861), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _GetScrollTop(out int ScrollTop);
        [DispId(1610743864), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _SetScrollWidth([In] int ScrollWidth);
        [DispId(1610743865), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _GetScrollWidth(out int ScrollWidth);
        /// <summary>
        /// These eight commands return nothing and, apart from Scroll, take no arguments; their
        /// dispatch IDs run from 512 to 519.
        /// </summary>
        [DispId(512), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Copy();
        [DispId(513), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Cut();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(514)]
        void Paste();
        [DispId(515), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RedoAction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(516)]
        void Repaint();
        /// <summary>
        /// Both arguments are marshalled as VARIANTs, and [Optional] lets a caller leave either one
        /// out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(517)]
        void Scroll([In, Optional, MarshalAs(UnmanagedType.Struct)] object xAction, [Optional, MarshalAs(UnmanagedType.Struct), In] object yAction);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(518)]
        void SetDefaultTabOrder();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(519)]
        void UndoAction();
        /// <summary>
        /// Grid spacing is set and read the same way as the scroll values, through paired calls
        /// with an out parameter on the getter.
        /// </summary>
        [DispId(1610743893), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _SetGridX([In] int GridX);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743894)]
        void _GetGridX(out int GridX);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743897)]
        void _SetGridY([In] int GridY);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743898)]
        void _GetGridY(out int GridY);
    }
}
