/*
 * Declares the dual COM interface that positions, sizes, orders and focuses a control, and the
 * runtime forwards each member to the COM object. Position and size are read and written through
 * _Set/_Get pairs of int values, while the _GetOld members only read. Move and ZOrder each come in
 * two forms: one taking optional VARIANTs and an underscore form taking ints or an enum.
 */
namespace Microsoft.Vbe.Interop.Forms {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Member order here defines the vtable layout that calls go through, so new members cannot be
    /// slotted between existing ones.
    /// </summary>
    [ComImport, TypeLibType((short)(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)), Guid("04598FC6-866C-11CF-AB7C-00AA00C08FCF")]
    public interface IControl {
        #region Methods
        /// <summary>
        /// Height shares its pattern with Left, Top and Width: an [In] setter and an out getter
        /// whose DispId is the setter's plus one, for example 1610743816 and 1610743817.
        /// </summary>
        [DispId(1610743816), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _SetHeight([In] int Height);
        [DispId(1610743817), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _GetHeight(out int Height);
        [DispId(1610743825), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _SetLeft([In] int Left);
        [DispId(1610743826), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _GetLeft(out int Left);
        /// <summary>
        /// The four Old members are getters only, and this interface declares no matching setters
        /// for them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743831)]
        void _GetOldHeight(out int OldHeight);
        [DispId(1610743833), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _GetOldLeft(out int OldLeft);
        [DispId(1610743835), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _GetOldTop(out int OldTop);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743837)]
        void _GetOldWidth(out int OldWidth);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743851)]
        void _SetTop([In] int Top);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743852)]
        void _GetTop(out int Top);
        /// <summary>
        /// BoundValue is hidden from browsers but bindable and display-bindable. The setter takes
        /// the VARIANT by ref, and the getter below returns it on the same DispId.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FDisplayBind | TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(-2147385328)]
        void set_BoundValue([MarshalAs(UnmanagedType.Struct), In] ref object BoundValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FDisplayBind | TypeLibFuncFlags.FBindable), DispId(-2147385328), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_BoundValue();
        [DispId(1610743859), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _SetWidth([In] int Width);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743860)]
        void _GetWidth(out int Width);
        /// <summary>
        /// All five arguments are optional VARIANTs, so a caller can pass any subset. _Move further
        /// down takes the first four as required ints and has no Layout argument.
        /// </summary>
        [DispId(-2147385088), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Move([MarshalAs(UnmanagedType.Struct), Optional, In] object Left, [Optional, MarshalAs(UnmanagedType.Struct), In] object Top, [MarshalAs(UnmanagedType.Struct), In, Optional] object Width, [MarshalAs(UnmanagedType.Struct), In, Optional] object Height, [MarshalAs(UnmanagedType.Struct), Optional, In] object Layout);
        /// <summary>
        /// zPosition is an optional VARIANT here, whereas _ZOrder takes the fmZOrder enum directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-2147385083)]
        void ZOrder([Optional, MarshalAs(UnmanagedType.Struct), In] object zPosition);
        /// <summary>
        /// A bool parameter with no MarshalAs on a COM interface method is marshalled as
        /// VARIANT_BOOL. FHidden keeps this member out of type-library browsers.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-2147385086), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Select([In] bool SelectInGroup);
        [DispId(-2147385085), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetFocus();
        /// <summary>
        /// Unlike the out-parameter getters, _GethWnd and _GetID deliver their int as the method's
        /// return value.
        /// </summary>
        [DispId(1610743867), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int _GethWnd();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743868)]
        int _GetID();
        [DispId(1610743869), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _Move([In] int Left, [In] int Top, [In] int Width, [In] int Height);
        /// <summary>
        /// This enum overload is the typed counterpart of ZOrder, and it has no optional or VARIANT
        /// handling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743870)]
        void _ZOrder([In] fmZOrder zPosition);
        #endregion
    }
}
