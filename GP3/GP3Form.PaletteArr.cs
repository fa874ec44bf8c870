using System;
using System.Drawing;
using System.Windows.Forms;

namespace GP3
{
  public partial class GP3Form : System.Windows.Forms.Form
  {
    
    private void SkiHandlersOff()
    {
       if (SkiHandlersOK)  
       {
         Vski.VGoToBtn.Click -= new System.EventHandler(hEH);
         Hski.HGoToBtn.Click -= new System.EventHandler(hEH);
         Vski.Click -= new System.EventHandler(iEH);
         Hski.Click -= new System.EventHandler(iEH);
         Vski.GoUpBtn.Click -= new System.EventHandler(hiEHmm);
         Hski.GoLftBtn.Click -= new System.EventHandler(hiEHmm);
         Vski.GoDnBtn.Click -= new System.EventHandler(hiEHpp);
         Hski.GoRtBtn.Click -= new System.EventHandler(hiEHpp);
         // The flag stops the handlers from being removed twice.
         SkiHandlersOK = false;
       }
    }
    
    public void SkisEnable() { SkiHandlersOn(); }
    public void SkisDisable() { SkiHandlersOff(); }

    private void skisClick(object sender, EventArgs e)
    {
      xF = SkiBtnDLL.XY.fX; yF = SkiBtnDLL.XY.fY;
      // The panel position is rounded to whole pixels before it becomes the pan position.
      int x = (int)Math.Round(xF), y = (int)Math.Round(yF);
      PanPos.X = x; PanPos.Y = y;
      DrawVPbox();
    }
    
    private void skisDecr(object sender, EventArgs e)
    {
      bool valid = false;
      xF = SkiBtnDLL.XY.fX; yF = SkiBtnDLL.XY.fY;
      // Only the up and left buttons move the pan; any other sender leaves the preview as it is.
      if (sender == Vski.GoUpBtn) { valid = true; PanPos.Y -= 1; }
      if (sender == Hski.GoLftBtn) { valid = true; PanPos.X -= 1; }
      if(valid) DrawVPbox();
    }
    
    private void skisIncr(object sender, EventArgs e)
    {
      bool valid = false;
      xF = SkiBtnDLL.XY.fX; yF = SkiBtnDLL.XY.fY;
      // Only the down and right buttons move the pan; any other sender leaves the preview as it
      // is.
      if (sender == Vski.GoDnBtn) { valid = true; PanPos.Y += 1; }
      if (sender == Hski.GoRtBtn) { valid = true; PanPos.X += 1; }
      if (valid) DrawVPbox();
    }
    
    private void skisMove(object sender, EventArgs e)
    {
      bool valid = false;
      if (sender == Vski.VGoToBtn) valid = true;
      if (sender == Hski.HGoToBtn) valid = true;
      if (valid)
      {
       xF = SkiBtnDLL.XY.fX; yF = SkiBtnDLL.XY.fY;
       int x = (int)Math.Round(xF), y = (int)Math.Round(yF);
       PanPos.X = x; PanPos.Y = y;
       DrawVPbox();
      }
    }
    
    private void Hski_EnabledChanged(object sender, EventArgs e)
    {
      if (Hski.Enabled )
      { 
        Hski.HSkate.Visible = true;
        Hski.GoRtBtn.Visible = true;
        Hski.GoLftBtn.Visible = true;
        Hski.BackColor = VskiBackColor;
        Hski.HSkate.BackColor = VskateBackColor;
        Hski.HIce.Visible = true;
      }
      else
      { 
        Hski.HSkate.Visible = false;
        Hski.GoRtBtn.Visible = false;
        Hski.GoLftBtn.Visible = false;
        // A disabled panel is grayed out and its moving parts are hidden, so it can't be dragged.
        Hski.BackColor = Color.DarkGray;
        Hski.HSkate.BackColor = Color.DarkGray;
        Hski.HIce.Visible = false;
      }
    }

    private void Vski_EnabledChanged(object sender, EventArgs e)
    {
      if (Vski.Enabled )
      { 
        Vski.VSkate.Visible = true;
        Vski.GoUpBtn.Visible = true;
        Vski.GoDnBtn.Visible = true;
        Vski.BackColor = VskiBackColor;
        Vski.VSkate.BackColor = VskateBackColor;
        Vski.VIce.Visible = true;
      }
      else
      { 
        Vski.VSkate.Visible = false;
        Vski.GoUpBtn.Visible = false;
        Vski.GoDnBtn.Visible = false;
        Vski.BackColor = Color.DarkGray;
        Vski.VSkate.BackColor = Color.DarkGray;
        Vski.VIce.Visible = false;
      }
    }
    
