/*
 * Exercises palette zero, Pal6[0], by clicking strip swatches through Pick and then using the
 * palette gradient box, the stepped-copy buttons, clearing, the clipboard window and the scroll
 * buttons. Two left picks fill the gradient box, while each right pick appends the swatch's colour
 * to palette zero; strips 2 and 3 give yellow and lime. Every test builds a new form, so palette
 * zero starts empty and copied items keep their indices.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace GP3.Tests
{
    public class PaletteZeroTests
    {
        /// <summary>
        /// Clicks the numbered strip's box at (5, 5) with the given button, left by default, by
        /// raising OnMouseClick as a user's click would.
        /// </summary>
        static void Pick(FormHost h, int strip, MouseButtons b = MouseButtons.Left)
        {
            FormHost.Raise(h.Get<PictureBox>("PalBox" + strip), "OnMouseClick", FormHost.Mouse(b, 5, 5));
        }

        [Fact]
        public void TwoStripPicksFillThePaletteGradientBoxAndHoverShowsItsColour()
        {
            using (var h = new FormHost())
            {
                Pick(h, 1);
                Pick(h, 5);
                var box = h.Get<PictureBox>("PalGradBox");
                var img = (Bitmap)box.Image;
                // Strip 1, picked first, shows as a reddish top left pixel; the scan then keeps
                // the last bluish pixel met in column-major order, the one left from strip 5.
                Color top = img.GetPixel(4, 4);
                Assert.True(top.R > 200 && top.B < 60, top.ToString());
                Point blue = Point.Empty;
                for (int x = 0; x < img.Width; x++)
                    for (int y = 0; y < img.Height; y++)
                        if (img.GetPixel(x, y).B > 200 && img.GetPixel(x, y).R < 60) blue = new Point(x, y);
                Assert.NotEqual(Point.Empty, blue);
                Color bottom = img.GetPixel(blue.X, blue.Y);
                // Hovering over that pixel sets the colour panel to its colour; the mask 0xFFFFFF
                // compares RGB only and drops alpha.
                FormHost.Raise(box, "OnMouseMove", FormHost.Mouse(MouseButtons.None, blue.X, blue.Y));
                Assert.Equal(bottom.ToArgb() & 0xFFFFFF, h.Get<Panel>("GPcolorPanel").BackColor.ToArgb() & 0xFFFFFF);
            }
        }

        [Fact]
        public void PreviewThenCopyAppendsTheSteppedColoursLastIncluded()
        {
            using (var h = new FormHost())
            {
                Pick(h, 1);
                Pick(h, 5);
                h.Click("HexDrawAllBtn");
                // With increment 16 the preview fills tmpPalGrad with 3 to 60 stepped colours
                // starting at red; copying appends them to the empty palette zero, so index n
                // names the same colour in both, the last and blue end.
                h.Get<NumericUpDown>("PalGradIncrUpDown").Value = 16;
                h.Click("PreviewPalGradCopyBtn");
                var steps = h.Get<GP3Form.PaletteArr>("tmpPalGrad");
                int n = steps.items();
                Assert.InRange(n, 3, 60);
                Assert.True(steps.ItemColor(1).R > 240 && steps.ItemColor(1).B < 16, steps.ItemColor(1).ToString());
                h.Click("PalGradCopyBtn");
                var pal0 = h.Get<GP3Form.PaletteArr[]>("Pal6")[0];
                Assert.Equal(n, pal0.items());
                Assert.Equal(steps.ItemColor(n).ToArgb(), pal0.ItemColor(n).ToArgb());
                Assert.True(pal0.ItemColor(n).B > 240, pal0.ItemColor(n).ToString());
            }
        }

        [Fact]
        public void ClearingRemovesTheClickedColourAndClearPaletteEmptiesIt()
        {
            using (var h = new FormHost())
            {
                Pick(h, 1, MouseButtons.Right);
                Pick(h, 2, MouseButtons.Right);
                Pick(h, 3, MouseButtons.Right);
                var pal0 = h.Get<GP3Form.PaletteArr[]>("Pal6")[0];
                // After three right picks and with clearing enabled, a left click at (3, 3) on
                // palette zero's box removes that cell's colour, leaving 2 items with yellow
                // first; the clear menu item then empties the palette.
                h.Click("ClearEnableBtn");
                FormHost.Raise(h.Get<PictureBox>("PalBox0"), "OnMouseClick", FormHost.Mouse(MouseButtons.Left, 3, 3));
                Assert.Equal(2, pal0.items());
                Assert.Equal(Color.Yellow.ToArgb(), pal0.ItemColor(1).ToArgb());
                h.Get<ToolStripMenuItem>("mnuCLEARPALETTEitem").PerformClick();
                Assert.Equal(0, pal0.items());
            }
        }

        [Fact]
        public void CopyPaletteWindowShowsPaletteZeroItsCellsSetScaleAndClosingClipsIt()
        {
            using (var h = new FormHost())
            {
                Pick(h, 1, MouseButtons.Right);
                Pick(h, 3, MouseButtons.Right);
                // Palette zero holds two colours, the second lime, when the copy window opens, and
                // pixel (14, 4) already falls in the lime cell.
                h.Get<ToolStripMenuItem>("mnuCOPYpal").PerformClick();
                Application.DoEvents();
                var clip = h.Get<Form>("ClipForm");
                var box = h.Get<PictureBox>("ClipBox");
                Assert.Equal(Color.Lime.ToArgb(), ((Bitmap)box.Image).GetPixel(14, 4).ToArgb());
                // Resizing the window rebuilds the clip image to the box's new client size.
                clip.Size = new Size(300, 240);
                Application.DoEvents();
                Assert.Equal(box.ClientSize, box.Image.Size);
                // Each click on the config panel rearranges the cells: at (100, 10) the lime cell
                // moves to (2, 6); at (10, 30) the first ten columns repeat every 7 rows, so rows
                // 1, 8, 15 and on match row 0.
                FormHost.Raise(h.Get<Panel>("ClipPalCfgPanel"), "OnMouseClick", FormHost.Mouse(MouseButtons.Left, 100, 10));
                Assert.Equal(Color.Lime.ToArgb(), ((Bitmap)box.Image).GetPixel(2, 6).ToArgb());
                FormHost.Raise(h.Get<Panel>("ClipPalCfgPanel"), "OnMouseClick", FormHost.Mouse(MouseButtons.Left, 10, 30));
                var filled = (Bitmap)box.Image;
                for (int y = 1; y < filled.Height; y += 7)
                    for (int x = 0; x < 10; x++) Assert.Equal(filled.GetPixel(x, 0).ToArgb(), filled.GetPixel(x, y).ToArgb());
                // Clearing the clipboard first means an image found there after Close can only
                // come from closing, which also sets ClipForm to null and leaves palette zero's
                // XIncr equal to strip one's bmWid.
                Clipboard.Clear();
                clip.Close();
                Application.DoEvents();
                Assert.Null(h.Get<Form>("ClipForm"));
                Assert.True(Clipboard.ContainsImage());
                var pal = h.Get<GP3Form.PaletteArr[]>("Pal6");
                Assert.Equal(pal[1].bmWid, pal[0].XIncr);
            }
        }

        [Fact]
        public void LeftScrollButtonMovesPaletteZeroByAColumn()
        {
            using (var h = new FormHost())
            {
                var pal0 = h.Get<GP3Form.PaletteArr[]>("Pal6")[0];
                int cells = pal0.NelemsX * pal0.NelemsY;
                // Twice the visible cells, NelemsX * NelemsY, are added so the window has room to
                // move; i % 256 keeps the red channel in byte range.
                for (int i = 0; i < cells * 2; i++) pal0.add(Color.FromArgb(i % 256, 1, 1));
                // Holding the left button while GPpalScroll runs once must move Start to 1 +
                // NelemsY, a shift of one column of NelemsY items.
                FormHost.Raise(h.Get<Button>("GPpalScrlLftBtn"), "OnMouseDown", FormHost.Mouse(MouseButtons.Left, 2, 2));
                h.Call("GPpalScroll");
                FormHost.Raise(h.Get<Button>("GPpalScrlLftBtn"), "OnMouseUp", FormHost.Mouse(MouseButtons.Left, 2, 2));
                Assert.Equal(1 + pal0.NelemsY, pal0.Start);
            }
        }
    }
}
