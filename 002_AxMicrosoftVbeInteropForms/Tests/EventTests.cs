/*
 * Checks that calls on an AxTextBoxEventMulticaster reach the handlers attached to the AxTextBox
 * it wraps, in call order, with that text box as sender and the argument values intact.
 */
using System;
using System.Collections.Generic;
using AxMicrosoft.Vbe.Interop.Forms;
using Xunit;

namespace AxMicrosoft.Vbe.Interop.Forms.Tests
{
    public class EventTests
    {
        [Fact]
        public void ControlEventsReachTheirHandlersThroughTheMulticaster()
        {
            using (AxTextBox textBox = new AxTextBox())
            {
                List<string> raised = new List<string>();
                textBox.Change += (sender, e) => raised.Add("Change from " + ((AxTextBox)sender == textBox));
                textBox.KeyDownEvent += (sender, e) => raised.Add("KeyDown shift " + e.shift);
                textBox.MouseUpEvent += (sender, e) => raised.Add("MouseUp at " + e.x + "," + e.y);
                AxTextBoxEventMulticaster sink = new AxTextBoxEventMulticaster(textBox);

                sink.Change();
                sink.KeyDown(null, 2);
                // The third and fourth arguments are the values the handler reads as x and y,
                // giving "MouseUp at 3.5,4" in the expected list.
                sink.MouseUp(1, 0, 3.5f, 4f);

                Assert.Equal(new[] { "Change from True", "KeyDown shift 2", "MouseUp at 3.5,4" }, raised);
            }
        }
    }
}
