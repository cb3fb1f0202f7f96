/*
 * Hosts an ActiveX scroll bar in Windows Forms through AxHost and re-raises its COM events as .NET
 * events. The constructor gives AxHost the class id. When AxHost calls CreateSink, a multicaster
 * built around this control is connected to the OCX as a sink for the ScrollbarEvents
 * dispinterface, and the returned cookie is kept so DetachSink can break that connection later.
 * The internal RaiseOn methods let other types in the assembly fire the public events, and each
 * does nothing when no handler is attached.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Vbe.Interop.Forms;

namespace AxMicrosoft.Vbe.Interop.Forms
{
    [AxHost.ClsidAttribute("{fee38098-ffda-4304-970c-16746abcdb7c}")]
    [DesignTimeVisibleAttribute(true)]
    public class AxScrollBar : AxHost
    {
        /// <summary>
        /// Sink object handed to the connection point. It is created with a reference to this
        /// control, and this field holds it while the connection is open.
        /// </summary>
        private AxScrollBarEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection handle set by CreateSink. It stays null if CreateSink never ran or threw
        /// before the assignment.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// Passes the same class id string that the ClsidAttribute above carries.
        /// </summary>
        public AxScrollBar() : base("fee38098-ffda-4304-970c-16746abcdb7c")
        {
        }

        public event ScrollbarEvents_BeforeDragOverEventHandler BeforeDragOver;
        public event ScrollbarEvents_BeforeDropOrPasteEventHandler BeforeDropOrPaste;
        public event EventHandler Change;
        public event ScrollbarEvents_ErrorEventHandler Error;
        public event ScrollbarEvents_KeyDownEventHandler KeyDownEvent;
        public event ScrollbarEvents_KeyPressEventHandler KeyPressEvent;
        public event ScrollbarEvents_KeyUpEventHandler KeyUpEvent;
        public event EventHandler Scroll;

        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxScrollBarEventMulticaster(this);
                // Subscribes the sink to the control's connection point for ScrollbarEvents. Any
                // exception here is swallowed, which leaves the control with no event sink.
                cookie = new ConnectionPointCookie(GetOcx(), eventMulticaster, typeof(ScrollbarEvents));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // Disconnecting through the cookie stops the control from calling the sink. Any
                // exception, including one from a null cookie, is swallowed.
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        internal void RaiseOnBeforeDragOver(object sender, ScrollbarEvents_BeforeDragOverEvent e)
        {
            // Firing with no subscribers is a no-op, and the same null check guards every RaiseOn
            // method.
            if (BeforeDragOver != null) BeforeDragOver(sender, e);
        }

        internal void RaiseOnBeforeDropOrPaste(object sender, ScrollbarEvents_BeforeDropOrPasteEvent e)
        {
            if (BeforeDropOrPaste != null) BeforeDropOrPaste(sender, e);
        }

        internal void RaiseOnChange(object sender, EventArgs e)
        {
            if (Change != null) Change(sender, e);
        }

        internal void RaiseOnError(object sender, ScrollbarEvents_ErrorEvent e)
        {
            if (Error != null) Error(sender, e);
        }

        internal void RaiseOnKeyDownEvent(object sender, ScrollbarEvents_KeyDownEvent e)
        {
            if (KeyDownEvent != null) KeyDownEvent(sender, e);
        }

        internal void RaiseOnKeyPressEvent(object sender, ScrollbarEvents_KeyPressEvent e)
        {
            if (KeyPressEvent != null) KeyPressEvent(sender, e);
        }

        internal void RaiseOnKeyUpEvent(object sender, ScrollbarEvents_KeyUpEvent e)
        {
            if (KeyUpEvent != null) KeyUpEvent(sender, e);
        }

        internal void RaiseOnScroll(object sender, EventArgs e)
        {
            if (Scroll != null) Scroll(sender, e);
        }
    }
}
