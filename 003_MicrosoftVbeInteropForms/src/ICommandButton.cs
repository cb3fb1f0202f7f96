/*
 * Declares a hidden dual COM interface for command buttons that exposes only by-value put
 * accessors for the mouse icon and the picture.
 */
namespace Microsoft.Vbe.Interop.Forms {
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// In a ComImport interface, declaration order fixes each member's vtable slot, so inserting or
    /// reordering members changes which COM method a call reaches. DefaultMember names Value as the
    /// member that late-bound callers use by default.
    /// </summary>
    [ComImport, DefaultMember("Value"), Guid("04598FC4-866C-11CF-AB7C-00AA00C08FCF"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICommandButton {
        #region Methods
        [DispId(-522), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] StdPicture MouseIcon);
        /// <summary>
        /// DispId -523 is the reserved stock id that sits next to -522 above. Both accessors pass a
        /// StdPicture as an interface pointer.
        /// </summary>
        [DispId(-523), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
        void let_Picture([In, MarshalAs(UnmanagedType.Interface)] StdPicture Picture);
        #endregion
    }
}
