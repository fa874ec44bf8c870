/*
 * Round-trips palette 0 through save and load in several formats and loads a picture, each time
 * answering the file dialog with a temp path through FormHost. SaveAndLoadBack is the shared path:
 * fill, save, clear, refill with white, load, then check count and order. Filter indexes pick the
 * format.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace GP3.Tests
{
    public class FileTests
    {
        static string TempFile(string ext)
        {
            // Any file left from an earlier run is removed, so each save starts without one.
            string path = Path.Combine(Path.GetTempPath(), "gp3test" + ext);
            File.Delete(path);
            return path;
        }

        static GP3Form.PaletteArr NineColours(FormHost h)
        {
            var pal0 = h.Get<GP3Form.PaletteArr[]>("Pal6")[0];
            // For i = 9 the colour is (225, 75, 63), so every channel stays within 0..255, and
            // palette items are counted from 1.
            for (int i = 1; i <= 9; i++) pal0.add(Color.FromArgb(i * 25, 255 - i * 20, i * 7));
            return pal0;
        }

        /// <summary>Saves nine colours, refills palette 0 with <paramref name="before"/> others and loads the file.</summary>
        static void SaveAndLoadBack(FormHost h, string ext, int saveFilter, int loadFilter, int before, int kept)
        {
            var pal0 = NineColours(h);
            string path = TempFile(ext);
            h.Get<SaveFileDialog>("GPsaveFileDialog").FilterIndex = saveFilter;
            Assert.Equal(0, h.Answer(path, () => h.Call("GPFileSave")));
            h.Get<ToolStripMenuItem>("mnuCLEARPALETTEitem").PerformClick();
            for (int i = 0; i < before; i++) pal0.add(Color.White);
            h.Get<OpenFileDialog>("GPopenFileDialog").FilterIndex = loadFilter;
            Assert.Equal(0, h.Answer(path, () => h.Call("GPFileLoad", false)));
            // Count and positions tell replacing from appending apart: a replacing load leaves 9
            // items, while an appending one keeps the earlier colours first.
            Assert.Equal(kept + 9, pal0.items());
            for (int i = 1; i <= 9; i++)
                Assert.Equal(Color.FromArgb(i * 25, 255 - i * 20, i * 7).ToArgb(), pal0.ItemColor(kept + i).ToArgb());
        }

        [Fact]
        public void DatSavedPaletteLoadsBackInPlaceOfALongerOne()
        {
            using (var h = new FormHost())
                SaveAndLoadBack(h, ".DAT", 1, 1, 20, 0);
        }

        [Fact]
        public void TextSavedPaletteIsAppendedOnLoadAndABadTokenIsReported()
        {
            using (var h = new FormHost())
            {
                SaveAndLoadBack(h, ".txt", 6, 7, 2, 2);
                var pal0 = h.Get<GP3Form.PaletteArr[]>("Pal6")[0];
                string path = TempFile(".txt");
                // The palette holds 2 + 9 = 11 colours here; only the valid #FF0000 is added, as
                // item 12, and the bad token makes Answer return 1.
                File.WriteAllText(path, "#FF0000 #GG0000");
                h.Get<OpenFileDialog>("GPopenFileDialog").FilterIndex = 7;
                Assert.Equal(1, h.Answer(path, () => h.Call("GPFileLoad", false)));
                Assert.Equal(12, pal0.items());
                Assert.Equal(Color.Red.ToArgb(), pal0.ItemColor(12).ToArgb());
            }
        }

        [Fact]
        public void GifPictureLoadsIntoTheHexagonBoxAsA32BitImage()
        {
            using (var h = new FormHost())
            {
                string path = TempFile(".gif");
                using (var bm = new Bitmap(8, 8))
                {
                    using (var g = Graphics.FromImage(bm)) g.Clear(Color.Blue);
                    bm.SetPixel(0, 0, Color.Red);
                    bm.Save(path, ImageFormat.Gif);
                }
                h.Get<OpenFileDialog>("GPopenFileDialog").FilterIndex = 5;
                Assert.Equal(0, h.Answer(path, () => h.Call("GPFileLoad", false)));
                var img = (Bitmap)h.Get<PictureBox>("HexagonBox").Image;
                Assert.Equal(PixelFormat.Format32bppArgb, img.PixelFormat);
                // GIF stores colours through a palette, so the checks allow a margin instead of
                // exact red and blue.
                Assert.True(img.GetPixel(0, 0).R > 240 && img.GetPixel(0, 0).B < 16, img.GetPixel(0, 0).ToString());
                Assert.True(img.GetPixel(7, 7).B > 240 && img.GetPixel(7, 7).R < 16, img.GetPixel(7, 7).ToString());
            }
        }
    }
}
