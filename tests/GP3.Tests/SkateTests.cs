/*
 * Drives a VertSkiPanel on a plain form, without GP3Form, by raising mouse events on its ice,
 * skate and arrow buttons. The value is read through XY.fY and the panel's Click event, and a
 * second test checks where SetRange places the skate.
 */
using System.Drawing;
using System.Windows.Forms;
using SkiBtnDLL;
using Xunit;

namespace GP3.Tests
{
    public class SkateTests
    {
        [Fact]
        public void APressOnTheSkateDoesNotMoveItAndTwoArrowClicksStepTwiceWithThePointerOnTheArrow()
        {
            using (var form = new Form())
            {
                var ski = new VertSkiPanel(22, 200);
                form.Controls.Add(ski);
                form.Show();
                ski.SetVSkate(50);
                float seen = -1;
                // Records XY.fY each time the panel raises Click, so each arrow step is seen on
                // its own.
                ski.Click += (s, e) => seen = XY.fY;
                // Mono hands the ice the press point in the disabled skate's own coordinates.
                Point onSkate = new Point(5, ski.VSkate.Height / 2);
                // The cursor is put over the skate before the press is raised on the ice; press
                // and release must leave the value at 50 and the skate enabled.
                Cursor.Position = ski.VSkate.PointToScreen(onSkate);
                Application.DoEvents();
                FormHost.Raise(ski.VIce, "OnMouseDown", FormHost.Mouse(MouseButtons.Left, onSkate.X, onSkate.Y));
                FormHost.Raise(ski.VIce, "OnMouseUp", FormHost.Mouse(MouseButtons.Left, onSkate.X, onSkate.Y));
                Assert.Equal(50f, XY.fY);
                Assert.True(ski.VSkate.Enabled);
                // Each press and release at the bottom-right of Btn9Arr[5] raises the value by
                // one, 51 then 52, with the cursor still inside the button and BtnDown cleared
                // afterwards.
                Button down = ski.VSkate.Btn9Arr[5];
                for (int step = 1; step <= 2; step++)
                {
                    Point at = new Point(down.Width - 2, down.Height - 2);
                    FormHost.Raise(down, "OnMouseDown", FormHost.Mouse(MouseButtons.Left, at.X, at.Y));
                    FormHost.Raise(down, "OnMouseUp", FormHost.Mouse(MouseButtons.Left, at.X, at.Y));
                    Assert.Equal(50f + step, seen);
                    Assert.True(down.RectangleToScreen(down.ClientRectangle).Contains(Cursor.Position), Cursor.Position.ToString());
                }
                Assert.False(ski.VSkate.BtnDown);
            }
        }

        [Fact]
        public void SetRangeOnAVerticalPanelScalesTheSkateToTheNewRange()
        {
            var ski = new VertSkiPanel(22, 200);
            // Range 0..1 counts two values over the track, so value 1 sits half way down it.
            ski.SetRange(0, 1);
            ski.SetVSkate(1);
            // Integer division, so an odd Max + 1 rounds down.
            Assert.Equal((ski.VSkateLims.Max + 1) / 2, ski.VSkate.Top);
        }
    }
}
