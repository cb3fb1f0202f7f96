/*
 * Declares the event interfaces for the forms controls. The nine _Event interfaces are empty,
 * hidden from COM by ComVisible(false), and carry TypeLibType(16), which is the FHidden flag; the
 * coclass interfaces inherit them as their event halves. MdcCheckBoxEvents and ScrollbarEvents are
 * dispinterfaces that a sink implements to receive calls from a control. The control invokes them
 * by DispId through IDispatch, so the ids, not the method order, decide which method runs.
 * ScrollbarEvents is the interface AxScrollBar connects its multicaster to.
 */
#pragma warning disable CS1591
namespace Microsoft.Vbe.Interop.Forms
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    [TypeLibType(16)]
    public interface FormEvents_Event
    {
    }

    [ComVisible(false)]
    [TypeLibType(16)]
    public interface ImageEvents_Event
    {
    }

    [ComVisible(false)]
    [TypeLibType(16)]
    public interface LabelControlEvents_Event
    {
    }

    [ComVisible(false)]
    [TypeLibType(16)]
    public interface MdcTextEvents_Event
    {
    }

    [ComVisible(false)]
    [TypeLibType(16)]
    public interface MdcToggleButtonEvents_Event
    {
    }

    [ComVisible(false)]
    [TypeLibType(16)]
    public interface MultiPageEvents_Event
    {
    }

    [ComVisible(false)]
    [TypeLibType(16)]
    public interface OptionFrameEvents_Event
    {
    }

    [ComVisible(false)]
    [TypeLibType(16)]
    public interface TabStripEvents_Event
    {
    }

    [ComVisible(false)]
    [TypeLibType(16)]
    public interface WHTMLControlEvents9_Event
    {
    }

    /// <summary>
    /// FHidden keeps this sink interface out of type browsers, and FDispatchable marks it as
    /// derived from IDispatch, matching the InterfaceIsIDispatch setting.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("B3F1C57D-AC4B-4AF0-86F5-64B062BDFE06")]
    public interface MdcCheckBoxEvents
    {
        /// <summary>
        /// TypeLibFunc 0x200 is the FUiDefault flag, which marks Click as this interface's default
        /// event. ScrollbarEvents gives that flag to Change instead.
        /// </summary>
        [DispId(-610), TypeLibFunc((short)0x200), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Click();
        /// <summary>
        /// PreserveSig keeps each signature as written rather than turning it into an
        /// HRESULT-returning call. Arguments typed as COM interfaces (ReturnBoolean, ReturnInteger,
        /// ReturnString, ReturnEffect, IDataAutoWrapper) are marshaled as interface pointers.
        /// Shift, Button, X and Y arrive by value, so only changes made through the interface
        /// objects can reach the control.
        /// </summary>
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
        /// <summary>
        /// Error takes seven arguments. Source and HelpFile arrive as BSTRs, the number and code
        /// values as short and int, and Description and CancelDisplay as interface pointers.
        /// </summary>
        [DispId(-608), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Error([In] short Number, [In, MarshalAs(UnmanagedType.Interface)] ReturnString Description, [In] int SCode, [In, MarshalAs(UnmanagedType.BStr)] string Source, [In, MarshalAs(UnmanagedType.BStr)] string HelpFile, [In] int HelpContext, [In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean CancelDisplay);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Change();
        /// <summary>
        /// DragState and Action use the empty fmDragState and fmAction enums, so handlers receive
        /// them as plain integers that must be compared through casts.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeforeDragOver([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In, MarshalAs(UnmanagedType.Interface)] IDataAutoWrapper Data, [In] float X, [In] float Y, [In] fmDragState DragState, [In, MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeforeDropOrPaste([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In] fmAction Action, [In, MarshalAs(UnmanagedType.Interface)] IDataAutoWrapper Data, [In] float X, [In] float Y, [In, MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);
    }

    /// <summary>
    /// Shares the drag, drop, change, error and key events with the check box interface, with
    /// matching DispIds 3, 4, 2, -608, -602, -603 and -604. It has no click, double-click or mouse
    /// events, and it adds Scroll.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("E91DA22A-A93A-49BE-BF49-59F7CA39F3EA")]
    public interface ScrollbarEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(3)]
        void BeforeDragOver([In][MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In][MarshalAs(UnmanagedType.Interface)] IDataAutoWrapper Data, [In] float X, [In] float Y, [In] fmDragState DragState, [In][MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void BeforeDropOrPaste([In][MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In] fmAction Action, [In][MarshalAs(UnmanagedType.Interface)] IDataAutoWrapper Data, [In] float X, [In] float Y, [In][MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(2)]
        [TypeLibFunc(TypeLibFuncFlags.FUiDefault)]
        void Change();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(-608)]
        void Error([In] short Number, [In][MarshalAs(UnmanagedType.Interface)] ReturnString Description, [In] int SCode, [In][MarshalAs(UnmanagedType.BStr)] string Source, [In][MarshalAs(UnmanagedType.BStr)] string HelpFile, [In] int HelpContext, [In][MarshalAs(UnmanagedType.Interface)] ReturnBoolean CancelDisplay);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(-602)]
        void KeyDown([In][MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(-603)]
        void KeyPress([In][MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyAscii);

        [DispId(-604)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void KeyUp([In][MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);

        /// <summary>
        /// Scroll carries no DispId attribute. Like Change it takes no arguments, and AxScrollBar
        /// exposes both as plain EventHandler events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Scroll();
    }
}
