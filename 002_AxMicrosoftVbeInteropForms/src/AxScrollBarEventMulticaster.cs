/*
 * Relays the scroll bar's ScrollbarEvents callbacks to .NET events on an AxScrollBar. Each
 * callback packs its arguments into a matching event-args object and hands it to one of the
 * parent's Raise methods, passing the parent as the sender. Apart from the parent reference set at
 * construction, the class holds no state and puts no order on the calls.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace AxMicrosoft.Vbe.Interop.Forms
{
    /// <summary>
    /// With ClassInterfaceType.None, no class interface is generated, so COM sees only the
    /// implemented ScrollbarEvents interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxScrollBarEventMulticaster: Microsoft.Vbe.Interop.Forms.ScrollbarEvents
    {
        /// <summary>
        /// This is set once by the constructor, and every callback goes through it. A null parent
        /// is not rejected here, so it fails only when the first event arrives.
        /// </summary>
        AxScrollBar parent;

        public AxScrollBarEventMulticaster(AxScrollBar parent)
        {
            this.parent = parent;
        }

        public virtual void BeforeDragOver(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.IDataAutoWrapper data, float x, float y, Microsoft.Vbe.Interop.Forms.fmDragState dragState, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift)
        {
            ScrollbarEvents_BeforeDragOverEvent e;
            // The arguments keep their callback order in the event-args object.
            e = new ScrollbarEvents_BeforeDragOverEvent(cancel, data, x, y, dragState, effect, shift);
            parent.RaiseOnBeforeDragOver(
                parent, 
                e );
        }

        public virtual void BeforeDropOrPaste(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.fmAction action, Microsoft.Vbe.Interop.Forms.IDataAutoWrapper data, float x, float y, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift)
        {
            ScrollbarEvents_BeforeDropOrPasteEvent e;
            e = new ScrollbarEvents_BeforeDropOrPasteEvent(cancel, action, data, x, y, effect, shift);
            parent.RaiseOnBeforeDropOrPaste(
                parent, 
                e );
        }

        /// <summary>
        /// Change and Scroll carry no data, so each call creates a new empty EventArgs.
        /// </summary>
        public virtual void Change()
        {
            EventArgs e;
            e = new EventArgs();
            parent.RaiseOnChange(
                parent, 
                e );
        }

        public virtual void Error(short number, Microsoft.Vbe.Interop.Forms.ReturnString description, int sCode, string source, string helpFile, int helpContext, Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay)
        {
            ScrollbarEvents_ErrorEvent e;
            // All seven error arguments go into the event-args object unchanged.
            e = new ScrollbarEvents_ErrorEvent(number, description, sCode, source, helpFile, helpContext, cancelDisplay);
            parent.RaiseOnError(
                parent, 
                e );
        }

        public virtual void KeyDown(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift)
        {
            ScrollbarEvents_KeyDownEvent e;
            e = new ScrollbarEvents_KeyDownEvent(keyCode, shift);
            // The three key callbacks raise through the Event-suffixed methods, unlike the other
            // callbacks.
            parent.RaiseOnKeyDownEvent(
                parent, 
                e );
        }

        public virtual void KeyPress(Microsoft.Vbe.Interop.Forms.ReturnInteger keyAscii)
        {
            ScrollbarEvents_KeyPressEvent e;
            e = new ScrollbarEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(
                parent, 
                e );
        }

        public virtual void KeyUp(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift)
        {
            ScrollbarEvents_KeyUpEvent e;
            e = new ScrollbarEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(
                parent, 
                e );
        }

        public virtual void Scroll()
        {
            EventArgs e;
            e = new EventArgs();
            parent.RaiseOnScroll(
                parent, 
                e );
        }
    }
}
