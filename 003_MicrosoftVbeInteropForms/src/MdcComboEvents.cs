/*
 * Declares the dispatch-only event interface through which the COM runtime calls a .NET sink for
 * the combo control's events. Each event is a void method that is found by its DispId, not by its
 * name or its place in the list, so the DispId values must stay exactly as declared. Every method
 * returns void and every parameter is [In]. A handler can therefore pass a result back only
 * through the interface-typed arguments, such as ReturnBoolean, ReturnInteger, ReturnString and
 * ReturnEffect.
 */
namespace Microsoft.Vbe.Interop.Forms
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Microsoft.Vbe.Interop;
    using Microsoft.Vbe.Interop.Forms;

    /// <summary>
    /// InterfaceType 2 makes this a pure dispinterface, so calls arrive through IDispatch rather
    /// than a vtable. TypeLibType 0x1010 sets the hidden and dispatchable flags. Because of
    /// ComImport, the Guid is the identity the event source is matched against, so changing it
    /// breaks the connection.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1010), Guid("8BD21D32-EC42-11CE-9E0D-00AA006002F3"), InterfaceType((short) 2)]
    public interface MdcComboEvents
    {
        /// <summary>
        /// Cancel and Effect are interface references, so a handler can report back through them.
        /// Data, X, Y, DragState and Shift are plain inputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void BeforeDragOver([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In, MarshalAs(UnmanagedType.Interface)] IDataAutoWrapper Data, [In] float X, [In] float Y, [In] fmDragState DragState, [In, MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void BeforeDropOrPaste([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In] fmAction Action, [In, MarshalAs(UnmanagedType.Interface)] IDataAutoWrapper Data, [In] float X, [In] float Y, [In, MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);
        /// <summary>
        /// TypeLibFunc 0x200 flags Change as this interface's default UI event. The list interface
        /// gives that flag to Click instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2), TypeLibFunc(0x200)]
        void Change();
        /// <summary>
        /// Click uses DispId -610. The key, mouse and error events run consecutively from -601 to
        /// -608, so Click's id cannot be inferred from that sequence.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-610)]
        void Click();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-601)]
        void DblClick([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel);
        /// <summary>
        /// DropButtonClick is declared only in the combo interface, and its DispId 0x7d2 (2002) is
        /// its own positive id.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7d2)]
        void DropButtonClick();
        /// <summary>
        /// Description and CancelDisplay come as interface references that a handler can write
        /// through. Source and HelpFile are BSTRs passed in by value, so changing them has no
        /// effect on the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-608)]
        void Error([In] short Number, [In, MarshalAs(UnmanagedType.Interface)] ReturnString Description, [In] int SCode, [In, MarshalAs(UnmanagedType.BStr)] string Source, [In, MarshalAs(UnmanagedType.BStr)] string HelpFile, [In] int HelpContext, [In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean CancelDisplay);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-602)]
        void KeyDown([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-603)]
        void KeyPress([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyAscii);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-604)]
        void KeyUp([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-605)]
        void MouseDown([In] short Button, [In] short Shift, [In] float X, [In] float Y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-606)]
        void MouseMove([In] short Button, [In] short Shift, [In] float X, [In] float Y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-607)]
        void MouseUp([In] short Button, [In] short Shift, [In] float X, [In] float Y);
    }
}