    public struct IMrec
    {
      public int GPpanelWidth;
      public int GPpanelHeight;
      public int HexagonBoxWidth;
      public int HexagonBoxHeight;
      public int PalBox0Width;
      public int PalBox0Height;
      public int GradBoxWidth;
      public int GradBoxHeight;
      public int PalGradBoxWidth;
      public int PalGradBoxHeight;
      public int HBimgWidth;
      public int HBimgHeight;
      public int pB0imgWidth;
      public int pB0imgHeight;
      public int GBimgWidth;
      public int GBimgHeight;
      public int PGBimgWidth;
      public int PGBimgHeight;
    }

    public enum RBstates { NoRB, RBandOn, FBandOn };
    public enum VPmodeEnum { VPnotOn, VPisOn };
    private static bool ScrollerEnabled = false;
    private static int TypeOfScroll = 0;
    private static int ScrlDirct = 0;
    private static int crntScroll = 0;
    private static int ScrollPosition = 0;
    private static int ScrollPositionMax = 0;
    private static int ScrollPositionMin = 0;
    private static PictureBox ScrollBox = null;
    private static PaletteArr ScrollPal = null;
    private static bool initializing = true;
    private static string PMdefaultDir = "";
    private static string inFn = "";
    private static string outFn = "";
    public static TextRGBformats TextRGBformat = TextRGBformats.PlainRGB;

    public class PaletteArr
    {
      // delta to perform a  change in one element gives the same change in all the indexes
      // essentially math calculations are always on the index variable
      public int Head;   // the arr offset of the first element used in calculating the next three
      public int Start;  // the arr offset to start showing elements on the screen
      public int Crnt;   // the arr offset of the current color
      public int Last;       // the arr index that would ending value of start shows the last element
      public int Nelems;     // the number ofElements that fits in the configured picture box
      public int NelemsX;     // the number of Elements in X direction
      public int NelemsY;     // the number of Elements in Y direction
      int maxIndx;           // the maximum number of elements along the main dimension
      int Filled;            // how many items have been filled in the palette array
      public UInt32[] cVarr; // the palette color array.  after init, need to call MakeVertScrollBox or MakeHorizScrollBox
      public int bmWid;      // the width of each item w/o the border size which is just bmBord
      public int bmHt;       // the ht of each item w/o the border size which is just bmBord
      public int bmBord;     // the size of the border
      public int Incr;       // the bmWid - bmBord, it is the increment to use between items on the screen
      public int XIncr;      // incr for X using 2-d display mainly for a multicolumn, single row picbox
      public int YIncr;      // incr for Y
      public int ArrNo;      // for future expansion of GP to handle multiple pal arrs
      public int AdjFact;    // for the vertical scroll stuff
      public bool bitmapOK;

      public PaletteArr( int max, int no )
      {  // constructor with the array size and the array number
       cVarr = new UInt32[max];
       Head = 0;
       Start = 0;
       Crnt = 0;
       Last = 0;
       maxIndx = max - 1;
       Filled = 0;
       AdjFact = 0;
       bmWid = 0; bmHt = 0; bmBord = 0;
       ArrNo = no;
       cVarr.Initialize();
      }
    
      public void TrimFilled(int f)
      {
       if (cVarr.Length <= 0) return;
       Color col = Color.Black;
       UInt32 bCol = GP3Form.ColorToInt(col);
       if (f >= cVarr.Length) f = (cVarr.Length - 1);
       // Trailing zero or black entries count as unfilled, so the count is pulled back to the last
       // other color, at index f or lower.
       bool trimming = (cVarr[f] == 0) | (cVarr[f] == bCol);
       while (f > 0 & trimming) { f--; trimming = (cVarr[f] == 0) | (cVarr[f] == bCol); }
       Filled = f; InitFields();
      }

      public void SetFilled(int f)
      {
       if (f >= cVarr.Length) f = (cVarr.Length - 1);
       if (f < 0) f = 0;
       Filled = f;
       // The view indexes go back to item 1, then each is clamped to f so none of them passes the
       // end of the data.
       Head = 1; Start = 1; Crnt = 1; Last = Nelems;
       if (Head > f) Head = f;
       if (Start > f) Start = f;
       if (Crnt > f) Crnt = f;
       if (Last > f) Last = f;
      }

