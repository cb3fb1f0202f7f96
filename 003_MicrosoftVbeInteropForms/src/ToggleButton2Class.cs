/*
 * Wraps a COM toggle-button class created from its Guid, and every member is an extern call
 * forwarded to that object. The members shown are two picture setters and the default Value pair
 * at DispId 0. Events come from MdcToggleButtonEvents through MdcToggleButtonEvents_Event.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace Microsoft.Vbe.Interop.Forms
{
  [ComSourceInterfaces("Microsoft.Vbe.Interop.Forms.MdcToggleButtonEvents\0\0")]
  [DefaultMember("Value")]
  [TypeLibType(48)]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  [Guid("3D0FD779-0C2D-4708-A9BA-62F7458A5A53")]
  public class ToggleButton2Class : IMdcToggleButton, ToggleButton2, MdcToggleButtonEvents_Event
  {
    [SpecialName]
    [DispId(-522)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc((short) 4)]
    public virtual extern void let_MouseIcon([MarshalAs(UnmanagedType.Interface), In] StdPicture MouseIcon);

    /// <summary>
    /// let_Picture follows the same pattern as let_MouseIcon but uses its own DispId, -523, and
    /// passes the picture as an interface reference.
    /// </summary>
    [SpecialName]
    [TypeLibFunc((short) 4)]
    [DispId(-523)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void let_Picture([In, MarshalAs(UnmanagedType.Interface)] StdPicture Picture);

    /// <summary>
    /// Value is a VARIANT passed by reference behind DispId 0, which matches
    /// DefaultMember("Value"). Pass a variable, since a literal cannot bind to ref.
    /// </summary>
    [SpecialName]
    [DispId(0)]
    [TypeLibFunc((short) 4148)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void set_Value([In, MarshalAs(UnmanagedType.Struct)] ref object Value);

    [DispId(0)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc((short) 4148)]
    [return: MarshalAs(UnmanagedType.Struct)]
    [SpecialName]
    public virtual extern object get_Value();
  }
}
