/*
 * Declares two COM dispatch event interfaces, one for an option-button control and one for a text
 * control, plus managed delegate types whose parameter lists copy the marshaling of the matching
 * interface methods. Both interfaces are IDispatch-only, so an event source reaches a sink by
 * DispId and not by method order. They share DispIds for the keyboard, mouse, error and drag
 * events, so the same id names the same event on either control. Values a handler may answer
 * through, such as Cancel or KeyCode, are marshaled as COM interfaces rather than plain values.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Vbe.Interop.Forms
{
    /// <summary>
    /// The Guid and the DispIds below are what bind this interface to the COM event source, so
    /// changing any of them breaks the match, while reordering the methods does not.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("8BD21D52-EC42-11CE-9E0D-00AA006002F3")]
    public interface MdcOptionButtonEvents
    {
        /// <summary>
        /// TypeLibFunc flag 0x200 is FUiDefault, marking Click as this control's default event.
        /// Like every member here it has no managed body, and COM interop carries the call.
        /// </summary>
        [DispId(-610), TypeLibFunc((short)0x200), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Click();
        /// <summary>
        /// Cancel arrives as an interface reference, so the handler gets an object rather than a
        /// copied boolean.
        /// </summary>
        [DispId(-601), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DblClick([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel);
        /// <summary>
        /// KeyCode is an interface, so the handler reads the key through it, while Shift is a plain
        /// short passed in by value.
        /// </summary>
        [DispId(-602), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyDown([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);
        [DispId(-603), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyPress([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyAscii);
        [DispId(-604), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyUp([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);
        /// <summary>
        /// Button and Shift are shorts and X and Y are floats, all passed in by value, so the
        /// handler cannot change what the source holds.
        /// </summary>
        [DispId(-605), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseDown([In] short Button, [In] short Shift, [In] float X, [In] float Y);
        [DispId(-606), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseMove([In] short Button, [In] short Shift, [In] float X, [In] float Y);
        [DispId(-607), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseUp([In] short Button, [In] short Shift, [In] float X, [In] float Y);
        /// <summary>
        /// Description and CancelDisplay are interfaces, while Source and HelpFile are marshaled as
        /// BSTRs and arrive as ordinary managed strings.
        /// </summary>
        [DispId(-608), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Error([In] short Number, [In, MarshalAs(UnmanagedType.Interface)] ReturnString Description, [In] int SCode, [In, MarshalAs(UnmanagedType.BStr)] string Source, [In, MarshalAs(UnmanagedType.BStr)] string HelpFile, [In] int HelpContext, [In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean CancelDisplay);
        /// <summary>
        /// Uses the positive DispId 2, outside the negative range, and the same id as Change on the
        /// text interface.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Change();
        /// <summary>
        /// Cancel and Effect come in as interfaces, while the data object, position, drag state and
        /// Shift come in as inputs.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeforeDragOver([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In, MarshalAs(UnmanagedType.Interface)] IDataAutoWrapper Data, [In] float X, [In] float Y, [In] fmDragState DragState, [In, MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);
        /// <summary>
        /// Uses the same Cancel and Effect interfaces as BeforeDragOver, but takes an fmAction in
        /// place of the drag state and lists it before Data.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeforeDropOrPaste([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In] fmAction Action, [In, MarshalAs(UnmanagedType.Interface)] IDataAutoWrapper Data, [In] float X, [In] float Y, [In, MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);
    }

    /// <summary>
    /// Has no Click, gives Change the default-event flag and adds DropButtonClick. Every other
    /// member repeats the option-button interface with the same DispId.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("8BD21D12-EC42-11CE-9E0D-00AA006002F3")]
    public interface MdcTextEvents
    {
        [DispId(-601), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DblClick([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel);
        [DispId(-602), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyDown([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);
        [DispId(-603), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyPress([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyAscii);
        [DispId(-604), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyUp([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);
        [DispId(-605), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseDown([In] short Button, [In] short Shift, [In] float X, [In] float Y);
        [DispId(-606), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseMove([In] short Button, [In] short Shift, [In] float X, [In] float Y);
        [DispId(-607), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseUp([In] short Button, [In] short Shift, [In] float X, [In] float Y);
        [DispId(-608), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Error([In] short Number, [In, MarshalAs(UnmanagedType.Interface)] ReturnString Description, [In] int SCode, [In, MarshalAs(UnmanagedType.BStr)] string Source, [In, MarshalAs(UnmanagedType.BStr)] string HelpFile, [In] int HelpContext, [In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean CancelDisplay);
        /// <summary>
        /// The 0x200 flag marks Change as the text control's default UI event, the role Click plays
        /// on the option button.
        /// </summary>
        [DispId(2), TypeLibFunc((short)0x200), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Change();
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeforeDragOver([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In, MarshalAs(UnmanagedType.Interface)] IDataAutoWrapper Data, [In] float X, [In] float Y, [In] fmDragState DragState, [In, MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeforeDropOrPaste([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In] fmAction Action, [In, MarshalAs(UnmanagedType.Interface)] IDataAutoWrapper Data, [In] float X, [In] float Y, [In, MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);
        /// <summary>
        /// DispId 0x7d2 is 2002, the only id in this interface that the option-button interface
        /// does not also use.
        /// </summary>
        [DispId(0x7d2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DropButtonClick();
    }

    /// <summary>
    /// ComVisible(false) keeps each of these delegates out of COM type export. This one takes no
    /// parameters, to match Change on the interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void MdcOptionButtonEvents_ChangeEventHandler();

    [ComVisible(false)]
    public delegate void MdcOptionButtonEvents_ClickEventHandler();

    /// <summary>
    /// Keeps the same In and Interface marshaling as DblClick on the interface, so a handler of
    /// this type takes the event's arguments unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void MdcOptionButtonEvents_DblClickEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel);

    [ComVisible(false)]
    public delegate void MdcOptionButtonEvents_KeyDownEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);

    [ComVisible(false)]
    public delegate void MdcOptionButtonEvents_KeyPressEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyAscii);

    [ComVisible(false)]
    public delegate void MdcOptionButtonEvents_KeyUpEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);

    [ComVisible(false)]
    public delegate void MdcOptionButtonEvents_MouseDownEventHandler([In] short Button, [In] short Shift, [In] float X, [In] float Y);

    [ComVisible(false)]
    public delegate void MdcOptionButtonEvents_MouseMoveEventHandler([In] short Button, [In] short Shift, [In] float X, [In] float Y);

    [ComVisible(false)]
    public delegate void MdcOptionButtonEvents_MouseUpEventHandler([In] short Button, [In] short Shift, [In] float X, [In] float Y);

    [ComVisible(false)]
    public delegate void MdcTextEvents_ChangeEventHandler();

    [ComVisible(false)]
    public delegate void MdcTextEvents_DblClickEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel);

    /// <summary>
    /// Matches the parameterless DropButtonClick at DispId 2002. The text delegate set has no Click
    /// handler because the text interface has no Click.
    /// </summary>
    [ComVisible(false)]
    public delegate void MdcTextEvents_DropButtonClickEventHandler();

    [ComVisible(false)]
    public delegate void MdcTextEvents_KeyDownEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);

    [ComVisible(false)]
    public delegate void MdcTextEvents_KeyPressEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyAscii);

    [ComVisible(false)]
    public delegate void MdcTextEvents_KeyUpEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);

    /// <summary>
    /// Keeps the float coordinates and the short button and shift values exactly as the interface
    /// declares them.
    /// </summary>
    [ComVisible(false)]
    public delegate void MdcTextEvents_MouseDownEventHandler([In] short Button, [In] short Shift, [In] float X, [In] float Y);

    [ComVisible(false)]
    public delegate void MdcTextEvents_MouseMoveEventHandler([In] short Button, [In] short Shift, [In] float X, [In] float Y);

    [ComVisible(false)]
    public delegate void MdcTextEvents_MouseUpEventHandler([In] short Button, [In] short Shift, [In] float X, [In] float Y);
}