      public void InitFields()
      {
       if (Filled > 0)
       {
        Head = 1;
        Start = 1;
        Crnt = 1;
        Last = Nelems;
       }
       else
       {
        Head = 0; Start = 0; Crnt = 0; Last = 0;
       }
      }

      public int items()
      {
       return Filled;
      }

      public int MaxStart()
      { // maximum value of the start index so elements can be displayed
        // Slot 0 is never used, so the highest start that still fills the window is Filled -
        // Nelems + 1; e.g. Filled 30, Nelems 12 gives 19, showing items 19..30.
        if (Filled > Nelems) return ( Filled - Nelems + 1);
        return Head;
      }

      public void Inc(ref int v, int v2)
      {
       v  = v + v2;
      }

      public void Dec(ref int v, int v2)
      {
       v = v - v2;
      }

    /**
     * Expensive in that it uses a resize of the cVarr
     * @param col
     * @return the index at which it was inserted
     */
    public int add(System.Drawing.Color col)
    {
     UInt32 v = GP3Form.ColorToInt(col);
     // The array grows by 32 slots once Filled reaches the last usable index, so the
     // growth cost is paid only now and then.
     if (Filled >= maxIndx)
     {
      Array.Resize<UInt32>(ref cVarr, (cVarr.Length + 32));
     }
     maxIndx = cVarr.Length - 1;
     Filled++;
     // Filled is raised before the store, so the first color goes to index 1 and slot 0 stays
     // unused; all indexes are 1-based.
     cVarr[Filled] = v;
     // A palette that was empty has its view indexes at 0; the first add moves them onto item 1 so
     // drawing and clicks have a valid range.
     if (Head == 0) Head = 1;
     if (Start == 0) Start = 1;
     // Last is the final index inside the window, clamped to Filled so it never points past the
     // data.
     Last = Start + Nelems - 1;
     if (Last > Filled) Last = Filled;
     if (Crnt == 0) Crnt = 1;
     return Filled;
    }

    public void addNoDup(System.Drawing.Color col)
    {
     // getIndex returns 0 for no match, so a color is added only when no item has the same RGB,
     // whatever its alpha.
     if ( getIndex(col) == 0) add(col);
    }

    public int insert(System.Drawing.Color col, int index)
    {
     // An index past the end turns into a plain append, and the returned index is where the color
     // went.
     if (index > Filled) index = add(col);
     else
     {
      int k1, newk1;
      if (Filled < maxIndx)
      { // fit the new value into the existing array
        Filled++;
        Last++;
        newk1 = Filled;
        // When the new count no longer fits the window, the window start jumps to the current
        // item.
        if ((newk1 - Start + 1) > Nelems) Start = Crnt;
        while ((Start + Nelems -1 > Last) && (Start > Head)) Start --;
      }
      else
      {   // if hafta expand the array:
        // On a full array add grows it, bumps Filled and writes col at the top; the shift below
        // then moves the old items over that slot.
        newk1 = add(col);
      }
      // Items shift up by one from the new top down to index, so nothing is overwritten before it
      // has been moved.
      for (k1 = newk1; k1 > index; k1--) { cVarr[k1] = cVarr[k1 - 1]; }
      cVarr[index] = ColorToInt(col);
     }
     return index;
    }

    public void remove(int index)
    {
     int k2 = 0;
     // Items above index move down by one; an index of 0 or past Filled leaves the palette as it is.
     if ((index < 1) | (index > Filled)) return;
     for (k2 = index; k2 < Filled; k2++)
     {
       cVarr[k2] = cVarr[k2 + 1];
     }
     if (Filled > 0) Filled--;
     if (Last > Filled) Last = Filled;
    }

    public void clearAll()
    {
     if (cVarr == null) return;
     Head = 0; Start = 0; Crnt = 0; Last = 0;
     maxIndx = cVarr.Length - 1;
     Filled = 0;
    }

    public bool SameColor(System.Drawing.Color col1, System.Drawing.Color col2)
    {
     bool same = false;
     if ((col1.R == col2.R) & (col1.G == col2.G) & (col1.B == col2.B)) same = true;
     return same;
    }

