/*
 * Builds a window with a label and a button, and on load sizes the window, restyles the label and
 * centres both controls.
 */
using System.Windows.Forms;
using com.zaltenex.forms;

static class Program {
    static void Main() {
        Form f = new Form { Text = "MyForms" };
        Label l = new Label { Text = "Hello", AutoSize = true };
        Button b = new Button { Text = "OK", Top = 20 };
        f.Controls.Add(l);
        f.Controls.Add(b);
        f.Load += (s, e) => {
            MyForms.centerAndSizeForm(f, 400, 300);
            // The font is set before centring because the auto-sized label changes size with its
            // font.
            MyForms.setFontOfControl(l, "Arial", 16, true, false);
            MyForms.centerCtrlOnForm(f, l);
            MyForms.centerCtrlOnFormHorizontally(f, b);
        };
        Application.Run(f);
    }
}
