/*
 * Builds a demo window with a VHPanel inside a plain 200 by 200 host panel on the left and a
 * SkiPanel at x 230 on the right. One title-refresh handler is hooked to every Click source, so
 * the caption is rewritten after each press.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SkiBtnDLL;

namespace SkiExample
{
    /// <summary>
    /// A form with a VHPanel (a vertical and a horizontal slider) and a rink SkiPanel; the title
    /// shows XY.fX and XY.fY whenever a slider moves.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Held in a static field so the static ShowXY handler can reach the window.
        /// </summary>
        static Form form;

        static void ShowXY(object sender, EventArgs e)
        {
            form.Text = "SkiBtnDLL  X " + XY.fX.ToString("0.#") + "  Y " + XY.fY.ToString("0.#");
        }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            form = new Form();
            form.ClientSize = new Size(440, 220);
            form.Text = "SkiBtnDLL";
            Panel left = new Panel();
            left.Bounds = new Rectangle(10, 10, 200, 200);
            VHPanel vh = new VHPanel(0, 0, 200, 200);
            left.Controls.Add(vh);
            SkiPanel rink = new SkiPanel(false, false, 200, 200);
            form.Controls.Add(left);
            form.Controls.Add(rink);
            rink.Location = new Point(230, 10);
            rink.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            // ShowXY is also attached to each go-to button, because a WinForms button's Click does
            // not raise its parent panel's Click.
            foreach (SkiPanel p in new SkiPanel[] { vh.Vski, vh.Hski, rink })
                p.Click += new EventHandler(ShowXY);
            vh.Vski.VGoToBtn.Click += new EventHandler(ShowXY);
            vh.Hski.HGoToBtn.Click += new EventHandler(ShowXY);
            rink.VHGoToBtn.Click += new EventHandler(ShowXY);
            Application.Run(form);
        }
    }
}