    public bool SameColorInt(UInt32 v1, UInt32 v2)
    {
     bool same = false;
     // Only the low 24 bits, the RGB part, are compared, so two colors that differ only in alpha
     // count as the same.
     if ((v1 & 0xffffffu) == (v2 & 0xffffffu)) same = true;
     return same;
    }

    public int ClickItem2d(int xofs, int yofs)
    {
     int index = 0;
     int my = 0, mx = 0;
     if (yofs >= 0) my = yofs / YIncr;
     if (xofs >= 0) mx = xofs / XIncr;
     // Items fill a column top to bottom before moving to the next column, so the column index is
     // multiplied by the rows per column; e.g. 5 rows, click in column 2 row 3 gives 13 + Start.
     index = (mx * NelemsY) + my + Start;
     return index;
    }

    public int ClickItem(int yofs)
    {  // bmHt - 1 rather than just bmHt to remove the shadow elements
        int k = 0;
        // The step is bmHt - 1 because each swatch overlaps the one before by its 1-pixel border;
        // a negative offset maps to 0.
        if (yofs >= 0) k = yofs / (bmHt - 1) + Start;
        return k;
    }

    public Color ItemColor(int k)
    {
       Color col = System.Drawing.Color.White;
       // Out-of-range indexes, including the unused slot 0, give white rather than an array error.
       if (k > 0 & k <= Filled) col = GP3Form.IntToColor(cVarr[k]);
       return col;
    }

    public void SetItemColor(int k, UInt32 v)
    {
     if (k > 0 & k <= Filled) cVarr[k] = v;
    }

    public void ChangeColors(System.Drawing.Color col1, System.Drawing.Color col2)
    {
     int lim = items();
     UInt32 v1 = GP3Form.ColorToInt(col1);
     UInt32 v2 = GP3Form.ColorToInt(col2);
     for (int k = 1; k <= lim; k++)
     {
      // The comparison is exact over all 32 bits including alpha, unlike SameColorInt.
      if (cVarr[k] == v1) cVarr[k] = v2;
     }
    }

    public int getIndex(System.Drawing.Color col)
    {
     int v = 0;
     int k0 = 1;
     bool same = false;
     UInt32 v1 = GP3Form.ColorToInt(col);
     while ((!same) & (k0 <= Filled))
     {
       same = SameColorInt(v1, cVarr[k0]);
       if (!same) k0++;
     }
     // Only v carries the result; a miss returns 0, which is never a valid item index.
     if (same) v = k0; else k0 = 0;
     return v;
    }

    public void pull(System.Drawing.Color col)
    {
     int idx = getIndex(col);
     if (idx != 0) remove(idx);
    }

    public Bitmap GetBmap(Color col, int adj, int bps)
    {
     Bitmap bmap = new Bitmap(bmWid, bmHt);
     if (bmap != null)
     {
       Graphics g = Graphics.FromImage(bmap);
       // The swatch is drawn bmBord pixels smaller than the bitmap, leaving room for its border,
       // and is shifted down by adj.
       Rectangle rect = new Rectangle(0, adj, bmWid - bmBord, bmHt - bmBord);
       SolidBrush fillBrush = new SolidBrush(col);
       Pen pen = new Pen(Color.Black);
       g.FillRectangle(fillBrush, rect);
       if (this.bmBord != 0)
       {
         // bps 1 marks the current item with a white outline; bps 2 marks the next one with a
         // white top edge only.
         if (bps == 1) pen.Color = Color.White;
         g.DrawRectangle(pen, rect);
         if (bps == 2) 
         { 
           pen.Color = Color.White;
           g.DrawLine(pen, rect.Left, rect.Top, rect.Right, rect.Top);
         }
       }
       fillBrush.Dispose(); pen.Dispose();
       g.Dispose();
     }
     return bmap;
    }

