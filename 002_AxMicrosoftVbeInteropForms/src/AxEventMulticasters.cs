/*
 * Three COM event sinks receive callbacks from the check box, option button and text box controls
 * and pass each one on to the wrapper control that owns the sink. Each callback method packs its
 * arguments into an event-args object, or a fresh EventArgs when there are none. It then calls the
 * matching Raise method on the parent, giving the parent as the sender. The parent reference, set
 * once in the constructor, is the only state, and nothing is kept between callbacks. The three
 * classes share one pattern, except that the text box sink has no Click but adds DropButtonClick.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace AxMicrosoft.Vbe.Interop.Forms
{
    /// <summary>
    /// With ClassInterfaceType.None, COM gets no generated class interface for this type, so COM
    /// callers reach it only through the implemented event interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxCheckBoxEventMulticaster: Microsoft.Vbe.Interop.Forms.MdcCheckBoxEvents
    {
        /// <summary>
        /// The control that every callback is forwarded to. It is assigned only in the constructor
        /// and never null-checked, so a null parent makes each callback throw a
        /// NullReferenceException at its Raise call.
        /// </summary>
        AxCheckBox parent;

        /// <summary>
        /// Binds the sink to one control. The same instance then serves every event of that control
        /// for its lifetime.
        /// </summary>
        public AxCheckBoxEventMulticaster(AxCheckBox parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Methods are virtual so a subclass can override one callback to filter or replace the
        /// forwarding. A new EventArgs is built per call even though it carries no data.
        /// </summary>
        public virtual void Click()
        {
            EventArgs e;
            e = new EventArgs();
            // The parent, not this sink, is passed as the sender, so handlers see the control they
            // subscribed to.
            parent.RaiseOnClickEvent(
                parent, 
                e );
        }

        /// <summary>
        /// The cancel object is handed to the args constructor as received, with no copy or default
        /// made here.
        /// </summary>
        public virtual void DblClick(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel)
        {
            MdcCheckBoxEvents_DblClickEvent e;
            e = new MdcCheckBoxEvents_DblClickEvent(cancel);
            parent.RaiseOnDblClick(
                parent, 
                e );
        }

        /// <summary>
        /// keyCode arrives as a ReturnInteger object and shift as a short value. Both go to the
        /// args in the same order as the callback's parameters.
        /// </summary>
        public virtual void KeyDown(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift)
        {
            MdcCheckBoxEvents_KeyDownEvent e;
            e = new MdcCheckBoxEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(
                parent, 
                e );
        }

        /// <summary>
        /// Only keyAscii is forwarded; there is no shift state for this callback.
        /// </summary>
        public virtual void KeyPress(Microsoft.Vbe.Interop.Forms.ReturnInteger keyAscii)
        {
            MdcCheckBoxEvents_KeyPressEvent e;
            e = new MdcCheckBoxEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(
                parent, 
                e );
        }

        public virtual void KeyUp(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift)
        {
            MdcCheckBoxEvents_KeyUpEvent e;
            e = new MdcCheckBoxEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(
                parent, 
                e );
        }

        /// <summary>
        /// Button, shift and coordinates pass through unchanged. No unit conversion or clamping of
        /// x and y happens in the sink.
        /// </summary>
        public virtual void MouseDown(short button, short shift, float x, float y)
        {
            MdcCheckBoxEvents_MouseDownEvent e;
            e = new MdcCheckBoxEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(
                parent, 
                e );
        }

        public virtual void MouseMove(short button, short shift, float x, float y)
        {
            MdcCheckBoxEvents_MouseMoveEvent e;
            e = new MdcCheckBoxEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(
                parent, 
                e );
        }

        public virtual void MouseUp(short button, short shift, float x, float y)
        {
            MdcCheckBoxEvents_MouseUpEvent e;
            e = new MdcCheckBoxEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(
                parent, 
                e );
        }

        /// <summary>
        /// All seven error arguments reach the args constructor in the callback's order. If either
        /// signature changes, the order must be kept in step, or values would land in the wrong
        /// fields.
        /// </summary>
        public virtual void Error(short number, Microsoft.Vbe.Interop.Forms.ReturnString description, int sCode, string source, string helpFile, int helpContext, Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay)
        {
            MdcCheckBoxEvents_ErrorEvent e;
            e = new MdcCheckBoxEvents_ErrorEvent(number, description, sCode, source, helpFile, helpContext, cancelDisplay);
            parent.RaiseOnError(
                parent, 
                e );
        }

        /// <summary>
        /// Like Click, this carries no data and raises through a plain EventArgs.
        /// </summary>
        public virtual void Change()
        {
            EventArgs e;
            e = new EventArgs();
            parent.RaiseOnChange(
                parent, 
                e );
        }

        /// <summary>
        /// The argument order here is cancel, data, x, y, dragState, effect, shift, which differs
        /// from BeforeDropOrPaste. Each args constructor must match its own callback's order.
        /// </summary>
        public virtual void BeforeDragOver(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.IDataAutoWrapper data, float x, float y, Microsoft.Vbe.Interop.Forms.fmDragState dragState, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift)
        {
            MdcCheckBoxEvents_BeforeDragOverEvent e;
            e = new MdcCheckBoxEvents_BeforeDragOverEvent(cancel, data, x, y, dragState, effect, shift);
            parent.RaiseOnBeforeDragOver(
                parent, 
                e );
        }

        /// <summary>
        /// action comes second, right after cancel, and there is no dragState. Reusing the
        /// drag-over order here would misplace arguments.
        /// </summary>
        public virtual void BeforeDropOrPaste(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.fmAction action, Microsoft.Vbe.Interop.Forms.IDataAutoWrapper data, float x, float y, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift)
        {
            MdcCheckBoxEvents_BeforeDropOrPasteEvent e;
            e = new MdcCheckBoxEvents_BeforeDropOrPasteEvent(cancel, action, data, x, y, effect, shift);
            parent.RaiseOnBeforeDropOrPaste(
                parent, 
                e );
        }
    }

    /// <summary>
    /// Same ClassInterface setting and forwarding pattern as the check box sink, targeting an
    /// AxOptionButton instead.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxOptionButtonEventMulticaster: Microsoft.Vbe.Interop.Forms.MdcOptionButtonEvents
    {
        /// <summary>
        /// Set only by the constructor. A null value surfaces only when the first callback tries to
        /// raise its event.
        /// </summary>
        AxOptionButton parent;

        public AxOptionButtonEventMulticaster(AxOptionButton parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Sender is the parent control, and a new empty EventArgs is created for each click.
        /// </summary>
        public virtual void Click()
        {
            EventArgs e;
            e = new EventArgs();
            parent.RaiseOnClickEvent(
                parent, 
                e );
        }

        /// <summary>
        /// The cancel object goes to the args unchanged.
        /// </summary>
        public virtual void DblClick(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel)
        {
            MdcOptionButtonEvents_DblClickEvent e;
            e = new MdcOptionButtonEvents_DblClickEvent(cancel);
            parent.RaiseOnDblClick(
                parent, 
                e );
        }

        /// <summary>
        /// Key code object and shift value are forwarded in parameter order.
        /// </summary>
        public virtual void KeyDown(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift)
        {
            MdcOptionButtonEvents_KeyDownEvent e;
            e = new MdcOptionButtonEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(
                parent, 
                e );
        }

        public virtual void KeyPress(Microsoft.Vbe.Interop.Forms.ReturnInteger keyAscii)
        {
            MdcOptionButtonEvents_KeyPressEvent e;
            e = new MdcOptionButtonEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(
                parent, 
                e );
        }

        public virtual void KeyUp(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift)
        {
            MdcOptionButtonEvents_KeyUpEvent e;
            e = new MdcOptionButtonEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(
                parent, 
                e );
        }

        /// <summary>
        /// Mouse arguments pass through without conversion, matching the check box sink.
        /// </summary>
        public virtual void MouseDown(short button, short shift, float x, float y)
        {
            MdcOptionButtonEvents_MouseDownEvent e;
            e = new MdcOptionButtonEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(
                parent, 
                e );
        }

        public virtual void MouseMove(short button, short shift, float x, float y)
        {
            MdcOptionButtonEvents_MouseMoveEvent e;
            e = new MdcOptionButtonEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(
                parent, 
                e );
        }

        public virtual void MouseUp(short button, short shift, float x, float y)
        {
            MdcOptionButtonEvents_MouseUpEvent e;
            e = new MdcOptionButtonEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(
                parent, 
                e );
        }

        /// <summary>
        /// The seven error arguments keep the callback's order in the args constructor.
        /// </summary>
        public virtual void Error(short number, Microsoft.Vbe.Interop.Forms.ReturnString description, int sCode, string source, string helpFile, int helpContext, Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay)
        {
            MdcOptionButtonEvents_ErrorEvent e;
            e = new MdcOptionButtonEvents_ErrorEvent(number, description, sCode, source, helpFile, helpContext, cancelDisplay);
            parent.RaiseOnError(
                parent, 
                e );
        }

        public virtual void Change()
        {
            EventArgs e;
            e = new EventArgs();
            parent.RaiseOnChange(
                parent, 
                e );
        }

        /// <summary>
        /// Same drag-over argument order as the check box sink: cancel, data, x, y, dragState,
        /// effect, shift.
        /// </summary>
        public virtual void BeforeDragOver(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.IDataAutoWrapper data, float x, float y, Microsoft.Vbe.Interop.Forms.fmDragState dragState, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift)
        {
            MdcOptionButtonEvents_BeforeDragOverEvent e;
            e = new MdcOptionButtonEvents_BeforeDragOverEvent(cancel, data, x, y, dragState, effect, shift);
            parent.RaiseOnBeforeDragOver(
                parent, 
                e );
        }

        /// <summary>
        /// Drop or paste puts action second and omits dragState.
        /// </summary>
        public virtual void BeforeDropOrPaste(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.fmAction action, Microsoft.Vbe.Interop.Forms.IDataAutoWrapper data, float x, float y, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift)
        {
            MdcOptionButtonEvents_BeforeDropOrPasteEvent e;
            e = new MdcOptionButtonEvents_BeforeDropOrPasteEvent(cancel, action, data, x, y, effect, shift);
            parent.RaiseOnBeforeDropOrPaste(
                parent, 
                e );
        }
    }

    /// <summary>
    /// Text box sink. Unlike the other two, it defines no Click method but adds DropButtonClick.
    /// The set of forwarded events therefore differs from the button sinks.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxTextBoxEventMulticaster: Microsoft.Vbe.Interop.Forms.MdcTextEvents
    {
        /// <summary>
        /// Target of all forwarded text box events, fixed at construction.
        /// </summary>
        AxTextBox parent;

        public AxTextBoxEventMulticaster(AxTextBox parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Double-click forwards only the cancel object, the same as in the button sinks.
        /// </summary>
        public virtual void DblClick(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel)
        {
            MdcTextEvents_DblClickEvent e;
            e = new MdcTextEvents_DblClickEvent(cancel);
            parent.RaiseOnDblClick(
                parent, 
                e );
        }

        /// <summary>
        /// Key code object and shift value reach the args in parameter order.
        /// </summary>
        public virtual void KeyDown(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift)
        {
            MdcTextEvents_KeyDownEvent e;
            e = new MdcTextEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(
                parent, 
                e );
        }

        public virtual void KeyPress(Microsoft.Vbe.Interop.Forms.ReturnInteger keyAscii)
        {
            MdcTextEvents_KeyPressEvent e;
            e = new MdcTextEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(
                parent, 
                e );
        }

        public virtual void KeyUp(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift)
        {
            MdcTextEvents_KeyUpEvent e;
            e = new MdcTextEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(
                parent, 
                e );
        }

        /// <summary>
        /// Coordinates and button state are passed on as received.
        /// </summary>
        public virtual void MouseDown(short button, short shift, float x, float y)
        {
            MdcTextEvents_MouseDownEvent e;
            e = new MdcTextEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(
                parent, 
                e );
        }

        public virtual void MouseMove(short button, short shift, float x, float y)
        {
            MdcTextEvents_MouseMoveEvent e;
            e = new MdcTextEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(
                parent, 
                e );
        }

        public virtual void MouseUp(short button, short shift, float x, float y)
        {
            MdcTextEvents_MouseUpEvent e;
            e = new MdcTextEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(
                parent, 
                e );
        }

        /// <summary>
        /// Error arguments go through in the same seven-argument order used by the other sinks.
        /// </summary>
        public virtual void Error(short number, Microsoft.Vbe.Interop.Forms.ReturnString description, int sCode, string source, string helpFile, int helpContext, Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay)
        {
            MdcTextEvents_ErrorEvent e;
            e = new MdcTextEvents_ErrorEvent(number, description, sCode, source, helpFile, helpContext, cancelDisplay);
            parent.RaiseOnError(
                parent, 
                e );
        }

        /// <summary>
        /// Change carries no data, so handlers get an empty EventArgs with the control as sender.
        /// </summary>
        public virtual void Change()
        {
            EventArgs e;
            e = new EventArgs();
            parent.RaiseOnChange(
                parent, 
                e );
        }

        /// <summary>
        /// Drag-over keeps the cancel, data, x, y, dragState, effect, shift order.
        /// </summary>
        public virtual void BeforeDragOver(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.IDataAutoWrapper data, float x, float y, Microsoft.Vbe.Interop.Forms.fmDragState dragState, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift)
        {
            MdcTextEvents_BeforeDragOverEvent e;
            e = new MdcTextEvents_BeforeDragOverEvent(cancel, data, x, y, dragState, effect, shift);
            parent.RaiseOnBeforeDragOver(
                parent, 
                e );
        }

        /// <summary>
        /// action second, no dragState, mirroring the other drop-or-paste forwarders.
        /// </summary>
        public virtual void BeforeDropOrPaste(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.fmAction action, Microsoft.Vbe.Interop.Forms.IDataAutoWrapper data, float x, float y, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift)
        {
            MdcTextEvents_BeforeDropOrPasteEvent e;
            e = new MdcTextEvents_BeforeDropOrPasteEvent(cancel, action, data, x, y, effect, shift);
            parent.RaiseOnBeforeDropOrPaste(
                parent, 
                e );
        }

        /// <summary>
        /// The only callback exclusive to this sink. It has no arguments and raises through a fresh
        /// EventArgs with the parent as sender.
        /// </summary>
        public virtual void DropButtonClick()
        {
            EventArgs e;
            e = new EventArgs();
            parent.RaiseOnDropButtonClick(
                parent, 
                e );
        }
    }
}
