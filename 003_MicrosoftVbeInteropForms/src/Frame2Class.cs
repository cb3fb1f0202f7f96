/*
 * Declares a COM coclass in which each member is an extern stub marked InternalCall with the
 * Runtime code type, so the runtime forwards each call to the COM object and no managed body runs.
 * Constructing the class creates the COM object named by the Guid attribute. Because
 * ClassInterface is None, callers reach members through the implemented interfaces IOptionFrame,
 * Frame2 and OptionFrameEvents_Event. ComSourceInterfaces ties events to OptionFrameEvents,
 * DefaultMember makes Controls the member that late-bound callers get when they name none, and
 * FHidden keeps the type out of type-library browsers.
 */
namespace Microsoft.Vbe.Interop.Forms {
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// The CoClass Frame2Class is a re-declaration of a COM Class (CLSID: 7931F65C-2564-4C19-AE71-E7DDFA008F6A)
    /// </summary>
    [ComImport, TypeLibType((short)(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FControl)), Guid("7931F65C-2564-4C19-AE71-E7DDFA008F6A"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Microsoft.Vbe.Interop.Forms.OptionFrameEvents\0\0"), DefaultMember("Controls")]
    public class Frame2Class : IOptionFrame, Frame2, OptionFrameEvents_Event {
        // Methods:
        [DispId(1610743830), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _GetInsideHeight(out int InsideHeight);
        /// <summary>
        /// Inside width comes back through an out parameter rather than a return value, like the
        /// inside height getter above, and its DispId sits two above that getter's.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743832)]
        public virtual extern void _GetInsideWidth(out int InsideWidth);
        /// <summary>
        /// The negative DispId is one of the reserved stock-property ids. SpecialName with the let_
        /// prefix marks a property-put accessor that takes the picture by value, and FBindable
        /// marks the property as supporting data binding.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-522), TypeLibFunc(TypeLibFuncFlags.FBindable)]
        public virtual extern void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] StdPicture MouseIcon);
        /// <summary>
        /// Follows the mouse icon pattern: a let_ accessor under a reserved negative DispId, with
        /// the picture marshalled as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(-523), TypeLibFunc(TypeLibFuncFlags.FBindable)]
        public virtual extern void let_Picture([In, MarshalAs(UnmanagedType.Interface)] StdPicture Picture);
        /// <summary>
        /// Each scroll getter has the DispId of its setter plus one, for example 1610743852 to set
        /// and 1610743853 to get ScrollHeight. Late-bound callers find members by these numbers, so
        /// changing one sends calls to a different member.
        /// </summary>
        [DispId(1610743852), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _SetScrollHeight([In] int ScrollHeight);
        [DispId(1610743853), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _GetScrollHeight(out int ScrollHeight);
        /// <summary>
        /// ScrollLeft and ScrollTop keep the same set-then-get pairing, with DispIds
        /// 1610743856/1610743857 and 1610743860/1610743861.
        /// </summary>
        [DispId(1610743856), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _SetScrollLeft([In] int ScrollLeft);
        [DispId(1610743857), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _GetScrollLeft(out int ScrollLeft);
        [DispId(1610743860), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _SetScrollTop([In] int ScrollTop);
        [DispId(1610743861), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _GetScrollTop(out int ScrollTop);
        /// <summary>
        /// ScrollWidth completes the four scroll extents, and each passes a plain int: marked [In]
        /// on the setter and out on the getter.
        /// </summary>
        [DispId(1610743864), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _SetScrollWidth([In] int ScrollWidth);
        [DispId(1610743865), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _GetScrollWidth(out int ScrollWidth);
        /// <summary>
        /// The commands run on consecutive DispIds from 512 to 519 in this order: Copy, Cut, Paste,
        /// RedoAction, Repaint, Scroll, SetDefaultTabOrder, UndoAction.
        /// </summary>
        [DispId(512), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Copy();
        [DispId(513), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Cut();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(514)]
        public virtual extern void Paste();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(515)]
        public virtual extern void RedoAction();
        [DispId(516), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Repaint();
        /// <summary>
        /// Both arguments are optional objects marshalled with UnmanagedType.Struct, so each
        /// crosses as a VARIANT and a caller may leave out either axis.
        /// </summary>
        [DispId(517), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Scroll([Optional, MarshalAs(UnmanagedType.Struct), In] object xAction, [In, Optional, MarshalAs(UnmanagedType.Struct)] object yAction);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(518)]
        public virtual extern void SetDefaultTabOrder();
        [DispId(519), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UndoAction();
        /// <summary>
        /// Grid spacing uses the same [In] setter and out getter pairing, with DispIds
        /// 1610743893/1610743894 for X and 1610743897/1610743898 for Y.
        /// </summary>
        [DispId(1610743893), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _SetGridX([In] int GridX);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743894)]
        public virtual extern void _GetGridX(out int GridX);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743897)]
        public virtual extern void _SetGridY([In] int GridY);
        [DispId(1610743898), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _GetGridY(out int GridY);
    }
}