    public void MakeVertScrollbox(PictureBox Pbox, int Xincr, int bordSize)
    {
     if (Pbox != null)
     {
      Image img = Pbox.Image;
      if (img != null) Pbox.Image.Dispose();
      Bitmap bitmap = new Bitmap(Pbox.Width, Pbox.Height);
      if (bitmap != null)
      {
       GP3Form.ClearBitmap(bitmap, Pbox.BackColor);
       Pbox.Image = bitmap;
       bitmapOK = true;
      }
      if (Xincr != 0)
      { // this is for a 2-d palette
       bmWid = Xincr;
       bmBord = bordSize;
       bmHt = bmWid;
       Incr = bmHt - bmBord;
       // A border as large as the item leaves no step; the border is dropped and the step forced
       // to 1 to keep the divisions below valid.
       if (Incr < 1) { bmBord = 0; Incr = 1; }
       NelemsY = (Pbox.Height / Incr);
       NelemsX = (Pbox.Width / Incr);
       Nelems = NelemsX * NelemsY;
       YIncr = Incr;
       XIncr = Xincr;
       // The same leftover formula as GetAdjFactors, worked out here over the 2-d grid.
       int rem1 = ((NelemsX * bmHt) % YIncr);
       int rem2 = (NelemsY - 1)  * (bmHt - YIncr);
       int rem3 = (rem2 % YIncr);
       AdjFact = rem1 - rem3;
      }
      else
      {
       bmWid = Pbox.Width;
       bmHt = bmWid;
       bmBord = 1;
       Incr = bmHt - bmBord;
       GetAdjFactors(Pbox.Height, bmHt, Incr, ref Nelems, ref AdjFact);
      }
     }
    }

    public void MakeHorizScrollbox(PictureBox Pbox, int Yincr, int bordSize)
    {
     if (Pbox != null)
     {
      Image img = Pbox.Image;
      if (img != null) Pbox.Image.Dispose();
      Bitmap bitmap = new Bitmap(Pbox.Width, Pbox.Height);
      if (bitmap != null)
      {
       GP3Form.ClearBitmap(bitmap, Pbox.BackColor);
       Pbox.Image = bitmap;
       bitmapOK = true;
      }
      if (Yincr != 0)
      { // this is for a 2-d palette
       bmHt = Yincr;
       bmBord = bordSize;
       bmWid = bmHt;
       Incr = bmWid - bmBord;
       // A border as large as the item leaves no step; the border is dropped and the step forced
       // to 1 to keep the divisions below valid.
       if (Incr < 1) { bmBord = 0; Incr = 1; }
       NelemsX = (Pbox.Width / Incr);
       NelemsY = (Pbox.Height / Incr);
       Nelems = NelemsX * NelemsY;
       XIncr = Incr;
       YIncr = Yincr;
       // The same leftover formula as GetHorizAdjFactors, worked out here with the roles of X and
       // Y swapped.
       int rem1 = ((NelemsY * bmWid) % XIncr);
       int rem2 = (NelemsX - 1) * (bmWid - XIncr);
       int rem3 = (rem2 % XIncr);
       AdjFact = rem1 - rem3;
      }
      else
      {
       bmHt = Pbox.Height;
       bmWid = bmHt;
       bmBord = 1;
       Incr = bmWid - bmBord;
       GetHorizAdjFactors(Pbox.Width, bmWid, Incr, ref Nelems, ref AdjFact);
      }
     }
    }

    public int ScrollMin()
    { 
      return Head;  // this is always 1 after Init
    }

    public void Range(ref int i, int lo, int hi)
    {
      if (i < lo) i = lo;
      if (i > hi) i = hi;
    }

    public void GetAdjFactors(int Wht, int Bht, int incr, ref int elems, ref int adj)
    {
     // A zero step would divide by zero below, so the full item height is used and stored back in
     // Incr.
     if (incr == 0) { incr = Bht; Incr = Bht;} 
     elems = Wht / incr;
     // The adjustment is the leftover of the stacked heights modulo the step, less the leftover of
     // the overlapped borders; e.g. Wht 100, Bht 12, incr 11 gives 9 items and 108 % 11 - (8 * 1)
     // % 11 = 9 - 8 = 1.
     adj = (elems * Bht) % incr - ((elems - 1) * (Bht - incr)) %incr;
    }

    public void GetHorizAdjFactors(int Wwd, int Bwd, int incr, ref int elems, ref int adj)
    {
     // A zero step would divide by zero below, so the full item width is used and stored back in
     // Incr.
     if (incr == 0) { incr = Bwd; Incr = Bwd; } 
     elems = Wwd / incr;
     // Same formula as GetAdjFactors, taken along the width; e.g. Wwd 100, Bwd 12, incr 11 gives 9
     // items and an adjustment of 1.
     adj = (elems * Bwd) % incr - ((elems - 1) * (Bwd - incr)) %incr;
    }

