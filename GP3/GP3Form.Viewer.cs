/*
 * Shows a loaded image, VPFimg, in PanPicBox with two custom scroll bars, Vski and Hski, either as
 * a direct window at PanPos (VPscale 1) or as an integer enlargement. It also lets the user pick
 * part of the image, either with a frame that follows the cursor or with a dragged rubber band,
 * and copies that part into HexagonBox. VPEnable turns the panel on and then runs CalcMulFactors,
 * CalcPanLimits and ViewScaled in that order. Resizing goes through VPSizeCheck, and a finished
 * selection ends in PanPicBox_MouseUp, which replaces HBimg and calls VPDisable. PanPos, VPscale,
 * PanPicBoxSize, VPFimgSize, the mulf factors, RBstate, RBaShown and theRectangle are state that
 * all these methods share.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using SkiBtnDLL;

namespace GP3
{
	public partial class GP3Form : Form
	{
        #region Vox Pic panel section
        /// <summary>
        /// Builds the four delegates that SkiHandlersOn attaches to the bars' buttons, so this must
        /// run before the first SkiHandlersOn. It also keeps the bars' starting back colours.
        /// </summary>
        private void VPPanelInit() {

            hEH = new EventHandler(skisMove); 
            iEH = new EventHandler(skisClick); 
            hiEHmm = new EventHandler(skisDecr);
            hiEHpp = new EventHandler(skisIncr); 

            VskiBackColor = Vski.BackColor;
            VskateBackColor = Vski.VSkate.BackColor;
        }

        private void VPpanel_Resize(object sender, EventArgs e) { VPSizeCheck(); }

        public void VPSetSize(Size sz) { VPpanel.Size = sz; VPSizeCheck(); }

        /// <summary>
        /// Lays out the same parts as VPSizeCheck, but without its size guard and without redrawing
        /// the image. The bars take 22 pixel strips on the right and bottom, the close button sits
        /// in the corner square between them, and each bar gets a range one less than its length.
        /// </summary>
        public void CheckSkates()
        {
            int wid, hei;
            Size psz;
            int hwid, hhei;
            Rectangle cc;

            cc = VPpanel.ClientRectangle;
            wid = cc.Width - 22;
            hei = VPpanel.ClientRectangle.Height - 22;
            PanPicBox.Height = hei - 2; PanPicBox.Width = wid - 2;

            VPBtnClose.Left = wid - 1; VPBtnClose.Top = hei - 1;

            Vski.SetFence(new Rectangle(wid, 0, 22, hei));
            Hski.SetFence(new Rectangle(0, hei, wid, 22));

            psz = Hski.PanelSize;
            psz.Width = wid; Hski.PanelSize = psz; Hski.HSkiPanelInit(psz.Width, psz.Height, false);

            psz = Vski.PanelSize; psz.Height = hei; Vski.PanelSize = psz;
            Vski.VSkiPanelInit(psz.Width, psz.Height, false);

            hwid = wid - 1; hhei = hei - 1;
            Hski.SetHRange(0, hwid); Vski.SetVRange(0, hhei);
        }

        /// <summary>
        /// Below 24 client pixels in either direction there is no room for the picture next to the
        /// 22 pixel bars, so the panel is switched off instead of being laid out.
        /// </summary>
        public void VPSizeCheck()
        {
            // The non-short-circuit | tests both sides, and either side under 24 is enough to
            // disable the panel.
            if (VPpanel.ClientSize.Height < 24 | VPpanel.ClientSize.Width < 24)
                { VPDisable(); return; }

            int wid, hei;
            Size psz;
            int hwid, hhei;
            Bitmap bm1, bm2;
            Graphics g;
            Rectangle cc = VPpanel.ClientRectangle;

            // Example: a client area of 300 by 200 gives wid 278 and hei 178, so the vertical bar
            // sits at x 278, the horizontal bar at y 178 and the close button at 277, 177.
            wid = cc.Width - 22;
            hei = VPpanel.ClientRectangle.Height - 22;
            PanPicBox.Height = hei - 2; PanPicBox.Width = wid - 2;

            VPBtnClose.Left = wid - 1; VPBtnClose.Top = hei - 1;

            Vski.SetFence(new Rectangle(wid, 0, 22, hei));
            Hski.SetFence(new Rectangle(0, hei, wid, 22));

            psz = Hski.PanelSize;
            psz.Width = wid; Hski.PanelSize = psz; Hski.HSkiPanelInit(psz.Width, psz.Height, false);

            psz = Vski.PanelSize; psz.Height = hei; Vski.PanelSize = psz;
            Vski.VSkiPanelInit(psz.Width, psz.Height, false);

            hwid = wid - 1; hhei = hei - 1;
            Hski.SetHRange(0, hwid); Vski.SetVRange(0, hhei);
            // The box ends up one pixel wider and taller than it was set above. PanPicBoxSize
            // records this size for CalcMulFactors, CalcRBFactors, CalcPanLimits and the mouse-up
            // mapping.
            PanPicBox.Width = hwid; PanPicBox.Height = hhei;
            PanPicBoxSize.Width = hwid; PanPicBoxSize.Height = hhei;

            // A VPFimg whose pixel format reads as Undefined is not redrawn, and the factors are
            // then not recomputed here.
            if (VPFimg != null && ImgPixelFormat(VPFimg) != PixelFormat.Undefined)
            {
                // bm1 copies the image before the old one is disposed. bm2 is a backdrop of the
                // new box size, filled with DarkSlateGray, onto which the image is drawn unscaled
                // from the top-left. An image smaller than the box shows a grey margin, and a
                // larger one is cut off at the box edge.
                bm1 = new Bitmap(VPFimg); bm2 = new Bitmap(hwid, hhei);
                g = Graphics.FromImage(bm2); g.Clear(Color.DarkSlateGray); g.Dispose();
                if (PanPicBox.Image != null) { PanPicBox.Image.Dispose(); }
                PanPicBox.Image = bm2; PutBitmap(bm1, PanPicBox.Image, 0, 0, bm1.Width, bm1.Height);
                // VPFimg is replaced by its own copy bm1. CalcMulFactors runs before CalcPanLimits
                // because it refreshes the VPFimgSize that CalcPanLimits reads.
                PanPicBox.Invalidate(); VPFimg.Dispose(); VPFimg = bm1;
                CalcMulFactors(); CalcPanLimits();
            }
        }

        /// <summary>
        /// Brings the panel's visibility and enabled state into line with VPactive, changing them
        /// only when they differ, and sets the close button's image to match.
        /// </summary>
        private void VPCheckStatus()
        {
            if (VPactive)
            {
                if (!VPpanel.Enabled) { VPBtnClose.ImageKey = "VXCLOSE.bmp";  VPpanel.Visible = true; VPpanel.Enabled = true; }
            }
            else
            {
                if (VPpanel.Enabled) { VPpanel.Visible = false; VPpanel.Enabled = false; VPBtnClose.ImageKey = "VXOVER.bmp";   }
            }
        }

        /// <summary>
        /// Enlarges the way GetScaledCopy does, but with one SetPixel per output pixel. Each source
        /// pixel from (x1, y1) is written scale times across, and each source row is written scale
        /// times down. Example: wd 102 with scale 4 gives 25 source columns and 100 output columns,
        /// so the last two output columns are left unset, as are any cells past the source bitmap's
        /// right or bottom edge.
        /// </summary>
        public Bitmap GetScaledCopy2(Bitmap bm, int x1, int y1, int wd, int ht, int scale)
        {
            Bitmap inBM = new Bitmap(wd, ht);
            //  for larger scales, use faster method, use increments of scaling parameter (usually 2 or 4)
            if (inBM == null) { return null; }
            // The wait cursor stays up for the pixel loops, and the earlier cursor is restored
            // before returning.
            Cursor c = Cursor.Current; Cursor.Current = Cursors.WaitCursor;
            // Integer truncation means only whole source pixels whose enlarged cells fit in wd by
            // ht are read.
            int srcCols = (int)(1.0 * wd / (scale * 1.0));
            int srcRows = (int)(1.0 * ht / (scale * 1.0));
            int i = x1, j = y1, b, h;
            int inSIM = 0, inSJM = 0;
            int bmX = bm.Width, bmY = bm.Height;
            int ii, jj;

            j = y1;
            for (h = 0; h < srcRows; h++)
            {
                if (j >= bmY) { break; }
                for (jj = 1; jj <= scale; jj++)
                {
                    // Each repeat of a source row starts again at x1 and at output column 0. inSJM
                    // counts output rows across all the repeats.
                    i = x1; b = 0; ii = 0;
                    //  must handle bitmaps with x,y sizes that are not multiples of scale
                    for (b = 0; b < srcCols; b++)
                    {
                        if (i >= bmX) { break; }
                        Color dColor = bm.GetPixel(i, j);
                        for (inSIM = 1; inSIM <= scale; inSIM++)
                        {
                            inBM.SetPixel(ii, inSJM, dColor); ii++;
                        }
                        i++;
                    }
                    inSJM++;
                }
                j++;
            }
            Cursor.Current = c; return inBM;
        }

        /// <summary>
        /// This enlarges by drawing each source pixel as a filled square block scale pixels wide,
        /// which avoids calling SetPixel for every output pixel. A negative origin
        /// returns null.
        /// </summary>
        public Bitmap GetScaledCopy(Bitmap bm, int x1, int y1, int wd, int ht, int scale)
        {
            Bitmap inBM = new Bitmap(wd, ht);
            if (inBM == null) { return null; }
            if (x1 < 0 | y1 < 0) { return null; }
            Cursor c = Cursor.Current; Cursor.Current = Cursors.WaitCursor;
            Graphics g = Graphics.FromImage(inBM);
            SolidBrush p = new SolidBrush(Color.Black);
            Rectangle r = new Rectangle(0, 0, 0, 0);

            int srcCols = (int)(1.0 * wd / (scale * 1.0));
            int srcRows = (int)(1.0 * ht / (scale * 1.0));
            int i = x1, j = y1;
            // u and v are the last source column and row to read, clamped into the bitmap.
            // Example: x1 10, wd 200 and scale 4 give 50 columns and u 59. On a bitmap 40 wide, u
            // becomes 39, so only 30 cells (output x 0 to 119) are filled. An origin past the
            // right or bottom edge leaves u below x1, and nothing is drawn.
            int u = x1 + srcCols - 1, v = y1 + srcRows - 1; // end of source scanning
            // s is the offset from a cell's first output pixel to its last.
            int s = scale - 1; // usually 1, 3 or 7
            int inREW = 0, inSJM = 0;
            int x = bm.Width, y = bm.Height;
            int rIH = ht;
            if (u >= x) { u = x - 1; }
            else if (u < 0) { u = 0; }
            if (v >= y) { v = y - 1; }
            else if (v < 0) { v = 0; }

            int inSIMe; int l3;

            // Each source pixel fills one scale-sized cell.
            j = y1; inSJM = 0; r.Width = scale; r.Height = scale;
            while (j <= v)
            {
                i = x1; inREW = 0;
                // l3 is the cell's last output row, clamped into the bitmap. When a cell would
                // start at or below ht, the clamp puts l3 under inSJM and the scan stops, so
                // source rows that cannot fit are never read.
                l3 = inSJM + s; r.Y = inSJM; if (l3 >= rIH) { l3 = rIH - 1; }
                if (l3 < inSJM) { break; }
                while (i <= u)
                {
                    r.X = inREW;
                    Color dColor = bm.GetPixel(i, j);
                    p.Color = dColor;
                    // The same test applies to columns: a cell starting at or past wd ends the
                    // row. A cell that only partly fits is still filled as a full scale square,
                    // and drawing clips it at the bitmap edge.
                    inSIMe = inREW + s; if (inSIMe >= wd) { inSIMe = wd - 1; } if (inSIMe < inREW) { break; }
                    g.FillRectangle(p, r);
                    i++;
                    inREW += scale;
                }
                j++; inSJM += scale;
            }
            // The brush and Graphics are released here, and the caller owns the returned bitmap.
            g.Dispose(); p.Dispose();
            Cursor.Current = c; return inBM;
        }

        /// <summary>
        /// Rounds v to a multiple of mod by integer division, which truncates toward zero. For
        /// example, 37 and 8 give 32, while -5 and 4 give -4. A mod of 0 throws
        /// DivideByZeroException.
        /// </summary>
        public int RoundToMod(int v, int mod)
        {
            int raw;

            raw = v / mod;
            return raw * mod;
        }

        /// <summary>
        /// Shows an enlarged window of inBM by cutting out a region whose size is the box's longer
        /// side divided by scale, in the box's aspect ratio, and letting Zoom mode stretch it.
        /// Example: a box of 400 by 300 at scale 2 gives wid 200 and ar 1.333, so a 200 by 150
        /// region at InLoc is zoomed to fill the box.
        /// </summary>
        public void PutScaledCopy(Bitmap inBM, ref PictureBox pB, Point InLoc, int scale)
        {
            int wid, inX, inY;
            double ar;
            int designw, designh;
            Rectangle inRect;
            Bitmap outBM;
            Graphics g;

            wid = pB.Size.Width; if (pB.Size.Height > wid) { wid = pB.Size.Height; }
            wid = wid / scale;

            inX = InLoc.X; 
            inY = InLoc.Y; 
            ar = (double)pB.Width / (double)pB.Height;
            
            designw = wid; designh = (int)(wid / ar); 

            // If the box or scale leaves less than one pixel in either direction, the current
            // image is kept unchanged.
            if (designw < 1 | designh < 1) { return; }
            inRect = new Rectangle(inX, inY, designw, designh);
            outBM = new Bitmap(designw, designh);
            g = Graphics.FromImage(outBM);
            g.DrawImage(inBM, 0, 0, inRect, GraphicsUnit.Pixel); g.Dispose();

            pB.SizeMode = PictureBoxSizeMode.Zoom;
            // The old view is disposed, unless it is the source image itself.
            if (pB.Image != null && pB.Image != inBM) { pB.Image.Dispose(); }
            pB.Image = outBM;
            pB.Invalidate();
            // OutOfRes marks that the box holds a zoomed view. The fix button's image changes only
            // when OutOfRes goes from false to true, and ViewScaled sets it back to false.
            if (!OutOfRes) { VPBtnFix.ImageKey = "VXFIX.bmp"; }
            OutOfRes = true;
        }

        /// <summary>
        /// Fills REPimg without displaying it. At scale 1 it is the box-sized window at PanPos. For
        /// any other value, the enlargement uses VPscale and starts at the image's top-left corner,
        /// so scale only picks the branch.
        /// </summary>
        public void SetPanImg(int scale)
        {
            int inX = PanPos.X, inY = PanPos.Y, i, j;

            if (scale == 1)
            {
                i = inX + PanPicBox.Width - 1; j = inY + PanPicBox.Height - 1;
                REPimg = GetCopy(VPFimg, inX, inY, i, j);
            }
            else
            {
                inX = 0; inY = 0;
                REPimg = GetScaledCopy(VPFimg, inX, inY, PanPicBox.Width, PanPicBox.Height, VPscale);
            }
            if (REPimg == null) { return; }
        }

        /// <summary>
        /// Redraws PanPicBox from VPFimg at PanPos: at VPscale 1 as a direct copy of the box-sized
        /// window, otherwise as GetScaledCopy's block enlargement. It does nothing while a frame or
        /// band selection is active or when no image is loaded. It clears OutOfRes, which
        /// PutScaledCopy sets.
        /// </summary>
        public void ViewScaled()
        {
            int i, j;

            if (RBstate != RBstates.NoRB || !ImageLoaded) return;
            // The old view is disposed, unless the box shows the source image itself.
            if (PanPicBox.Image != null && PanPicBox.Image != VPFimg) { PanPicBox.Image.Dispose(); }
            if (VPscale == 1)
            {
                // GetCopy takes inclusive corners: a box 277 wide at PanPos.X 100 gives x2 376 and
                // a copy 277 pixels wide.
                i = PanPos.X + PanPicBox.Width - 1; j = PanPos.Y + PanPicBox.Height - 1;
                REPimg = GetCopy(VPFimg, PanPos.X, PanPos.Y, i, j);
                PanPicBox.Image = REPimg;
                PanPicBox.Invalidate();
            }
            else
            {
                REPimg = GetScaledCopy(VPFimg, PanPos.X, PanPos.Y, PanPicBox.Width, PanPicBox.Height, VPscale);
                PanPicBox.Image = REPimg;
            }
            OutOfRes = false; VPBtnFix.ImageKey = "VXPLAIN.bmp";
        }

        /// <summary>
        /// When the panel is on with an image, the current view at PanPos is rendered at
        /// HexagonBox's size into HexagonBox before the panel is hidden. HBimg holds the image
        /// HexagonBox shows, and the previous one is disposed as it is replaced, the same way the
        /// mouse-up selection does it.
        /// </summary>
        public void VPclose()
        {
            if (VPmode == VPmodeEnum.VPisOn)
            {
                if (ImageLoaded)
                {
                    if (VPscale == 1)
                    {
                        REPimg = GetCopy(VPFimg, PanPos.X, PanPos.Y, PanPos.X + HexagonBox.Width - 1, PanPos.Y + HexagonBox.Height - 1);
                        HexagonBox.Image = REPimg; HexagonBox.Invalidate();
                    }
                    else {
                        REPimg = GetScaledCopy(VPFimg, PanPos.X, PanPos.Y, HexagonBox.Width, HexagonBox.Height, VPscale);
                        HexagonBox.Image = REPimg;
                    }
                    if (HBimg != null) { HBimg.Dispose(); }
                    HBimg = REPimg;
                }
                VPDisable();
                if (ImageLoaded) { HexagonBox.Invalidate(); }
            }
            else
            {
                VPDisable();
            }
        }

        /// <summary>
        /// VPPanelOn is set first because CalcMulFactors and CalcPanLimits return early without it.
        /// The scroll handlers are attached whether or not an image is loaded.
        /// </summary>
        public void VPEnable()
        {
            VPactive = true; VPPanelOn = true; VPBtnClose.ImageKey = "VXCLOSE.bmp";
            VPpanel.Visible = true;
            VPpanel.BringToFront(); VPpanel.Enabled = true;
            if (ImageLoaded)
            {
                VPBtnClose.ImageKey = "VXCLOSE.bmp";
                VPBtnOnOff.ImageKey = "VXOVER.bmp";
                VPBtnGetClip.ImageKey = "VXCLIP.bmp";
                VPBtnFBand.ImageKey = "VXFBAND.bmp";
                VPBtnFix.ImageKey = "VXPLAIN.bmp";
                VPBtnRBand.ImageKey = "VXRBAND.bmp";
                VPBtnGetFi.ImageKey = "VXGETFI.bmp";

                // The order matters: CalcMulFactors refreshes VPFimgSize, CalcPanLimits uses it to
                // pull PanPos back inside the limits, and ViewScaled then draws at the clamped
                // PanPos.
                VPmode = VPmodeEnum.VPisOn;
                CalcMulFactors(); 
                CalcPanLimits();
                ViewScaled();
                CheckVPscaleBtns();
            }
            SkiHandlersOn();
        }

        /// <summary>
        /// Detaches the scroll handlers and clears any frame or band before hiding the panel.
        /// ClearRB also refreshes the buttons.
        /// </summary>
        public void VPDisable()
        {
            SkiHandlersOff();
            ClearRB();
            VPactive = false; VPPanelOn = false;
            VPpanel.SendToBack();
            VPpanel.Visible = false; VPpanel.Enabled = false;

            // Only the first call made while initializing gives the buttons their initial images.
            // That call clears initializing, so every later call sets the plain and open images.
            if (initializing) {
                VPBtnFBand.ImageKey = "VXINITIAL.bmp"; VPBtnFix.ImageKey = "VXINITIAL.bmp";
                VPBtnGetFi.ImageKey = "VXGETFI.bmp"; VPBtnOnOff.ImageKey = "VXINITIAL.bmp"; VPBtnRBand.ImageKey = "VXINITIAL.bmp";
                VPBtnGetClip.ImageKey = "VXCLIP.bmp";
                VPBtnSca1.ImageKey = "VXINITIAL.bmp"; VPBtnSca2.ImageKey = "VXINITIAL.bmp";
                VPBtnSca4.ImageKey = "VXINITIAL.bmp"; VPBtnSca8.ImageKey = "VXINITIAL.bmp";
                initializing = false;
            } else {
                VPBtnFBand.ImageKey = "VXPLAIN.bmp"; VPBtnFix.ImageKey = "VXPLAIN.bmp"; VPBtnGetFi.ImageKey = "VXGETFI.bmp"; 
                VPBtnOnOff.ImageKey = "VXOPEN.bmp"; VPBtnRBand.ImageKey = "VXPLAIN.bmp"; VPBtnGetClip.ImageKey = "VXCLIP.bmp";
                VPBtnSca1.ImageKey = "VXPLAIN.bmp"; VPBtnSca2.ImageKey = "VXPLAIN.bmp";
                VPBtnSca4.ImageKey = "VXPLAIN.bmp"; VPBtnSca8.ImageKey = "VXPLAIN.bmp";
            }
            VPmode = VPmodeEnum.VPnotOn;
        }

        /// <summary>
        /// Draws src onto dest with its top-left at (x, y), through a Graphics made on dest. Parts
        /// that fall outside dest are clipped.
        /// </summary>
        public void PutBitmap(Bitmap src, Image dest, int x, int y, int bmWid, int bmHt)
        {
            Point pbP = new Point(x, y);
            Graphics g;

            g = System.Drawing.Graphics.FromImage(dest);
            g.DrawImage(src, pbP);
            g.Dispose();
        }


        /// <summary>
        /// The corners are inclusive, so x1 10 and x2 19 give a copy 10 pixels wide, and a reversed
        /// range returns null. The source rectangle is drawn pixel for pixel at (0, 0) of a new
        /// bitmap that the caller owns.
        /// </summary>
        public static Bitmap GetCopy(Bitmap from, int x1, int y1, int x2, int y2)
        {
            int wid = (x2 - x1 + 1), ht = (y2 - y1 + 1);
            
            if (wid < 1 | ht < 1)
            {
                return null;
            }
            Rectangle r = new Rectangle(x1, y1, wid, ht);
            Bitmap dm = new Bitmap(wid, ht);
            Graphics g = Graphics.FromImage(dm);

            g.DrawImage(from, 0, 0, r, GraphicsUnit.Pixel);
            g.Dispose();
            return dm;
        }

        #region VPpanel buttons processing
        //  VPpanel buttons processing
        //
        private void VPBtnClose_MouseEnter(object sender, EventArgs e) { VPBtnClose.ImageKey = "VXOVER.bmp"; }

        private void VPBtnClose_MouseLeave(object sender, EventArgs e) { VPBtnClose.ImageKey = "VXCLOSE.bmp"; }

        /// <summary>
        /// Closing hides the panel, so the panel's buttons are refreshed afterwards.
        /// </summary>
        private void VPBtnClose_Click(object sender, EventArgs e) { VPclose(); CheckVPbtns(); }
        #endregion

        #region Mul factors adjuster
        /// <summary>
        /// mulfX and mulfY map image pixels to box pixels: a box 277 wide on an image 554 wide
        /// gives 0.5. They fall back to 1.0 when the panel is off or no image is loaded. This
        /// method also refreshes VPFimgSize, which CalcPanLimits, CalcRBFactors and the mouse-up
        /// mapping read, so it runs first after the image or the box changes.
        /// </summary>
        public void CalcMulFactors()
        {
            // calculate mulfX, mulfY if user can start rb selection
            mulfX = 1.0D; mulfY = 1.0D;
            if (!VPPanelOn | !ImageLoaded) { return; }
            VPFimgSize.Width = VPFimg.Width; VPFimgSize.Height = VPFimg.Height;
            mulfX = (1.0 * PanPicBoxSize.Width) / (1.0 * VPFimgSize.Width);
            mulfY = (1.0 * PanPicBoxSize.Height) / (1.0 * VPFimgSize.Height);
        }

        /// <summary>
        /// Sizes the cursor-following frame to the part of the fitted picture that a VPscale view
        /// of the box shows. Example: a box 277 wide, an image 554 wide and scale 2 give RBmulfx
        /// 277 / 1108 = 0.25 and RBwidth round(69.25) = 69. That is the 138.5 image pixels the view
        /// covers, drawn at mulfX 0.5. With no selection active, REPrectSize and the half sizes,
        /// which centre the frame on the cursor, stay 0.
        /// </summary>
        public void CalcRBFactors()
        {
            int wd, ht;

            RBmulfx = (1.0 * PanPicBoxSize.Width) / (1.0 * VPscale * VPFimgSize.Width);
            RBmulfy = (1.0 * PanPicBoxSize.Height) / (1.0 * VPscale * VPFimgSize.Height);
            RBwidth = (int)Math.Round(RBmulfx * PanPicBoxSize.Width); RBheight = (int)Math.Round(RBmulfy * PanPicBoxSize.Height);

            if (RBstate != RBstates.NoRB) { wd = RBwidth; ht = RBheight; }
            else { wd = 0; ht = 0; }
            REPrectSize.Width = wd; REPrectSize.Height = ht;
            halfX = (int)(wd / 2.0); halfY = (int)(ht / 2.0);
        }

        /// <summary>
        /// The largest pan on each axis is the image size less what the box shows at VPscale, using
        /// integer division. Example: image 554, box 277 and scale 2 give 277 / 2 = 138 and a limit
        /// of 416. An axis where the view covers the whole image gets a disabled bar.
        /// </summary>
        public void CalcPanLimits()
        {
            // calculate PanLimits after changing image or scale
            PanLimits.X = 0; PanLimits.Y = 0; if (!VPPanelOn | !ImageLoaded) { return; }
            int wd, ht;

            wd = VPFimgSize.Width - PanPicBoxSize.Width / VPscale;
            ht = VPFimgSize.Height - PanPicBoxSize.Height / VPscale;
            if (wd > 0)
            {
                PanLimits.X = wd; Hski.Enabled = true; Hski.SetHRange(0, wd);
                // The pan position is pulled back inside the new limit, so a change of scale or
                // image never leaves the view past the edge; an axis that fits goes back to 0 with
                // its skate.
                if (PanPos.X > wd) { PanPos.X = wd; }
                Hski.SetHSkate(PanPos.X);
            } else { Hski.Enabled = false; PanPos.X = 0; Hski.SetHSkate(0); }

            if (ht > 0)
            {
                PanLimits.Y = ht; Vski.Enabled = true; Vski.SetVRange(0, ht);
                if (PanPos.Y > ht) { PanPos.Y = ht; }
                Vski.SetVSkate(PanPos.Y);
            } else { Vski.Enabled = false; PanPos.Y = 0; Vski.SetVSkate(0); }

        }

        /// <summary>
        /// effWid and effHt are the image size times VPscale. In StretchImage mode the frame
        /// factors are recomputed as well; in any other mode only mulfX and mulfY are.
        /// </summary>
        public void CalcRBsize()
        {
            // calculate REPrect if Freeze Currently Disabled
            if (!VPPanelOn | !ImageLoaded) { return; }
            effWid = VPFimg.Width * VPscale;
            effHt = VPFimg.Height * VPscale;

            if (PanPicBox.SizeMode == PictureBoxSizeMode.StretchImage)
                { CalcMulFactors(); CalcRBFactors(); } 
            else { CalcMulFactors(); }
        }

        public void ClearRB() { RBstate = RBstates.NoRB; RBaShown = false; LbtnDown = false; CheckVPbtns(); }
        #endregion

        #region RB Mouse Processing
        /// <summary>
        /// On each axis, the move region runs from one pixel past the frame size to the box size
        /// less the frame size. Example: a 69 by 44 frame in a 277 by 177 box gives x 70 to 208 and
        /// y 45 to 133.
        /// </summary>
        public void CalcMoveRegion()
        {
            MovePT1.X = REPrect.Width + 1; MovePT1.Y = REPrect.Height + 1;
            MovePT2.X = PanPicBox.Width - REPrect.Width; MovePT2.Y = PanPicBox.Height - REPrect.Height;
        }

        /// <summary>
        /// Tests a box client point against the region from CalcMoveRegion and keeps the point in
        /// CPx and CPy. If the region is empty on either axis, both flags stay false. With the
        /// example above, the point (50, 100) gives X false and Y true.
        /// </summary>
        public void CheckIfInMoveRegion(Point pXY)
        {
            InMoveRgnX = false; InMoveRgnY = false;
            CPx = pXY.X; CPy = pXY.Y;
            if (MovePT1.X < MovePT2.X & MovePT1.Y < MovePT2.Y)
            {
                InMoveRgnX = true; InMoveRgnY = true;
                if (pXY.X < MovePT1.X | pXY.X > MovePT2.X) { InMoveRgnX = false; }
                if (pXY.Y < MovePT1.Y | pXY.Y > MovePT2.Y) { InMoveRgnY = false; }
            }
        }

        /// <summary>
        /// In frame mode the frame is resized on entry. A frame still on screen is removed by
        /// drawing it again, because DrawReversibleFrame inverts screen pixels and a second draw
        /// restores them. A new frame is then drawn centred on the cursor, in screen coordinates as
        /// DrawReversibleFrame takes them.
        /// </summary>
        private void PanPicBox_MouseEnter(object sender, EventArgs e)
        {
            if (!ImageLoaded) { return; }
            if (RBstate == RBstates.FBandOn)
            {
                CalcRBsize();
                if (RBaShown == true)
                {
                    ControlPaint.DrawReversibleFrame(REPrect, rubberColor, FrameStyle.Dashed);
                    theRectangle = new Rectangle(0, 0, 0, 0); RBaShown = false;
                }
            }
            if (RBstate == RBstates.FBandOn & RBaShown == false)
            {
                // Subtracting half the frame size turns the cursor position into the frame's
                // top-left corner.
                startPoint = Cursor.Position;

                startPoint.X = startPoint.X - halfX;
                startPoint.Y = startPoint.Y - halfY;

                Point txrO = PanPicBox.PointToClient(startPoint);
                CheckIfInMoveRegion(txrO);

                // Offsets reset to 0 only on an axis that is inside the move region; otherwise
                // they keep their earlier values.
                if (InMoveRgnX == true) { VPRCdX = 0; }
                if (InMoveRgnY == true) { VPRCdY = 0; }
                REPrectTL = startPoint;
                REPrect.Location = REPrectTL;
                REPrect.Size = REPrectSize;
                ControlPaint.DrawReversibleFrame(REPrect, rubberColor, FrameStyle.Dashed);
                theRectangle = REPrect; RBaShown = true;
            }
        }

        /// <summary>
        /// The frame is erased by drawing it once more, so no inverted frame is left on screen once
        /// the cursor is outside the box.
        /// </summary>
        private void PanPicBox_MouseLeave(object sender, EventArgs e)
        {
            if (!ImageLoaded) { return; }

            if (RBstate == RBstates.FBandOn & RBaShown == true)
            {
                ControlPaint.DrawReversibleFrame(REPrect, rubberColor, FrameStyle.Dashed);
                theRectangle = new Rectangle(0, 0, 0, 0);
            }
            RBaShown = false; LbtnDown = false;
        }

        private void PanPicBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (!ImageLoaded) { return; }

            if (RBstate == RBstates.FBandOn)
            {
                Point newPos = Cursor.Position;
                Point newPos2 = PanPicBox.PointToClient(newPos);
                CheckIfInMoveRegion(newPos2);

                // Outside the move region, VPRCdX and VPRCdY hold the cursor's screen offset from
                // the frame's previous top-left. Inside it, they are 0.
                if (InMoveRgnX == true) { VPRCdX = 0; }
                else { VPRCdX = newPos.X - REPrectTL.X; }
                if (InMoveRgnY == true) { VPRCdY = 0; }
                else { VPRCdY = newPos.Y - REPrectTL.Y; }

                // The old frame is erased at theRectangle before the new one is drawn, and
                // theRectangle then remembers the new frame for the next erase.
                if (RBaShown)
                {
                    ControlPaint.DrawReversibleFrame(theRectangle, rubberColor, System.Windows.Forms.FrameStyle.Dashed);
                }
                newPos.X = newPos.X - halfX;
                newPos.Y = newPos.Y - halfY;

                REPrectTL = newPos;
                REPrect.Location = REPrectTL;
                REPrect.Size = REPrectSize;

                ControlPaint.DrawReversibleFrame(REPrect, rubberColor, FrameStyle.Dashed);
                theRectangle = REPrect; RBaShown = true;
            }

            if (RBstate == RBstates.RBandOn)              // have rubberband
            {
                if (LbtnDown)       // button is down
                {
                    if (RBaShown)     // erase old rubber band
                        ControlPaint.DrawReversibleFrame(theRectangle, rubberColor, FrameStyle.Dashed);
                    Control p = ((Control)sender);
                    Point newPt = (p).PointToScreen(new Point(e.X, e.Y));
                    // w and h turn negative when the band is dragged up or left; the mouse-up
                    // handler reorders the corners.
                    int w = newPt.X - startPoint.X, h = newPt.Y - startPoint.Y;
                    theRectangle = new Rectangle(startPoint.X, startPoint.Y, w, h);
                    ControlPaint.DrawReversibleFrame(theRectangle, rubberColor, FrameStyle.Dashed);
                    RBaShown = true;
                }
            }
        }

        /// <summary>
        /// startPoint is kept in box client coordinates in frame mode and in screen coordinates in
        /// band mode, matching how MouseMove and MouseUp read it. The PanPos set here is replaced
        /// on release.
        /// </summary>
        private void PanPicBox_MouseDown(object sender, MouseEventArgs e)       
        {
            if (RBstate == RBstates.NoRB) { return; }
            if (RBstate == RBstates.FBandOn & RBaShown)
            {
                if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
                {
                    LbtnDown = true;

                    startPoint.X = e.X;
                    startPoint.Y = e.Y;
                    PanPos.X = e.X - theRectangle.Width / 2;
                    PanPos.Y = e.Y - theRectangle.Height / 2;
                }

            }
            else if (RBstate == RBstates.RBandOn & (e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                LbtnDown = true;
                Control p = (Control)sender;

                startPoint = p.PointToScreen(new Point(e.X, e.Y));
                PanPos.X = startPoint.X;
                PanPos.Y = startPoint.Y;
            }

        }

        //Mouse up processing PanboxPic
        private void PanPicBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (RBstate == RBstates.NoRB) { return; }
            int inLV, inTV, ax, ay, bx, cx;

            // Only a left release commits, as only a left press sets startPoint in box coordinates.
            if (RBstate == RBstates.FBandOn & RBaShown & (e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                ax = startPoint.X;
                ay = startPoint.Y;
                // Maps the frame's left edge from box pixels to image pixels. Example: box 277,
                // image 554, RBwidth 69 and a press at x 150 give (150 - 34.5) / 277 * 554 = 231.
                PanPos.X = (int)Math.Round(VPFimgSize.Width * ((ax - RBwidth / 2.0) / PanPicBoxSize.Width));
                PanPos.Y = (int)Math.Round(VPFimgSize.Height * ((ay - RBheight / 2.0) / PanPicBoxSize.Height));
                // A frame centred near the left or top edge starts at the image's edge.
                if (PanPos.X < 0) { PanPos.X = 0; } if (PanPos.Y < 0) { PanPos.Y = 0; }
                // The chosen part goes into HexagonBox at its size through GetScaledCopy, even at
                // VPscale 1. HBimg takes ownership of it and the previous image is disposed.
                REPimg = GetScaledCopy(VPFimg, PanPos.X, PanPos.Y, HexagonBox.Width, HexagonBox.Height, VPscale);
                HexagonBox.Image = REPimg;
                if (HBimg != null) { HBimg.Dispose(); }
                HBimg = REPimg;
                VPDisable();
                HexagonBox.Invalidate();
                RBstate = RBstates.NoRB;
                CheckVPbtns();
            }
            else if (RBstate == RBstates.RBandOn & (e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                LbtnDown = false;
                // The last frame is erased before the selection is taken, so no XOR frame is left
                // on screen. A band dragged up or left is then turned round so that its Left and
                // Top are its top-left corner.
                ControlPaint.DrawReversibleFrame(theRectangle, rubberColor, FrameStyle.Dashed);
                theRectangle = Rectangle.FromLTRB(Math.Min(theRectangle.Left, theRectangle.Right), Math.Min(theRectangle.Top, theRectangle.Bottom), Math.Max(theRectangle.Left, theRectangle.Right), Math.Max(theRectangle.Top, theRectangle.Bottom));


                // r's location and size are replaced below: it ends up as the band's top-left in
                // box client coordinates, with width and height counted inclusively, so a band 100
                // wide gives bx 101.
                Rectangle r = new Rectangle(theRectangle.Left, theRectangle.Top, theRectangle.Right, theRectangle.Bottom);
                Point p = new Point(r.Left, r.Top); p = PanPicBox.PointToClient(p);
                bx = theRectangle.Right - theRectangle.Left + 1; cx = theRectangle.Bottom - theRectangle.Top + 1;
                r.X = p.X; r.Y = p.Y; r.Width = bx; r.Height = cx;


                inLV = r.X; inTV = r.Y;
                // bx and cx now become the inclusive right and bottom edges in box coordinates.
                bx = r.X + bx - 1; cx = r.Y + cx - 1;

                // PanPos is the band's top-left as a fraction of the box, times the image size,
                // truncated.
                PanPos.X = (int)((1.0 * inLV / (PanPicBoxSize.Width * 1.0)) * VPFimgSize.Width);
                PanPos.Y = (int)((1.0 * inTV / (PanPicBoxSize.Height * 1.0)) * VPFimgSize.Height); 


                if (VPscale == 1)
                {
                    CalcMulFactors();
                    // At scale 1, box coordinates are divided by mulfX and mulfY to get image
                    // coordinates. Example: mulf 0.5 and a band from box x 20 to 120 give image x
                    // 40 to 240, a copy 201 pixels wide.
                    inLV = (int)(inLV / mulfX);
                    inTV = (int)(inTV / mulfY);
                    bx = (int)(bx / mulfX);
                    cx = (int)(cx / mulfY);
                    REPimg = GetCopy(VPFimg, inLV, inTV, bx, cx);
                    HexagonBox.Image = REPimg;
                    if (HBimg != null) { HBimg.Dispose(); }
                    HBimg = REPimg;
                    HexagonBox.Invalidate();
                    VPDisable(); 
                    RBstate = RBstates.NoRB;
                }
                else
                {
                    // At other scales the band only sets the top-left corner; HexagonBox's size
                    // and VPscale set how much is taken.
                    inLV = PanPos.X; inTV = PanPos.Y;
                    REPimg = GetScaledCopy(VPFimg, inLV, inTV, HexagonBox.Width, HexagonBox.Height, VPscale);
                    HexagonBox.Image = REPimg;
                    if (HBimg != null) { HBimg.Dispose(); }
                    HBimg = REPimg;
                    VPDisable();
                    HexagonBox.Invalidate();
                    RBstate = RBstates.NoRB;
                }
                // theRectangle is zeroed so a later erase does not redraw a stale band.
                theRectangle = new Rectangle(0, 0, 0, 0);
                ClearRB();
                CheckVPbtns();
            }
        }
        #endregion

        /// <summary>
        /// Works like ViewScaled but without its guards. At scales other than 1 it uses
        /// PutScaledCopy's zoomed cut-out instead of the block enlargement, which also sets
        /// OutOfRes.
        /// </summary>
        public void DrawVPbox()
        {
            int inLV, inTV, gbw, gbh;

            inLV = PanPos.X; inTV = PanPos.Y;
            if (VPscale == 1)
            {
                gbw = inLV + PanPicBox.Width - 1; gbh = inTV + PanPicBox.Height - 1;
                REPimg = GetCopy(VPFimg, inLV, inTV, gbw, gbh);

                // The old box image is disposed unless it is VPFimg itself, which stays in use as
                // the source.
                if (PanPicBox.Image != null && PanPicBox.Image != VPFimg) { PanPicBox.Image.Dispose(); }
                PanPicBox.Image = REPimg;
                PanPicBox.Invalidate();
            }
            else
            {
                PutScaledCopy(VPFimg, ref PanPicBox, PanPos, VPscale);
            }
        }
        #endregion

        #region Scrollbar Handling

        private void SkiEvOnOff(bool turnon)
        {

            if (turnon) { SkiHandlersOn(); } else { SkiHandlersOff(); }
        }

        /// <summary>
        /// SkiHandlersOK stops repeated calls from subscribing twice; each += adds another
        /// subscription, and a click would then run its handler twice. The GoTo buttons run
        /// skisMove, clicks on the bars run skisClick, the up and left buttons run skisDecr, and
        /// the down and right buttons run skisIncr.
        /// </summary>
        private void SkiHandlersOn()
        {
            if (!SkiHandlersOK)
            {
                Vski.VGoToBtn.Click += hEH.Invoke; Hski.HGoToBtn.Click += hEH.Invoke;
                Vski.Click += iEH.Invoke; Hski.Click += iEH.Invoke;
                Vski.EnabledChanged += Vski_EnabledChanged; Hski.EnabledChanged += Hski_EnabledChanged;
                Vski.GoUpBtn.Click += hiEHmm.Invoke; Hski.GoLftBtn.Click += hiEHmm.Invoke;
                Vski.GoDnBtn.Click += hiEHpp.Invoke; Hski.GoRtBtn.Click += hiEHpp.Invoke;

                SkiHandlersOK = true;
            }
        }
        #endregion

    }
}
