/*
 * Declares a COM interface that exposes only let_MouseIcon, which assigns a StdPicture by
 * interface pointer through runtime-supplied COM interop.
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
    [TypeLibType(4176)]
    [Guid("04598FC3-866C-11CF-AB7C-00AA00C08FCF")]
    [DefaultMember("Value")]
    public interface IScrollbar
    {
        /// <summary>
        /// DispId -522 is the same id used by let_MouseIcon in ISpinbutton, ITabStrip and the image
        /// and label classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(20)]
        [SpecialName]
        [DispId(-522)]
        void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] StdPicture MouseIcon);
    }
}