    public void VScalc(int newStart, int newCrnt)
    {
     // was written for the vertical, but now also for Horizontal
     int dif, getOut;
     // The wanted current item is clamped into the filled range first, so all the view logic below
     // works with a real index.
     if (newCrnt > Filled) newCrnt = Filled;
     if (newCrnt < Head) newCrnt = Head;
     int delChg = newCrnt - Crnt;
     getOut = Crnt - Start;
     // A new start moves the whole window and does not touch Crnt.
     if (newStart != Start)
     {
      Last = newStart + Nelems - 1;  //setting start by ref
      Start = newStart;   //setting start by ref
     }
     else
     {
      if (newCrnt > Last)
      {
       dif = Last - Crnt;
       // A jump past the end of the window keeps Crnt at the same distance from Start as it had
       // before.
       if (delChg > dif) Start = (newCrnt - getOut);
       else if (delChg == (newStart - Start)) Inc(ref Start, delChg);
       Crnt = newCrnt;    //setting crnt
      }
      else
      {
       if (newCrnt < Start)
       {
        if (-delChg > -getOut)
        {
          Start = newCrnt - getOut;
          if (Start < Head) Start = Head;
          if (newCrnt < Start) newCrnt = Start;
        }
        else if (delChg == (newStart - Start)) Inc(ref Start, delChg);
        Crnt = newCrnt;
       }
       else
       { // newStart == Start and newCrnt >= Start and <= Last
        if (delChg == (newStart - Start)) Inc(ref Start, delChg);
        Crnt = newCrnt;
       }
      }
     }
     Last = Start + Nelems - 1;  //setting last
     if (Last >= Filled)
     {  // may have to fix start by ref if Filled <= Nelems
      // If there are fewer items than the window holds, the window shrinks to the items, from Head
      // to the last one; otherwise it ends on Last.
      if (Filled < (Last - Head + 1)) Last = Head + Filled - 1;
      Start = Last - Math.Min(Filled, Nelems) + 1;
      // A positive adjustment leaves a partly shown item, so Start goes one further to bring the
      // last item fully into view.
      if ((AdjFact > 0) & (Filled >= Nelems)) Inc(ref Start, 1);
     }
     // cautious level
     Range(ref Start, Head, MaxStart());
     // Last, these clamps hold Head <= Start <= MaxStart() and Head <= Crnt, Last <= Filled
     // whatever path was taken above.
     Range(ref Crnt, Head, Filled);
     Range(ref Last, Head, Filled);
    }
    
    public static Bitmap GetCopy(Bitmap from, int x1, int y1, int x2, int y2)
    {
     // this is not a "Clone" but a copy of the source with an offset and extent
     int wd = x2 - x1 + 1;
     int ht = y2 - y1 + 1;
     // An empty or inverted range gives null, so callers have to handle a null result.
     if ((wd < 1) | (ht < 1)) return null;
     Rectangle sRect = new Rectangle(x1, y1, wd, ht);
     Bitmap nBmap = new Bitmap(wd, ht);
     Graphics nG = Graphics.FromImage(nBmap);
     nG.DrawImage(from, 0, 0, sRect, GraphicsUnit.Pixel);
     nG.Dispose();
     return nBmap;
    }

    public void StatResize(PictureBox pB, PaletteArr pA)
    {
        if (pA != null && pB != null)
        {
        StatInit2d(pB, pA, 10, 10, 1);
        }
    }

    public static void StatInit2d(PictureBox pB, PaletteArr pA, int incrX, int incrY, int bordSz)
    {
     if (pB != null)
     {
      if (pA != null)
      {
       pA.XIncr = incrX;
       pA.YIncr = incrY;
       pA.NelemsX = pB.Width / incrX;
       pA.NelemsY = pB.Height / incrY;
       pA.MakeVertScrollbox(pB, incrX, bordSz);
       // Nelems is set here from the caller's increments after MakeVertScrollbox has computed it
       // from the border-reduced step.
       pA.Nelems = pA.NelemsX * pA.NelemsY;
       // VScalc(0, 0) clamps Start and Crnt back onto the first item for the new grid size.
       pA.VScalc(0, 0);
       pA.bitmapOK = true;
      }
     }
    }
    
    public void PutBitmap(Bitmap src, Image dest, int x, int y)
    {
     int Xdest = x;
     int Ydest = y;
     Point p1 = new Point(Xdest, Ydest);
     Graphics g = Graphics.FromImage(dest);
     g.DrawImage(src, p1);
     g.Dispose();
    }
    
