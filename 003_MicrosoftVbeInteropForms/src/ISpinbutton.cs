/*
 * Declares a COM interface that exposes only let_MouseIcon, which passes a StdPicture interface
 * pointer to the native object through runtime COM interop.
 */
#pragma warning disable CS1591
namespace Microsoft.Vbe.Interop.Forms
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using stdole;

    [ComImport]
    [Guid("79176FB3-B7F2-11CE-97EF-00AA006D2776")]
    [TypeLibType(4176)]
    [DefaultMember("Value")]
    public interface ISpinbutton
    {
        /// <summary>
        /// Uses the same DispId -522 as the other let_MouseIcon members in this document, so
        /// late-bound calls reach the same property id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(20)]
        [SpecialName]
        [DispId(-522)]
        void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] StdPicture MouseIcon);
    }
}
