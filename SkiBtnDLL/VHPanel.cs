/*
 * Builds a bordered, anchored panel holding one vertical and one horizontal ski panel, each 22
 * pixels thick, placed down the right edge and along the bottom. Every constructor ends in
 * panelInit, which sizes and places the panel, creates both children, lays them out with
 * Redimension and hooks Resize. On a resize, VHresize copies the parent's display rectangle into
 * PanelLocation and PanelSize. The PanelSize setter then calls Redimension, so the children follow
 * the parent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SkiBtnDLL
{
    public class VHPanel : System.Windows.Forms.Panel     // panel that contains a vertical and horiz skibtn;    contains no other controls
    {
        public VertSkiPanel Vski;
        public HorizSkiPanel Hski;
        /// <summary>
        /// Cached size and location that Redimension reads; panelInit and the property setters keep
        /// them in step with the control's own Size and Location.
        /// </summary>
        private Size panelSize = new Size();
        private Point panelLoc = new Point();

        #region default contructors

        public VHPanel()
        {
            panelSize.Width = 200;
            panelSize.Height = 200;
            panelLoc.X = 0;
            panelLoc.Y = 0;
            panelInit(panelLoc, panelSize);
        }

        public VHPanel(Point loc, Size sz)
        {
            panelInit(loc, sz);
        }

        public VHPanel(Rectangle rect)
        {
            panelInit(rect.Location, rect.Size);
        }

        public VHPanel(int x, int y, int wd, int ht)     // location / size
        {
            panelLoc.X = x;
            panelLoc.Y = y;
            panelSize.Width = wd;
            panelSize.Height = ht;
            panelInit(panelLoc, panelSize);
        }

       #endregion default contructors

        // initialize Panel

        private void panelInit(Point loc, Size sz)
        {
            this.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Padding Pad = new Padding(0);
            this.Padding = Pad;
            this.Margin = Pad;
            this.Size = sz;
            this.Location = loc;
            panelSize = sz;
            panelLoc = loc;
            BorderStyle = BorderStyle.Fixed3D;
            // The 32-pixel cut keeps the vertical panel clear of the bottom bar: a 200-high panel
            // gives a 168-high vertical panel.
            Vski = new VertSkiPanel(22, panelSize.Height - 32);  // vertical ski panel
            Hski = new HorizSkiPanel(panelSize.Width - 32, 22);   // horizontal ski panel
            // Redimension uses both Vski and Hski, so it can only run after both exist.
            Redimension();
            this.Controls.Add(Vski);
            this.Controls.Add(Hski);
            this.Resize += new EventHandler(VHresize);
        }

        /// <summary>
        /// Worked for a 200 by 200 panel: Vski sits at left 174, top 2 and is 22 by 168. Hski sits
        /// at left 2, top 174 and is 170 by 22. Hski.Top uses the control's Height, while the other
        /// values come from panelSize.
        /// </summary>
        public void Redimension()             // resizes vertical and horizontal skibtns
        {
            Vski.VSkiPanelInit(22, panelSize.Height - 32, false);
            Vski.Left = panelSize.Width - 26;
            Vski.Top = 2;
            Vski.Height = panelSize.Height - 32;

            Hski.HSkiPanelInit(panelSize.Width - 32, 22, false);
            Hski.Left = 2;
            Hski.Top = this.Height - 26;
            Hski.Width = panelSize.Width - 30;
            Hski.Height = 22;
        }
        #region properties
        public Size PanelSize    // set/get size
        {
            get
            {
                return panelSize;
            }
            set
            {
                panelSize = value;
                // When the size actually changes, this raises Resize and so runs VHresize.
                this.Size = value;
                Redimension();        // adjust size of skibtns
            }
        }

        public Point PanelLocation    // set/get location
        {
            get
            {
                return panelLoc;
            }
            set
            {
                panelLoc = value;
                // No Redimension here, because the children are positioned relative to this panel
                // and do not move with it.
                this.Location = value;
            }
        }
        #endregion properties

        #region event handling

        /// <summary>
        /// Makes the panel fill its parent's display rectangle after each resize, setting the
        /// location first, then the size. If there is no parent, nothing changes.
        /// </summary>
        private void VHresize(object sender, EventArgs e)
        {
            // The cast holds because panelInit attaches this handler only to this panel.
            Panel pnl = (Panel)sender;      // calling window
            Control ctrl = pnl.Parent;
            if (ctrl != null)
            {
                Rectangle rctg = ctrl.DisplayRectangle;
                PanelLocation = rctg.Location;
                PanelSize = rctg.Size;
            }
        }
        #endregion event handling
    }
}
