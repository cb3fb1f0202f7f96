#pragma warning disable CS1591
namespace Microsoft.Vbe.Interop.Forms
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Frame and Frame2 declare the same Guid and base interfaces, and only FrameClass versus
    /// Frame2Class differs. Code typed against either one is therefore typed against the same IID.
    /// </summary>
    [ComImport]
    [Guid("815DDEE2-CE00-4CAE-A578-E79844694E46")]
    [CoClass(typeof(FrameClass))]
    public interface Frame : IOptionFrame, OptionFrameEvents_Event
    {
    }

    [ComImport]
    [Guid("815DDEE2-CE00-4CAE-A578-E79844694E46")]
    [CoClass(typeof(Frame2Class))]
    public interface Frame2 : IOptionFrame, OptionFrameEvents_Event
    {
    }

    /// <summary>
    /// HTMLSelect pairs IWHTMLSelect with WHTMLControlEvents9_Event, and HTMLSelect and HTMLSelect2
    /// again share one Guid.
    /// </summary>
    [ComImport]
    [Guid("5512D123-5CC6-11CF-8D67-00AA00BDCE1D")]
    [CoClass(typeof(HTMLSelectClass))]
    public interface HTMLSelect : IWHTMLSelect, WHTMLControlEvents9_Event
    {
    }

    [ComImport]
    [Guid("5512D123-5CC6-11CF-8D67-00AA00BDCE1D")]
    [CoClass(typeof(HTMLSelect2Class))]
    public interface HTMLSelect2 : IWHTMLSelect, WHTMLControlEvents9_Event
    {
    }

    /// <summary>
    /// The Guid here equals the one on IImage, so this interface shares its IID with its first
    /// base. Label with ILabelControl and TextBox with IMdcText follow the same pattern.
    /// </summary>
    [ComImport]
    [Guid("1E18E8DE-5AC4-4623-BE27-FF4E38A86BB1")]
    [CoClass(typeof(ImageClass))]
    public interface Image : IImage, ImageEvents_Event
    {
    }

    [ComImport]
    [Guid("1E18E8DE-5AC4-4623-BE27-FF4E38A86BB1")]
    [CoClass(typeof(Image2Class))]
    public interface Image2 : IImage, ImageEvents_Event
    {
    }

    [ComImport]
    [Guid("DC7DB5CD-C8BF-40FE-A21E-A29072CF2EA8")]
    [CoClass(typeof(LabelClass))]
    public interface Label : ILabelControl, LabelControlEvents_Event
    {
    }

    [ComImport]
    [Guid("DC7DB5CD-C8BF-40FE-A21E-A29072CF2EA8")]
    [CoClass(typeof(Label2Class))]
    public interface Label2 : ILabelControl, LabelControlEvents_Event
    {
    }

    [ComImport]
    [Guid("38E8ECA2-0170-407B-BB73-F830FFED9B56")]
    [CoClass(typeof(MultiPageClass))]
    public interface MultiPage : IMultiPage, MultiPageEvents_Event
    {
    }

    [ComImport]
    [Guid("38E8ECA2-0170-407B-BB73-F830FFED9B56")]
    [CoClass(typeof(MultiPage2Class))]
    public interface MultiPage2 : IMultiPage, MultiPageEvents_Event
    {
    }

    [ComImport]
    [Guid("04598FC2-866C-11CF-AB7C-00AA00C08FCF")]
    [CoClass(typeof(TabStripClass))]
    public interface TabStrip : ITabStrip, TabStripEvents_Event
    {
    }

    [ComImport]
    [Guid("04598FC2-866C-11CF-AB7C-00AA00C08FCF")]
    [CoClass(typeof(TabStrip2Class))]
    public interface TabStrip2 : ITabStrip, TabStripEvents_Event
    {
    }

    [ComImport]
    [Guid("0E5B7142-E22F-4553-9830-AE7279D0912E")]
    [CoClass(typeof(TextBoxClass))]
    public interface TextBox : IMdcText, MdcTextEvents_Event
    {
    }

    [ComImport]
    [Guid("0E5B7142-E22F-4553-9830-AE7279D0912E")]
    [CoClass(typeof(TextBox2Class))]
    public interface TextBox2 : IMdcText, MdcTextEvents_Event
    {
    }

    [ComImport]
    [Guid("5FE49552-11DD-4C94-88F4-E91BB6C33B0B")]
    [CoClass(typeof(ToggleButtonClass))]
    public interface ToggleButton : IMdcToggleButton, MdcToggleButtonEvents_Event
    {
    }

    [ComImport]
    [Guid("5FE49552-11DD-4C94-88F4-E91BB6C33B0B")]
    [CoClass(typeof(ToggleButton2Class))]
    public interface ToggleButton2 : IMdcToggleButton, MdcToggleButtonEvents_Event
    {
    }

    /// <summary>
    /// UserForm2 is the only type here without a partner of the same Guid; it joins _UserForm with
    /// FormEvents_Event.
    /// </summary>
    [ComImport]
    [Guid("00F4EC1B-A4D2-4972-B4F5-6374DFF6AC84")]
    [CoClass(typeof(UserForm2Class))]
    public interface UserForm2 : _UserForm, FormEvents_Event
    {
    }
}
