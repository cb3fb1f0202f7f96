/*
 * Wraps an ActiveX check box in a Windows Forms AxHost, exposing its properties, one method and
 * its events as .NET members. AxHost calls AttachInterfaces to fetch the control's typed interface
 * into ocx. BackColor, Enabled, Font and ForeColor fall back to the host's own values while ocx is
 * null, and every other property throws InvalidActiveXStateException. Events travel the other way:
 * CreateSink connects an AxCheckBoxEventMulticaster to the control's MdcCheckBoxEvents connection
 * point, the internal RaiseOn methods invoke the private events, and the public event accessors
 * fill those events. DetachSink ends the connection through the saved cookie.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using stdole;
using Microsoft.Vbe.Interop.Forms;
using Font = System.Drawing.Font;
using Image = System.Drawing.Image;

namespace AxMicrosoft.Vbe.Interop.Forms
{
	/// <summary>
	/// The ClsidAttribute and the string passed to the base constructor carry the same CLSID, which
	/// AxHost uses to create the hosted ActiveX control; DesignTimeVisible lets the component
	/// appear to designers.
	/// </summary>
	[AxHost.ClsidAttribute("{8bd21d40-ec42-11ce-9e0d-00aa006002f3}")]
    [DesignTimeVisibleAttribute(true)]
	public class AxCheckBox : AxHost
	{
		/// <summary>
		/// Typed interface of the hosted control, assigned only in AttachInterfaces. While it is
		/// null, every forwarding member throws, and the four overridden properties read and write
		/// only the host's own values.
		/// </summary>
		private IMdcCheckBox ocx = null;
		/// <summary>
		/// Event sink created in CreateSink with this host as its target and registered with the
		/// control. The private events are invoked only through the internal RaiseOn methods, so
		/// subscribers are reached through those.
		/// </summary>
		private AxCheckBoxEventMulticaster eventMulticaster;
		/// <summary>
		/// Handle returned when CreateSink connects the sink; DetachSink calls Disconnect on it to
		/// end the connection. It stays null if CreateSink failed before assigning it.
		/// </summary>
		private ConnectionPointCookie cookie;

        /// <summary>
        /// Private delegate fields behind the public events. The synchronized accessors below add
        /// and remove handlers, and the matching RaiseOn methods invoke them. Each field stays null
        /// until its first handler is added.
        /// </summary>
        private event MdcCheckBoxEvents_BeforeDragOverEventHandler BeforeDragOverEvent;
        private event MdcCheckBoxEvents_BeforeDropOrPasteEventHandler BeforeDropOrPasteEvent;
        private event EventHandler ChangeEvent;
        private event EventHandler ClickEventEvent;
        private event MdcCheckBoxEvents_DblClickEventHandler DblClickEvent;
        private event MdcCheckBoxEvents_ErrorEventHandler ErrorEvent;
        private event MdcCheckBoxEvents_KeyDownEventHandler KeyDownEventEvent;
        private event MdcCheckBoxEvents_KeyPressEventHandler KeyPressEventEvent;
        private event MdcCheckBoxEvents_KeyUpEventHandler KeyUpEventEvent;
        private event MdcCheckBoxEvents_MouseDownEventHandler MouseDownEventEvent;
        private event MdcCheckBoxEvents_MouseMoveEventHandler MouseMoveEventEvent;
        private event MdcCheckBoxEvents_MouseUpEventHandler MouseUpEventEvent;


        /// <summary>
        /// Hands the CLSID to AxHost, which uses it to create the ActiveX control. Nothing else is
        /// set here, so ocx stays null until AttachInterfaces runs.
        /// </summary>
        public AxCheckBox() : base("8bd21d40-ec42-11ce-9e0d-00aa006002f3")
		{
		}


        /// <summary>
        /// Like most properties below, this one only forwards to ocx. Both accessors throw
        /// InvalidActiveXStateException, naming the property and whether a get or a set was
        /// attempted. Nothing is cached on the host, so a value cannot be set or kept before the
        /// control exists.
        /// </summary>
        [DispId(-543)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        public virtual string Accelerator
        {
            get
            {
                // This check has to come before any use of ocx; without it, a null ocx would raise
                // NullReferenceException instead of the exception that names the property.
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Accelerator", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.Accelerator;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Accelerator", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.Accelerator = value;
            }
        }

        /// <summary>
        /// The fmAlignment value passes to and from the control unchanged, with no conversion or
        /// range check in the wrapper.
        /// </summary>
        [Bindable(BindableSupport.Yes)]
        [DispId(710)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual fmAlignment Alignment
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Alignment", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.Alignment;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Alignment", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.Alignment = value;
            }
        }

        /// <summary>
        /// Reads and writes the control's AutoSize member under the name CtlAutoSize. Setting
        /// AutoSize on the host changes only the inherited Windows Forms property, not this value.
        /// </summary>
        [DispId(-500)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        public virtual Boolean CtlAutoSize
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.AutoSize;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.AutoSize = value;
            }
        }

        /// <summary>
        /// Unlike the forwarding properties, this override does not throw when no control is
        /// attached. The getter returns the host's own BackColor in that case, and the setter
        /// always updates the host before pushing the color to the control.
        /// </summary>
        [DispId(-501)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [ComAliasName("System.Int32")]
        [Bindable(BindableSupport.Yes)]
        public override Color BackColor
        {
            get
            {
                // PropsValid() is checked as well as ocx, so reads fall back to base.BackColor
                // while AxHost reports the control's properties as not valid, even when ocx is
                // already set.
                if ((ocx != null) && (PropsValid()))
                {
                    // OLE colors are unsigned, but the interface stores an int, hence the cast to
                    // uint here and to int in the setter. A value with the top bit set, such as a
                    // system color (0x80000000 plus an index), is negative as an int, and this
                    // cast turns it back into the same bit pattern.
                    return GetColorFromOleColor((uint)ocx.BackColor);
                }

                return base.BackColor;
            }
            set
            {
                // The host is updated first, so it keeps the color even when no control is
                // attached and the push below is skipped.
                base.BackColor = value;

                if (ocx != null)
                {
                    // OLE colors keep red in the low byte, so an RGB color with red 255, green 0
                    // and blue 0 is sent as 0x000000FF, which is 255.
                    ocx.BackColor = (int)GetOleColorFromColor(value);
                }
            }
        }

        [DispId(-502)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        public virtual fmBackStyle BackStyle
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BackStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.BackStyle;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BackStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.BackStyle = value;
            }
        }

        /// <summary>
        /// Browsable(false) only hides this from property grids; code can still get and set it,
        /// under the same null check.
        /// </summary>
        [DispId(20)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        public virtual Boolean BordersSuppress
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BordersSuppress", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.BordersSuppress;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BordersSuppress", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.BordersSuppress = value;
            }
        }

        /// <summary>
        /// Like every property in this class, it is marked DesignerSerializationVisibility.Hidden,
        /// so the designer generates no code that sets it.
        /// </summary>
        [DispId(-518)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        public virtual string Caption
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.Caption;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.Caption = value;
            }
        }

        /// <summary>
        /// Follows the same fallback pattern as BackColor but with no conversion. Reads come from
        /// the control only when it is attached and PropsValid() is true, and writes go to the host
        /// first, then to the control if one is present.
        /// </summary>
        [DispId(-514)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Bindable(BindableSupport.Yes)]
        public override Boolean Enabled
        {
            get
            {
                if ((ocx != null) && (PropsValid()))
                {
                    return ocx.Enabled;
                }

                return base.Enabled;
            }
            set
            {
                base.Enabled = value;

                if (ocx != null)
                {
                    ocx.Enabled = value;
                }
            }
        }

        /// <summary>
        /// Set-only: there is no getter, so reading it does not compile. It converts the .NET Font
        /// with GetIFontFromFont and casts the result to NewFont, as the Font setter does, but it
        /// throws when no control is attached instead of falling back.
        /// </summary>
        [DispId(2147483135)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [ComAliasName("Microsoft.Vbe.Interop.Forms.NewFont")]
        public virtual Font _Font_Reserved
        {
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("_Font_Reserved", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx._Font_Reserved = (NewFont)GetIFontFromFont(value);
            }
        }

        /// <summary>
        /// The getter converts the control's OLE font back to a System.Drawing.Font with
        /// GetFontFromIFont. Without a control, or while PropsValid() is false, it returns the
        /// host's font instead. The setter updates the host before converting the font and pushing
        /// it to the control.
        /// </summary>
        [DispId(-512)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [ComAliasName("Microsoft.Vbe.Interop.Forms.NewFont")]
        [Bindable(BindableSupport.Yes)]
        public override Font Font
        {
            get
            {
                if ((ocx != null) && PropsValid())
                {
                    return GetFontFromIFont(ocx.Font);
                }

                return base.Font;
            }
            set
            {
                base.Font = value;

                if (ocx != null)
                {
                    ocx.Font = (NewFont)GetIFontFromFont(value);
                }
            }
        }

        /// <summary>
        /// FontBold through FontWeight are hidden from property grids, but they still forward to
        /// the control and throw without one. Each reads and writes its own ocx member, separate
        /// from the conversion that the Font property uses.
        /// </summary>
        [Bindable(BindableSupport.Yes)]
        [Browsable(false)]
        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Boolean FontBold
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FontBold", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.FontBold;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FontBold", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.FontBold = value;
            }
        }

        [Bindable(BindableSupport.Yes)]
        [Browsable(false)]
        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Boolean FontItalic
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FontItalic", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.FontItalic;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FontItalic", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.FontItalic = value;
            }
        }

        [Bindable(BindableSupport.Yes)]
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual String FontName
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FontName", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.FontName;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FontName", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.FontName = value;
            }
        }

        /// <summary>
        /// The size is a Decimal passed through as it is; the wrapper does no rounding or unit
        /// change.
        /// </summary>
        [DispId(2)]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual Decimal FontSize
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FontSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.FontSize;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FontSize", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.FontSize = value;
            }
        }

        [Bindable(BindableSupport.Yes)]
        [Browsable(false)]
        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Boolean FontStrikethru
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FontStrikethru", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.FontStrikethru;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FontStrikethru", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.FontStrikethru = value;
            }
        }

        [DispId(5)]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual Boolean FontUnderline
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FontUnderline", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.FontUnderline;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FontUnderline", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.FontUnderline = value;
            }
        }

        /// <summary>
        /// The Int16 value is forwarded unchanged. The wrapper does not relate it to FontBold, and
        /// each value goes to the control exactly as set.
        /// </summary>
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(7)]
        [Browsable(false)]
        public virtual Int16 FontWeight
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FontWeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.FontWeight;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FontWeight", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.FontWeight = value;
            }
        }

        /// <summary>
        /// Mirrors BackColor: OLE color conversion with the uint and int casts, a fallback to the
        /// host when no control is attached or PropsValid() is false, and a setter that updates the
        /// host before the control.
        /// </summary>
        [DispId(-513)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [ComAliasName("System.Int32")]
        [Bindable(BindableSupport.Yes)]
        public override Color ForeColor
        {
            get
            {
                if ((ocx != null) && (PropsValid()))
                {
                    return GetColorFromOleColor((uint)ocx.ForeColor);
                }

                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;

                if (ocx != null)
                {
                    ocx.ForeColor = (int)GetOleColorFromColor(value);
                }
            }
        }

        [DispId(10)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        public virtual Boolean Locked
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Locked", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.Locked;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Locked", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.Locked = value;
            }
        }

        /// <summary>
        /// Converts between the control's picture object and a System.Drawing.Image. On read, the
        /// result of GetPictureFromIPicture is cast to Image; on write, the result of
        /// GetIPictureFromPicture is cast to StdPicture. If a conversion returns null, the cast
        /// passes null on unchanged.
        /// </summary>
        [DispId(-522)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.StdPicture")]
        [Bindable(BindableSupport.Yes)]
        public virtual Image MouseIcon
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return (Image)GetPictureFromIPicture(ocx.MouseIcon);
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.MouseIcon = (StdPicture)GetIPictureFromPicture(value);
            }
        }

        [DispId(-521)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        public virtual fmMousePointer MousePointer
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.MousePointer;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.MousePointer = value;
            }
        }

        [DispId(-532)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        public virtual fmMultiSelect MultiSelect
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MultiSelect", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.MultiSelect;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MultiSelect", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.MultiSelect = value;
            }
        }

        /// <summary>
        /// Uses the same picture conversion as MouseIcon, applied to the control's Picture member.
        /// </summary>
        [DispId(-523)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.StdPicture")]
        [Bindable(BindableSupport.Yes)]
        public virtual Image Picture
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Picture", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return (Image)GetPictureFromIPicture(ocx.Picture);
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Picture", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.Picture = (StdPicture)GetIPictureFromPicture(value);
            }
        }

        [DispId(11)]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual fmPicturePosition PicturePosition
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PicturePosition", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.PicturePosition;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PicturePosition", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.PicturePosition = value;
            }
        }

        [Bindable(BindableSupport.Yes)]
        [DispId(12)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual fmButtonEffect SpecialEffect
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SpecialEffect", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.SpecialEffect;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SpecialEffect", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.SpecialEffect = value;
            }
        }

        /// <summary>
        /// Unlike most properties here, this one has no Bindable attribute, so data binding does
        /// not list it as bindable. Access still throws when no control is attached.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(700)]
        public virtual Boolean TripleState
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TripleState", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.TripleState;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TripleState", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.TripleState = value;
            }
        }

        /// <summary>
        /// Read-only and hidden from property grids; there is no setter, so assigning it does not
        /// compile.
        /// </summary>
        [DispId(-524)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual Boolean Valid
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Valid", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.Valid;
            }
        }

        [DispId(-536)]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Boolean WordWrap
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WordWrap", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.WordWrap;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WordWrap", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.WordWrap = value;
            }
        }

        /// <summary>
        /// Also read-only. The value comes from the control on each read and is never stored on the
        /// host.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [Bindable(BindableSupport.Yes)]
        [DispId(-540)]
        public virtual fmDisplayStyle DisplayStyle
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DisplayStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.DisplayStyle;
            }
        }

        [DispId(-541)]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual String GroupName
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GroupName", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.GroupName;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GroupName", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.GroupName = value;
            }
        }

        [DispId(10004)]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual fmTextAlign TextAlign
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextAlign", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.TextAlign;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextAlign", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.TextAlign = value;
            }
        }

        /// <summary>
        /// Each public event stores its handlers in its private counterpart. The add and remove
        /// accessors are marked Synchronized, so the runtime holds a lock on this AxCheckBox
        /// instance while a handler is added or removed, and concurrent subscriptions cannot
        /// overwrite each other's changes.
        /// </summary>
        public event MdcCheckBoxEvents_BeforeDragOverEventHandler BeforeDragOver
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                BeforeDragOverEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                BeforeDragOverEvent -= value;
            }
        }

        public event MdcCheckBoxEvents_BeforeDropOrPasteEventHandler BeforeDropOrPaste
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                BeforeDropOrPasteEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                BeforeDropOrPasteEvent -= value;
            }
        }

        /// <summary>
        /// A plain EventHandler: its handlers receive whatever sender and EventArgs the caller
        /// passes to RaiseOnChange.
        /// </summary>
        public event EventHandler Change
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                ChangeEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ChangeEvent -= value;
            }
        }

        /// <summary>
        /// The public name is ClickEvent and the backing field is ClickEventEvent, separate from
        /// the Click event the host inherits from Control. Handlers on Click do not receive these
        /// calls, because RaiseOnClickEvent invokes only ClickEventEvent.
        /// </summary>
        public event EventHandler ClickEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                ClickEventEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ClickEventEvent -= value;
            }
        }

        public event MdcCheckBoxEvents_DblClickEventHandler DblClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                DblClickEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                DblClickEvent -= value;
            }
        }

        public event MdcCheckBoxEvents_ErrorEventHandler Error
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                ErrorEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ErrorEvent -= value;
            }
        }

        /// <summary>
        /// Likewise separate from the inherited KeyDown event. Handlers get an
        /// MdcCheckBoxEvents_KeyDownEvent argument from RaiseOnKeyDownEvent, not Windows Forms
        /// KeyEventArgs.
        /// </summary>
        public event MdcCheckBoxEvents_KeyDownEventHandler KeyDownEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                KeyDownEventEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                KeyDownEventEvent -= value;
            }
        }

        public event MdcCheckBoxEvents_KeyPressEventHandler KeyPressEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                KeyPressEventEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                KeyPressEventEvent -= value;
            }
        }

        public event MdcCheckBoxEvents_KeyUpEventHandler KeyUpEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                KeyUpEventEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                KeyUpEventEvent -= value;
            }
        }

        /// <summary>
        /// The three mouse events follow the same pattern and are separate from Control's
        /// MouseDown, MouseMove and MouseUp.
        /// </summary>
        public event MdcCheckBoxEvents_MouseDownEventHandler MouseDownEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                MouseDownEventEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                MouseDownEventEvent -= value;
            }
        }

        public event MdcCheckBoxEvents_MouseMoveEventHandler MouseMoveEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                MouseMoveEventEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                MouseMoveEventEvent -= value;
            }
        }

        public event MdcCheckBoxEvents_MouseUpEventHandler MouseUpEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                MouseUpEventEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                MouseUpEventEvent -= value;
            }
        }

        /// <summary>
        /// This is a method rather than a property, so its exception reports MethodInvoke instead
        /// of PropertyGet. The control's Value comes back as an untyped object, which the caller
        /// must cast.
        /// </summary>
        public virtual object get_Value()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_Value", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            object rval = ocx.Value;

            return rval;
        }

        /// <summary>
        /// Builds the multicaster around this host and registers it with the control, keeping the
        /// cookie for DetachSink. It passes ocx, so it depends on AttachInterfaces having set that
        /// field. Any exception here is swallowed, which leaves the host usable but with none of
        /// the control's events reaching the .NET events.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxCheckBoxEventMulticaster(this);
                // Connects eventMulticaster as the sink for the MdcCheckBoxEvents interface of
                // ocx. The returned cookie is the only handle DetachSink has to undo this.
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(MdcCheckBoxEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Disconnects the sink registered in CreateSink. If CreateSink failed and cookie is still
        /// null, the exception that results is caught here too, so detaching does not pass an error
        /// on to AxHost.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fetches the control with GetOcx and casts it to IMdcCheckBox; this is the only place ocx
        /// is assigned. If the fetch or the cast throws, ocx keeps its previous value (null on
        /// first use), and the properties behave as if no control were attached.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                ocx = (IMdcCheckBox)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The RaiseOn methods are the only code that invokes the private events, and being
        /// internal they can be called from the multicaster. Each checks for null first, because an
        /// event with no handlers holds null and invoking it would throw NullReferenceException.
        /// The sender and argument objects are passed through unchanged.
        /// </summary>
        internal void RaiseOnBeforeDragOver(object sender, MdcCheckBoxEvents_BeforeDragOverEvent e)
        {
            if (BeforeDragOverEvent != null) BeforeDragOverEvent(sender, e);
        }

        internal void RaiseOnBeforeDropOrPaste(object sender, MdcCheckBoxEvents_BeforeDropOrPasteEvent e)
        {
            if (BeforeDropOrPasteEvent != null) BeforeDropOrPasteEvent(sender, e);
        }

        /// <summary>
        /// Whatever sender the caller supplies reaches the handler; nothing here substitutes this
        /// instance.
        /// </summary>
        internal void RaiseOnChange(object sender, EventArgs e)
        {
            if (ChangeEvent != null) ChangeEvent(sender, e);
        }

        internal void RaiseOnClickEvent(object sender, EventArgs e)
        {
            if (ClickEventEvent != null) ClickEventEvent(sender, e);
        }

        internal void RaiseOnDblClick(object sender, MdcCheckBoxEvents_DblClickEvent e)
        {
            if (DblClickEvent != null) DblClickEvent(sender, e);
        }

        internal void RaiseOnError(object sender, MdcCheckBoxEvents_ErrorEvent e)
        {
            if (ErrorEvent != null) ErrorEvent(sender, e);
        }

        internal void RaiseOnKeyDownEvent(object sender, MdcCheckBoxEvents_KeyDownEvent e)
        {
            if (KeyDownEventEvent != null) KeyDownEventEvent(sender, e);
        }

        internal void RaiseOnKeyPressEvent(object sender, MdcCheckBoxEvents_KeyPressEvent e)
        {
            if (KeyPressEventEvent != null) KeyPressEventEvent(sender, e);
        }

        internal void RaiseOnKeyUpEvent(object sender, MdcCheckBoxEvents_KeyUpEvent e)
        {
            if (KeyUpEventEvent != null) KeyUpEventEvent(sender, e);
        }

        internal void RaiseOnMouseDownEvent(object sender, MdcCheckBoxEvents_MouseDownEvent e)
        {
            if (MouseDownEventEvent != null) MouseDownEventEvent(sender, e);
        }

        internal void RaiseOnMouseMoveEvent(object sender, MdcCheckBoxEvents_MouseMoveEvent e)
        {
            if (MouseMoveEventEvent != null) MouseMoveEventEvent(sender, e);
        }

        /// <summary>
        /// Last of the raisers. Like the others, it runs handlers synchronously on the calling
        /// thread in the order they subscribed, and an exception thrown by a handler propagates to
        /// the caller.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, MdcCheckBoxEvents_MouseUpEvent e)
        {
            if (MouseUpEventEvent != null) MouseUpEventEvent(sender, e);
        }
	}
}
