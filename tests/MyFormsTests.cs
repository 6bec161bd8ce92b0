/*
 * xUnit checks of the MyForms helpers. Each expected position is recomputed from the screen bounds
 * or the client size. Fonts are checked in all four bold and italic combinations, and a zero font
 * size must open a window while the label keeps its old font.
 */
using System.Drawing;
using System.Windows.Forms;
using com.zaltenex.forms;
using Xunit;

public class MyFormsTests {
    [Fact]
    public void SizesAndCentresFormOnScreen() {
        Form f = new Form();
        MyForms.centerAndSizeForm(f, 400, 300);
        Rectangle s = Screen.PrimaryScreen.Bounds;
        Assert.Equal(new Size(400, 300), f.Size);
        // With a 1920 by 1080 screen this expects (760, 390); integer division drops any odd half
        // pixel.
        Assert.Equal(new Point((s.Width - 400) / 2, (s.Height - 300) / 2), f.Location);
    }

    [Fact]
    public void CentresControlOnClientArea() {
        Form f = new Form { Size = new Size(500, 320) };
        Button b = new Button { Size = new Size(120, 40) };
        MyForms.centerCtrlOnForm(f, b);
        Size c = f.ClientSize;
        // The expected position is based on the client area, not on the outer form size that
        // includes the borders and title bar.
        Assert.Equal(new Point((c.Width - 120) / 2, (c.Height - 40) / 2), b.Location);
    }

    [Fact]
    public void CentresControlSidewaysKeepingY() {
        Form f = new Form { Size = new Size(500, 320) };
        Button b = new Button { Size = new Size(120, 40), Top = 17 };
        MyForms.centerCtrlOnFormHorizontally(f, b);
        Assert.Equal(new Point((f.ClientSize.Width - 120) / 2, 17), b.Location);
    }

    [Theory]
    [InlineData(false, false, FontStyle.Regular)]
    [InlineData(true, false, FontStyle.Bold)]
    [InlineData(false, true, FontStyle.Italic)]
    [InlineData(true, true, FontStyle.Bold | FontStyle.Italic)]
    public void SetsFontWithStyle(bool bold, bool italics, FontStyle style) {
        Label l = new Label();
        MyForms.setFontOfControl(l, "Arial", 14, bold, italics);
        Assert.Equal(14f, l.Font.Size);
        Assert.Equal(style, l.Font.Style);
    }

    [Fact]
    public void ShowsErrorAndKeepsFontWhenSizeIsZero() {
        Label l = new Label();
        Font old = l.Font;
        bool shown = false;
        // The timer ticks while the blocking call below is running. It notes that a window is open
        // and closes it so that the call can return.
        Timer t = new Timer { Interval = 300 };
        t.Tick += (s, e) => {
            t.Stop();
            shown = Application.OpenForms.Count > 0;
            Application.OpenForms[0].Close();
        };
        t.Start();
        MyForms.setFontOfControl(l, "Arial", 0, false, false);
        Assert.True(shown);
        Assert.Equal(old, l.Font);
    }
}
