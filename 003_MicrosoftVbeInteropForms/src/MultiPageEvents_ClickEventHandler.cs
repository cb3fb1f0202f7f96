/*
 * Handler signature for the multi-page Click event, which receives only the int Index.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Vbe.Interop.Forms
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public delegate void MultiPageEvents_ClickEventHandler([In] int Index);
}
