/*
 * Tests PaletteArr's one-based item rules on bare palettes and the form's hex and rotate helpers.
 * Palette adds n colours whose red channel equals the item number and sets a window of the given
 * Nelems.
 */
using System.Drawing;
using Xunit;

namespace GP3.Tests
{
    public class RuleTests
    {
        static GP3Form.PaletteArr Palette(int n, int window)
        {
            var p = new GP3Form.PaletteArr(8, 1);
            p.Nelems = window;
            for (int i = 1; i <= n; i++) p.add(Color.FromArgb(i, 0, 0));
            return p;
        }

        [Fact]
        public void AddGrowsPastTheArrayAndKeepsOneBasedItems()
        {
            // With twenty items in a window of 5, Last is 5, and ItemColor gives White for 0 and
            // 21, outside 1 to items().
            var p = Palette(20, 5);
            Assert.Equal(20, p.items());
            Assert.Equal(5, p.Last);
            Assert.Equal(1, p.ItemColor(1).R);
            Assert.Equal(20, p.ItemColor(20).R);
            Assert.Equal(Color.White.ToArgb(), p.ItemColor(0).ToArgb());
            Assert.Equal(Color.White.ToArgb(), p.ItemColor(21).ToArgb());
        }

        [Fact]
        public void InsertShiftsUpAndRemoveShiftsDown()
        {
            var p = Palette(4, 5);
            // Inserting at 2 returns 2 and moves old items 2 to 4 up to 3 to 5; index 9, past the
            // end, appends at 6; after remove(2), remove(0) and remove(6) leave 5 items, and
            // getIndex gives 0 for a colour not present.
            Assert.Equal(2, p.insert(Color.Blue, 2));
            Assert.Equal(5, p.items());
            Assert.Equal(Color.Blue.ToArgb(), p.ItemColor(2).ToArgb());
            Assert.Equal(2, p.ItemColor(3).R);
            Assert.Equal(4, p.ItemColor(5).R);
            Assert.Equal(6, p.insert(Color.Lime, 9));
            p.remove(2);
            Assert.Equal(5, p.items());
            Assert.Equal(2, p.ItemColor(2).R);
            Assert.Equal(2, p.getIndex(Color.FromArgb(2, 0, 0)));
            Assert.Equal(0, p.getIndex(Color.Blue));
            p.remove(0);
            p.remove(6);
            Assert.Equal(5, p.items());
        }

        [Fact]
        public void VScalcKeepsTheWindowInsideTheItems()
        {
            var p = Palette(30, 12);
            // 30 items in a 12 wide window give MaxStart 30 - 12 + 1 = 19; VScalc(5, 6) gives Last
            // 5 + 12 - 1 = 16, a current index of 40 clamps to 30 and moves Start to 19, and 3
            // items show as 1 to 3.
            Assert.Equal(19, p.MaxStart());
            p.VScalc(5, 6);
            Assert.Equal(5, p.Start);
            Assert.Equal(1, p.Crnt);
            Assert.Equal(16, p.Last);
            p.VScalc(p.Start, 40);
            Assert.Equal(30, p.Crnt);
            Assert.Equal(p.MaxStart(), p.Start);
            var small = Palette(3, 12);
            small.VScalc(0, 0);
            Assert.Equal(1, small.Start);
            Assert.Equal(1, small.Crnt);
            Assert.Equal(3, small.Last);
        }

        [Fact]
        public void HexAndRotations()
        {
            using (var h = new FormHost())
            {
                // Hex6 keeps the low 24 bits in upper case; ROL carries the top bit of 0x80000001
                // round to bit 0, ROR undoes it, and a rotation by 32 returns the value unchanged.
                Assert.Equal("12AB34", h.Form.Hex6(0x7F12AB34));
                Assert.Equal(3u, h.Form.ROL(0x80000001, 1));
                Assert.Equal(0x80000001u, h.Form.ROR(3, 1));
                Assert.Equal(0xABCD1234u, h.Form.ROL(0xABCD1234, 32));
            }
        }
    }
}
