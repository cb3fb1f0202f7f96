/*
 * Declares the hidden select-list COM coclass as a managed type. Its four accessors are extern
 * stubs that the runtime forwards to the COM object created from the Guid. It implements
 * IWHTMLSelect, HTMLSelect2 and WHTMLControlEvents9_Event, and it takes its events from
 * WHTMLControlEvents9. ClassInterface None leaves those interfaces as the only entry points.
 */
namespace Microsoft.Vbe.Interop.Forms {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// The CoClass HTMLSelect2Class is a re-declaration of a COM Class (CLSID: F14E8B03-D080-4D3A-AEBA-355E77B20F3D)
    /// </summary>
    [ComImport, TypeLibType((short)(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FControl)), Guid("F14E8B03-D080-4D3A-AEBA-355E77B20F3D"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Microsoft.Vbe.Interop.Forms.WHTMLControlEvents9\0\0")]
    public class HTMLSelect2Class : IWHTMLSelect, HTMLSelect2, WHTMLControlEvents9_Event {
        // Methods:
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind), SpecialName, DispId(611), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Values([MarshalAs(UnmanagedType.Struct), In] ref object Values);
        /// <summary>
        /// Values is a single property with two accessors that share DispId 611. The setter takes
        /// the VARIANT by ref, and this getter returns it as object marshalled as VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(611), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Values();
        /// <summary>
        /// DisplayValues mirrors Values on DispId 612 and carries the same FBindable and
        /// FDisplayBind flags, which mark it as bindable and show that binding to users.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(612)]
        public virtual extern void set_DisplayValues([MarshalAs(UnmanagedType.Struct), In] ref object DisplayValues);
        /// <summary>
        /// The getter returns the same VARIANT-typed value that the setter above accepts.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind), DispId(612)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DisplayValues();
    }
}
