/*
 * Checks that a new GP3Form opens titled GP3 with the six primaries on the grid's diagonal
 * buttons, and that Draw All paints each one at its Pnode corner.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace GP3.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Index 0 is padding so Primaries[i] lines up with GridBtn ii and Pnode row i; comparisons
        /// mask off alpha.
        /// </summary>
        static readonly int[] Primaries = { 0, 0xFF0000, 0xFFFF00, 0x00FF00, 0x00FFFF, 0x0000FF, 0xFF00FF };

        [Fact]
        public void WindowOpensWithThePrimariesOnTheGridDiagonal()
        {
            using (var h = new FormHost())
            {
                Assert.Equal("GP3", h.Form.Text);
                for (int i = 1; i <= 6; i++)
                {
                    Color c = h.Get<Button>("GridBtn" + i + i).BackColor;
                    Assert.Equal(Primaries[i], c.ToArgb() & 0xFFFFFF);
                }
            }
        }

        [Fact]
        public void DrawAllPaintsTheSixCornerColours()
        {
            using (var h = new FormHost())
            {
                h.Click("HexDrawAllBtn");
                var img = (Bitmap)h.Get<PictureBox>("HexagonBox").Image;
                int[,] node = h.Get<int[,]>("Pnode");
                for (int i = 1; i <= 6; i++)
                    Assert.Equal(Primaries[i], img.GetPixel(node[i, 0], node[i, 1]).ToArgb() & 0xFFFFFF);
            }
        }
    }
}
