using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace Microsoft.Vbe.Interop.Forms
{
  [ComSourceInterfaces("Microsoft.Vbe.Interop.Forms.MdcTextEvents\0\0")]
  [DefaultMember("Value")]
  [Guid("8BD21D10-EC42-11CE-9E0D-00AA006002F3")]
  [TypeLibType(32)]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  public class TextBoxClass : IMdcText, TextBox, MdcTextEvents_Event
  {
    [TypeLibFunc((short) 4)]
    [DispId(-522)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern void let_MouseIcon([MarshalAs(UnmanagedType.Interface), In] StdPicture MouseIcon);

    [SpecialName]
    [DispId(0)]
    [TypeLibFunc((short) 52)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void set_Value([MarshalAs(UnmanagedType.Struct), In] ref object Value);

    [TypeLibFunc((short) 52)]
    [return: MarshalAs(UnmanagedType.Struct)]
    [DispId(0)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern object get_Value();

    [DispId(22)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Copy();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(21)]
    public virtual extern void Cut();

    [DispId(24)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Paste();
  }
}
