/*
 * Drives the hexagon drawing, the colour grid, the gradient box, the six colour strips and two
 * menus through a FormHost, one fresh form per test. Each test checks its result by reading
 * images, control colours and palettes back by name. Strips are read as Pal6[1] to Pal6[6], and
 * Pal6[0] gains an item when a strip swatch is right clicked.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace GP3.Tests
{
    public class HexagonAndStripTests
    {
        /// <summary>
        /// Gives the midpoint of two Pnode rows, each read as an x, y pixel position; integer
        /// division truncates, so x values 10 and 15 give 12.
        /// </summary>
        static Point Mid(int[,] node, int a, int b)
        {
            return new Point((node[a, 0] + node[b, 0]) / 2, (node[a, 1] + node[b, 1]) / 2);
        }

        [Fact]
        public void DrawByTwoColoursTheChordsAndNotTheSides()
        {
            using (var h = new FormHost())
            {
                h.Click("Draw2Btn");
                var img = (Bitmap)h.Get<PictureBox>("HexagonBox").Image;
                int[,] node = h.Get<int[,]>("Pnode");
                // Nodes 1 and 3 are two rows apart and nodes 1 and 2 are neighbours; after
                // Draw2Btn the first midpoint must be painted (alpha 255) while the second stays
                // transparent (alpha 0).
                Point chord = Mid(node, 1, 3), side = Mid(node, 1, 2);
                Assert.Equal(255, img.GetPixel(chord.X, chord.Y).A);
                Assert.Equal(0, img.GetPixel(side.X, side.Y).A);
            }
        }

        [Fact]
        public void OffDiagonalGridButtonLoadsBothCornersAndMidDrawsTheirGradient()
        {
            using (var h = new FormHost())
            {
                var gradBox = h.Get<PictureBox>("GradBox");
                // GBimg already matches the gradient box's size before any button is pressed.
                Assert.Equal(gradBox.Size, h.Get<Bitmap>("GBimg").Size);
                h.Click("GridBtn12");
                // GridBtn12 loads the six up-downs as two RGB triples, (255, 255, 0) then (255, 0,
                // 0); midBtn must then draw red at the left edge and yellow at the right, checked
                // with a small tolerance on each channel.
                decimal[] expected = { 255, 255, 0, 255, 0, 0 };
                for (int i = 1; i <= 6; i++)
                    Assert.Equal(expected[i - 1], h.Get<NumericUpDown>("nUpDn" + i).Value);
                h.Click("midBtn");
                var img = (Bitmap)gradBox.Image;
                Color left = img.GetPixel(1, 10);
                Assert.True(left.R > 240 && left.G < 16 && left.B < 16, left.ToString());
                Color right = img.GetPixel(img.Width - 3, 10);
                Assert.True(right.R > 240 && right.G > 240 && right.B < 16, right.ToString());
            }
        }

        [Fact]
        public void TintLeftRampsStripOneToBlack()
        {
            using (var h = new FormHost())
            {
                // A left press on TINTbtn rebuilds strip one as 65 items, item 2 pure red and item
                // 65 a darker red with no green or blue.
                FormHost.Raise(h.Get<Button>("TINTbtn"), "OnMouseDown", FormHost.Mouse(MouseButtons.Left, 5, 5));
                var pal = h.Get<GP3Form.PaletteArr[]>("Pal6")[1];
                Assert.Equal(65, pal.items());
                Color first = pal.ItemColor(2), last = pal.ItemColor(65);
                Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), first.ToArgb());
                Assert.True(last.R < first.R && last.G == 0 && last.B == 0, last.ToString());
            }
        }

        [Fact]
        public void RandMovesTheFirstRandomColourOfEachStripToItsCorner()
        {
            using (var h = new FormHost())
            {
                var pal = h.Get<GP3Form.PaletteArr[]>("Pal6");
                // Counts are taken before RANDbtn so that index before[i] + 1 names the first
                // colour the click appends to strip i, which must then show on grid button GridBtn
                // ii.
                int[] before = new int[7];
                for (int i = 1; i <= 6; i++) before[i] = pal[i].items();
                h.Click("RANDbtn");
                for (int i = 1; i <= 6; i++)
                    Assert.Equal(pal[i].ItemColor(before[i] + 1).ToArgb(), h.Get<Button>("GridBtn" + i + i).BackColor.ToArgb());
            }
        }

        [Fact]
        public void HoldingAStripsScrollButtonsReachesItsLastAndFirstItems()
        {
            using (var h = new FormHost())
            {
                FormHost.Raise(h.Get<Button>("TINTbtn"), "OnMouseDown", FormHost.Mouse(MouseButtons.Left, 5, 5));
                var pal = h.Get<GP3Form.PaletteArr[]>("Pal6")[1];
                foreach (string button in new[] { "GPScrlStrpUpBtn1", "GPScrlStrpDnBtn1" })
                {
                    FormHost.Raise(h.Get<Button>(button), "OnMouseDown", FormHost.Mouse(MouseButtons.Left, 2, 2));
                    // The scroll timer's handler is called directly, once per item, enough ticks
                    // to reach either end; up must leave the window ending on the last item, and
                    // down, run second from there, must bring Start back to 1.
                    for (int i = 0; i < pal.items(); i++) h.Call("ScrollTimer_Tick", null, System.EventArgs.Empty);
                    FormHost.Raise(h.Get<Button>(button), "OnMouseUp", FormHost.Mouse(MouseButtons.Left, 2, 2));
                    if (button.Contains("Up")) Assert.Equal(pal.items(), pal.Start + pal.Nelems - 1);
                    else Assert.Equal(1, pal.Start);
                }
            }
        }

        [Fact]
        public void RightClickOnAStripSwatchSelectsItAndAppendsItToPaletteZero()
        {
            using (var h = new FormHost())
            {
                // A right click at (5, 5) on strip three makes Lime the single item of palette
                // zero, the colour panel's colour and Strip3toHexBtn's colour.
                FormHost.Raise(h.Get<PictureBox>("PalBox3"), "OnMouseClick", FormHost.Mouse(MouseButtons.Right, 5, 5));
                var pal0 = h.Get<GP3Form.PaletteArr[]>("Pal6")[0];
                Assert.Equal(1, pal0.items());
                Assert.Equal(Color.Lime.ToArgb(), pal0.ItemColor(1).ToArgb());
                Assert.Equal(Color.Lime.ToArgb(), h.Get<Panel>("GPcolorPanel").BackColor.ToArgb());
                Assert.Equal(Color.Lime.ToArgb(), h.Get<Button>("Strip3toHexBtn").BackColor.ToArgb());
            }
        }

        [Fact]
        public void ModeAndTipsMenusSetTheirState()
        {
            using (var h = new FormHost())
            {
                // The mode menu item writes its number into nUpDn0, and the tips-off item
                // deactivates TipRandBtn.
                h.Get<ToolStripMenuItem>("mnuMODE3item").PerformClick();
                Assert.Equal(3, h.Get<NumericUpDown>("nUpDn0").Value);
                h.Get<ToolStripMenuItem>("mnuTIPSOFFitem").PerformClick();
                Assert.False(h.Get<ToolTip>("TipRandBtn").Active);
            }
        }
    }
}
