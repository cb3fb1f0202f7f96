// A form hosting an AxTextBox: its Change event reaches a .NET handler through the control's
// event multicaster, and a property read shows what the wrapper does with no ActiveX control.
// Mono has no COM: the form is not shown, since Mono's AxHost can't make its window.
using System;
using System.Windows.Forms;
using AxMicrosoft.Vbe.Interop.Forms;

static class Example
{
    [STAThread]
    static void Main()
    {
        Form form = new Form { Text = "AxTextBox example" };
        AxTextBox textBox = new AxTextBox();
        form.Controls.Add(textBox);
        textBox.Change += delegate(object sender, EventArgs e)
        {
            Console.WriteLine("Change reached the handler from " + sender.GetType().Name);
        };

        // The ActiveX control calls its event sink, the multicaster, which raises the .NET event.
        new AxTextBoxEventMulticaster(textBox).Change();

        // Text falls back to the host's own text; MaxLength is the control's alone.
        textBox.Text = "typed";
        Console.WriteLine("Text: " + textBox.Text);
        try
        {
            Console.WriteLine("MaxLength: " + textBox.MaxLength);
        }
        catch (AxHost.InvalidActiveXStateException ex)
        {
            Console.WriteLine("MaxLength with no ActiveX control: " + ex.Message);
        }
        form.Dispose();
    }
}
