/*
 * Defines a delegate matching ImageEvents.Error parameter for parameter, with Source and HelpFile
 * marshalled as BSTRs. ComVisible(false) keeps it from COM.
 */
#pragma warning disable CS1591
namespace Microsoft.Vbe.Interop.Forms
{
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void ImageEvents_ErrorEventHandler([In] short Number, [In, MarshalAs(UnmanagedType.Interface)] ReturnString Description, [In] int SCode, [In, MarshalAs(UnmanagedType.BStr)] string Source, [In, MarshalAs(UnmanagedType.BStr)] string HelpFile, [In] int HelpContext, [In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean CancelDisplay);
}
