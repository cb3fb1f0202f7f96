/*
 * Declares the label control's picture-setting members under the IID that Label and Label2
 * inherit, with Caption named as the default member. The same two setters as IImage appear here in
 * the opposite order. Because the interface is dual, declaration order fixes the vtable slots, so
 * swapping them would misroute early-bound calls even though DispIds -522 and -523 still match.
 */
#pragma warning disable CS1591
namespace Microsoft.Vbe.Interop.Forms
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    [ComImport]
    [TypeLibType(4176)]
    [Guid("DC7DB5CD-C8BF-40FE-A21E-A29072CF2EA8")]
    [DefaultMember("Caption")]
    public interface ILabelControl
    {
        [DispId(-522)]
        [TypeLibFunc(20)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] StdPicture MouseIcon);
        [TypeLibFunc(20)]
        [SpecialName]
        [DispId(-523)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void let_Picture([In, MarshalAs(UnmanagedType.Interface)] StdPicture pPicture);
    }
}
