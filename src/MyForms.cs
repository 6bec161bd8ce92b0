/*
 * Static helpers for Windows Forms layout and fonts: size a form and centre it on the primary
 * screen, centre a control in a form's client area, or build a font from name, size and style
 * flags and assign it to a control.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace com.zaltenex.forms {
    public class MyForms {
        public static void centerAndSizeForm(Form f, int frm_width, int frm_height) {
            f.Size = new Size(frm_width, frm_height);

            Screen screen = Screen.PrimaryScreen;

            int screenheight = screen.Bounds.Height;
            int screenWidth = screen.Bounds.Width;

            // Centring uses the full screen bounds with integer division, e.g. 1920 wide and 800
            // wide gives 560; a form larger than the screen gets a negative position.
            f.Left = (screenWidth - frm_width) / 2;
            f.Top = (screenheight - frm_height) / 2;
        }

        public static void centerCtrlOnForm(Form f, Control c) {
            // ClientSize leaves out the title bar and borders, so a 300-wide client and 101-wide
            // control gives 99.
            int c_left = (f.ClientSize.Width - c.Width) / 2;
            int c_top = (f.ClientSize.Height - c.Height) / 2;

            c.Location = new Point(c_left, c_top);
        }

        public static void centerCtrlOnFormHorizontally(Form f, Control c) {
            int c_left = (f.ClientSize.Width - c.Width) / 2;

            // The vertical position is left unchanged.
            c.Location = new Point(c_left, c.Location.Y);
        }

        public static void setFontOfControl (Control c, string fontname, int fontsize, bool bold, bool italics) {
            FontStyle font_style = FontStyle.Regular;

            if (bold) {
                if (italics) {
                    font_style = FontStyle.Bold | FontStyle.Italic;
                }
                else {
                    font_style = FontStyle.Bold;
                }
            }
            else {
                if (italics) {
                    font_style = FontStyle.Italic;
                }
                else {
                    //default
                    font_style = FontStyle.Regular;
                }
            }
            // If building the font throws, its message is shown and the control keeps its previous
            // font.
            try {
                Font new_font = new Font(fontname, fontsize, font_style);
                c.Font = new_font;
            }
            catch(Exception e) {
                MessageBox.Show(e.Message);
            }
        }
    }//end class
}//end namespace
