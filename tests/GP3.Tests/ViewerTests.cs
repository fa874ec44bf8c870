/*
 * Tests the picture viewer panel: LoadPicture writes a picture whose pixels encode their own
 * position and loads it through the viewer's file dialog. The tests then scale, pan, resize and
 * band-select it, and read where source pixels land in HexagonBox or PanPicBox. Closing or copying
 * hides VPpanel, and VPBtnOnOff shows it again.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using SkiBtnDLL;
using Xunit;

namespace GP3.Tests
{
    public class ViewerTests
    {
        /// <summary>Loads a 300 x 300 picture whose pixel (x, y) is (y, x, 9) through the viewer's File button.</summary>
        static void LoadPicture(FormHost h)
        {
            // A fixed temp file, overwritten on each load; red carries y and green x, both modulo
            // 256, so any pixel read back names its source point.
            string path = Path.Combine(Path.GetTempPath(), "gp3view.png");
            using (var bm = new Bitmap(300, 300))
            {
                for (int x = 0; x < 300; x++)
                    for (int y = 0; y < 300; y++) bm.SetPixel(x, y, Color.FromArgb(y % 256, x % 256, 9));
                bm.Save(path, ImageFormat.Png);
            }
            // No closed windows besides the file dialog means the load raised no message box.
            Assert.Equal(0, h.Answer(path, () => h.Click("VPBtnGetFi")));
        }

        [Fact]
        public void LoadedPictureAtScaleTwoPannedOneStepClosesIntoTheHexagonBoxAndAZoomOutThatFitsViewsItFromTheTop()
        {
            using (var h = new FormHost())
            {
                LoadPicture(h);
                h.Click("VPBtnSca2");
                var ski = h.Get<VertSkiPanel>("Vski");
                // The press lands 3 px below the skate's top, then one down-arrow click pans the
                // scale 2 view by a step.
                int top = ski.VSkate.Location.Y;
                Cursor.Position = ski.VIce.PointToScreen(new Point(5, top + 3));
                Application.DoEvents();
                FormHost.Raise(ski.VIce, "OnMouseDown", FormHost.Mouse(MouseButtons.Left, 5, top + 3));
                FormHost.Raise(ski.VIce, "OnMouseUp", FormHost.Mouse(MouseButtons.Left, 5, top + 3));
                Button down = ski.VSkate.Btn9Arr[5];
                FormHost.Raise(down, "OnMouseDown", FormHost.Mouse(MouseButtons.Left, 3, 3));
                FormHost.Raise(down, "OnMouseUp", FormHost.Mouse(MouseButtons.Left, 3, 3));
                h.Click("VPBtnClose");
                Assert.False(h.Get<Panel>("VPpanel").Visible);
                var img = (Bitmap)h.Get<PictureBox>("HexagonBox").Image;
                // At scale 2 each source pixel covers 2 x 2 and the view now starts at source row
                // 1: HexagonBox (0, 0) and (1, 1) both read source (0, 1), while (4, 2) halves to
                // (2, 1) and adds that row to read source (2, 2).
                Assert.Equal(Color.FromArgb(1, 0, 9).ToArgb(), img.GetPixel(0, 0).ToArgb());
                Assert.Equal(Color.FromArgb(1, 0, 9).ToArgb(), img.GetPixel(1, 1).ToArgb());
                Assert.Equal(Color.FromArgb(2, 2, 9).ToArgb(), img.GetPixel(4, 2).ToArgb());
                h.Click("VPBtnOnOff");
                // Reopened at scale 1, PanPicBox shows source (0, 0) at its top left.
                h.Click("VPBtnSca1");
                Assert.Equal(Color.FromArgb(0, 0, 9).ToArgb(), ((Bitmap)h.Get<PictureBox>("PanPicBox").Image).GetPixel(0, 0).ToArgb());
            }
        }

        [Fact]
        public void ATooSmallPanelSwitchesOffAndBandSelectionsAtTheEdgeOrDrawnUpLeftCopyFromTheirTopLeftCorner()
        {
            using (var h = new FormHost())
            {
                LoadPicture(h);
                var panel = h.Get<Panel>("VPpanel");
                // 23 x 23 is too small and switches the panel off; 400 x 400 lets VPBtnOnOff show
                // it again.
                h.Form.VPSetSize(new Size(23, 23));
                Assert.False(panel.Visible);
                h.Form.VPSetSize(new Size(400, 400));
                h.Click("VPBtnOnOff");
                var box = h.Get<PictureBox>("PanPicBox");
                var hexagon = h.Get<PictureBox>("HexagonBox");
                // The fixed frame at scale 2, centred near the top left corner: a right click commits
                // nothing, a left click copies from the image's corner.
                h.Click("VPBtnSca2");
                h.Click("VPBtnFBand");
                // The cursor is set on the box and OnMouseEnter raised before the fixed band's
                // clicks; the right release keeps the panel, then the left press and release
                // copies and hides it, with HexagonBox (1, 1) reading source (0, 0).
                Cursor.Position = box.PointToScreen(new Point(2, 2));
                FormHost.Raise(box, "OnMouseEnter", System.EventArgs.Empty);
                FormHost.Raise(box, "OnMouseUp", FormHost.Mouse(MouseButtons.Right, 2, 2));
                Assert.True(panel.Visible);
                FormHost.Raise(box, "OnMouseDown", FormHost.Mouse(MouseButtons.Left, 2, 2));
                FormHost.Raise(box, "OnMouseUp", FormHost.Mouse(MouseButtons.Left, 2, 2));
                Assert.False(panel.Visible);
                Assert.Equal(Color.FromArgb(0, 0, 9).ToArgb(), ((Bitmap)hexagon.Image).GetPixel(1, 1).ToArgb());
                // A rubber band at scale 1 drawn from box point 150 up and left to 50: the 377 px box
                // shows the 300 px image, so the copy starts at image pixel 50 * 300 / 377 = 39.
                h.Click("VPBtnOnOff");
                h.Click("VPBtnSca1");
                h.Click("VPBtnRBand");
                FormHost.Raise(box, "OnMouseDown", FormHost.Mouse(MouseButtons.Left, 150, 150));
                FormHost.Raise(box, "OnMouseMove", FormHost.Mouse(MouseButtons.Left, 50, 50));
                FormHost.Raise(box, "OnMouseUp", FormHost.Mouse(MouseButtons.Left, 50, 50));
                var img = (Bitmap)hexagon.Image;
                Assert.Equal(81, img.Width);
                Assert.Equal(Color.FromArgb(39, 39, 9).ToArgb(), img.GetPixel(0, 0).ToArgb());
            }
        }
    }
}
