/*
 * Declares the visible select-list COM coclass, with the same four accessors and DispIds as
 * HTMLSelect2Class. It differs in its CLSID, in implementing HTMLSelect instead of HTMLSelect2,
 * and in lacking FHidden. Every call goes through the runtime to the COM object, and events come
 * from WHTMLControlEvents9.
 */
namespace Microsoft.Vbe.Interop.Forms {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// The CoClass HTMLSelectClass is a re-declaration of a COM Class (CLSID: 5512D122-5CC6-11CF-8D67-00AA00BDCE1D)
    /// </summary>
    [ComImport, TypeLibType((short)TypeLibTypeFlags.FControl), Guid("5512D122-5CC6-11CF-8D67-00AA00BDCE1D"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Microsoft.Vbe.Interop.Forms.WHTMLControlEvents9\0\0")]
    public class HTMLSelectClass : IWHTMLSelect, HTMLSelect, WHTMLControlEvents9_Event {
        // Methods:
        [DispId(611), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Values([MarshalAs(UnmanagedType.Struct), In] ref object Values);
        /// <summary>
        /// Both Values accessors use DispId 611, so late binding treats them as one property, and
        /// the value crosses as a VARIANT in both directions.
        /// </summary>
        [DispId(611), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Values();
        /// <summary>
        /// The setter receives DisplayValues by ref as a VARIANT on DispId 612, with the bindable
        /// and display-bind flags.
        /// </summary>
        [DispId(612), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind), SpecialName]
        public virtual extern void set_DisplayValues([MarshalAs(UnmanagedType.Struct), In] ref object DisplayValues);
        /// <summary>
        /// The getter shares DispId 612 with the setter, and its return value is marshalled back as
        /// a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind), SpecialName, DispId(612)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DisplayValues();
    }
}
