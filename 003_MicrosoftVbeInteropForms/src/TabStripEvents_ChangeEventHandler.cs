/*
 * Delegate with no arguments, hidden from COM by ComVisible(false), for handling the tab strip's
 * Change event.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Vbe.Interop.Forms
{
  [ComVisible(false)]
  public delegate void TabStripEvents_ChangeEventHandler();
}
