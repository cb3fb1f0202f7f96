/*
 * Hosts a COM text-box ActiveX control, identified by its CLSID, as a Windows Forms control
 * through AxHost. AxHost creates the control from the CLSID given to the constructor. It then
 * calls AttachInterfaces, which stores the control's IMdcText interface in ocx, and later calls
 * CreateSink and DetachSink to connect and disconnect the event sink. Most properties and methods
 * forward straight to ocx and throw InvalidActiveXStateException while it is null. BackColor,
 * Enabled, Font, ForeColor and Text instead fall back to the values kept by the base class. Each
 * event is stored in a private delegate field and fired by a matching internal RaiseOn method.
 */
namespace AxMicrosoft.Vbe.Interop.Forms
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// ClsidAttribute carries the same CLSID string that the constructor passes to AxHost, so both
    /// must change together. DesignTimeVisible(true) lets the control appear on a design surface.
    /// </summary>
    [
      AxHost.ClsidAttribute("{8bd21d10-ec42-11ce-9e0d-00aa006002f3}"), 
      DesignTimeVisibleAttribute(true)
    ]
    public class AxTextBox : AxHost
    {
        /// <summary>
        /// Typed interface to the hosted control. It stays null until AttachInterfaces succeeds. It
        /// is the only state the forwarding members read, and each of them checks it before use.
        /// </summary>
        private Microsoft.Vbe.Interop.Forms.IMdcText ocx;
        /// <summary>
        /// Sink object built in CreateSink around this host and handed to the connection cookie.
        /// Holding it in a field keeps it referenced for as long as the connection lasts.
        /// </summary>
        private AxTextBoxEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection made in CreateSink and released in DetachSink. It remains null if CreateSink
        /// fails before or during construction of the cookie.
        /// </summary>
        private ConnectionPointCookie cookie;
        /// <summary>
        /// This field and the ones after it each back one public event declared further down. A
        /// field is null while its event has no handlers, and it is invoked only by the matching
        /// RaiseOn method.
        /// </summary>
        private MdcTextEvents_BeforeDragOverEventHandler beforeDragOver;
        private MdcTextEvents_BeforeDropOrPasteEventHandler beforeDropOrPaste;
        private EventHandler change;
        private MdcTextEvents_DblClickEventHandler dblClick;
        private EventHandler dropButtonClick;
        private MdcTextEvents_ErrorEventHandler error;
        private MdcTextEvents_KeyDownEventHandler keyDownEvent;
        private MdcTextEvents_KeyPressEventHandler keyPressEvent;
        private MdcTextEvents_KeyUpEventHandler keyUpEvent;
        private MdcTextEvents_MouseDownEventHandler mouseDownEvent;
        private MdcTextEvents_MouseMoveEventHandler mouseMoveEvent;
        private MdcTextEvents_MouseUpEventHandler mouseUpEvent;

        /// <summary>
        /// Only hands the CLSID to AxHost. ocx is still null when the constructor returns, so the
        /// throwing members fail until AttachInterfaces has run.
        /// </summary>
        public AxTextBox() : 
                base("8bd21d10-ec42-11ce-9e0d-00aa006002f3")
        {
        }

        /// <summary>
        /// The name differs from Control.AutoSize, so this reads and writes the ActiveX control's
        /// own AutoSize. It leaves the Windows Forms layout property of the host untouched.
        /// </summary>
        [DispId(-500), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlAutoSize
        {
            get
            {
                // Every member that has no base fallback uses this guard. When the control has not
                // been created, or the interface cast in AttachInterfaces failed, it throws
                // InvalidActiveXStateException instead of letting a NullReferenceException
                // surface.
                if (null == this.ocx)
                {
                    // The exception carries the member name and whether a get, a set or a method
                    // call was attempted, so the caller can tell which access failed.
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoSize;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoSize = value;
            }
        }

        [Bindable(true), DispId(0xd9), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoTab
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoTab", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoTab;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoTab", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoTab = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Bindable(true), DispId(0xda)]
        public virtual bool AutoWordSelect
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoWordSelect", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoWordSelect;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoWordSelect", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoWordSelect = value;
            }
        }

        /// <summary>
        /// ComAliasName("System.Int32") records that the COM side holds this colour as an int. For
        /// that reason the accessors below convert between Color and an OLE colour value and cast
        /// between int and uint.
        /// </summary>
        [Bindable(true), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-501), ComAliasName("System.Int32")]
        public override Color BackColor
        {
            get
            {
                // The control is read only when ocx exists and PropsValid reports usable
                // properties. Otherwise the value stored in the base class is returned, which is
                // whatever was set earlier or the base default.
                if ((null != this.ocx) && this.PropsValid())
                {
                    // The cast reinterprets the bits in the default unchecked context. A stored
                    // int of -2147483643 becomes 0x80000005, an OLE value with the high byte set,
                    // which GetColorFromOleColor treats as a system colour rather than as an RGB
                    // value.
                    return AxHost.GetColorFromOleColor((uint) this.ocx.BackColor);
                }
                return base.BackColor;
            }
            set
            {
                // The base class is written first, so the value is kept even while ocx is null. In
                // that case the setter does not throw and the control is simply not updated.
                base.BackColor = value;
                if (null != this.ocx)
                {
                    // OLE colours store red in the low byte. Color.FromArgb(255, 0, 0) becomes
                    // 0x000000FF, which is the int 255 written to the control.
                    this.ocx.BackColor = (int) AxHost.GetOleColorFromColor(value);
                }
            }
        }

        [Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-502)]
        public virtual Microsoft.Vbe.Interop.Forms.fmBackStyle BackStyle
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("BackStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BackStyle;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("BackStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BackStyle = value;
            }
        }

        /// <summary>
        /// Unlike BackColor, BorderColor keeps no base-class copy. It throws when ocx is null
        /// instead of returning a fallback.
        /// </summary>
        [Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.Int32"), DispId(-503)]
        public virtual Color BorderColor
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // This uses the same uint reinterpretation as BackColor, so negative ints from the
                // control map to OLE values with the high bit set.
                return AxHost.GetColorFromOleColor((uint) this.ocx.BorderColor);
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderColor = (int) AxHost.GetOleColorFromColor(value);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Bindable(true), DispId(-504)]
        public virtual Microsoft.Vbe.Interop.Forms.fmBorderStyle BorderStyle
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderStyle;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderStyle = value;
            }
        }

        /// <summary>
        /// Browsable(false) hides the property from the property grid, yet it stays bindable and is
        /// still forwarded to the control at run time.
        /// </summary>
        [Browsable(false), DispId(20), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool BordersSuppress
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("BordersSuppress", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BordersSuppress;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("BordersSuppress", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BordersSuppress = value;
            }
        }

        /// <summary>
        /// Read-only: there is no setter, so assigning CanPaste does not compile. The value always
        /// comes live from the control.
        /// </summary>
        [DispId(0x19), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CanPaste
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("CanPaste", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CanPaste;
            }
        }

        /// <summary>
        /// Hidden from both the property grid and designer serialization, so CurLine is run-time
        /// state only. Values are passed to the control without any range check here.
        /// </summary>
        [DispId(0xd4), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CurLine
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("CurLine", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurLine;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("CurLine", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurLine = value;
            }
        }

        /// <summary>
        /// CurTargetX and CurTargetY have getters only. Each read queries the control again rather
        /// than a cached value.
        /// </summary>
        [Browsable(false), DispId(210), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CurTargetX
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("CurTargetX", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurTargetX;
            }
        }

        [Browsable(false), DispId(0xdd), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CurTargetY
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("CurTargetY", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurTargetY;
            }
        }

        /// <summary>
        /// CurX and CurY pass ints through unchanged. The control alone decides how to treat a
        /// value outside its text.
        /// </summary>
        [DispId(0xd0), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CurX
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("CurX", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurX;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("CurX", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurX = value;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0xd1)]
        public virtual int CurY
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("CurY", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurY;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("CurY", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurY = value;
            }
        }

        [DispId(0x131), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual Microsoft.Vbe.Interop.Forms.fmDropButtonStyle DropButtonStyle
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("DropButtonStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DropButtonStyle;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("DropButtonStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DropButtonStyle = value;
            }
        }

        [Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-544)]
        public virtual bool EnterKeyBehavior
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("EnterKeyBehavior", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnterKeyBehavior;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("EnterKeyBehavior", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnterKeyBehavior = value;
            }
        }

        /// <summary>
        /// Enabled follows the same fallback as BackColor. The getter reports the control's state
        /// only when ocx exists and PropsValid is true, and otherwise reports base.Enabled.
        /// </summary>
        [Browsable(true), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-514)]
        public override bool Enabled
        {
            get
            {
                if ((null != this.ocx) && this.PropsValid())
                {
                    return this.ocx.Enabled;
                }
                return base.Enabled;
            }
            set
            {
                // Setting base.Enabled first keeps the Windows Forms enabled state in step even
                // when no control is attached yet.
                base.Enabled = value;
                if (null != this.ocx)
                {
                    this.ocx.Enabled = value;
                }
            }
        }

        /// <summary>
        /// Set-only: there is no getter. The Font is converted to a COM font by GetIFontFromFont
        /// and cast to NewFont. If the returned object does not support NewFont, that cast throws
        /// InvalidCastException.
        /// </summary>
        [DispId(2147483135), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("Microsoft.Vbe.Interop.Forms.NewFont")]
        public virtual Font _Font_Reserved
        {
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("_Font_Reserved", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx._Font_Reserved = (Microsoft.Vbe.Interop.Forms.NewFont) AxHost.GetIFontFromFont(value);
            }
        }

        /// <summary>
        /// This has the same fallback shape as Enabled. Reads convert the control's COM font to a
        /// Font through GetFontFromIFont, and writes store the Font in the base class before
        /// converting it for the control.
        /// </summary>
        [Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(true), DispId(-512), ComAliasName("Microsoft.Vbe.Interop.Forms.NewFont")]
        public override Font Font
        {
            get
            {
                if ((null != this.ocx) && this.PropsValid())
                {
                    return AxHost.GetFontFromIFont(this.ocx.Font);
                }
                return base.Font;
            }
            set
            {
                // The base class is written before the control, so a Font assigned before creation
                // is kept in base.Font.
                base.Font = value;
                if (null != this.ocx)
                {
                    this.ocx.Font = (Microsoft.Vbe.Interop.Forms.NewFont) AxHost.GetIFontFromFont(value);
                }
            }
        }

        /// <summary>
        /// FontBold and the other Font* members after it write the single attribute directly to the
        /// control. They do not pass through base.Font, so the Font held by the base class is not
        /// updated by them.
        /// </summary>
        [Bindable(true), DispId(3), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool FontBold
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("FontBold", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontBold;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("FontBold", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontBold = value;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(4), Bindable(true)]
        public virtual bool FontItalic
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("FontItalic", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontItalic;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("FontItalic", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontItalic = value;
            }
        }

        /// <summary>
        /// FontName is forwarded as given. A null or unknown name is left to the control to accept
        /// or reject.
        /// </summary>
        [Browsable(false), Bindable(true), DispId(1), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string FontName
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("FontName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontName;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("FontName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontName = value;
            }
        }

        /// <summary>
        /// The decimal is passed to and from the control unchanged, with no rounding or range check
        /// at this level.
        /// </summary>
        [Bindable(true), Browsable(false), DispId(2), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual decimal FontSize
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("FontSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontSize;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("FontSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontSize = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Bindable(true), Browsable(false), DispId(6)]
        public virtual bool FontStrikethru
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("FontStrikethru", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontStrikethru;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("FontStrikethru", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontStrikethru = value;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(5), Bindable(true)]
        public virtual bool FontUnderline
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("FontUnderline", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontUnderline;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("FontUnderline", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontUnderline = value;
            }
        }

        /// <summary>
        /// FontWeight is a short that is forwarded without conversion or validation.
        /// </summary>
        [DispId(7), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Bindable(true)]
        public virtual short FontWeight
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("FontWeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontWeight;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("FontWeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontWeight = value;
            }
        }

        /// <summary>
        /// ForeColor mirrors BackColor. It uses the control only when ocx exists and PropsValid is
        /// true, and it converts with the same OLE colour and uint/int casts.
        /// </summary>
        [DispId(-513), Bindable(true), Browsable(true), ComAliasName("System.Int32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Color ForeColor
        {
            get
            {
                if ((null != this.ocx) && this.PropsValid())
                {
                    return AxHost.GetColorFromOleColor((uint) this.ocx.ForeColor);
                }
                return base.ForeColor;
            }
            set
            {
                // Writing base.ForeColor first keeps the colour available for the fallback getter
                // while no control is attached.
                base.ForeColor = value;
                if (null != this.ocx)
                {
                    this.ocx.ForeColor = (int) AxHost.GetOleColorFromColor(value);
                }
            }
        }

        [Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0xcf)]
        public virtual bool HideSelection
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("HideSelection", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HideSelection;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("HideSelection", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HideSelection = value;
            }
        }

        [Bindable(true), DispId(0x25c), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IntegralHeight
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("IntegralHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IntegralHeight;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("IntegralHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IntegralHeight = value;
            }
        }

        /// <summary>
        /// LineCount is read-only and is queried from the control on every read.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0xd6)]
        public virtual int LineCount
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("LineCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LineCount;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Bindable(true), DispId(10)]
        public virtual bool Locked
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("Locked", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Locked;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("Locked", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Locked = value;
            }
        }

        /// <summary>
        /// MaxLength is forwarded without a range check. Zero or negative values reach the control
        /// unchanged.
        /// </summary>
        [DispId(-533), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MaxLength
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("MaxLength", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MaxLength;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("MaxLength", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MaxLength = value;
            }
        }

        /// <summary>
        /// MouseIcon converts between a Windows Forms Image and a COM picture. On set, the result
        /// of GetIPictureFromPicture is cast to stdole.StdPicture, and that cast throws
        /// InvalidCastException if the object does not support StdPicture.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Bindable(true), DispId(-522), ComAliasName("stdole.StdPicture")]
        public virtual Image MouseIcon
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetPictureFromIPicture(this.ocx.MouseIcon);
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MouseIcon = (stdole.StdPicture) AxHost.GetIPictureFromPicture(value);
            }
        }

        [Bindable(true), DispId(-521), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Microsoft.Vbe.Interop.Forms.fmMousePointer MousePointer
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MousePointer;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MousePointer = value;
            }
        }

        [DispId(-537), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool MultiLine
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("MultiLine", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MultiLine;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("MultiLine", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MultiLine = value;
            }
        }

        /// <summary>
        /// PasswordChar is a string, not a char. The string is passed through as given, so its
        /// length is not checked here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-534), Bindable(true)]
        public virtual string PasswordChar
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("PasswordChar", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PasswordChar;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("PasswordChar", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PasswordChar = value;
            }
        }

        [Bindable(true), DispId(-535), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Microsoft.Vbe.Interop.Forms.fmScrollBars ScrollBars
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("ScrollBars", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScrollBars;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("ScrollBars", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScrollBars = value;
            }
        }

        [Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(220)]
        public virtual bool SelectionMargin
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("SelectionMargin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SelectionMargin;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("SelectionMargin", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SelectionMargin = value;
            }
        }

        /// <summary>
        /// SelLength, SelStart and SelText forward ints and strings unchanged. Bounds against the
        /// current text are the control's concern.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), DispId(-548)]
        public virtual int SelLength
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("SelLength", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SelLength;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("SelLength", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SelLength = value;
            }
        }

        [Browsable(false), DispId(-547), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SelStart
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("SelStart", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SelStart;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("SelStart", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SelStart = value;
            }
        }

        [DispId(-546), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string SelText
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("SelText", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SelText;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("SelText", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SelText = value;
            }
        }

        [Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x130), Browsable(false)]
        public virtual Microsoft.Vbe.Interop.Forms.fmShowDropButtonWhen ShowDropButtonWhen
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowDropButtonWhen", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowDropButtonWhen;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowDropButtonWhen", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowDropButtonWhen = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Bindable(true), DispId(12)]
        public virtual Microsoft.Vbe.Interop.Forms.fmSpecialEffect SpecialEffect
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("SpecialEffect", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SpecialEffect;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("SpecialEffect", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SpecialEffect = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Bindable(true), DispId(-545)]
        public virtual bool TabKeyBehavior
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("TabKeyBehavior", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TabKeyBehavior;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("TabKeyBehavior", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TabKeyBehavior = value;
            }
        }

        /// <summary>
        /// Text has the same fallback shape as the other overrides. Before the control exists, or
        /// while PropsValid is false, reads return base.Text.
        /// </summary>
        [Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(true), DispId(-517)]
        public override string Text
        {
            get
            {
                if ((null != this.ocx) && this.PropsValid())
                {
                    return this.ocx.Text;
                }
                return base.Text;
            }
            set
            {
                // The base class is updated first, so text assigned before creation is kept in
                // base.Text even though the control is not yet written.
                base.Text = value;
                if (null != this.ocx)
                {
                    this.ocx.Text = value;
                }
            }
        }

        [DispId(0x2714), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Microsoft.Vbe.Interop.Forms.fmTextAlign TextAlign
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("TextAlign", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextAlign;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("TextAlign", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextAlign = value;
            }
        }

        [Bindable(true), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0xd8)]
        public virtual int TextLength
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("TextLength", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextLength;
            }
        }

        /// <summary>
        /// Valid is read-only and throws when ocx is null like the other plain members, with no
        /// base fallback.
        /// </summary>
        [Browsable(false), DispId(-524), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Valid
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("Valid", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Valid;
            }
        }

        [Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-536)]
        public virtual bool WordWrap
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("WordWrap", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WordWrap;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("WordWrap", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WordWrap = value;
            }
        }

        /// <summary>
        /// The name differs from Control.ImeMode, so this reads and writes the ActiveX control's
        /// IMEMode and leaves the host's ImeMode untouched.
        /// </summary>
        [DispId(-542), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Microsoft.Vbe.Interop.Forms.fmIMEMode CtlIMEMode
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlIMEMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IMEMode;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlIMEMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IMEMode = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Bindable(true), DispId(0xe0)]
        public virtual Microsoft.Vbe.Interop.Forms.fmEnterFieldBehavior EnterFieldBehavior
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("EnterFieldBehavior", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnterFieldBehavior;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("EnterFieldBehavior", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnterFieldBehavior = value;
            }
        }

        [Bindable(true), DispId(0xe1), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Microsoft.Vbe.Interop.Forms.fmDragBehavior DragBehavior
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("DragBehavior", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DragBehavior;
            }
            set
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("DragBehavior", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DragBehavior = value;
            }
        }

        /// <summary>
        /// DisplayStyle has a getter only, so it can be read from the control but not changed
        /// through this wrapper.
        /// </summary>
        [Bindable(true), Browsable(false), DispId(-540), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Microsoft.Vbe.Interop.Forms.fmDisplayStyle DisplayStyle
        {
            get
            {
                if (null == this.ocx)
                {
                    throw new AxHost.InvalidActiveXStateException("DisplayStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DisplayStyle;
            }
        }

        /// <summary>
        /// The add and remove accessors are marked Synchronized, which locks this instance while
        /// they run. Two threads subscribing at once therefore cannot lose each other's handler
        /// when the delegate is combined.
        /// </summary>
        public event MdcTextEvents_BeforeDragOverEventHandler BeforeDragOver
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Adding to a null field creates a new delegate. Removing the last handler sets
                // the field back to null, which the RaiseOn methods test.
                this.beforeDragOver += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.beforeDragOver -= value;
            }
        }

        public event MdcTextEvents_BeforeDropOrPasteEventHandler BeforeDropOrPaste
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.beforeDropOrPaste += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.beforeDropOrPaste -= value;
            }
        }

        /// <summary>
        /// Change uses the plain EventHandler type, so subscribers receive only sender and
        /// EventArgs, with no event-specific data.
        /// </summary>
        public event EventHandler Change
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.change += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.change -= value;
            }
        }

        public event MdcTextEvents_DblClickEventHandler DblClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.dblClick += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.dblClick -= value;
            }
        }

        /// <summary>
        /// DropButtonClick also uses plain EventHandler. Its subscribers get no extra arguments.
        /// </summary>
        public event EventHandler DropButtonClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.dropButtonClick += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.dropButtonClick -= value;
            }
        }

        public event MdcTextEvents_ErrorEventHandler Error
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.error += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.error -= value;
            }
        }

        /// <summary>
        /// The name ends in Event, so it is a separate event from Control.KeyDown. Handlers
        /// attached to Control.KeyDown are not invoked by RaiseOnKeyDownEvent.
        /// </summary>
        public event MdcTextEvents_KeyDownEventHandler KeyDownEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.keyDownEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.keyDownEvent -= value;
            }
        }

        public event MdcTextEvents_KeyPressEventHandler KeyPressEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.keyPressEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.keyPressEvent -= value;
            }
        }

        public event MdcTextEvents_KeyUpEventHandler KeyUpEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.keyUpEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.keyUpEvent -= value;
            }
        }

        /// <summary>
        /// The mouse events follow the same pattern. They are distinct from the host's MouseDown,
        /// MouseMove and MouseUp events and are fired only through their RaiseOn methods.
        /// </summary>
        public event MdcTextEvents_MouseDownEventHandler MouseDownEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.mouseDownEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.mouseDownEvent -= value;
            }
        }

        public event MdcTextEvents_MouseMoveEventHandler MouseMoveEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.mouseMoveEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.mouseMoveEvent -= value;
            }
        }

        public event MdcTextEvents_MouseUpEventHandler MouseUpEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.mouseUpEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.mouseUpEvent -= value;
            }
        }

        /// <summary>
        /// Paste, Copy and Cut throw with the MethodInvoke kind when ocx is null, and otherwise
        /// call the control's method directly.
        /// </summary>
        public virtual void Paste()
        {
            if (null == this.ocx)
            {
                throw new AxHost.InvalidActiveXStateException("Paste", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Paste();
        }

        /// <summary>
        /// Exposed as a method rather than a property. It returns the control's Value as an object
        /// exactly as interop produced it, with no conversion.
        /// </summary>
        public virtual object get_Value()
        {
            if (null == this.ocx)
            {
                throw new AxHost.InvalidActiveXStateException("get_Value", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object value = this.ocx.Value;
            return value;
        }

        public virtual void Copy()
        {
            if (null == this.ocx)
            {
                throw new AxHost.InvalidActiveXStateException("Copy", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Copy();
        }

        public virtual void Cut()
        {
            if (null == this.ocx)
            {
                throw new AxHost.InvalidActiveXStateException("Cut", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Cut();
        }

        /// <summary>
        /// AxHost calls this to hook up events. It needs ocx to have been set by AttachInterfaces,
        /// and the multicaster must exist before the cookie because it is passed as the sink. Any
        /// exception is caught, which leaves events unconnected.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxTextBoxEventMulticaster(this);
                // The third argument names the outgoing MdcTextEvents interface.
                // ConnectionPointCookie attaches the sink to the control's connection point for
                // that interface.
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(Microsoft.Vbe.Interop.Forms.MdcTextEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this when tearing down. Disconnect releases the connection made in
        /// CreateSink. Any exception is caught, including one raised when cookie is null after a
        /// failed CreateSink, so teardown carries on.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this after creating the control. The cast asks the control for IMdcText. If
        /// the cast or GetOcx throws, the exception is caught and ocx stays null, so plain members
        /// then throw InvalidActiveXStateException and the overrides fall back to base values.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (Microsoft.Vbe.Interop.Forms.IMdcText) this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This and the other RaiseOn methods are internal. Each passes sender and e through
        /// unchanged and does nothing when the event has no handlers.
        /// </summary>
        internal void RaiseOnBeforeDragOver(object sender, MdcTextEvents_BeforeDragOverEvent e)
        {
            if (null != this.beforeDragOver)
            {
                // Handlers run synchronously on the calling thread. An exception thrown by a
                // handler propagates back to whoever called this method.
                this.beforeDragOver(sender, e);
            }
        }

        internal void RaiseOnBeforeDropOrPaste(object sender, MdcTextEvents_BeforeDropOrPasteEvent e)
        {
            if (null != this.beforeDropOrPaste)
            {
                this.beforeDropOrPaste(sender, e);
            }
        }

        /// <summary>
        /// Change carries plain EventArgs. The argument object is handed on untouched rather than
        /// replaced with EventArgs.Empty.
        /// </summary>
        internal void RaiseOnChange(object sender, EventArgs e)
        {
            if (null != this.change)
            {
                this.change(sender, e);
            }
        }

        internal void RaiseOnDblClick(object sender, MdcTextEvents_DblClickEvent e)
        {
            if (null != this.dblClick)
            {
                this.dblClick(sender, e);
            }
        }

        internal void RaiseOnDropButtonClick(object sender, EventArgs e)
        {
            if (null != this.dropButtonClick)
            {
                this.dropButtonClick(sender, e);
            }
        }

        /// <summary>
        /// The error arguments reach subscribers unchanged. Any field a handler alters is visible
        /// to the caller after this returns.
        /// </summary>
        internal void RaiseOnError(object sender, MdcTextEvents_ErrorEvent e)
        {
            if (null != this.error)
            {
                this.error(sender, e);
            }
        }

        internal void RaiseOnKeyDownEvent(object sender, MdcTextEvents_KeyDownEvent e)
        {
            if (null != this.keyDownEvent)
            {
                this.keyDownEvent(sender, e);
            }
        }

        internal void RaiseOnKeyPressEvent(object sender, MdcTextEvents_KeyPressEvent e)
        {
            if (null != this.keyPressEvent)
            {
                this.keyPressEvent(sender, e);
            }
        }

        internal void RaiseOnKeyUpEvent(object sender, MdcTextEvents_KeyUpEvent e)
        {
            if (null != this.keyUpEvent)
            {
                this.keyUpEvent(sender, e);
            }
        }

        /// <summary>
        /// The mouse and key RaiseOn methods follow the same null-check-then-invoke shape, each
        /// reading only its own delegate field.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, MdcTextEvents_MouseDownEvent e)
        {
            if (null != this.mouseDownEvent)
            {
                this.mouseDownEvent(sender, e);
            }
        }

        internal void RaiseOnMouseMoveEvent(object sender, MdcTextEvents_MouseMoveEvent e)
        {
            if (null != this.mouseMoveEvent)
            {
                this.mouseMoveEvent(sender, e);
            }
        }

        /// <summary>
        /// This is the last RaiseOn method. If no MouseUpEvent handler is attached, the call
        /// returns without effect.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, MdcTextEvents_MouseUpEvent e)
        {
            if (null != this.mouseUpEvent)
            {
                this.mouseUpEvent(sender, e);
            }
        }
    }
}
