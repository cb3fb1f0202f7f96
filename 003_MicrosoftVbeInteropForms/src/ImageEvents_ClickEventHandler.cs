/*
 * Defines a parameterless delegate matching ImageEvents.Click, hidden from COM.
 */
#pragma warning disable CS1591
namespace Microsoft.Vbe.Interop.Forms
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void ImageEvents_ClickEventHandler();
}
