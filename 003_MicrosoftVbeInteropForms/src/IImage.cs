/*
 * Declares the picture-setting members of the image control's COM interface, whose Guid is the IID
 * that Image and Image2 inherit. TypeLibType(4176) combines FDispatchable, FDual and FHidden, so
 * calls can go through vtable slots in declaration order or through IDispatch by DispId.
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
    [Guid("1E18E8DE-5AC4-4623-BE27-FF4E38A86BB1")]
    public interface IImage
    {
        [DispId(-523)]
        [TypeLibFunc(20)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void let_Picture([In, MarshalAs(UnmanagedType.Interface)] StdPicture Picture);
        [TypeLibFunc(20)]
        [DispId(-522)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] StdPicture MouseIcon);
    }
}
