/*
 * Wraps the frame COM coclass as a managed class whose methods are all extern stubs; the runtime
 * dispatches each one to the COM object created from the Guid. Members are exposed only through
 * IOptionFrame, Frame and the OptionFrameEvents_Event event interface, because ClassInterface is
 * None. The member list and DispIds match Frame2Class one for one. The differences are the CLSID,
 * the Frame interface in place of Frame2, and the missing FHidden flag, so this type does appear
 * in type-library browsers.
 */
namespace Microsoft.Vbe.Interop.Forms {
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// The CoClass FrameClass is a re-declaration of a COM Class (CLSID: 6E182020-F460-11CE-9BCD-00AA00608E01)
    /// </summary>
    [ComImport, TypeLibType((short)TypeLibTypeFlags.FControl), Guid("6E182020-F460-11CE-9BCD-00AA00608E01"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Microsoft.Vbe.Interop.Forms.OptionFrameEvents\0\0"), DefaultMember("Controls")]
    public class FrameClass : IOptionFrame, Frame, OptionFrameEvents_Event {
        // Methods:
        [DispId(1610743830), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _GetInsideHeight(out int InsideHeight);
        /// <summary>
        /// The inside width is read through an out int, and no setter is declared here for either
        /// inside dimension.
        /// </summary>
        [DispId(1610743832), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _GetInsideWidth(out int InsideWidth);
        /// <summary>
        /// Uses the stock negative DispId -522 with FBindable. The let_ name keeps this by-value
        /// put accessor apart from any set_ accessor of the same property.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FBindable), SpecialName, DispId(-522), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] StdPicture MouseIcon);
        /// <summary>
        /// Matches the mouse icon accessor but uses stock DispId -523, and the StdPicture is passed
        /// as an interface pointer.
        /// </summary>
        [DispId(-523), TypeLibFunc(TypeLibFuncFlags.FBindable), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void let_Picture([In, MarshalAs(UnmanagedType.Interface)] StdPicture Picture);
        /// <summary>
        /// The setter and getter DispIds differ by one, for example 1610743852 and 1610743853 for
        /// ScrollHeight. Altering either number makes late-bound calls land on another member.
        /// </summary>
        [DispId(1610743852), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _SetScrollHeight([In] int ScrollHeight);
        [DispId(1610743853), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _GetScrollHeight(out int ScrollHeight);
        [DispId(1610743856), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _SetScrollLeft([In] int ScrollLeft);
        [DispId(1610743857), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _GetScrollLeft(out int ScrollLeft);
        [DispId(1610743860), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _SetScrollTop([In] int ScrollTop);
        [DispId(1610743861), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _GetScrollTop(out int ScrollTop);
        /// <summary>
        /// ScrollWidth closes the scroll group, whose four properties all follow the set-then-get
        /// DispId pairing seen above.
        /// </summary>
        [DispId(1610743864), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _SetScrollWidth([In] int ScrollWidth);
        [DispId(1610743865), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _GetScrollWidth(out int ScrollWidth);
        /// <summary>
        /// The parameterless commands and Scroll take DispIds 512 to 519 in declaration order, from
        /// Copy at 512 to UndoAction at 519.
        /// </summary>
        [DispId(512), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Copy();
        [DispId(513), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Cut();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(514)]
        public virtual extern void Paste();
        [DispId(515), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RedoAction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(516)]
        public virtual extern void Repaint();
        /// <summary>
        /// xAction and yAction are optional objects marshalled as VARIANT. When a C# caller omits
        /// one, Type.Missing is sent in its place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(517)]
        public virtual extern void Scroll([In, Optional, MarshalAs(UnmanagedType.Struct)] object xAction, [Optional, MarshalAs(UnmanagedType.Struct), In] object yAction);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(518)]
        public virtual extern void SetDefaultTabOrder();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(519)]
        public virtual extern void UndoAction();
        /// <summary>
        /// GridX and GridY repeat the [In] setter and out getter pattern, with DispIds
        /// 1610743893/1610743894 and 1610743897/1610743898.
        /// </summary>
        [DispId(1610743893), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _SetGridX([In] int GridX);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743894)]
        public virtual extern void _GetGridX(out int GridX);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743897)]
        public virtual extern void _SetGridY([In] int GridY);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743898)]
        public virtual extern void _GetGridY(out int GridY);
    }
}
