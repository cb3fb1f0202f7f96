/*
 * Wraps a COM user-form class created from its Guid and forwards every call to that object. Inside
 * size, scroll metrics and grid spacing are exchanged through _Set and _Get methods that carry one
 * int each. The getters return their value through an out parameter rather than a return value.
 * The form-level commands Copy through UndoAction use DispIds 512 to 519, events come from
 * FormEvents, and the default member is named Controls.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace Microsoft.Vbe.Interop.Forms
{
  [ComSourceInterfaces("Microsoft.Vbe.Interop.Forms.FormEvents\0\0")]
  [DefaultMember("Controls")]
  [TypeLibType(48)]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  [Guid("4795051A-6429-4D63-BCA0-D706532954AC")]
  public class UserForm2Class : _UserForm, UserForm2, FormEvents_Event
  {
    /// <summary>
    /// _GetInsideHeight and _GetInsideWidth write into an out int and have no setter counterpart
    /// here, so the inside size can only be read through this class.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743830)]
    public virtual extern void _GetInsideHeight(out int InsideHeight);

    [DispId(1610743832)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void _GetInsideWidth(out int InsideWidth);

    [TypeLibFunc((short) 4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(-522)]
    [SpecialName]
    public virtual extern void let_MouseIcon([MarshalAs(UnmanagedType.Interface), In] StdPicture MouseIcon);

    [TypeLibFunc((short) 4)]
    [DispId(-523)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void let_Picture([MarshalAs(UnmanagedType.Interface), In] StdPicture Picture);

    /// <summary>
    /// _SetScrollHeight and _GetScrollHeight form a pair: the setter takes the int by value and the
    /// getter fills a variable, for example int h; form._GetScrollHeight(out h). The scroll left,
    /// top and width members follow the same shape.
    /// </summary>
    [DispId(1610743852)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void _SetScrollHeight([In] int ScrollHeight);

    [DispId(1610743853)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void _GetScrollHeight(out int ScrollHeight);

    [DispId(1610743856)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void _SetScrollLeft([In] int ScrollLeft);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743857)]
    public virtual extern void _GetScrollLeft(out int ScrollLeft);

    [DispId(1610743860)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void _SetScrollTop([In] int ScrollTop);

    [DispId(1610743861)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void _GetScrollTop(out int ScrollTop);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743864)]
    public virtual extern void _SetScrollWidth([In] int ScrollWidth);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743865)]
    public virtual extern void _GetScrollWidth(out int ScrollWidth);

    /// <summary>
    /// Copy through UndoAction take no arguments; a failing HRESULT from the form is raised as an
    /// exception instead of being returned.
    /// </summary>
    [DispId(512)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Copy();

    [DispId(513)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Cut();

    [DispId(514)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Paste();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(515)]
    public virtual extern void RedoAction();

    [DispId(516)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Repaint();

    /// <summary>
    /// Both arguments are optional VARIANTs and an omitted one is sent as Type.Missing, so a caller
    /// can pass xAction alone, or pass only yAction by naming it.
    /// </summary>
    [DispId(517)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Scroll([In] [MarshalAs(UnmanagedType.Struct), Optional] object xAction, [In] [Optional, MarshalAs(UnmanagedType.Struct)] object yAction);

    [DispId(518)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetDefaultTabOrder();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(519)]
    public virtual extern void UndoAction();

    /// <summary>
    /// GridX and GridY use the same set-by-value, get-through-out pattern as the scroll members,
    /// each direction being one COM call.
    /// </summary>
    [DispId(1610743893)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void _SetGridX([In] int GridX);

    [DispId(1610743894)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void _GetGridX(out int GridX);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743897)]
    public virtual extern void _SetGridY([In] int GridY);

    [DispId(1610743898)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void _GetGridY(out int GridY);
  }
}
