/*
 * Declares managed COM interop types for a forms control library: a dispatch-only spin button
 * event interface with one matching delegate per event, a dual Tab interface of bindable
 * properties, two creatable tab strip coclasses, and the tab strip's dispatch event interface.
 * None of these members has a managed body; the runtime routes each call to a COM object, either
 * through IDispatch by DispId or through the vtable in declaration order. The coclasses name
 * TabStripEvents as their event source, and the delegates give .NET handlers the exact parameter
 * shapes of the spin button events. The binding keeps working only while GUIDs, DispIds and
 * parameter marshaling stay exactly as declared.
 */
namespace Microsoft.Vbe.Interop.Forms
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security;

    /// <summary>
    /// This interface is IDispatch-only, so the COM source fires each event through
    /// IDispatch::Invoke with a DispId. The DispIds, not member order, decide which method runs,
    /// and renumbering one silently stops that event from arriving. FHidden keeps the interface out
    /// of type browsers.
    /// </summary>
    [Guid("79176FB2-B7F2-11CE-97EF-00AA006D2776")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface SpinbuttonEvents
    {
        /// <summary>
        /// PreserveSig stops the runtime from turning a failure HRESULT into an exception on this
        /// call. Cancel and Effect arrive as [In] interface references, so anything a handler wants
        /// to return has to be written through those objects; reassigning the parameter has no
        /// effect outside the handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(3)]
        void BeforeDragOver([In][MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In][MarshalAs(UnmanagedType.Interface)] IDataAutoWrapper Data, [In] float X, [In] float Y, [In] fmDragState DragState, [In][MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);

        /// <summary>
        /// Same shape as BeforeDragOver, except that an fmAction value replaces DragState and sits
        /// right after Cancel. Dispatch arguments are positional, so this order must match what the
        /// source passes.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void BeforeDropOrPaste([In][MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In] fmAction Action, [In][MarshalAs(UnmanagedType.Interface)] IDataAutoWrapper Data, [In] float X, [In] float Y, [In][MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);

        /// <summary>
        /// FUiDefault marks Change as the interface's default member for user-interface tools. It
        /// takes no arguments, so a handler has to read any state it needs from the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(2)]
        [TypeLibFunc(TypeLibFuncFlags.FUiDefault)]
        void Change();

        /// <summary>
        /// Description and CancelDisplay arrive as interface wrappers, so values the handler sets
        /// travel back through those objects. Source and HelpFile are BStr strings marshaled in one
        /// direction only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(-608)]
        void Error([In] short Number, [In][MarshalAs(UnmanagedType.Interface)] ReturnString Description, [In] int SCode, [In][MarshalAs(UnmanagedType.BStr)] string Source, [In][MarshalAs(UnmanagedType.BStr)] string HelpFile, [In] int HelpContext, [In][MarshalAs(UnmanagedType.Interface)] ReturnBoolean CancelDisplay);

        /// <summary>
        /// KeyCode is passed as a wrapper rather than a plain short, so a value written through it
        /// reaches the control. Shift is a copied short, and changes to it stay local to the
        /// handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(-602)]
        void KeyDown([In][MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);

        /// <summary>
        /// KeyAscii uses the same wrapper pattern as KeyCode and carries no shift state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(-603)]
        void KeyPress([In][MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyAscii);

        /// <summary>
        /// Mirrors KeyDown with its own DispId, and that distinct id is the only thing separating
        /// the two events at dispatch time.
        /// </summary>
        [DispId(-604)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void KeyUp([In][MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);

        /// <summary>
        /// SpinUp and SpinDown take no parameters and differ only by DispId. Swapping 5 and 6 would
        /// swap which handler runs for each direction, with no compile-time error.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(5)]
        void SpinUp();

        /// <summary>
        /// Nothing is passed with this event, so a handler that needs the control's value must read
        /// it from the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(6)]
        void SpinDown();
    }

    /// <summary>
    /// Each delegate copies one SpinbuttonEvents method's parameter list and marshaling attributes,
    /// so managed handlers can be attached per event. ComVisible(false) keeps the delegate types
    /// out of what the assembly exposes to COM. A signature here must change in step with the
    /// interface method it copies.
    /// </summary>
    [ComVisible(false)]
    public delegate void SpinbuttonEvents_BeforeDragOverEventHandler([In][MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In][MarshalAs(UnmanagedType.Interface)] IDataAutoWrapper Data, [In] float X, [In] float Y, [In] fmDragState DragState, [In][MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);

    /// <summary>
    /// Parameter order here is Cancel, then Action, then Data, which differs from the drag-over
    /// handler.
    /// </summary>
    [ComVisible(false)]
    public delegate void SpinbuttonEvents_BeforeDropOrPasteEventHandler([In][MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In] fmAction Action, [In][MarshalAs(UnmanagedType.Interface)] IDataAutoWrapper Data, [In] float X, [In] float Y, [In][MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);

    /// <summary>
    /// Matches the argument-less Change event.
    /// </summary>
    [ComVisible(false)]
    public delegate void SpinbuttonEvents_ChangeEventHandler();

    /// <summary>
    /// Description and CancelDisplay stay interface references here too, so the handler writes its
    /// results through them.
    /// </summary>
    [ComVisible(false)]
    public delegate void SpinbuttonEvents_ErrorEventHandler([In] short Number, [In][MarshalAs(UnmanagedType.Interface)] ReturnString Description, [In] int SCode, [In][MarshalAs(UnmanagedType.BStr)] string Source, [In][MarshalAs(UnmanagedType.BStr)] string HelpFile, [In] int HelpContext, [In][MarshalAs(UnmanagedType.Interface)] ReturnBoolean CancelDisplay);

    /// <summary>
    /// The key handlers keep KeyCode or KeyAscii as interface references for the same write-back
    /// reason as the interface methods.
    /// </summary>
    [ComVisible(false)]
    public delegate void SpinbuttonEvents_KeyDownEventHandler([In][MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);

    [ComVisible(false)]
    public delegate void SpinbuttonEvents_KeyPressEventHandler([In][MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyAscii);

    [ComVisible(false)]
    public delegate void SpinbuttonEvents_KeyUpEventHandler([In][MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);

    /// <summary>
    /// The spin handlers take no arguments, matching SpinDown and SpinUp.
    /// </summary>
    [ComVisible(false)]
    public delegate void SpinbuttonEvents_SpinDownEventHandler();

    [ComVisible(false)]
    public delegate void SpinbuttonEvents_SpinUpEventHandler();

    /// <summary>
    /// Tab has no InterfaceType attribute, so the runtime treats it as dual and calls through the
    /// vtable. The declaration order of these properties and their get/set accessors is the vtable
    /// order, and moving one makes calls land in the wrong COM slot. FDispatchable together with
    /// FDual also lets late-bound callers reach the same members by DispId.
    /// </summary>
    [Guid("A38BFFC3-A5A0-11CE-8107-00AA00611080")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface Tab
    {
        /// <summary>
        /// Both accessors repeat the property's DispId so that late-bound get and put reach the
        /// same member. The string crosses as a BStr in each direction.
        /// </summary>
        [DispId(-518)]
        string Caption
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(-518)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // FBindable and FDisplayBind on each accessor flag the property for data-binding
            // change notification. The setter marks its value [In], so nothing is marshaled back.
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
            [DispId(-518)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Same BStr accessor pair as Caption under a different DispId. The getter's return
        /// marshaling and the setter's parameter marshaling must both stay BStr, or the string is
        /// read with the wrong layout.
        /// </summary>
        [DispId(-2147418043)]
        string ControlTipText
        {
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
            [DispId(-2147418043)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
            [DispId(-2147418043)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Enabled is a bool with no MarshalAs, so both accessors use the runtime's COM default
        /// marshaling for bool.
        /// </summary>
        [DispId(-514)]
        bool Enabled
        {
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
            [DispId(-514)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
            [DispId(-514)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Index is a plain int in both directions. This interface states no range, so checking a
        /// value before assigning it is left to the caller or to the COM object.
        /// </summary>
        [DispId(1)]
        int Index
        {
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
            [DispId(1)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Name's accessors add FUiDefault, which makes it the member that user-interface tools
        /// treat as this interface's default.
        /// </summary>
        [DispId(-2147418112)]
        string Name
        {
            [TypeLibFunc(TypeLibFuncFlags.FUiDefault | TypeLibFuncFlags.FDisplayBind | TypeLibFuncFlags.FBindable)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(-2147418112)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FUiDefault | TypeLibFuncFlags.FDisplayBind | TypeLibFuncFlags.FBindable)]
            [DispId(-2147418112)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(-2147418101)]
        string Tag
        {
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
            [DispId(-2147418101)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
            [DispId(-2147418101)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Visible uses the same default bool marshaling as Enabled.
        /// </summary>
        [DispId(-2147418105)]
        bool Visible
        {
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
            [DispId(-2147418105)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
            [DispId(-2147418105)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Accelerator is declared as a BStr string rather than a character type, so the full
        /// string is passed to the COM side and interpreted there.
        /// </summary>
        [DispId(-543)]
        string Accelerator
        {
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
            [DispId(-543)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
            [DispId(-543)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }

    /// <summary>
    /// With ComImport and ClassInterface None, no class interface is generated. Constructing
    /// TabStrip2Class with new asks COM to create the object registered under its GUID, and callers
    /// reach its members through the implemented interfaces. ComSourceInterfaces lists
    /// TabStripEvents as the event source, in the NUL-separated form that ends in a double NUL.
    /// DefaultMember makes Tabs the member that a late-bound call uses when no name is given, and
    /// FHidden keeps this class out of type browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FHidden)]
    [Guid("FDEA20DB-AC7A-42F8-90EE-82208B9B4FC0")]
    [ComSourceInterfaces("Microsoft.Vbe.Interop.Forms.TabStripEvents\0\0")]
    [DefaultMember("Tabs")]
    [ComImport]
    public class TabStrip2Class : ITabStrip, TabStrip2, TabStripEvents_Event
    {
        /// <summary>
        /// The let_ prefix with SpecialName is the convention for a by-value property put exposed
        /// as a method. It shares DispId -522 with the mouse icon member, so the picture passed
        /// here is assigned by value on the COM side.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-522)]
        [SpecialName]
        public virtual extern void let_MouseIcon([In][MarshalAs(UnmanagedType.Interface)] stdole.StdPicture MouseIcon);

        /// <summary>
        /// Fixed tab sizes go through explicit _Set/_Get methods with consecutive DispIds rather
        /// than through a property. Each getter hands its value back through an out parameter.
        /// </summary>
        [DispId(1610743840)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void _SetTabFixedWidth([In] int TabFixedWidth);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743841)]
        public virtual extern void _GetTabFixedWidth(out int TabFixedWidth);

        [DispId(1610743842)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void _SetTabFixedHeight([In] int TabFixedHeight);

        [DispId(1610743843)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void _GetTabFixedHeight(out int TabFixedHeight);

        /// <summary>
        /// The client-area getters return their values through out parameters and have DispIds two
        /// apart. Each must keep its exact number, because calls are dispatched by it.
        /// </summary>
        [DispId(1610743844)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void _GetClientTop(out int ClientTop);

        [DispId(1610743846)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void _GetClientLeft(out int ClientLeft);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743848)]
        public virtual extern void _GetClientWidth(out int ClientWidth);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743850)]
        public virtual extern void _GetClientHeight(out int ClientHeight);
    }

    /// <summary>
    /// Has the same extern members and event source as TabStrip2Class, but implements TabStrip
    /// instead of TabStrip2, carries its own GUID and is not hidden. Calling new on it creates a
    /// different registered COM class.
    /// </summary>
    [ComSourceInterfaces("Microsoft.Vbe.Interop.Forms.TabStripEvents\0\0")]
    [Guid("EAE50EB0-4A62-11CE-BED6-00AA00611080")]
    [DefaultMember("Tabs")]
    [TypeLibType(TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class TabStripClass : ITabStrip, TabStrip, TabStripEvents_Event
    {
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
        [DispId(-522)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void let_MouseIcon([In][MarshalAs(UnmanagedType.Interface)] stdole.StdPicture MouseIcon);

        /// <summary>
        /// These DispIds are identical to those in TabStrip2Class, so the two classes must be
        /// edited together or they drift apart.
        /// </summary>
        [DispId(1610743840)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void _SetTabFixedWidth([In] int TabFixedWidth);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743841)]
        public virtual extern void _GetTabFixedWidth(out int TabFixedWidth);

        [DispId(1610743842)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void _SetTabFixedHeight([In] int TabFixedHeight);

        [DispId(1610743843)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void _GetTabFixedHeight(out int TabFixedHeight);

        [DispId(1610743844)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void _GetClientTop(out int ClientTop);

        [DispId(1610743846)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void _GetClientLeft(out int ClientLeft);

        [DispId(1610743848)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void _GetClientWidth(out int ClientWidth);

        [DispId(1610743850)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void _GetClientHeight(out int ClientHeight);
    }

    /// <summary>
    /// TabStripEvents is dispatch-only like SpinbuttonEvents, so DispIds select the handler. Most
    /// events here add a leading Index argument.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    [Guid("7B020EC7-AF6C-11CE-9F46-00AA00574A4F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface TabStripEvents
    {
        /// <summary>
        /// Index comes before Cancel here, unlike in the spin button version, so one handler
        /// signature cannot serve both event interfaces.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeforeDragOver([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In][MarshalAs(UnmanagedType.Interface)] IDataAutoWrapper Data, [In] float X, [In] float Y, [In] fmDragState DragState, [In][MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeforeDropOrPaste([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In] fmAction Action, [In][MarshalAs(UnmanagedType.Interface)] IDataAutoWrapper Data, [In] float X, [In] float Y, [In][MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);

        /// <summary>
        /// Change carries no Index even though Click does, so a Change handler must read any state
        /// it needs from the control.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FUiDefault)]
        void Change();

        /// <summary>
        /// Click carries only Index. DblClick adds a Cancel wrapper, and the handler's answer goes
        /// back through it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-600)]
        void Click([In] int Index);

        [DispId(-601)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DblClick([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel);

        /// <summary>
        /// Error, KeyDown, KeyPress and KeyUp keep the same signatures and DispIds as in
        /// SpinbuttonEvents, with no Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-608)]
        void Error([In] short Number, [In][MarshalAs(UnmanagedType.Interface)] ReturnString Description, [In] int SCode, [In][MarshalAs(UnmanagedType.BStr)] string Source, [In][MarshalAs(UnmanagedType.BStr)] string HelpFile, [In] int HelpContext, [In][MarshalAs(UnmanagedType.Interface)] ReturnBoolean CancelDisplay);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-602)]
        void KeyDown([In][MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-603)]
        void KeyPress([In][MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyAscii);

        [DispId(-604)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyUp([In][MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);

        /// <summary>
        /// Mouse events pass Button and Shift as shorts and X and Y as floats, all by value. They
        /// only report: nothing a handler does to these values reaches the control.
        /// </summary>
        [DispId(-605)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseDown([In] int Index, [In] short Button, [In] short Shift, [In] float X, [In] float Y);

        [DispId(-606)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseMove([In] int Index, [In] short Button, [In] short Shift, [In] float X, [In] float Y);

        /// <summary>
        /// MouseDown, MouseMove and MouseUp must keep distinct DispIds, or one handler receives
        /// another's events.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-607)]
        void MouseUp([In] int Index, [In] short Button, [In] short Shift, [In] float X, [In] float Y);
    }
}
