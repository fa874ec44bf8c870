using System.Windows.Forms;
using SkiBtnDLL;
using Xunit;

namespace GP3.Tests
{
    public class SkateTests
    {
        [Fact]
        public void DownArrowRaisesThePanelsClickWithYOneLarger()
        {
            using (var form = new Form())
            {
                var ski = new VertSkiPanel(22, 200);
                form.Controls.Add(ski);
                form.Show();
                ski.SetVSkate(5);
                ski.VSkate.Enable(); ski.VSkate.Enabled = true;
                float seen = -1;
                ski.Click += (s, e) => seen = XY.fY;
                Button down = ski.VSkate.Btn9Arr[5];
                FormHost.Raise(down, "OnMouseDown", FormHost.Mouse(MouseButtons.Left, 3, 3));
                FormHost.Raise(down, "OnMouseUp", FormHost.Mouse(MouseButtons.Left, 3, 3));
                Assert.Equal(6f, seen);
                Assert.Equal(6f, XY.fY);
                Assert.False(ski.VSkate.BtnDown);
            }
        }
    }
}
