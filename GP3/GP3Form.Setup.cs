/*
 * Holds the form's color, palette and control tables, and the setup, layout and resize code for
 * its picture boxes, viewer buttons and current-color text box. The constructor runs the panel
 * setup and GP3FormInit before the viewer setup. GP3FormInit records control sizes into BMR and
 * then allocates the backing bitmaps from those recorded sizes. On later resizes, the size checks
 * compare live control sizes with BMR and set bits in BMdiffFlg. The HBimgChk, pB0imgChk, GBimgChk
 * and PGBimgChk methods read those bits, rebuild the matching bitmap and clear the bit again. The
 * viewer handlers share VPscale, VPPanelOn and RBstate, and each ends by calling CheckVPbtns so
 * the button images match that state.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Resources;
using System.Security.Permissions;
using System.Windows.Forms;
using SkiBtnDLL;

namespace GP3
{
    public partial class GP3Form : Form
    {
        /// <summary>
        /// Index 0 is zero so that entries 1 to 6 line up with six hues in 0x00RRGGBB form: red,
        /// yellow, green, cyan, blue and magenta, going round the color wheel.
        /// </summary>
        private int[] PrimClr = new int[] {0,
                                      0x00FF0000,
                                      0x00FFFF00,
                                      0x0000FF00,
                                      0x0000FFFF,
                                      0x000000FF,
                                      0x00FF00FF};
        private float[] Lfactor = new float[7];
        /// <summary>
        /// 4097 rows of three bytes each.
        /// </summary>
        private byte[,] CRc = new byte[4097,3];
        private byte[,] ClrRGB = new byte[7, 3];
        private byte[,] SaveRGB = new byte[3, 3];
        private byte[,] SelPalRGB = new byte[4, 3];
        private int[,] Pnode = new int[7, 2];   //4-bit primary color indicator (max brt = 0xf) (LSbit==RED)
        private int[,] Masks = new int[7, 7];     //Non-primary combinations of the 3 primaries {MR, MY, MG, MC, MB, MM, MW}
                                                  //and all lines in hexagon out of primary color nodes (columns correspond to nodes in Pnode[])
        private int[] sgn = new int[3];
        private int[] delta = new int[3];
        private float[] Rstep = new float[3];
        private Color palC1st = Color.Black;
        private Color palC2nd = Color.Black;
        private Color palC3rd = Color.Black;
        private Color selectedColor = SystemColors.Control;
        private bool Primaries = true;
        private Button[,] GridButtonArr = new Button[7, 7]; // 2D array of grid buttons = GridButtonArr
        private Button[] StripToGridButtonArr = new Button[7]; // Hex button to select palette strip
        private Button[] ScrollActivateButtonArr = new Button[7]; 
        private Button[] GPScrlStrpUpBtnArr = new Button[7]; // Each palette strip will have a Up button
        private Button[] GPScrlStrpDnBtnArr = new Button[7]; // Each palette strip will have a Down button
        private Button[] Chk6BtnArr = new Button[7]; // Check Enable Color Hex Strip buttons (on the left)
        private CheckBox[] Chk6BoxArr = new CheckBox[7]; // Check Enable Color Hex Strips
        private Button[] StripToHexBtnArr = new Button[7]; // Right click button to select hexagon strip from grid
        private Button[] PalToGridBtnArr = new Button[7]; // Context menu button to send palette to grid + graphs: this is one button per
                                                          //   palette: it gets piggy backed around whichever palette drop down box is selected
        private NumericUpDown[] nUpDn6Arr = new NumericUpDown[7]; // Palette table pointers: one per hex strip: Cannot overlap with Palette Grid selection
        private PaletteArr[] Pal6 = new PaletteArr[7];
        private PictureBox[] PicBox6 = new PictureBox[7]; 
        private Color[] CircColor = new Color[7];
        private Pen[] CircPen = new Pen[7];
        private Pen BlackPen = new Pen(Color.Black);
        private bool DrawLines = true;
        private bool EnableLines = true;
        private int[,,,] GradCorners = new int[7, 7, 5, 2];
        private byte[] rand1 = new byte[256];
        private byte[] rand2 = new byte[256];
        private byte[] rand3 = new byte[256];
        /// <summary>
        /// Symmetric lookup table: row 0 and column 0 are all zero, and each unordered pair (i, j)
        /// with 1 &lt;= i, j &lt;= 6 gets its own number from 1 to 21, filled across the upper
        /// triangle and mirrored. For example, [2,3] and [3,2] are both 8, [2,2] is 7, and [6,6] is
        /// 21.
        /// </summary>
        private int[,] invImIndArr = new int[,]{{0,0,0,0,0,0,0},
                                                {0,1,2,3,4,5,6},
                                                {0,2,7,8,9,10,11},
                                                {0,3,8,12,13,14,15},
                                                {0,4,9,13,16,17,18},
                                                {0,5,10,14,17,19,20},
                                                {0,6,11,15,18,20,21}};
        private Color saveCol = SystemColors.Control;
        private Color PalSelGradColor = Color.White;
        private PaletteArr tmpPalGrad = new PaletteArr(128, 0);
        private int PalGradIncrement = 1;
        private bool[] isChkd = new bool[7];
        private int[] Chk6Poses = new int[7];
        private int[] Chk6PosDltaNeg = new int[7];
        private int[] Chk6PosDltaPos = new int[7];
        private int[] Chk6PosMainDlta = new int[7];
        private bool UpDnClicked = true;
        private UIPermission uip = new UIPermission(PermissionState.Unrestricted);

        private Color PalDividerColor = Color.Black;

        private int PalScale = 10;
        public int VPscale = 1;
        public Size PanPicBoxSize = new Size(0, 0);

        private bool VPactive = true;

        internal double RBmulfx = 1.0;
        internal double RBmulfy = 1.0;
        internal double mulfx = 1.0;
        internal double mulfy = 1.0;

        private Point startPoint = new Point(0, 0);
        private Rectangle theRectangle = new Rectangle(new Point(0, 0), new Size(0, 0));
        private Color rubberColor = Color.Crimson;

        private Size VPFimgSize = new Size(0, 0);

        private Point REPrectTL = new Point(0, 0);
        private Point REPrectBR = new Point(0, 0);
        private Point PanPos = new Point(0, 0);
        private Rectangle REPrect = new Rectangle(0, 0, 0, 0);
        private Rectangle MoveRgn = new Rectangle(0, 0, 0, 0);
        private Point MovePT1 = new Point(0, 0);
        private Point MovePT2 = new Point(0, 0);
        /// <summary>
        /// halfX and halfY below start at half of this 20 by 60 size.
        /// </summary>
        private Size REPrectSize = new Size(20, 60);

        private int halfX = 10;
        private int halfY = 30;

        private Point PanLimits = new Point(0, 0);

        //========================================================================

        public GP3Form()
        {
            // The order matters. SplashImage is read from HexagonBox's background before
            // ShowSplash and HideSplash change it. GP3FormInit reaches PalBox0SizeCalc, which
            // dereferences PicBox6[0] and Pal6[0], so those must already be set when it runs.
            // splashy is cleared just before ShowSplash so that its guard passes and the click
            // handler gets attached.
            InitializeComponent();

            SplashImage = HexagonBox.BackgroundImage;
            GPPanelInit();
            GP3FormInit();
            VPPanelInit();
            VPSetSize(HexagonBox.Size);
            VPDisable();
            splashy = false;
            ShowSplash();
        }

        //========================================================================

        public void GP3FormInit()
        {
            // BMR must exist and hold the current control sizes before AllocateBitmaps runs,
            // because every bitmap there is sized from the recorded BMR fields rather than from
            // the controls.
            BMR = new IMrec();
            GetPictureBoxSizes(ref BMR);
            PMdefaultDir = Application.StartupPath;
            AllocateBitmaps();
            UnloadScrollers();
            ScrollTimer.Enabled = false;
            ScrollTimer.Tick += new System.EventHandler(ScrollTimer_Tick);
        }

        internal void spl_Click(Object sender, EventArgs e)
        {
            HideSplash();
        }

        public void ShowSplash()
        {
            // The splashy guard keeps spl_Click attached at most once. HideSplash detaches it, and
            // removing a new delegate for the same target and method matches the one that was
            // added.
            if (!splashy)
            {
                HexagonBox.BackgroundImageLayout = ImageLayout.Center;
                HexagonBox.BackgroundImage = SplashImage;
                // The Image is cleared so that the centered background splash is the only thing
                // drawn.
                HexagonBox.Image = null;
                splashy = true;
                HexagonBox.Click += new System.EventHandler(spl_Click);
            }
        }

        public void HideSplash()
        {
            if (splashy)
            {
                HexagonBox.BackgroundImage = null;
                HexagonBox.BackgroundImageLayout = ImageLayout.None;
                // Puts back the viewer image or the hexagon image, depending on which view was
                // active.
                if (VPactive)
                {
                    HexagonBox.Image = VPFimg;
                }
                else
                {
                    HexagonBox.Image = HBimg;
                }
                splashy = false;
                HexagonBox.Click -= new System.EventHandler(spl_Click);
            }
        }

        public void GetPictureBoxSizes(ref IMrec BMR)
        {
            BMR.GPpanelWidth = GPpanel.Width;
            BMR.GPpanelHeight = GPpanel.Height;
            BMR.HexagonBoxWidth = HexagonBox.Width;
            BMR.HexagonBoxHeight = HexagonBox.Height;
            // The layout is recomputed first, so the PalBox0 size recorded below is the
            // recalculated one, not whatever the designer set.
            PalBox0SizeCalc();
            BMR.PalBox0Width = PalBox0.Width;
            BMR.PalBox0Height = PalBox0.Height;
            BMR.GradBoxWidth = GradBox.Width;
            BMR.GradBoxHeight = GradBox.Height;
            BMR.PalGradBoxWidth = PalGradBox.Width;
            BMR.PalGradBoxHeight = PalGradBox.Height;
        }

        public void PalBox0SizeCalc()
        {
            // PalBox0 and CrntColorPanel share one rectangle. It starts 2 px right of PalGradBox
            // and 8 px below GPpalScrlRtBtn, and runs to one pixel past GPpanel's right and bottom
            // edges. Example: with GPpanel 400 wide, PalGradBox at X=10 and 30 wide, x is 42 and w
            // is 400-42+1 = 359.
            PalGradBox.Height = HexagonBox.Height - 4;
            int x, y, w, h;
            Point p = PalGradBox.Location;
            x = p.X + PalGradBox.Width + 2;
            y = GPpalScrlRtBtn.Location.Y + GPpalScrlRtBtn.Height + 8;
            PalBox0.Location = new Point(x, y);
            CrntColorPanel.Location = new Point(x, y);
            w = GPpanel.Width - x + 1;
            h = GPpanel.Height - y + 1;
            PalBox0.Width = w;
            PalBox0.Height = h;
            CrntColorPanel.Width = w;
            CrntColorPanel.Height = h;
            PicBox6[0].Width = w;
            PicBox6[0].Height = h;
            // NelemsY is the number of whole Incr-high rows that fit in the box; for instance, a
            // height of 200 with Incr 10 gives 20. When Incr is zero the division is skipped and
            // NelemsY keeps its old value.
            if (Pal6[0].Incr != 0)
            {
                Pal6[0].NelemsY = (int)(PicBox6[0].Height / Pal6[0].Incr);
            }
        }

        public bool GPpanelSzChg()
        {
            // A change in either dimension counts. Setting HBiNE marks HBimg for rebuilding by
            // HBimgChk.
            bool chngd = !(BMR.GPpanelWidth == GPpanel.Width) | !(BMR.GPpanelHeight == GPpanel.Height);
            if (chngd)
            {
                BMdiffFlg |= HBiNE;
            }
            if (chngd)
            {
                PalBox0SizeCalc();
            }
            return chngd;
        }

        public bool HexagonBoxSzChg()
        {
            // Compares the box with its recorded size in BMR, not with HBimg's size. HBimgChk
            // updates only the HBimg fields, so this result stays true until GetPictureBoxSizes
            // runs again.
            bool chngd = !(BMR.HexagonBoxWidth == HexagonBox.Width) | !(BMR.HexagonBoxHeight == HexagonBox.Height);
            if (chngd)
            {
                BMdiffFlg |= HBiNE;
            }
            return chngd;
        }

        public bool PalBox0SzChg()
        {
            bool chngd = false;
            // PalGradBox's height follows HexagonBox's height, so a hexagon resize re-lays out
            // PalBox0 before its size is compared. The call also sets HBiNE as a side effect.
            if (HexagonBoxSzChg())
            {
                PalBox0SizeCalc();
            }
            chngd = !(BMR.PalBox0Width == PalBox0.Width) | !(BMR.PalBox0Height == PalBox0.Height);
            if (chngd)
            {
                BMdiffFlg |= pB0iNE;
            }
            return chngd;
        }

        public bool GradBoxSzChg()
        {
            bool chngd = !(BMR.GradBoxWidth == GradBox.Width) | !(BMR.GradBoxHeight == GradBox.Height);
            if(chngd)
            {
                BMdiffFlg |= GBiNE;
            }
            return chngd;
        }

        public bool PalGradBoxSzChg()
        {
            bool chngd = !(BMR.PalGradBoxWidth == PalGradBox.Width) | !(BMR.PalGradBoxHeight == PalGradBox.Height);
            if (chngd)
            {
                BMdiffFlg |= PSBiNE;
            }
            return chngd;
        }

        public void CheckPictureBoxSizes()
        {
            // A panel resize marks pB0iNE here, whereas GPpanelSzChg marks HBiNE for the same
            // change. This method only sets bits; it never writes BMR, so the image checks still
            // see the differences later.
            if (!(BMR.GPpanelWidth == GPpanel.Width) | !(BMR.GPpanelHeight == GPpanel.Height))
            {
                BMdiffFlg |= pB0iNE;
            }
            // The layout is recomputed on every call, and again after a hexagon resize, so the
            // PalBox0 comparison below always uses freshly computed dimensions.
            PalBox0SizeCalc();
            if (!(BMR.HexagonBoxWidth == HexagonBox.Width) | !(BMR.HexagonBoxHeight == HexagonBox.Height))
            {
                PalBox0SizeCalc();
                BMdiffFlg |= HBiNE;
            }
            if (!(BMR.PalBox0Width == PalBox0.Width) | !(BMR.PalBox0Height == PalBox0.Height))
            {
                BMdiffFlg |= pB0iNE;
            }
            if (!(BMR.GradBoxWidth == GradBox.Width) | !(BMR.GradBoxHeight == GradBox.Height))
            {
                BMdiffFlg |= GBiNE;
            }
            if (!(BMR.PalGradBoxWidth == PalGradBox.Width) | !(BMR.PalGradBoxHeight == PalGradBox.Height))
            {
                BMdiffFlg |= PSBiNE;
            }
        }

        public bool DiffFlag(int  mask)
        {
            bool bit = false;
            // Every bit of the mask must be set. With BMdiffFlg = 0b0110, mask 0b0010 gives true
            // and mask 0b1010 gives false; a mask of 0 always gives true.
            if ((BMdiffFlg & mask) == mask)
            {
                bit = true;
            }
            return bit;
        }

        /// <summary>
        /// The image's PixelFormat, or Undefined (0) once it has been disposed, as GDI+ on Windows
        /// reports it; Mono throws ArgumentException for a disposed image instead.
        /// </summary>
        public static PixelFormat ImgPixelFormat(Image img)
        {
            try
            {
                return img.PixelFormat;
            }
            catch (ArgumentException)
            {
                return PixelFormat.Undefined;
            }
        }

        public bool HBimgChk()
        {
            bool chngd;
            // Update backing image
            chngd = HexagonBoxSzChg();
            bool skipTest = !chngd;
            // A PixelFormat of 0 (Undefined) means HBimg was disposed elsewhere. It is then
            // rebuilt even when the box size has not changed.
            if((HBimg != null) && (ImgPixelFormat(HBimg) == 0))
            {
                chngd = true;
            }
            // The bitmap is rebuilt when the box has resized or when HBiNE is still pending from
            // an earlier size check. After a successful rebuild the bit is cleared, so the rebuild
            // happens only once for each change.
            if (chngd | DiffFlag(HBiNE))
            {
                // The old bitmap is disposed before it is replaced, so its GDI+ memory is released
                // right away rather than waiting for the finalizer.
                if (HBimg != null)
                {
                    HBimg.Dispose();
                }
                // The new bitmap takes the control's current size. The size is also written to
                // BMR's HBimg fields, but BMR.HexagonBoxWidth and HexagonBoxHeight are left
                // unchanged.
                HBimg = new Bitmap(HexagonBox.Width, HexagonBox.Height);
                if (HBimg != null)
                {
                    BMR.HBimgWidth = HexagonBox.Width;
                    BMR.HBimgHeight = HexagonBox.Height;
                    skipTest = true;
                    BMdiffFlg &= ~HBiNE;
                }
            }
            return skipTest;
        }

        public bool pB0imgChk()
        {
            bool chngd;
            // Same pattern as HBimgChk, applied to PalBox0 and pB0iNE. The size check may first
            // re-lay out PalBox0 if the hexagon box has changed.
            chngd = PalBox0SzChg();
            bool skipTest = !chngd;
            if ((pB0img != null) && (ImgPixelFormat(pB0img) == 0))
            {
                chngd = true;
            }
            if (chngd | DiffFlag(pB0iNE))
            {
                if (pB0img != null)
                {
                    pB0img.Dispose();
                }
                pB0img = new Bitmap(PalBox0.Width, PalBox0.Height);
                if (pB0img != null)
                {
                    BMR.pB0imgWidth = PalBox0.Width;
                    BMR.pB0imgHeight = PalBox0.Height;
                    skipTest = true;
                     BMdiffFlg &= ~pB0iNE;
                }
            }
            return skipTest;
        }

        public bool GBimgChk()
        {
            bool chngd;
            // Same pattern as HBimgChk, applied to GradBox and GBimg with the GBiNE bit.
            chngd = GradBoxSzChg();
            bool skipTest = !chngd;
            if ((GBimg != null) && (ImgPixelFormat(GBimg) == 0))
            {
                chngd = true;
            }
            if (chngd | DiffFlag(GBiNE))
            {
                if(GBimg != null)
                {
                    GBimg.Dispose();
                }
                GBimg = new Bitmap(GradBox.Width, GradBox.Height);
                if(GBimg != null)
                {
                    BMR.GBimgWidth = GradBox.Width;
                    BMR.GBimgHeight = GradBox.Height;
                    skipTest = true;
                    BMdiffFlg &= ~GBiNE;
                }
            }
            return skipTest;
        }

        public bool PGBimgChk()
        {
            bool chngd;
            chngd = PalGradBoxSzChg();
            bool skipTest = !chngd;
            if ((PGBimg != null) && (ImgPixelFormat(PGBimg) == 0))
            {
                chngd = true;
            }
            if (chngd | DiffFlag(PSBiNE))
            {
                // When the box already shows an image, the new bitmap is created before the old
                // image is disposed. That way PalGradBox never holds a disposed image while it is
                // being reassigned.
                if (PalGradBox.Image != null)
                {
                    PGBimg = new Bitmap(PalGradBox.Size.Width, PalGradBox.Size.Height);
                    PalGradBox.Image.Dispose();
                    PalGradBox.Image = PGBimg;
                    PalGradBox.Invalidate();
                }
                else
                {
                    if (PGBimg != null)
                    {
                        PGBimg.Dispose();
                    }
                    PGBimg = new Bitmap(PalGradBox.Width, PalGradBox.Height);
                    PalGradBox.Image = PGBimg;
                    PalGradBox.Invalidate();
                }
                if (PGBimg != null)
                {
                    BMR.PGBimgWidth = PalGradBox.Width;
                    BMR.PGBimgHeight = PalGradBox.Height;
                    // Unlike the other image checks, this one also writes the box size back into
                    // BMR. After a rebuild, PalGradBoxSzChg therefore reports no change until the
                    // box is resized again.
                    BMR.PalGradBoxWidth = PalGradBox.Width;
                    BMR.PalGradBoxHeight = PalGradBox.Height;
                    skipTest = true;
                    BMdiffFlg &= ~PSBiNE;
                }
            }
            return skipTest;
        }

        public void AllocateBitmaps()
        {
            // Only the panel size is refreshed here. The box sizes must already be in BMR,
            // normally put there by GetPictureBoxSizes.
            BMR.GPpanelWidth = GPpanel.Width;
            BMR.GPpanelHeight = GPpanel.Height;
            HBimg = new Bitmap(BMR.HexagonBoxWidth, BMR.HexagonBoxHeight);
            BMR.HBimgWidth = BMR.HexagonBoxWidth;
            BMR.HBimgHeight = BMR.HexagonBoxHeight;
            // PalBox0 size changeable dynamically
            PalBox0SizeCalc();
            pB0img = new Bitmap(BMR.PalBox0Width, BMR.PalBox0Height);
            BMR.pB0imgWidth = BMR.PalBox0Width;
            BMR.pB0imgHeight = BMR.PalBox0Height;
            GBimg = new Bitmap(BMR.GradBoxWidth, BMR.GradBoxHeight);
            BMR.GBimgWidth = BMR.GradBoxWidth;
            BMR.GBimgHeight = BMR.GradBoxHeight;
            PGBimg = new Bitmap(BMR.PalGradBoxWidth, BMR.PalGradBoxHeight);
            BMR.PGBimgWidth = BMR.PalGradBoxWidth;
            BMR.PGBimgHeight = BMR.PalGradBoxHeight;
        }

        private void CheckMouseButtons(object sender, MouseEventArgs e)
        {
            // Both flags are set from the same event, so a middle-button click clears both of
            // them.
            RBtn = (e.Button == MouseButtons.Right);
            LBtn = (e.Button == System.Windows.Forms.MouseButtons.Left);
        }

        public bool LftBtn()
        {
            // Works as a read-and-clear latch: the first call after a left-button event returns
            // true, and later calls return false until CheckMouseButtons sets LBtn again.
            bool lb = LBtn;
            if (LBtn)
                LBtn = false;
            return lb;
        }

        public bool RtBtn()
        {
            // Works as a read-and-clear latch for the right button, in the same way as LftBtn.
            bool rb = RBtn;
            if (RBtn)
                RBtn = false;
            return rb;
        }
        public void picBoxHandlers(PictureBox pb, bool addto)
        {
        }

        private void mnuCLEARPALETTEitem_Click(object sender, EventArgs e)
        {
            // Clears the palette data first, then fills the box with ControlDark only if it has an
            // image to paint on. The Invalidate call runs either way so the box repaints.
            if ((Pal6 != null) && (Pal6[0] != null))
            {
                Pal6[0].clearAll();
                if ((PicBox6 != null) && (PicBox6[0] != null))
                {
                    if (PicBox6[0].Image != null)
                    {
                        ClearPictureBox(PicBox6[0], SystemColors.ControlDark);
                    }
                    PicBox6[0].Invalidate();
                }
            }
        }

        private void mnuCLEARENABLEitem_Click(object sender, EventArgs e)
        {
            // The Clear/Enable button's click is simulated only while the current-color panel is
            // off.
            if (!CrntColorPanelOn)
                ClearEnableBtn.PerformClick();
        }

        private void mnuMODENORMALitem_Click(object sender, EventArgs e)
        {
            // Each mode item writes its number into nUpDn0, from 0 to 6. A value outside that
            // control's Minimum to Maximum range throws ArgumentOutOfRangeException, and writing
            // the value it already holds raises no ValueChanged event.
            nUpDn0.Value = 0;
        }

        private void mnuMODE1item_Click(object sender, EventArgs e)
        {
            nUpDn0.Value = 1;
        }

        private void mnuMODE2item_Click(object sender, EventArgs e)
        {
            nUpDn0.Value = 2;
        }

        private void mnuMODE3item_Click(object sender, EventArgs e)
        {
            nUpDn0.Value = 3;
        }

        private void mnuMODE4item_Click(object sender, EventArgs e)
        {
            nUpDn0.Value = 4;
        }

        private void mnuMODE5item_Click(object sender, EventArgs e)
        {
            nUpDn0.Value = 5;
        }
        private void mnuMODE6item_Click(object sender, EventArgs e)
        {
            nUpDn0.Value = 6;
        }
        private void mnuCANCELEXITitem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void GP3Form_Resize(object sender, EventArgs e)
        {
            // Sizes are checked only when the form is at least its minimum size in both
            // dimensions. The splash is dismissed on any resize.
            if (Size.Width >= MinimumSize.Width)
            {
                if (Size.Height >= MinimumSize.Height)
                {
                    CheckPictureBoxSizes();
                }
            }
            if (splashy)
            {
                HideSplash();
            }
        }

        public void Incr2(ref int sca)
        {
            // Moves through 1, 2, 4, 8 and back to 1: 8 is not below 8, so it wraps to 1. Other
            // inputs follow the same rule, so 3 gives 6, 6 gives 12, and 12 gives 1. A value of 0
            // stays 0, because shifting it changes nothing.
            if (sca < 8)
            {
                sca = sca << 1;
            }
            else
            {
                sca = 1;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // This is the standard form disposal: designer-created components are released only on
            // an explicit Dispose, not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        //==============================================
        //  Image Viewer + Paint/Insert/Delete/Foreground-Color/Save Callbacks
        //=============================================
        public void CheckVPscaleBtns()
        {
            if (VPPanelOn)
            {
                // All four scale buttons are reset first, and then only the one matching VPscale
                // gets its ON image. A scale other than 1, 2, 4 or 8 leaves none of them
                // highlighted.
                VPBtnSca1.ImageKey = "VXSCA1.bmp";
                VPBtnSca2.ImageKey = "VXSCA2.bmp";
                VPBtnSca4.ImageKey = "VXSCA4.bmp";
                VPBtnSca8.ImageKey = "VXSCA8.bmp";

                if (VPscale == 1)
                {
                    VPBtnSca1.ImageKey = "VXSCA1ON.bmp";
                }
                else if (VPscale == 2)
                {
                    VPBtnSca2.ImageKey = "VXSCA2ON.bmp";
                }
                else if (VPscale == 4)
                {
                    VPBtnSca4.ImageKey = "VXSCA4ON.bmp";
                }
                else if (VPscale == 8)
                {
                    VPBtnSca8.ImageKey = "VXSCA8ON.bmp";
                }
            }
            else
            {
                VPBtnSca1.ImageKey = "VXPLAIN.bmp";
                VPBtnSca2.ImageKey = "VXPLAIN.bmp";
                VPBtnSca4.ImageKey = "VXPLAIN.bmp";
                VPBtnSca8.ImageKey = "VXPLAIN.bmp";
            }
        }

        public void CheckVPbtns()
        {
            if (VPPanelOn)
            {
                CheckVPscaleBtns();
                CheckVPCloseBtn(false);
            }
            if (VPPanelOn)
            {
                // The fix button is live whenever either band mode (FBandOn or RBandOn) is active.
                if(RBstate != RBstates.NoRB)
                {
                    VPBtnFix.ImageKey = "VXFIX.bmp";
                }
                else
                {
                    VPBtnFix.ImageKey = "VXPLAIN.bmp";
                }
            }
            else
            {
                VPBtnFix.ImageKey = "VXPLAIN.bmp";
            }
            VPBtnGetFi.ImageKey = "VXGETFI.bmp";
            VPBtnGetClip.ImageKey = "VXCLIP.bmp";
            if (VPPanelOn)
            {
                VPBtnOnOff.ImageKey = "VXOVER.bmp";
            }
            else
            {
                VPBtnOnOff.ImageKey = "VXVPON.bmp";
            }
            if (VPPanelOn)
            {
                // Each band branch also resets the other band's button. The later block then sets
                // that button again, so the two ends agree: the active band shows its ON image and
                // the other shows its plain image.
                if (RBstate == RBstates.FBandOn)
                {
                    VPBtnFBand.ImageKey = "VXFBANDON.bmp";
                    VPBtnRBand.ImageKey = "VXRBAND.bmp";
                }
                else
                {
                    VPBtnFBand.ImageKey = "VXFBAND.bmp";
                }
            }
            else
            {
                VPBtnFBand.ImageKey = "VXPLAIN.bmp";
            }
            if (VPPanelOn)
            {
                if (RBstate == RBstates.RBandOn)
                {
                    VPBtnRBand.ImageKey = "VXRBANDON.bmp";
                    VPBtnFBand.ImageKey = "VXFBAND.bmp";
                }
                else
                {
                    VPBtnRBand.ImageKey = "VXRBAND.bmp";
                }
            }
            else
            {
                VPBtnRBand.ImageKey = "VXPLAIN.bmp";
            }
        }

        private void VPBtnGetFi_Click(object sender, EventArgs e)
        {
            // When the viewer is first opened, a file is loaded only if no image is loaded yet.
            // When the viewer is already open, every click loads a new file. Both load paths reset
            // to scale 1 and recompute the pan limits only if the load succeeded.
            if (!VPPanelOn)
            {
                VPEnable();
                VPPanelOn = true;
                ClearRB();
                if(!ImageLoaded)
                {
                    GPFileLoad(true);
                    if (ImageLoaded)
                    {
                        VPmode = VPmodeEnum.VPisOn;
                        VPSetScale(1);
                        CalcPanLimits();
                    }
                }
            }
            else
            {
                GPFileLoad(true);
                if (ImageLoaded)
                {
                    VPmode = VPmodeEnum.VPisOn;
                    VPSetScale(1);
                    CalcPanLimits();
                }
            }
            CheckVPbtns();
        }

        private void VPBtnGetClip_Click(object sender, EventArgs e)
        {
            if (!VPPanelOn)
            {
                VPEnable();
                VPPanelOn = true;
                VPmode = VPmodeEnum.VPisOn;
            }
            GetClipboardImage();
            // A clipboard image always starts with the pan at the origin and at scale 1. The band
            // is cleared before the pan limits are recomputed.
            PanPos.X = 0;
            PanPos.Y = 0;
            VPSetScale(1);
            ClearRB();
            CalcPanLimits();
        }

        private void VPBtnOnOff_Click(object sender, EventArgs e)
        {
            // The viewer toggles only when an image is loaded; otherwise only the button images
            // are refreshed. Reopening reapplies the last VPscale.
            if (ImageLoaded)
            {
                if (!VPPanelOn)
                {
                    VPEnable();
                    VPSetScale(VPscale);
                }
                else
                {
                    VPclose();
                }
            }
            CheckVPbtns();
        }

        private void VPBtnFix_Click(object sender, EventArgs e)
        {
            if (ImageLoaded && VPPanelOn)
            {
                // Leaves any band mode and returns the picture box to unscaled drawing before the
                // current scale is reapplied and redrawn.
                if (RBstate != RBstates.NoRB)
                {
                    RBstate = RBstates.NoRB;
                    PanPicBox.SizeMode = PictureBoxSizeMode.Normal;
                }
                VPSetScale(VPscale);
                CheckVPscaleBtns();
                ViewScaled();
                ClearRB();
            }
            CheckVPbtns();
        }

        public void VPSetScale(int scale)
        {
            // This does nothing unless an image is loaded and the viewer is on; in that case only
            // the button images are refreshed. In FBand mode the band is kept and its size and
            // move region are recomputed for the new scale. Otherwise the band is cleared and the
            // image is redrawn at the new scale.
            if (ImageLoaded && VPPanelOn)
            {
                VPscale = scale;
                CheckVPCloseBtn(true);
                CalcPanLimits();
                if (RBstate == RBstates.FBandOn)
                {
                    CalcRBsize();
                    CalcMoveRegion();
                }
                else
                {
                    ClearRB();
                    ViewScaled();
                    CheckVPscaleBtns();
                }
            }
            CheckVPbtns();
        }

        private void VPBtnSca1_Click(object sender, EventArgs e)
        {
            VPSetScale(1);
        }

        private void VPBtnSca2_Click(object sender, EventArgs e)
        {
            VPSetScale(2);
        }

        private void VPBtnSca4_Click(object sender, EventArgs e)
        {
            VPSetScale(4);
        }

        private void VPBtnSca8_Click(object sender, EventArgs e)
        {
            VPSetScale(8);
        }

        private void VPBtnSca_MouseEnter(object sender, EventArgs e)
        {
            // While the pointer is over a scale button, the close button shows the current scale
            // number. It goes back to the close image when the pointer leaves.
            if (VPPanelOn)
            {
                CheckVPCloseBtn(true);
            }
        }

        private void VPBtnSca_MouseLeave(object sender, EventArgs e)
        {
            if (VPPanelOn)
            {
                CheckVPCloseBtn(false);
            }
        }

        private void VPBtnFBand_Click(object sender, EventArgs e)
        {
            if (ImageLoaded & VPPanelOn)
            {
                // Toggles FBand mode. Turning it on stretches VPFimg across the box and sizes the
                // band and its move region. Turning it off returns to Normal size mode and clears
                // the band.
                if (RBstate == RBstates.FBandOn)
                {
                    PanPicBox.SizeMode = PictureBoxSizeMode.Normal;
                    ClearRB();
                }
                else
                {
                    PanPicBox.SizeMode = PictureBoxSizeMode.StretchImage;
                    RBstate = RBstates.FBandOn;
                    PanPicBox.Image = VPFimg;
                    CalcRBsize();
                    CalcMoveRegion();
                }
            }
            CheckVPbtns();
        }

        private void VPBtnRBand_Click(object sender, EventArgs e)
        {
            if (ImageLoaded & VPPanelOn)
            {
                // Toggles RBand mode. Both branches show VPFimg and repaint; only the size mode
                // and RBstate differ.
                if (RBstate == RBstates.RBandOn)
                {
                    PanPicBox.SizeMode = PictureBoxSizeMode.Normal;
                    PanPicBox.Image = VPFimg;
                    RBstate = RBstates.NoRB;
                    PanPicBox.Invalidate();
                }
                else
                {
                    PanPicBox.SizeMode = PictureBoxSizeMode.StretchImage;
                    PanPicBox.Image = VPFimg;
                    RBstate = RBstates.RBandOn;
                    PanPicBox.Invalidate();
                }
            }
            CheckVPbtns();
        }

        public void CheckVPCloseBtn(bool showNum)
        {
            if (showNum)
            {
                // Scales 1, 2, 4 and 8 show their number. Any other scale, or showNum being false,
                // shows the close image.
                if (VPscale == 1)
                {
                    VPBtnClose.ImageKey = "VXSCA1.bmp";
                }
                else if (VPscale == 2)
                {
                    VPBtnClose.ImageKey = "VXSCA2.bmp";
                }
                else if (VPscale == 4)
                {
                    VPBtnClose.ImageKey = "VXSCA4.bmp";
                }
                else if (VPscale == 8)
                {
                    VPBtnClose.ImageKey = "VXSCA8.bmp";
                }
                else
                {
                    VPBtnClose.ImageKey = "VXCLOSE.bmp";
                }
            }
            else
            {
                VPBtnClose.ImageKey = "VXCLOSE.bmp";
            }
        }

        //===================================================================
        //   Pops Up when element in CrntColorPanel is right-clicked
        //    display format is chosen... default value (all)
        //===================================================================
        public enum TextRGBformats
        {
            /// <summary>
            /// The values run from 0 to 5 in the order they are declared. Each of the menu handlers
            /// below picks one of them.
            /// </summary>
            PlainRGB = 0,
            PlainHEX,
            StyleHEX,
            VarHEX,
            BGStyleHEX,
            BGVarHEX
        }

        private void mnuCrntTxtRGB_Click(object sender, EventArgs e)
        {
            // The OK button's click is simulated after the format is set, so its handler runs with
            // the format just chosen.
            TextRGBformat = TextRGBformats.PlainRGB;
            CrntClrOKBtn.PerformClick();
        }

        private void mnuCrntTxtHEX_Click(object sender, EventArgs e)
        {
            TextRGBformat = TextRGBformats.PlainHEX;
            CrntClrOKBtn.PerformClick();
        }

        private void mnuCrntTxtHTMLc_Click(object sender, EventArgs e)
        {
            TextRGBformat = TextRGBformats.StyleHEX;
            CrntClrOKBtn.PerformClick();
        }

        private void mnuCrntTxtHTMLv_Click(object sender, EventArgs e)
        {
            TextRGBformat = TextRGBformats.VarHEX;
            CrntClrOKBtn.PerformClick();
        }

        private void mnuCrntTxtHTMLbg_Click(object sender, EventArgs e)
        {
            TextRGBformat = TextRGBformats.BGStyleHEX;
            CrntClrOKBtn.PerformClick();
        }

        private void mnuCrntTxtHTMLbgv_Click(object sender, EventArgs e)
        {
            TextRGBformat = TextRGBformats.BGVarHEX;
            CrntClrOKBtn.PerformClick();
        }

        //===========================================================
        public void CPCfgPanelEnable()
        {
            // The Enabled guard keeps ClipPalCfgPanel_MouseClick attached at most once through
            // these two methods. Disable detaches the handler before it hides the panel.
            if (!ClipPalCfgPanel.Enabled)
            {
                ClipPalCfgPanel.BringToFront();
                ClipPalCfgPanel.Enabled = true;
                ClipPalCfgPanel.Visible = true;
                ClipPalCfgPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(ClipPalCfgPanel_MouseClick);
            }
        }
        public void CPCfgPanelDisable()
        {
            if (ClipPalCfgPanel.Enabled)
            {
                ClipPalCfgPanel.MouseClick -= new System.Windows.Forms.MouseEventHandler(ClipPalCfgPanel_MouseClick);
                ClipPalCfgPanel.Visible = false;
                ClipPalCfgPanel.Enabled = false;
                ClipPalCfgPanel.SendToBack();
            }
        }

        private void CrntTxtBoxTextChanged(object sender, EventArgs e)
        {
            // Text set by a color-button click is skipped, so it is not parsed back into a color.
            if (ClrBtnClicked)     // Don't want to change CrntClr if the user clicks in text box
            {
                return;
            }
            int pos = CrntTxtBox.SelectionStart;
            int line = CrntTxtBox.Text.Substring(0, pos).Split('\n').Length - 1;
            if (line < 0 || line >= CrntTxtBox.Lines.Length)
            {
                return;
            }
            string curText = CrntTxtBox.Lines[line];
            ColorFromString(curText);
        }
        private void CrntTxtBoxKeyDown(object sender, KeyEventArgs e)
        {
            // Only Up, Down, Home and End cause a reparse; any other key clears the flag.
            if (e.KeyCode == Keys.Up)
            {
                sendKeyMsg = true;
            }
            else if (e.KeyCode == Keys.Down)
            {
                sendKeyMsg = true;
            }
            else if (e.KeyCode == Keys.Home)
            {
                sendKeyMsg = true;
            }
            else if (e.KeyCode == Keys.End)
            {
                sendKeyMsg = true;
            }
            else
            {
                sendKeyMsg = false;
            }

            if (sendKeyMsg)
            {
                // KeyDown is raised before the text box moves the caret, so the line parsed here
                // is the one the caret is leaving. The line index is found the same way as in
                // CrntTxtBoxTextChanged.
                int pos = CrntTxtBox.SelectionStart;
                int line = CrntTxtBox.Text.Substring(0, pos).Split('\n').Length - 1;
                if (line >= 0 && line < CrntTxtBox.Lines.Length)
                {
                    string curText = CrntTxtBox.Lines[line];
                    ColorFromString(curText);
                }
                // The flag is cleared after use, so it does not carry over to the next key.
                sendKeyMsg = false;
            }
        }
    }
}