    public void PutBitmap(Bitmap src, Image dest, int x, int y, int bmWid, int bmHt)
    {
     int Xdest = x;
     int Ydest = y;
     Point p1 = new Point(Xdest, Ydest);
     Graphics g = Graphics.FromImage(dest);
     g.DrawImage(src, p1);
     g.Dispose();
    }

    public void Show2dVert(PictureBox Pbox, int AdjFactor, bool xRep)
    {  // xRep is repeat in X direction
     if (Pbox == null) return;
     if (Pbox.Image == null) return;
     if (bitmapOK)
     {
      if (Nelems == 0) return;
      int Hpic = Pbox.Height;
      int Wpic = Pbox.Width;
      bool RowsDone;
      Graphics G;
      try
      {
       G = Graphics.FromImage(Pbox.Image);
       if (xRep) G.Clear(Color.Transparent); else G.Clear(Pbox.BackColor);
       G.Dispose();
      }
      catch
      {  // because bitmapOK is true even if Pbox has no Image
       Pbox.Image = null;
      }
      Bitmap bmap = null;
      Color col;
      int Hack = AdjFactor;
      int bSpecial = 0;
      int k = 1;
      int k0 = Start;
      int Y = 0;
      int X = 0;
      int X0 = 0;
      RowsDone = false;
      bool xDone = true;
      while (xDone)
      {
         k = 1;
         k0 = Start;
         Y = 0;
         RowsDone = false;
         for ( ; !RowsDone && (k <= Nelems) && (k0 <= Filled); k++, k0++)
         {
          col = GP3Form.IntToColor(cVarr[k0]);
          if (k0 == Crnt) { bSpecial = 1; } else
          { if (k0 == (Crnt + 1)) { bSpecial = 2; }
            else { bSpecial = 0; } }
          if (Y + YIncr > Hpic)
          {
           // Once a column is full the drawing moves right by one column; when there is no room
           // left the rest of the items are skipped.
           if (X + XIncr > Wpic) RowsDone = true; else { Y = 0; X += XIncr; }
           if (xRep) RowsDone = true;
          }
          if (!RowsDone)
          {
           // Only the first swatch gets the adjustment offset; Hack is cleared after it is used.
           bmap = GetBmap(col, Hack, bSpecial);
           PutBitmap(bmap, Pbox.Image, X, Y);
           bmap.Dispose();
          }
          Y += YIncr;
          Hack = 0;
         }
         xDone = false;
         if (xRep)
         { // try to make paint images along the y-axis to ya kinda copied that code
          int Wmax = (Wpic >> 1) + 1;
          X0 = 1;
          RowsDone = false;
          while (!RowsDone && (X0 <= Wpic))
          { 
           if (X0 <= Wmax)
           {
            // Each pass copies the left X0 pixels over to start at X0, which repeats the strip's
            // first pixel column across the box.
            bmap = GetCopy((Bitmap)Pbox.Image, 0, 0, X0 - 1, Hpic - 1);
            PutBitmap(bmap, Pbox.Image, X0, 0, X0, Hpic);
            X0++;
            bmap.Dispose();
           }
           else { RowsDone = true; }
          }
         }
         if (!xRep) xDone = false; else
         {
          if (X0 >= Wpic) xDone = false;
          else {X0 += XIncr; X = X0;}
         }
      }
      // The Image was changed in place, so the box has to be repainted by hand.
      Pbox.Invalidate(); // this is important when called from a digit change
     }
    }

