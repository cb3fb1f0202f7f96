/*
 * Wraps a COM text-box class, so that new TextBox2Class() creates the COM object named by its
 * Guid. Because every member is extern with InternalCall, each call is forwarded to that object.
 * The class implements IMdcText and TextBox2, and it raises the events declared by MdcTextEvents
 * through MdcTextEvents_Event. The public get_Value/set_Value pair and the explicit IMdcText.Value
 * getter give two routes to the default value. Its member list matches TextBoxClass line for line;
 * only the Guid, the TypeLibType value and the TextBox2 interface differ.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace Microsoft.Vbe.Interop.Forms
{
  /// <summary>
  /// ClassInterfaceType.None means no class interface is generated, so the object is used through
  /// IMdcText, TextBox2 and the event interface. The ComSourceInterfaces string lists source
  /// interfaces, each ended by a null character.
  /// </summary>
  [ComImport]
  [ComSourceInterfaces("Microsoft.Vbe.Interop.Forms.MdcTextEvents\0\0")]
  [DefaultMember("Value")]
  [TypeLibType(48)]
  [Guid("DD4CB8C5-F540-47FF-84D7-67390D2743CA")]
  [ClassInterface(ClassInterfaceType.None)]
  public class TextBox2Class : IMdcText, TextBox2, MdcTextEvents_Event
  {
    /// <summary>
    /// This SpecialName accessor shares DispId -522 with the MouseIcon property, so both reach one
    /// COM property. It passes the picture as an interface reference, which gives a second way to
    /// assign the icon besides the property setter.
    /// </summary>
    [DispId(-522)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc((short) 4)]
    [SpecialName]
    public virtual extern void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] StdPicture MouseIcon);

    /// <summary>
    /// Value is passed by reference as a VARIANT, so a caller must supply a variable, not a
    /// literal. DispId 0 together with DefaultMember("Value") makes this the default member for
    /// late-bound access.
    /// </summary>
    [SpecialName]
    [DispId(0)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc((short) 52)]
    public virtual extern void set_Value([MarshalAs(UnmanagedType.Struct), In] ref object Value);

    /// <summary>
    /// Returns the VARIANT as a plain object, so callers must test its runtime type before using
    /// it. The explicit IMdcText.Value getter further down is a second, read-only route.
    /// </summary>
    [SpecialName]
    [DispId(0)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc((short) 52)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object get_Value();

    /// <summary>
    /// Copy, Cut and Paste take no arguments and return nothing. A failing HRESULT from the COM
    /// object surfaces as an exception, such as COMException, instead of a return code.
    /// </summary>
    [DispId(22)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Copy();

    [DispId(21)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Cut();

    [DispId(24)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Paste();

    /// <summary>
    /// Every extern accessor is a separate COM call, so reading a property twice can yield
    /// different values if the control changed in between. Copy a value to a local when it must
    /// stay fixed.
    /// </summary>
    [DispId(-500)]
    public virtual extern bool AutoSize { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    public virtual extern bool AutoTab { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    public virtual extern bool AutoWordSelect { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    /// <summary>
    /// Colors such as BackColor, BorderColor and ForeColor are plain ints passed through unchanged,
    /// so callers must supply whatever numeric color form the COM object expects.
    /// </summary>
    [DispId(-501)]
    public virtual extern int BackColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(-502)]
    public virtual extern fmBackStyle BackStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(-503)]
    public virtual extern int BorderColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(-504)]
    public virtual extern fmBorderStyle BorderStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(20)]
    public virtual extern bool BordersSuppress { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    /// <summary>
    /// This property is read-only, like CurTargetX, CurTargetY, DisplayStyle, LineCount, TextLength
    /// and Valid. Because none of them has a setter, assigning to any of them fails to compile.
    /// </summary>
    public virtual extern bool CanPaste { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    public virtual extern int CurLine { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(210)]
    public virtual extern int CurTargetX { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    public virtual extern int CurTargetY { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    public virtual extern int CurX { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    public virtual extern int CurY { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(-540)]
    public virtual extern fmDisplayStyle DisplayStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    public virtual extern fmDragBehavior DragBehavior { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    public virtual extern fmDropButtonStyle DropButtonStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(-514)]
    public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    public virtual extern fmEnterFieldBehavior EnterFieldBehavior { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(-544)]
    public virtual extern bool EnterKeyBehavior { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    /// <summary>
    /// Font exchanges the whole NewFont object, while FontBold through FontWeight, with DispIds 1
    /// to 7, expose single attributes as bool, string, decimal and short values.
    /// </summary>
    [DispId(-512)]
    public virtual extern NewFont Font { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(3)]
    public virtual extern bool FontBold { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(4)]
    public virtual extern bool FontItalic { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(1)]
    public virtual extern string FontName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(2)]
    public virtual extern decimal FontSize { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(6)]
    public virtual extern bool FontStrikethru { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(5)]
    public virtual extern bool FontUnderline { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(7)]
    public virtual extern short FontWeight { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(-513)]
    public virtual extern int ForeColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    public virtual extern bool HideSelection { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(-542)]
    public virtual extern fmIMEMode IMEMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    public virtual extern bool IntegralHeight { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    public virtual extern int LineCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    [DispId(10)]
    public virtual extern bool Locked { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(-533)]
    public virtual extern int MaxLength { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(-522)]
    public virtual extern StdPicture MouseIcon { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(-521)]
    public virtual extern fmMousePointer MousePointer { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(-537)]
    public virtual extern bool MultiLine { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    /// <summary>
    /// PasswordChar is typed string rather than char, so an empty string and a multi-character
    /// string can both be passed. How the control treats them is decided by the COM object.
    /// </summary>
    [DispId(-534)]
    public virtual extern string PasswordChar { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(-535)]
    public virtual extern fmScrollBars ScrollBars { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    /// <summary>
    /// SelStart and SelLength are ints and SelText is a string, with DispIds -547, -548 and -546.
    /// Each assignment is its own COM call, so setting both numbers takes two calls, in the order
    /// the caller writes them.
    /// </summary>
    [DispId(-548)]
    public virtual extern int SelLength { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(-547)]
    public virtual extern int SelStart { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(-546)]
    public virtual extern string SelText { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(220)]
    public virtual extern bool SelectionMargin { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    public virtual extern fmShowDropButtonWhen ShowDropButtonWhen { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(12)]
    public virtual extern fmSpecialEffect SpecialEffect { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(-545)]
    public virtual extern bool TabKeyBehavior { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(-517)]
    public virtual extern string Text { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    public virtual extern fmTextAlign TextAlign { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    public virtual extern int TextLength { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    [DispId(-524)]
    public virtual extern bool Valid { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    /// <summary>
    /// This explicit interface implementation is visible only through an IMdcText reference and is
    /// get-only. It is separate from the public get_Value and set_Value methods that carry DispId
    /// 0.
    /// </summary>
    extern object IMdcText.Value { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    [DispId(-536)]
    public virtual extern bool WordWrap { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    /// <summary>
    /// This NewFont property is set-only and has no getter, so reading the font back must go
    /// through Font.
    /// </summary>
    [DispId(2147483135)]
    public virtual extern NewFont _Font_Reserved { [MethodImpl(MethodImplOptions.InternalCall)] set; }
  }
}
