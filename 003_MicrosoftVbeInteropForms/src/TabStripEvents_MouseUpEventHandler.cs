/*
 * Delegate for MouseUp; its parameters match MouseDown's, so one handler method can be converted
 * to both delegate types.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Vbe.Interop.Forms
{
  [ComVisible(false)]
  public delegate void TabStripEvents_MouseUpEventHandler([In] int Index, [In] short Button, [In] short Shift, [In] float X, [In] float Y);
}
