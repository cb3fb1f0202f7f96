/*
 * Declares the option button control's dual COM interface with the same members, types, order and
 * DispIds as IMdcCheckBox, under its own Guid. Because the two are separate interfaces, an edit to
 * one leaves the other unchanged, and a reference of one type cannot be passed where the other is
 * expected. Accessors are runtime-implemented calls into the COM object, reached by vtable slot in
 * declaration order or by DispId.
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
    [Guid("99E22BBE-6291-4F74-9CFE-172ECF9A00AB")]
    public interface IMdcOptionButton
    {
        [DispId(-543)]
        string Accelerator { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Alignment and TripleState use the positive ids 710 and 700, while AutoSize, BackColor
        /// and BackStyle use negative ids.
        /// </summary>
        [DispId(710)]
        fmAlignment Alignment { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(-500)]
        bool AutoSize { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(-501)]
        int BackColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(-502)]
        fmBackStyle BackStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(20)]
        bool BordersSuppress { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(-518)]
        string Caption { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(-540)]
        fmDisplayStyle DisplayStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(-514)]
        bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Font holds a NewFont object, and the FontBold to FontWeight properties below expose
        /// single font attributes under ids 1 to 7.
        /// </summary>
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
        [DispId(-541)]
        string GroupName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(10)]
        bool Locked { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// MouseIcon is a StdPicture under DispId -522, the same id IImage and ILabelControl give
        /// their let_MouseIcon setter.
        /// </summary>
        [DispId(-522)]
        StdPicture MouseIcon { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(-521)]
        fmMousePointer MousePointer { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(-532)]
        fmMultiSelect MultiSelect { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(-523)]
        StdPicture Picture { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(11)]
        fmPicturePosition PicturePosition { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// SpecialEffect is typed fmButtonEffect under id 12, as in the check box interface, and
        /// unlike the fmSpecialEffect of IMdcText.
        /// </summary>
        [DispId(12)]
        fmButtonEffect SpecialEffect { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(10004)]
        fmTextAlign TextAlign { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(700)]
        bool TripleState { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(-524)]
        bool Valid { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Value has only a getter and, as in IMdcCheckBox, no DispId attribute.
        /// </summary>
        object Value { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(-536)]
        bool WordWrap { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// _Font_Reserved can only be assigned, so reading it through this interface is not
        /// possible.
        /// </summary>
        [DispId(2147483135)]
        NewFont _Font_Reserved { [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