    public void Show2dHoriz(PictureBox Pbox, int AdjFactor, bool yRep)
    {  // yRep is repeat in Y direction
     if (Pbox == null) return;
     if (Pbox.Image == null) return;
     if (bitmapOK)
     {
      if (Nelems == 0) return;
      int Hpic = Pbox.Height;
      int Wpic = Pbox.Width;
      bool ColsDone;
      Graphics G;
      try
      {
       G = Graphics.FromImage(Pbox.Image);
       if (yRep) G.Clear(Color.Transparent); else G.Clear(Pbox.BackColor);
       G.Dispose();
      }
      catch
      {  // because bitmapOK is true even if Pbox has no Image
       Pbox.Image = null;
      }
      Bitmap bmap = null;
      Color col;
      int Hack = AdjFactor;
      int bSpecial = 0;
      int k = 1;
      int k0 = Start;
      int Y = 0;
      int X = 0;
      int Y0 = 0;
      ColsDone = false;
      bool yDone = true;
      while (yDone)
      {
         k = 1;
         k0 = Start;
         X = 0;
         ColsDone = false;
         for ( ; !ColsDone && (k <= Nelems) && (k0 <= Filled); k++, k0++)
         {
          col = GP3Form.IntToColor(cVarr[k0]);
          if (k0 == Crnt) { bSpecial = 1; } else
          { if (k0 == (Crnt + 1)) { bSpecial = 2; }
            else { bSpecial = 0; } }
          if (X + XIncr > Wpic)
          {
           // Once a row is full the drawing moves down by one row; when there is no room left the
           // rest of the items are skipped.
           if (Y + YIncr > Hpic) ColsDone = true; else { X = 0; Y += YIncr; }
           if (yRep) ColsDone = true;
          }
          if (!ColsDone)
          {
           bmap = GetBmap(col, Hack, bSpecial);
           PutBitmap(bmap, Pbox.Image, X, Y);
           bmap.Dispose();
          }
          X += XIncr;
          Hack = 0;
         }
         yDone = false;
         if (yRep)
         { // try to make paint images along the y-axis to ya kinda copied that code
          int Hmax = (Hpic >> 1) + 1;
          Y0 = 1;
          ColsDone = false;
          while (!ColsDone && (Y0 <= Hpic))
          { 
           if (Y0 <= Hmax)
           {
            // Each pass copies the top Y0 rows down to start at Y0, which repeats the strip's
            // first pixel row down the box.
            bmap = GetCopy((Bitmap)Pbox.Image, 0, 0, Wpic - 1, Y0 - 1);
            PutBitmap(bmap, Pbox.Image, 0, Y0, Wpic, Y0);
            Y0++;
            bmap.Dispose();
           }
           else { ColsDone = true; }
          }
         }
         if (!yRep) yDone = false; else
         {
          if (Y0 >= Hpic) yDone = false;
          else {Y0 += YIncr; Y = Y0;}
         }
      }
      Pbox.Invalidate(); // this is important when called from a digit change
     }
    }

    public void Show1dVert(PictureBox Pbox, int AdjFactor)
    {
     if (Pbox == null) return;
     if (Pbox.Image == null) return;
     if (bitmapOK)
     {
      if (Nelems == 0) return;
      Bitmap bmap;
      Color col;
      int Hack = AdjFactor;
      int bSpecial = 0;
      int k = 1;
      int k0 = Start;
      int U = 0;
      for ( ; (k <= Nelems) && (k0 <= Filled); k++, k0++)
      {
       col = GP3Form.IntToColor(cVarr[k0]);
       if (k0 == Crnt) { bSpecial = 1; } else
       { if (k0 == (Crnt + 1)) { bSpecial = 2; }
         else { bSpecial = 0; } }
       bmap = GetBmap(col, Hack, bSpecial);
       PutBitmap(bmap, Pbox.Image, 0, U);
       // Swatches step by Incr, not by bmHt, so each one overlaps the border of the one before it.
       U += Incr;
       Hack = 0;
       bmap.Dispose();
      }
     }
    }

    public void Show1dHoriz(PictureBox Pbox, int AdjFactor)
    {
     if (Pbox == null) return;
     if (Pbox.Image == null) return;
     if (bitmapOK)
     {
      if (Nelems == 0) return;
      Bitmap bmap;
      Color col;
      int Hack = AdjFactor;
      int bSpecial = 0;
      int k = 1;
      int k0 = Start;
      int U = 0;
      for ( ; (k <= Nelems) && (k0 <= Filled); k++, k0++)
      {
       col = GP3Form.IntToColor(cVarr[k0]);
       if (k0 == Crnt) { bSpecial = 1; } else
       { if (k0 == (Crnt + 1)) { bSpecial = 2; }
         else { bSpecial = 0; } }
       bmap = GetBmap(col, Hack, bSpecial);
       PutBitmap(bmap, Pbox.Image, U, 0);
       // Swatches step by Incr, not by bmWid, so each one overlaps the border of the one before
       // it.
       U += Incr;
       Hack = 0;
       bmap.Dispose();
      }
     }
    }
   }
 }
}
