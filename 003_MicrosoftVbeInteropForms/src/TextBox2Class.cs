using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace Microsoft.Vbe.Interop.Forms
{
  [ComImport]
  [ComSourceInterfaces("Microsoft.Vbe.Interop.Forms.MdcTextEvents\0\0")]
  [DefaultMember("Value")]
  [TypeLibType(48)]
  [Guid("DD4CB8C5-F540-47FF-84D7-67390D2743CA")]
  [ClassInterface(ClassInterfaceType.None)]
  public class TextBox2Class : IMdcText, TextBox2, MdcTextEvents_Event
  {
    [DispId(-522)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc((short) 4)]
    [SpecialName]
    public virtual extern void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] StdPicture MouseIcon);

    [SpecialName]
    [DispId(0)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc((short) 52)]
    public virtual extern void set_Value([MarshalAs(UnmanagedType.Struct), In] ref object Value);

    [SpecialName]
    [DispId(0)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc((short) 52)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object get_Value();

    [DispId(22)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Copy();

    [DispId(21)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Cut();

    [DispId(24)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Paste();
  }
}
