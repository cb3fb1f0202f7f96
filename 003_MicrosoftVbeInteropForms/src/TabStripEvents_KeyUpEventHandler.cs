/*
 * Delegate for KeyUp with the same shape as KeyDown: a ReturnInteger KeyCode reference followed by
 * a short Shift.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Vbe.Interop.Forms
{
  [ComVisible(false)]
  public delegate void TabStripEvents_KeyUpEventHandler([In] [MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);
}
