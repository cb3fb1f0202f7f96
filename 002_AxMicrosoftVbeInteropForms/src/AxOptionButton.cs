/*
 * Hosts an option-button ActiveX control, identified by the CLSID below, as a Windows Forms
 * control by deriving from AxHost. AttachInterfaces casts the hosted object to IMdcOptionButton
 * and stores it in ocx. Nearly every property then passes its get and set straight to ocx, and
 * throws InvalidActiveXStateException while ocx is null. BackColor, ForeColor, Enabled and Font
 * are the exceptions: they also keep the base Control value and convert between .NET and OLE
 * types. CreateSink connects the control's MdcOptionButtonEvents to a multicaster built around
 * this instance, which can pass events back through the internal Raise methods, and DetachSink
 * disconnects it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxMicrosoft.Vbe.Interop.Forms
{
	/// <summary>
	/// ClsidAttribute names the COM class that AxHost creates, and DesignTimeVisible(true) lets
	/// designers show the control; its GUID must match the string passed to the base constructor.
	/// </summary>
	[
		AxHost.ClsidAttribute("{8bd21d50-ec42-11ce-9e0d-00aa006002f3}"),
		DesignTimeVisibleAttribute(true)
	]
	public class AxOptionButton : System.Windows.Forms.AxHost
	{
		#region AxOptionButton Constructor
		/// <summary>
		/// AxHost receives the same CLSID without braces and uses it to create the ActiveX object;
		/// the constructor itself does no other work.
		/// </summary>
		public AxOptionButton() : base("8bd21d50-ec42-11ce-9e0d-00aa006002f3")
		{
		}
		#endregion

		#region Properties

		#region Value
		/// <summary>
		/// Exposed as a method rather than a property, so the exception reports MethodInvoke; the
		/// control's value is returned as an unconverted object.
		/// </summary>
		public virtual object get_Value()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_Value", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			object value = ocx.Value;
			return value;
		}
		#endregion
		#region Exposed Properties
		#region Accelerator
		/// <summary>
		/// Each forwarded property carries this attribute set: Bindable allows data binding, Hidden
		/// stops the designer writing the value into generated code, and DispId matches the
		/// member's dispatch ID on the COM interface.
		/// </summary>
		[
			Bindable(true),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(-543)
		]
		public virtual string Accelerator
		{
			get
			{
				// Each plain forwarding accessor starts with this guard; ocx is null until
				// AttachInterfaces succeeds, and the exception names the member and whether a get
				// or a set failed.
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Accelerator", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Accelerator;
			}
			set
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Accelerator", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Accelerator = value;
			}
		}
		#endregion
		#region Alignment
		[
			Bindable(true),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(710)
		]
		public virtual Microsoft.Vbe.Interop.Forms.fmAlignment Alignment
		{
			get
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Alignment", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Alignment;
			}
			set
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Alignment", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Alignment = value;
			}
		}
		#endregion
		#region AutoSize
		/// <summary>
		/// Surfaces ocx.AutoSize under the name CtlAutoSize, so the AutoSize property inherited
		/// from Control is left unchanged and does not reach the ActiveX control.
		/// </summary>
		[
			Bindable(true),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(-500)
		]
		public virtual bool CtlAutoSize
		{
			get
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AutoSize;
			}
			set
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AutoSize = value;
			}
		}
		#endregion
		#region BackColor
		/// <summary>
		/// The COM side stores the color as an int (ComAliasName System.Int32), while .NET code
		/// sees a Color; ColorConverter lets the property grid edit it.
		/// </summary>
		[
			Bindable(true), 
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			Browsable(true),
			DispId(-501),
			TypeConverter(typeof(ColorConverter)),
			ComAliasName("System.Int32")
		]
		public override Color BackColor 
		{
			get 
			{
				// Unlike the guarded properties, this never throws: when ocx is missing or
				// PropsValid() reports the control's properties unusable, the value cached on the
				// base Control is returned.
				if (ocx != null && PropsValid()) 
				{
					// The (uint) cast reinterprets the int's bits in an unchecked context, so -1
					// becomes 4294967295 before AxHost converts the OLE color to a Color.
					return AxHost.GetColorFromOleColor((uint)ocx.BackColor);
				}
				return base.BackColor;
			}
			set 
			{
				// The base value is set first, so the fallback getter still returns it when ocx is
				// null and the setter does not throw.
				base.BackColor = value;
				if (ocx != null) 
				{
					// unchecked keeps high-bit OLE colors from overflowing: a uint of 2147483648
					// becomes int -2147483648 instead of raising OverflowException under checked
					// compilation.
					ocx.BackColor = unchecked((int) AxHost.GetOleColorFromColor(value));
				}
			}
		}
		#endregion
		#region BackStyle
		[
			Bindable(true),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(-502)
		]
		public virtual Microsoft.Vbe.Interop.Forms.fmBackStyle BackStyle
		{
			get
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BackStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.BackStyle;
			}
			set
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BackStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.BackStyle = value;
			}
		}
		#endregion
		#region BordersSuppress
		/// <summary>
		/// Browsable(false) hides this member from the property grid only; code can still read and
		/// set it through ocx.
		/// </summary>
		[
			Bindable(true),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(20),
			Browsable(false)
		]
		public virtual bool BordersSuppress
		{
			get
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BordersSuppress", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.BordersSuppress;
			}
			set
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BordersSuppress", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.BordersSuppress = value;
			}
		}
		#endregion
		#region Caption
		[
			Bindable(true),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(-518)
		]
		public virtual string Caption
		{
			get
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Caption;
			}
			set
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Caption = value;
			}
		}
		#endregion
		#region Enabled
		[
			Bindable(true),
			DispId(-514),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			Browsable(true)
		]
		public override bool Enabled 
		{
			get 
			{
				// Same fallback rule as BackColor: the control's own Enabled is read only once ocx
				// exists and PropsValid() is true.
				if (ocx != null && PropsValid()) 
				{
					return ocx.Enabled;
				}
				return base.Enabled;
			}
			set 
			{
				// The base Control is updated on every set, and the ActiveX control only when it
				// is attached.
				base.Enabled = value;
				if (ocx != null) 
				{
					ocx.Enabled = value;
				}
			}
		}
		#endregion
		#region Font
		/// <summary>
		/// On the COM side the font is a NewFont interface, and FontConverter gives the property
		/// grid a .NET Font to edit.
		/// </summary>
		[
			Bindable(true), 
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			Browsable(true),
			DispId(-512),
			TypeConverter(typeof(FontConverter)),
			ComAliasName("Microsoft.Vbe.Interop.Forms.NewFont")
		]
		public override Font Font
		{
			get
			{
				if (ocx != null && PropsValid()) 
				{
					// AxHost converts the control's COM font object into a System.Drawing.Font on
					// each read, so each get builds the value from the control's current font.
					return AxHost.GetFontFromIFont(ocx.Font);
				}
				return base.Font;
			}
			set
			{
				base.Font = value;
				if (ocx != null) 
				{
					// GetIFontFromFont returns an object; the explicit cast throws
					// InvalidCastException if that object does not implement NewFont.
					ocx.Font = (Microsoft.Vbe.Interop.Forms.NewFont)AxHost.GetIFontFromFont(value);
				}
			}
		}
		#region _Font_Reserved
		/// <summary>
		/// Set-only, so reading it in C# does not compile. Unlike Font it never updates base.Font,
		/// so a Font read that falls back to the base value does not reflect it.
		/// </summary>
		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(2147483135),
			Browsable(false),
			ComAliasName("Microsoft.Vbe.Interop.Forms.NewFont")
		]
		public virtual Font _Font_Reserved
		{
			set 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("_Font_Reserved", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx._Font_Reserved = (Microsoft.Vbe.Interop.Forms.NewFont)AxHost.GetIFontFromFont(value);
			}
		}
		#endregion
		#region FontBold
		/// <summary>
		/// FontBold through FontWeight change single font aspects directly on ocx; base.Font is not
		/// updated, so while PropsValid() is false, Font's fallback value misses these changes.
		/// </summary>
		[
			Bindable(true),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(3),
			Browsable(false)
		]
		public virtual bool FontBold
		{
			get
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FontBold", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FontBold;
			}
			set
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FontBold", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FontBold = value;
			}
		}
		#endregion
		#region FontItalic
		[
			Bindable(true),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(4),
			Browsable(false)
		]
		public virtual bool FontItalic
		{
			get
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FontItalic", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FontItalic;
			}
			set
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FontItalic", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FontItalic = value;
			}
		}
		#endregion
		#region FontName
		[
			Bindable(true),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(1),
			Browsable(false)
		]
		public virtual string FontName
		{
			get
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FontName", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FontName;
			}
			set
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FontName", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FontName = value;
			}
		}
		#endregion
		#region FontSize
		[
			Bindable(true),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(2),
			Browsable(false)
		]
		public virtual decimal FontSize
		{
			get
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FontSize", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FontSize;
			}
			set
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FontSize", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FontSize = value;
			}
		}
		#endregion
		#region FontStrikethru
		[
			Bindable(true),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(6),
			Browsable(false)
		]
		public virtual bool FontStrikethru
		{
			get
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FontStrikethru", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FontStrikethru;
			}
			set
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FontStrikethru", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FontStrikethru = value;
			}
		}
		#endregion
		#region FontUnderline
		[
			Bindable(true),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(5),
			Browsable(false)
		]
		public virtual bool FontUnderline
		{
			get
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FontUnderline", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FontUnderline;
			}
			set
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FontUnderline", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FontUnderline = value;
			}
		}
		#endregion
		#region FontWeight
		[
			Bindable(true),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(7),
			Browsable(false)
		]
		public virtual short FontWeight
		{
			get
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FontWeight", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FontWeight;
			}
			set
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FontWeight", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FontWeight = value;
			}
		}
		#endregion
		#endregion
		#region ForeColor
		/// <summary>
		/// Mirrors BackColor: getter falls back to base.ForeColor, setter writes base first and
		/// then the unchecked int form to ocx.
		/// </summary>
		[
			Bindable(true), 
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			Browsable(true),
			DispId(-513),
			TypeConverter(typeof(ColorConverter)),
			ComAliasName("System.Int32")
		]
		public override Color ForeColor 
		{
			get 
			{
				if (ocx != null && PropsValid()) 
				{
					return AxHost.GetColorFromOleColor((uint)ocx.ForeColor);
				}
				return base.ForeColor;
			}
			set 
			{
				base.ForeColor = value;
				if (ocx != null) 
				{
					ocx.ForeColor = unchecked((int) AxHost.GetOleColorFromColor(value));
				}
			}
		}
		#endregion
		#region Locked
		[
			Bindable(true),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(10)
		]
		public virtual bool Locked
		{
			get
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Locked", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Locked;
			}
			set
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Locked", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Locked = value;
			}
		}
		#endregion
		#region MouseIcon
		/// <summary>
		/// Images cross the COM boundary as stdole.StdPicture, which AxHost converts to and from
		/// System.Drawing.Image.
		/// </summary>
		[
			Bindable(true),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(-522),
			ComAliasName("stdole.StdPicture")
		]
		public virtual System.Drawing.Image MouseIcon
		{
			get
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// A new Image is built from the control's IPicture on each read, so repeated gets
				// do not return one shared instance.
				return AxHost.GetPictureFromIPicture(ocx.MouseIcon);
			}
			set
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// GetIPictureFromPicture returns an object; the cast throws InvalidCastException
				// if it is not a StdPicture.
				ocx.MouseIcon = (stdole.StdPicture)AxHost.GetIPictureFromPicture(value);
			}
		}
		#endregion
		#region MousePointer
		[
			Bindable(true),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(-521)
		]
		public virtual Microsoft.Vbe.Interop.Forms.fmMousePointer MousePointer
		{
			get
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MousePointer;
			}
			set
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.MousePointer = value;
			}
		}
		#endregion
		#region MultiSelect
		[
			Bindable(true),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(-532),
			Browsable(false)
		]
		public virtual Microsoft.Vbe.Interop.Forms.fmMultiSelect MultiSelect
		{
			get
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MultiSelect", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MultiSelect;
			}
			set
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MultiSelect", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.MultiSelect = value;
			}
		}
		#endregion
		#region Picture
		[
			Bindable(true),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(-523),
			ComAliasName("stdole.StdPicture")
		]
		public virtual System.Drawing.Image Picture
		{
			get
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Picture", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// Same conversion as MouseIcon, applied to the picture the control draws.
				return AxHost.GetPictureFromIPicture(ocx.Picture);
			}
			set
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Picture", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Picture = (stdole.StdPicture)AxHost.GetIPictureFromPicture(value);
			}
		}
		#endregion
		#region PicturePosition
		[
			Bindable(true),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(11)
		]
		public virtual Microsoft.Vbe.Interop.Forms.fmPicturePosition PicturePosition
		{
			get
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PicturePosition", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PicturePosition;
			}
			set
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PicturePosition", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PicturePosition = value;
			}
		}
		#endregion
		#region SpecialEffect
		[
			Bindable(true),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(12)
		]
		public virtual Microsoft.Vbe.Interop.Forms.fmButtonEffect SpecialEffect
		{
			get
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SpecialEffect", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SpecialEffect;
			}
			set
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SpecialEffect", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SpecialEffect = value;
			}
		}
		#endregion
		#region TripleState
		/// <summary>
		/// Unlike most members here, TripleState has no Bindable attribute, so it is not offered
		/// for data binding.
		/// </summary>
		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(700)
		]
		public virtual bool TripleState
		{
			get
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TripleState", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TripleState;
			}
			set
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TripleState", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TripleState = value;
			}
		}
		#endregion
		#region Valid
		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(-524),
			Browsable(false)
		]
		public virtual bool Valid
		{
			// Read-only: no setter exists, so any change must come from the control itself.
			get
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Valid", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Valid;
			}
		}
		#endregion
		#region WordWrap
		[
			Bindable(true),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(-536)
		]
		public virtual bool WordWrap
		{
			get
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("WordWrap", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.WordWrap;
			}
			set
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("WordWrap", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.WordWrap = value;
			}
		}
		#endregion
		#region DisplayStyle
		[
			Bindable(true),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(-540),
			Browsable(false)
		]
		public virtual Microsoft.Vbe.Interop.Forms.fmDisplayStyle DisplayStyle
		{
			// Read-only here even though the other members it sits beside offer a setter.
			get
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DisplayStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DisplayStyle;
			}
		}
		#endregion
		#region GroupName
		[
			Bindable(true),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(-541)
		]
		public virtual string GroupName
		{
			get
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("GroupName", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.GroupName;
			}
			set
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("GroupName", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.GroupName = value;
			}
		}
		#endregion
		#region TextAlign
		[
			Bindable(true),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(10004)
		]
		public virtual Microsoft.Vbe.Interop.Forms.fmTextAlign TextAlign
		{
			get
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TextAlign", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TextAlign;
			}
			set
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TextAlign", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TextAlign = value;
			}
		}
		#endregion
		#endregion
		#endregion
		#region Events
		/// <summary>
		/// Typed handle to the hosted control, read by every property and by CreateSink; it stays
		/// null if AttachInterfaces has not run or its cast failed.
		/// </summary>
		private Microsoft.Vbe.Interop.Forms.IMdcOptionButton ocx;
		/// <summary>
		/// Sink object created in CreateSink and handed this control; the field keeps it referenced
		/// while the connection exists.
		/// </summary>
		private AxOptionButtonEventMulticaster eventMulticaster;
		/// <summary>
		/// Connection handle for the event sink; DetachSink disconnects it, and it stays null when
		/// CreateSink failed.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		
		#region Events
		#region BeforeDragOver
		public event MdcOptionButtonEvents_BeforeDragOverEventHandler BeforeDragOver;
		
		/// <summary>
		/// Each Raise method invokes its event only when a handler is subscribed and passes sender
		/// through unchanged rather than replacing it with this.
		/// </summary>
		internal void RaiseOnBeforeDragOver(object sender, MdcOptionButtonEvents_BeforeDragOverEvent e)
		{
			if (BeforeDragOver != null)
				BeforeDragOver(sender, e);
		}
		#endregion
		#region BeforeDropOrPaste
		public event MdcOptionButtonEvents_BeforeDropOrPasteEventHandler BeforeDropOrPaste;
		
		internal void RaiseOnBeforeDropOrPaste(object sender, MdcOptionButtonEvents_BeforeDropOrPasteEvent e)
		{
			if (BeforeDropOrPaste != null)
				BeforeDropOrPaste(sender, e);
		}
		#endregion
		#region Change
		public event System.EventHandler Change;
		
		internal void RaiseOnChange(object sender, System.EventArgs e)
		{
			if (Change != null)
				Change(sender, e);
		}
		#endregion
		#region Click
		/// <summary>
		/// Named ClickEvent, like KeyDownEvent and the other Event-suffixed members below, so it
		/// stays separate from the inherited Control.Click and does not hide it.
		/// </summary>
		public event System.EventHandler ClickEvent;
		
		internal void RaiseOnClickEvent(object sender, System.EventArgs e)
		{
			if (ClickEvent != null)
				ClickEvent(sender, e);
		}
		#endregion
		#region DblClick
		public event MdcOptionButtonEvents_DblClickEventHandler DblClick;
		
		internal void RaiseOnDblClick(object sender, MdcOptionButtonEvents_DblClickEvent e)
		{
			if (DblClick != null)
				DblClick(sender, e);
		}
		#endregion
		#region Error
		public event MdcOptionButtonEvents_ErrorEventHandler Error;
		
		/// <summary>
		/// Error carries its own event-args type; handlers receive whatever the caller packed into
		/// it, unchanged.
		/// </summary>
		internal void RaiseOnError(object sender, MdcOptionButtonEvents_ErrorEvent e)
		{
			if (Error != null)
				Error(sender, e);
		}
		#endregion
		#region KeyDown
		public event MdcOptionButtonEvents_KeyDownEventHandler KeyDownEvent;
		
		internal void RaiseOnKeyDownEvent(object sender, MdcOptionButtonEvents_KeyDownEvent e)
		{
			if (KeyDownEvent != null)
				KeyDownEvent(sender, e);
		}
		#endregion
		#region KeyPress
		public event MdcOptionButtonEvents_KeyPressEventHandler KeyPressEvent;
		
		internal void RaiseOnKeyPressEvent(object sender, MdcOptionButtonEvents_KeyPressEvent e)
		{
			if (KeyPressEvent != null)
				KeyPressEvent(sender, e);
		}
		#endregion
		#region KeyUp
		public event MdcOptionButtonEvents_KeyUpEventHandler KeyUpEvent;
		
		internal void RaiseOnKeyUpEvent(object sender, MdcOptionButtonEvents_KeyUpEvent e)
		{
			if (KeyUpEvent != null)
				KeyUpEvent(sender, e);
		}
		#endregion
		#region MouseDown
		public event MdcOptionButtonEvents_MouseDownEventHandler MouseDownEvent;
		
		internal void RaiseOnMouseDownEvent(object sender, MdcOptionButtonEvents_MouseDownEvent e)
		{
			if (MouseDownEvent != null)
				MouseDownEvent(sender, e);
		}
		#endregion
		#region MouseMove
		public event MdcOptionButtonEvents_MouseMoveEventHandler MouseMoveEvent;
		
		internal void RaiseOnMouseMoveEvent(object sender, MdcOptionButtonEvents_MouseMoveEvent e)
		{
			if (MouseMoveEvent != null)
				MouseMoveEvent(sender, e);
		}
		#endregion
		#region MouseUp
		public event MdcOptionButtonEvents_MouseUpEventHandler MouseUpEvent;
		
		internal void RaiseOnMouseUpEvent(object sender, MdcOptionButtonEvents_MouseUpEvent e)
		{
			if (MouseUpEvent != null)
				MouseUpEvent(sender, e);
		}
		#endregion
		#endregion
		#endregion

		/// <summary>
		/// Builds the multicaster around this control and subscribes it to the control's
		/// MdcOptionButtonEvents connection point.
		/// </summary>
		protected override void CreateSink() 
		{
			try
			{
				this.eventMulticaster = new AxOptionButtonEventMulticaster(this);
				// Relies on ocx having been set by AttachInterfaces; when ocx is null or the
				// control lacks that connection point, the failure is caught below and no events
				// arrive.
				this.cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(Microsoft.Vbe.Interop.Forms.MdcOptionButtonEvents));
			}
			catch (System.Exception)
			{
			}
		}
		
		/// <summary>
		/// Ends the event connection set up by CreateSink. Any exception is swallowed, including
		/// the NullReferenceException raised when CreateSink left cookie null.
		/// </summary>
		protected override void DetachSink() 
		{
			try
			{
				// Disconnect releases the control's link to the multicaster; after this the Raise
				// methods are no longer reached through that sink.
				this.cookie.Disconnect();
			}
			catch (System.Exception)
			{
			}
		}
		/// <summary>
		/// Fills ocx from the hosted object. A failed cast is swallowed, leaving ocx null, so later
		/// guarded accessors throw InvalidActiveXStateException instead.
		/// </summary>
		protected override void AttachInterfaces() 
		{
			try
			{
				// GetOcx returns the underlying ActiveX object; the explicit cast throws
				// InvalidCastException when it does not implement IMdcOptionButton.
				this.ocx = (Microsoft.Vbe.Interop.Forms.IMdcOptionButton)this.GetOcx();
			}
			catch (System.Exception)
			{
			}
		}
	}
}
