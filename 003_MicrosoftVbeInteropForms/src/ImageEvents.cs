/*
 * Declares the outgoing event interface of the image classes. Being dispatch-only, it receives
 * events through IDispatch by DispId, so the ids, not the member order, decide which method
 * handles each event. Every member is PreserveSig and returns void, so no HRESULT is turned into
 * an exception. Parameters such as Cancel, Effect and Description arrive as interface references
 * rather than plain values.
 */
#pragma warning disable CS1591
namespace Microsoft.Vbe.Interop.Forms
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComImport]
    [Guid("4C5992A5-6926-101B-9992-00000B65C6F9")]
    [TypeLibType(4112)]
    [InterfaceType(2)]
    public interface ImageEvents
    {
        /// <summary>
        /// DispIds 3 and 4 are small positive ids, unlike the negative ids on the click, mouse and
        /// error events below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        [PreserveSig]
        void BeforeDragOver([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In, MarshalAs(UnmanagedType.Interface)] IDataAutoWrapper Data, [In] float X, [In] float Y, [In] fmDragState DragState, [In, MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);
        [DispId(4)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeforeDropOrPaste([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In] fmAction Action, [In, MarshalAs(UnmanagedType.Interface)] IDataAutoWrapper Data, [In] float X, [In] float Y, [In, MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);
        /// <summary>
        /// Click takes no arguments, while DblClick below adds a ReturnBoolean Cancel reference.
        /// </summary>
        [TypeLibFunc(512)]
        [DispId(-600)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig]
        void Click();
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-601)]
        void DblClick([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel);
        /// <summary>
        /// Source and HelpFile arrive as BSTR strings, while Description comes as a ReturnString
        /// interface reference and CancelDisplay as a ReturnBoolean.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-608)]
        void Error([In] short Number, [In, MarshalAs(UnmanagedType.Interface)] ReturnString Description, [In] int SCode, [In, MarshalAs(UnmanagedType.BStr)] string Source, [In, MarshalAs(UnmanagedType.BStr)] string HelpFile, [In] int HelpContext, [In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean CancelDisplay);
        /// <summary>
        /// MouseDown, MouseMove and MouseUp share one signature: Button and Shift as shorts, and X
        /// and Y as floats.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-605)]
        [PreserveSig]
        void MouseDown([In] short Button, [In] short Shift, [In] float X, [In] float Y);
        [DispId(-606)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseMove([In] short Button, [In] short Shift, [In] float X, [In] float Y);
        [PreserveSig]
        [DispId(-607)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseUp([In] short Button, [In] short Shift, [In] float X, [In] float Y);
    }
}
