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
    [Guid("38E8ECA2-0170-407B-BB73-F830FFED9B56")]
    [DefaultMember("Pages")]
    public interface IMultiPage
    {
        /// <summary>
        /// Each setter's dispatch ID is one below its getter's.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1610743833)]
        void _SetTabFixedWidth([In] int Width);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1610743834)]
        void _GetTabFixedWidth(out int Width);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1610743835)]
        void _SetTabFixedHeight([In] int Height);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1610743836)]
        void _GetTabFixedHeight(out int Height);
    }
}
