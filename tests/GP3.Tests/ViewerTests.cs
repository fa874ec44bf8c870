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
        [Fact]
        public void LoadedPictureAtScaleTwoPannedOneStepClosesIntoTheHexagonBoxAndAZoomOutThatFitsViewsItFromTheTop()
        {
            using (var h = new FormHost())
            {
                string path = Path.Combine(Path.GetTempPath(), "gp3view.png");
                using (var bm = new Bitmap(300, 300))
                {
                    for (int x = 0; x < 300; x++)
                        for (int y = 0; y < 300; y++) bm.SetPixel(x, y, Color.FromArgb(y % 256, x % 256, 9));
                    bm.Save(path, ImageFormat.Png);
                }
                Assert.Equal(0, h.Answer(path, () => h.Click("VPBtnGetFi")));
                h.Click("VPBtnSca2");
                var ski = h.Get<VertSkiPanel>("Vski");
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
                Assert.Equal(Color.FromArgb(1, 0, 9).ToArgb(), img.GetPixel(0, 0).ToArgb());
                Assert.Equal(Color.FromArgb(1, 0, 9).ToArgb(), img.GetPixel(1, 1).ToArgb());
                Assert.Equal(Color.FromArgb(2, 2, 9).ToArgb(), img.GetPixel(4, 2).ToArgb());
                h.Click("VPBtnOnOff");
                h.Click("VPBtnSca1");
                Assert.Equal(Color.FromArgb(0, 0, 9).ToArgb(), ((Bitmap)h.Get<PictureBox>("PanPicBox").Image).GetPixel(0, 0).ToArgb());
            }
        }
    }
}
