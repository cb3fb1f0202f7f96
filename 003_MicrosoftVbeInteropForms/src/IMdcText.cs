/*
 * Declares the text box control's dual COM interface: three clipboard methods plus properties for
 * content, selection, caret position, appearance and input. Value is the named default member but,
 * like many members here, has no DispId attribute. Members with ids can be reached late-bound by
 * id, and every member is reached early-bound through vtable slots in declaration order.
 * let_MouseIcon, Copy, Cut and Paste take the first slots, so inserting anything ahead of them
 * shifts every property that follows.
 */
#pragma warning disable CS1591
namespace Microsoft.Vbe.Interop.Forms
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    [ComImport]
    [TypeLibType(4176)]
    [Guid("0E5B7142-E22F-4553-9830-AE7279D0912E")]
    [DefaultMember("Value")]
    public interface IMdcText
    {
        /// <summary>
        /// Shares DispId -522 with the MouseIcon property further down, so both refer to one
        /// dispatch member. TypeLibFunc 4 is the FBindable flag.
        /// </summary>
        [TypeLibFunc((short) 4)]
        [DispId(-522)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void let_MouseIcon([MarshalAs(UnmanagedType.Interface), In] StdPicture MouseIcon);
        /// <summary>
        /// Copy, Cut and Paste are declared in that order but carry ids 22, 21 and 24. Late binding
        /// follows the ids and early binding follows the order, so neither can be derived from the
        /// other.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Copy();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void Cut();
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Paste();
        [DispId(-500)]
        bool AutoSize { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// AutoTab and AutoWordSelect have no DispId attribute, and neither do CanPaste, CurLine,
        /// CurTargetY, CurX, CurY and several members further down.
        /// </summary>
        bool AutoTab { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        bool AutoWordSelect { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(-501)]
        int BackColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(-502)]
        fmBackStyle BackStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(-503)]
        int BorderColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(-504)]
        fmBorderStyle BorderStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(20)]
        bool BordersSuppress { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// CanPaste has only a getter and no id.
        /// </summary>
        bool CanPaste { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// CurLine, CurX and CurY can be read and set, while CurTargetX and CurTargetY can only be
        /// read; of these, only CurTargetX has an id, 210.
        /// </summary>
        int CurLine { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(210)]
        int CurTargetX { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        int CurTargetY { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        int CurX { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        int CurY { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(-540)]
        fmDisplayStyle DisplayStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        fmDragBehavior DragBehavior { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        fmDropButtonStyle DropButtonStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(-514)]
        bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        fmEnterFieldBehavior EnterFieldBehavior { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// EnterKeyBehavior and TabKeyBehavior are bool switches with ids -544 and -545.
        /// EnterFieldBehavior above uses the empty fmEnterFieldBehavior enum, so its values are
        /// cast from int.
        /// </summary>
        [DispId(-544)]
        bool EnterKeyBehavior { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(-512)]
        NewFont Font { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(3)]
        bool FontBold { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(4)]
        bool FontItalic { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1)]
        string FontName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(2)]
        decimal FontSize { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(6)]
        bool FontStrikethru { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(5)]
        bool FontUnderline { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(7)]
        short FontWeight { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(-513)]
        int ForeColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        bool HideSelection { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(-542)]
        fmIMEMode IMEMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        bool IntegralHeight { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// LineCount and TextLength are read-only counts returned as int, and neither has an id.
        /// </summary>
        int LineCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(10)]
        bool Locked { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// MaxLength is an int with id -533, and the interface itself places no limit on its range.
        /// </summary>
        [DispId(-533)]
        int MaxLength { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(-522)]
        StdPicture MouseIcon { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(-521)]
        fmMousePointer MousePointer { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(-537)]
        bool MultiLine { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// PasswordChar is declared as a string, not a char.
        /// </summary>
        [DispId(-534)]
        string PasswordChar { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(-535)]
        fmScrollBars ScrollBars { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The selection is exposed three ways: SelStart and SelLength as int values with ids -547
        /// and -548, and SelText as a string with id -546.
        /// </summary>
        [DispId(-548)]
        int SelLength { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(-547)]
        int SelStart { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(-546)]
        string SelText { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(220)]
        bool SelectionMargin { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        fmShowDropButtonWhen ShowDropButtonWhen { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// SpecialEffect here is fmSpecialEffect with id 12, while the check box and option button
        /// interfaces give id 12 the fmButtonEffect type.
        /// </summary>
        [DispId(12)]
        fmSpecialEffect SpecialEffect { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(-545)]
        bool TabKeyBehavior { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Text has id -517 and can be read and set. Value, the declared default member, only has a
        /// getter.
        /// </summary>
        [DispId(-517)]
        string Text { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        fmTextAlign TextAlign { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        int TextLength { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(-524)]
        bool Valid { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        object Value { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(-536)]
        bool WordWrap { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// _Font_Reserved is setter-only and typed NewFont, like Font at id -512, but sits under
        /// its own id.
        /// </summary>
        [DispId(2147483135)]
        NewFont _Font_Reserved { [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
