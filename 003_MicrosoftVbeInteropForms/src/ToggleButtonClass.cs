/*
 * Wraps a COM toggle-button class with the same members as ToggleButton2Class but a different
 * Guid, TypeLibType value and implemented ToggleButton interface. The picture setters and the
 * Value pair are extern calls forwarded to the COM object.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace Microsoft.Vbe.Interop.Forms
{
  [ComSourceInterfaces("Microsoft.Vbe.Interop.Forms.MdcToggleButtonEvents\0\0")]
  [DefaultMember("Value")]
  [Guid("8BD21D60-EC42-11CE-9E0D-00AA006002F3")]
  [TypeLibType(32)]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  public class ToggleButtonClass : IMdcToggleButton, ToggleButton, MdcToggleButtonEvents_Event
  {
    [DispId(-522)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc((short) 4)]
    [SpecialName]
    public virtual extern void let_MouseIcon([MarshalAs(UnmanagedType.Interface), In] StdPicture MouseIcon);

    /// <summary>
    /// Picture assignment uses DispId -523 and an interface-typed argument, mirroring let_MouseIcon
    /// at -522.
    /// </summary>
    [SpecialName]
    [DispId(-523)]
    [TypeLibFunc((short) 4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void let_Picture([MarshalAs(UnmanagedType.Interface), In] StdPicture Picture);

    [TypeLibFunc((short) 4148)]
    [DispId(0)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void set_Value([In, MarshalAs(UnmanagedType.Struct)] ref object Value);

    /// <summary>
    /// get_Value returns the default VARIANT as an object at DispId 0, so the caller must check its
    /// type.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    [SpecialName]
    [TypeLibFunc((short) 4148)]
    [DispId(0)]
    public virtual extern object get_Value();
  }
}
