using System;
using System.Drawing;
using System.Windows.Forms;
namespace GP3 {

public partial class GP3Form : Form {

    private void mnuCOPYgrdBox_Click(object sender,  EventArgs e) {
        if (GBimg != null) {
            CheckClipboardAccess();
            if (ClipAccessOK) {
                copyToClipboard(GBimg);
            }
        }
    }
    private void mnuCOPYgrdSelBox_Click(object sender,  EventArgs e) {
        if (PGBimg != null) {
            CheckClipboardAccess();
            if (ClipAccessOK) {
                copyToClipboard(PGBimg);
            }
        }
    }
    private void mnuCOPYhexBox_Click(object sender,  EventArgs e) {
        if (HBimg != null) {
            CheckClipboardAccess();
            if (ClipAccessOK) {
                copyToClipboard(HBimg);
            }
        }
    }
    private void mnuCOPYpal_Click(object sender,  EventArgs e) {
        CopyPalette();
    }
    /////////////////////////////////////////////////////////
    // Mouse Events - Selected Color Gradient Box
    // Can 'pick' the color from this box
    private void PalGradBox_MouseMove(object sender,  MouseEventArgs e) {
        int x;
        int y;
        Color color;
        int width;
        int height;
        UInt32 cInt;
        // coordinates of the mouse in the box, which are those of its bitmap
        x = e.X;
        y = e.Y;
        if (PGBimgChk()) {
            width = PGBimg.Width;
            height = PGBimg.Height;
            // GetPixel throws for coordinates outside the bitmap, so the mouse position is tested
            // against the bitmap size first, not against the control size.
            if (((x >= 0 & y >= 0) & x < width) & y < height) {
                color = PGBimg.GetPixel(x, y);
                cInt = ColorToInt(color);
                // A zero colour value is skipped, so moving over such pixels leaves the preview
                // showing the last colour that was picked.
                if (cInt != 0) {
                    // selected color
                    GPcolorPanel.BackColor = color;
                    PalSelGradColor = color;
                    CrntColorBtn.Text = Hex6((int)ColorToInt(color));
                }
            }   // if 'x,y' is within the PGB bitmap
        }
    }
    private void PalGradBox_MouseEnter(object sender,  EventArgs e) {
        // This saves the colour shown on entry; MouseLeave puts back selectedColor, not this saved
        // value.
        saveCol = GPcolorPanel.BackColor;
    }
    private void PalGradBox_MouseLeave(object sender,  EventArgs e) {
        GPcolorPanel.BackColor = selectedColor;
        CrntColorBtn.Text = Hex6((int)ColorToInt(selectedColor));
    }
    private void PalGradBox_MouseClick(object sender,  MouseEventArgs e) {
        int ns;     // position to add color in the current strip

        // Right click also adds the color to strip 0;
        // every click inserts it after the current item of the current strip

        if (i6ok(crntStrip)) {  // only strip 1-6 may be selected
            if (Pal6 == null) return;
            if (e.Button == System.Windows.Forms.MouseButtons.Right) {
                // A right click adds the colour to strip 0 and then also goes on to insert it into
                // the current strip below.
                Pal6[0].add(PalSelGradColor);
                Pal6[0].Show2dVert(PicBox6[0],0,false);
            }
            // The new colour goes straight after the current item; with Crnt at 3, it is inserted
            // at position 4.
            ns = (Pal6[crntStrip].Crnt + 1);
            Pal6[crntStrip].insert(PalSelGradColor, ns);
            Pal6[crntStrip].Show1dVert(PicBox6[crntStrip],Pal6[crntStrip].AdjFact);
            PicBox6[crntStrip].Invalidate();
        }
    }
    /// <summary>
    /// Calculate Preview Palette from Gradient box.
    /// </summary>
/// <remarks>May2017</remarks>
    internal void CalcPalGrad() {

        // The plot colours are those of the pair in PalGradBox, computed as ColorBitmap does for
        // it, since every other drawing overwrites CRc and PlotLength.
        Corners(1,2,DimPalGradBox);
        GetPlotColors(1,2,Math.Abs(((x31 - x11) / 8) * ((x32 - x12) / 8)),DimPalGradBox);
        // The preview palette is laid out again and emptied on every call, so each calculation
        // starts from nothing.
        Init2dVertPaletteBox(PalGradBox,tmpPalGrad,7,7,1);
        PGBimg = (Bitmap)PalGradBox.Image;
        tmpPalGrad.clearAll();
        int d;
        // A step of 1 takes every plotted entry; with step 4 and PlotLength 10 it reads entries 1,
        // 5, 9 and then 10.
        if (UsePalGradIncrement) d = PalGradIncrement;
        else d = 1;
        int n = 1;
        int N = PlotLength;
        while (n < N) {
            Color col;
            // Entries at or beyond CRcMax are treated as black and so never added.
            if (n < CRcMax) {
                col = ARGBToColor(0,CRc[n,0],CRc[n,1],CRc[n,2]);
            }
            else {
                col = Color.Black;
            }
            // Black is used as the marker for "no colour", so a real black entry is never added to
            // the palette.
            if (!RGBeq(col,Color.Black))tmpPalGrad.add(col);
            n += d;
            // The index is clamped to N, so the last entry is always read even when the step
            // passes it; the loop then stops because n is no longer below N.
            if (n > N) n = N;
            if (n == N) {
                // This read is not checked against CRcMax the way the read above it is.
                col = ARGBToColor(0,CRc[n,0],CRc[n,1],CRc[n,2]);
                if (!RGBeq(col,Color.Black)) tmpPalGrad.add(col);
            }
        }
    }
    private void PreviewPalGradCopyBtn_Click(object sender, EventArgs e) {
        PalGradIncrement = (int)PalGradIncrUpDown.Value;
        UsePalGradIncrement = true;
        CalcPalGrad();
        tmpPalGrad.Show2dVert(PalGradBox, 0, false);
    }

    private void PalGradCopyBtn_Click(object sender, EventArgs e) {
        if (Pal6 == null) return;
        CalcPalGrad();

        // copy tmpPalGrad to Pal6(0) trimming excess room
        Pal6[0].TrimFilled(Pal6[0].items());
        // The copy starts at index 1, following the 1-based use of cVarr elsewhere.
        for (int n = 1; n <= tmpPalGrad.items(); n++) {
            Pal6[0].add(IntToColor(tmpPalGrad.cVarr[n]));
        }
        Pal6[0].Show2dVert(PicBox6[0], 0, false);
    }
    private void PalGradIncrUpDown_Click(object sender, EventArgs e) {
        // Clicking the increment control returns to the plain gradient view; it is redrawn only
        // when the step view was the one showing.
        if (UsePalGradIncrement) DrawPalGradBox(1,2);
        UsePalGradIncrement = false;
    }
    private void AllStripToGridBtn_Click(object sender, EventArgs e) {
        if (Pal6 == null) return;
        uint tempInt;
        Color tempColor;
        // Strips are numbered 1 to 6; strip 0 is the picked palette and is left out.
        for (int n = 1; n <= 6; n++) {
            // This takes the current item of each strip as its colour for the grid.
            tempInt = Pal6[n].cVarr[Pal6[n].Crnt];
            tempColor = IntToColor(tempInt);
            SetClrRGB(n,tempColor.R,tempColor.G,tempColor.B);
            Primaries = false;
            // Color Btns
            Button but;
            but = GetButton(n,n,n);
            but.BackColor = tempColor;
            but = GetButton(n,n,0);
            but.BackColor = tempColor;
        }
    }
    /// <summary>
    /// Change mode to 'N-ups' and set 'N' to value in NumericUpDown
    /// </summary>
    private void Chk6BtnN_Click(object sender, EventArgs e) {
        int nn;
        int kk;
        ChkBtnMode = (int)nUpDn0.Value;
        kk = GetChkButtonIndex(sender);
        // Positions are recorded only in 'N-Ups' mode, which is when the up-down value is 0.
        if (i6ok(kk) & (ChkBtnMode == 0)) {     // 'N-Ups' mode
            NumericUpDown up;
            up = nUpDn6Arr[kk];
            CrntChkBtnIndex = kk;
            hScrollBar1.Minimum = 0;
            hScrollBar1.Maximum = 255;
            // The value is reduced with % 256 before being put on the scroll bar, whose range
            // is set to 0 to 255 just above.
            nn = (int)up.Value % 256;
            hScrollBar1.Value = nn;
            for (int n = 1; n <= 6; n++) {
                // Each strip's start position is recorded and its deltas are reset, so later
                // scroll moves are measured from this point.
                Chk6Poses[n] = (int)nUpDn6Arr[n].Value;
                Chk6PosDltaNeg[n] = 0;
                Chk6PosDltaPos[n] = 0;
                Chk6PosMainDlta[n] = 0;
            }
            Chk6PosMainDlta[kk] = 0;
        }
    }

/// <summary>
/// Apply the scroll change of the selected strip (CrntChkBtnIndex=N) to the checked strips.
//
// 1) Use the mouse wheel to select the strip (CrntChkBtnIndex=N).
// 2) Change the HScrollBar.
// 3) Then, check the box of any strip to which you wish to apply the same N
//    increase or decrease as you've made to the selected strip (N).
//
/// </summary>
    private void hScrollBar1_Scroll(object sender, ScrollEventArgs e) {
        int n,k;
        int nn;
        int Kidx;
        int mv;
        int Dn;
        bool doUp;

        // for ndx to selected strip
        Kidx = CrntChkBtnIndex;

        // Scrolling acts only when a valid strip is selected and the mode is 'N-Ups'.
        if (i6ok(Kidx) & (ChkBtnMode == 0)) {     // 'N-Ups' mode

            // get all the Chk box state
            for (n = 1; n <= 6; n++) {
                isChkd[n] = Chk6BoxArr[n].Checked;
            }

            Dn = (int)nUpDn6Arr[Kidx].Value;
            nn = hScrollBar1.Value;

            // The selected strip's move is taken from its recorded start; with a start of 100 and
            // the scroll at 120, the move is +20, and the same +20 is applied to every checked
            // strip.
            Chk6PosMainDlta[Kidx] = nn - Chk6Poses[Kidx];
            for (n = 1; n <= 6; n++) {
                if (isChkd[n]) {
                    mv = Chk6Poses[n] + Chk6PosMainDlta[Kidx];
                    // if moving neg or pos update delta if needed
                    doUp = false;
                    k = Chk6Poses[n] + Chk6PosMainDlta[Kidx];
                    // The same move is checked against each strip's lowest and highest positions
                    // so far, and the up-down is written only when the result lies within 0 to
                    // 255; this keeps the decimal value inside the control's range.
                    if (mv < Chk6PosDltaNeg[n] & mv >= 0) {
                        Chk6PosDltaNeg[n] = mv;
                        doUp = true;
                    }
                    else if (mv > Chk6PosDltaPos[n] & mv <= 255) {
                        Chk6PosDltaPos[n] = mv;
                        doUp = true;
                    }
                    else if (mv > Chk6PosDltaNeg[n] & mv <= Chk6Poses[n]) {
                        Chk6PosDltaNeg[n] = mv;
                        doUp = ((mv >= 0) & (mv <= 255));
                    }
                    else if (mv < Chk6PosDltaPos[n] & mv >= Chk6Poses[n]) {
                        Chk6PosDltaPos[n] = mv;
                        doUp = ((mv >= 0) & (mv <= 255));
                    }
                    if (doUp) {
                        nUpDn6Arr[n].Value = (decimal)k;
                    }

                }
            }
            // The up-downs are stored before the gradient is redrawn, so the redraw uses the new
            // positions.
            StoreUpDowns(LastK1,LastK2);
            DrawGradBox(LastK1,LastK2);
        }
    }
    private void MixModeBtn_Click(object sender,  EventArgs e) {
    }

    private void GradBox_MouseClick(object sender, MouseEventArgs e) {

        // Right Click / Mouse select puts exact pixel cVar in palette0
        // Doesn't move the LR lines or the selected palette index

        if (e.Button == System.Windows.Forms.MouseButtons.Right) {
            Color col;
            System.Drawing.Point pp;
            // palette color to spot editing
            pp = e.Location;
            col = GetBitmapPxl(GBimg,pp);
            // Black means either that the point was outside the bitmap or that there was no
            // bitmap, so it is not added.
            if (!RGBeq(col,Color.Black)) {
                Pal6[0].add(col);
                 Pal6[0].Show2dVert(PicBox6[0],0,false);
            }
        }
    }
    // return the color at x,y on specified bitmap
    public Color GetBitmapPxl(Bitmap bm, Point pt) {
        Color color = Color.Black;
        Guid[] dimension;
        int width;
        int height;
        int x;
        int y;
        // Black is returned for no bitmap, a missing frame list, or a point outside the bitmap;
        // callers use black to mean "nothing picked".
        if (bm == null) return color;
        dimension = bm.FrameDimensionsList;
        if (dimension == null) return color;
        width = bm.Width;
        height = bm.Height;
        x = pt.X;
        y = pt.Y;
        if (((x >= 0 & y >= 0) & x < width) & y < height) {
            color = bm.GetPixel(x, y);
        }
        return color;
    }
    private void HexagonBox_MouseClick(object sender, MouseEventArgs e) {
        // Right Click / Mouse select puts exact pixel cVar in palette0
        // Doesn't move the LR lines or the selected palette index

        if (e.Button == System.Windows.Forms.MouseButtons.Right) {
            Color col;
            System.Drawing.Point pt;
            if (HBimg == null) return;
            // palette color to spot editing
            pt = e.Location;
            col = GetBitmapPxl(HBimg,pt);
            // This compares only R, G and B, so a black pixel with any alpha counts as "no
            // colour".
            if (!RGBeq(col,Color.Black)) {
                Pal6[0].add(col);
                Pal6[0].Show2dVert(PicBox6[0],0,false);
            }
        }
    }
    /// <summary>
    /// Show or hide the Current Color panel with its Up Downs.
    ///</summary>
    private void CrntColorBtn_Click(object sender, EventArgs e) {
        // Opening the panel loads the up-downs from the shown colour, and closing it writes them
        // back, so edits are kept when the panel hides.
        if (!CrntColorPanelOn) {
            LoadCrntClr();
            ShowCrntClrPanel();
            CrntColorPanelOn = true;
        }
        else {
            StoreCrntClr();
            HideCrntClrPanel();
            CrntColorPanelOn = false;
        }
    }

    /// <summary>
    /// Append Current Color as rgb(, #hex, StyleHex, VarHex, Style, or Var to PopUp TextTaBox.
    /// </summary>
    private void CrntClrOKBtn_Click(object sender, EventArgs e) {
        string clrText = "";
        int r = 0;
        int g = 0;
        int b = 0;
        UInt32 cInt;
        ClrBtnClicked = true;
        // When no up-down was used, the colour on the panel is taken as it stands; otherwise the
        // hex up-downs are taken as the current colour.
        if (UpDnClicked == false) {
            // Didntclick Up Down, convert current up downs to color/crntcolor
            LoadCrntClr();
            CrntColor = selectedColor;
        }
        else {
            // Clicked Up Down, convert current colorto up downs
            StoreCrntClr();
        }

        cInt = ColorToInt(CrntColor);
        IntToRGB(cInt,ref r,ref g,ref b);
        // For example, R 255, G 128, B 0 gives "rgb(255,128,0)" in PlainRGB format and "#" plus Hex6
        // of the value in the hex formats.
        if (TextRGBformat == TextRGBformats.PlainRGB) {
            clrText = "rgb(" + r + "," + g + "," + b + ")\r\n";
        }
        else if (TextRGBformat == TextRGBformats.PlainHEX) {
            clrText = "#" + Hex6((int)cInt) + "; \r\n";
        }
        else if (TextRGBformat == TextRGBformats.StyleHEX) {
            clrText = "color: #" + Hex6((int)cInt) + "; \r\n";
        }
        else if (TextRGBformat == TextRGBformats.VarHEX) {
            clrText = "color=\"#" + Hex6((int)cInt) + "\" \r\n";
        }
        else if (TextRGBformat == TextRGBformats.BGStyleHEX) {
            clrText = "background-color: #" + Hex6((int)cInt) + "; \r\n";
        }
        else if (TextRGBformat == TextRGBformats.BGVarHEX) {
            clrText = "background-color=\"#" + Hex6((int)cInt) + "\" \r\n";
        }
        CrntTxtBox.Text = CrntTxtBox.Text + clrText;
        ClrBtnClicked = false;
    }
    /// <summary>
    /// Accepts colors in either or CSS  formats,
    /// 
    ///  rgb(255,255,255) or  #ffffff; or color: #ffffff;  
    ///  or:  color="#FFFFFF" background-color="#FFFFFF"
    /// </summary>
    public Color ColorFromString(string s) {
        Color color = Color.White;
        UInt32 cInt;
        int r = 0;
        int g = 0;
        int b = 0;
        int k;
        int n;
        int lenn;
        Boolean isLegal = true;
        string[] ss;
        string snn;
        // Input is upper-cased first, so the hex test below only needs to allow 'A' to 'F'.
        s = s.ToUpper();
        // int RGB(
        k = s.IndexOf("RGB(");
        if (k >= 0) {
            // "RGB(" is removed and everything from ")" on is cut off, so "rgb(10, 20,30)" leaves
            // "10, 20,30" to split.
            s = s.Remove(k, 4);
            k = s.IndexOf(")");
            // Input without ")" or with anything but exactly three parts is rejected.
            isLegal = false;
            if (k >= 0) {
                s = s.Substring(0, k);
                ss = s.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                if (ss.Length == 3) {
                    isLegal = int.TryParse(ss[0], out r);
                    if (isLegal) isLegal = int.TryParse(ss[1], out g);
                    if (isLegal) isLegal = int.TryParse(ss[2], out b);
                }
            }
        }
        else {
            // everything to after the first", strip all after
            k = s.IndexOf("\"");
            if (k >= 0) {
                s = s.Remove(0, k + 1);
                k = s.IndexOf("\"");
                if (k > 0) {
                    s = s.Substring(0, k);
                }
            }
            // everything to after the first # strip all after
            k = s.IndexOf("#");
            if (k >= 0) {
                s = s.Remove(0, k + 1);
            }
            // strip the first ; and all after it
            k = s.IndexOf(";");
            if (k >= 0) {
                s = s.Substring(0, k);
            }
            // count
            n = 0;
            lenn = s.Length;
            // Only exactly six hex digits are accepted; short forms such as "#FFF" are rejected.
            isLegal = (lenn == 6);
            while ((n < lenn) & isLegal) {
                if (s[n] < '0') isLegal = false;   // too low
                else if (s[n] > 'F') isLegal = false; // too high
                else if ((s[n] > '9') & (s[n] < 'A')) isLegal = false; // inbetween
                n++;
            }
            if (isLegal) {
                n = 1;
                k = 0;
                while ((n <= 3) & isLegal) {
                    snn = s.Substring(k, 2);
                    isLegal = (snn.Length == 2);
                    if (isLegal) {
                        if (n == 1) {
                            r = System.Convert.ToInt32(snn, 16);
                        }
                        else if (n == 2) {
                            g = System.Convert.ToInt32(snn, 16);
                        }
                        else if (n == 3) {
                            b = System.Convert.ToInt32(snn, 16);
                        }
                    }
                    n++;
                    k = (k + 2);
                }
            }
        }
        // A range check is needed only for rgb() input, since two hex digits can never go past
        // 255.
        if ((r < 0) | (r > 255)) isLegal = false;
        if ((g < 0) | (g > 255)) isLegal = false;
        if ((b < 0) | (b > 255)) isLegal = false;
        // On valid input the hex up-downs, the panel and the selected colour are all updated; on
        // invalid input nothing changes and white is returned.
        if (isLegal) {
            CrntUpDnRH.Value = r;
            CrntUpDnGH.Value = g;
            CrntUpDnBH.Value = b;
            cInt = RGBtoInt(r,g,b);
            color = IntToColor(cInt);
            GPcolorPanel.BackColor = color;
            CrntColor = color;
            SetSelectedColor(color);
            LoadCrntClr();
        }
        return color;
    }
    public void ShowCrntClrPanel() {
        CrntColorPanel.BringToFront();
        CrntColorPanel.Enabled = true;
        CrntColorPanel.Visible = true;
    }
    public void HideCrntClrPanel() {
        CrntColorPanel.Visible = false;
        CrntColorPanel.Enabled = false;
        CrntColorPanel.SendToBack();
    }
    /// <summary>
    /// Load Curr Clr UpDowns (Hex and Dec) from CrntColor
    /// </summary>
    public void LoadCrntClr() {
        Color color;
        UInt32 cInt;
        int r;
        int g;
        int b;
        color = GPcolorPanel.BackColor;
        CrntColor = color;
        cInt = ColorToInt(color);
        r = 0;
        g = 0;
        b = 0;
        IntToRGB(cInt,ref r,ref g,ref b);
        CrntUpDnRH.Value = r;
        CrntUpDnR.Value = r;
        CrntUpDnGH.Value = g;
        CrntUpDnG.Value = g;
        CrntUpDnBH.Value = b;
        CrntUpDnB.Value = b;
    }
    /// <summary>
    /// Store Curr Clr Hex UpDowns into CrntColor and the color panel
    /// </summary>
    public void StoreCrntClr() {
        Color color;
        UInt32 cInt;
        int r;
        int g;
        int b;
        r = (int)CrntUpDnRH.Value;
        g = (int)CrntUpDnGH.Value;
        b = (int)CrntUpDnBH.Value;
        cInt = RGBtoInt(r,g,b);
        color = IntToColor(cInt);
        GPcolorPanel.BackColor = color;
        CrntColor = color;
        SetSelectedColor(color);
    }
    /// <summary>
    /// One or the other of the up downs for R Hex R Decimal.
    /// </summary>
    private void CrntUpDnRH_ValueChanged(object sender, EventArgs e) {
        UInt32 cInt;
        int r;
        int g;
        int b;
        // The hex and decimal up-downs each copy their value to the other; reff counts the nested
        // calls so that only the first change is copied and the two do not keep setting each
        // other.
        if (object.ReferenceEquals(sender, CrntUpDnRH)) ++reff;
        if (object.ReferenceEquals(sender, CrntUpDnR)) ++reff;
        if (object.ReferenceEquals(sender, CrntUpDnRH)) {
            if (reff == 1) {
                CrntUpDnR.Value = CrntUpDnRH.Value;
                reff = 0;
            }
        }
        else if (object.ReferenceEquals(sender, CrntUpDnR)) {
            if (reff == 1) {
                CrntUpDnRH.Value = CrntUpDnR.Value;
                reff = 0;
            }
        }
        // The colour changes only while the channel's check box is ticked; otherwise the up-downs
        // move without changing the colour.
        if (CrntChkBoxR.Checked) {
            cInt = ColorToInt(CrntColor);
            r = 0;
            g = 0;
            b = 0;
            IntToRGB(cInt,ref r,ref g,ref b);
            r = (int)CrntUpDnR.Value;
            cInt = RGBtoInt(r,g,b);
            CrntColor = IntToColor(cInt);
            GPcolorPanel.BackColor = CrntColor;
        }
    }
    /// <summary>
    /// One or the other of the up downs for G Hex G Decimal.
    /// </summary>
    private void CrntUpDnGH_ValueChanged(object sender, EventArgs e) {
        UInt32 cInt;
        int r;
        int g;
        int b;
        if (object.ReferenceEquals(sender, CrntUpDnGH)) ++reff;
        if (object.ReferenceEquals(sender, CrntUpDnG)) ++reff;
        if (object.ReferenceEquals(sender, CrntUpDnGH)) {
            if (reff == 1) {
                CrntUpDnG.Value = CrntUpDnGH.Value;
                reff = 0;
            }
        }
        else if (object.ReferenceEquals(sender, CrntUpDnG)) {
            if (reff == 1) {
                CrntUpDnGH.Value = CrntUpDnG.Value;
                reff = 0;
            }
        }
        if (CrntChkBoxG.Checked) {
            cInt = ColorToInt(CrntColor);
            r = 0;
            g = 0;
            b = 0;
            IntToRGB(cInt,ref r,ref g,ref b);
            g = (int)CrntUpDnG.Value;
            cInt = RGBtoInt(r,g,b);
            CrntColor = IntToColor(cInt);
            GPcolorPanel.BackColor = CrntColor;
        }
    }
    /// <summary>
    /// One or the other of the up downs for B Hex B Decimal.
    /// </summary>
    private void CrntUpDnBH_ValueChanged(object sender, EventArgs e) {
        UInt32 cInt;
        int r;
        int g;
        int b;
        if (object.ReferenceEquals(sender, CrntUpDnBH)) ++reff;
        if (object.ReferenceEquals(sender, CrntUpDnB)) ++reff;
        if (object.ReferenceEquals(sender, CrntUpDnBH)) {
            if (reff == 1) {
                CrntUpDnB.Value = CrntUpDnBH.Value;
                reff = 0;
            }
        }
        else if (object.ReferenceEquals(sender, CrntUpDnB)) {
            if (reff == 1) {
                CrntUpDnBH.Value = CrntUpDnB.Value;
                reff = 0;
            }
        }
        if (CrntChkBoxB.Checked) {
            cInt = ColorToInt(CrntColor);
            r = 0;
            g = 0;
            b = 0;
            IntToRGB(cInt,ref r,ref g,ref b);
            b = (int)CrntUpDnB.Value;
            cInt = RGBtoInt(r,g,b);
            CrntColor = IntToColor(cInt);
            GPcolorPanel.BackColor = CrntColor;
        }
    }
    /// <summary>
    /// +R Up Down Btn
    /// </summary>
    private void CrntBtnR_Click(object sender, EventArgs e) {
        bool ck;
        ck = CrntChkBoxR.Checked;
        // The box is ticked for a moment and the channel's handler is run with the same value, to
        // apply the channel even when unchecked; the box is then put back as it was.
        CrntChkBoxR.Checked = true;
        CrntUpDnRH_ValueChanged(CrntUpDnR, e);
        CrntChkBoxR.Checked = ck;
    }
    /// <summary>
    /// +G Up Down Btn
    /// </summary>
    private void CrntBtnG_Click(object sender, EventArgs e) {
        bool ck;
        ck = CrntChkBoxG.Checked;
        CrntChkBoxG.Checked = true;
        CrntUpDnGH_ValueChanged(CrntUpDnG, e);
        CrntChkBoxG.Checked = ck;
    }
    /// <summary>
    /// +B Up Down Btn
    /// </summary>
    private void CrntBtnB_Click(object sender, EventArgs e) {
        bool ck;
        ck = CrntChkBoxB.Checked;
        CrntChkBoxB.Checked = true;
        CrntUpDnBH_ValueChanged(CrntUpDnB, e);
        CrntChkBoxB.Checked = ck;
    }
    /// <summary>
    /// Clear or Enable button of the strip.
    /// </summary>
    private void ClrEnableBtn_Click(object sender, EventArgs e) {
        if (CrntColorPanelOn) {
            CrntTxtBox.Text = "";
        }
        else {
            if (GPclearing) {
                mnuCLEARENABLEitem.Text = "Enable";
                GPclearing = false;
                // In clear mode the click handler is added to strip 0, so a click removes the
                // item; it is taken off again when leaving that mode, so it is never added twice.
                PicBox6[0].MouseClick -= new System.Windows.Forms.MouseEventHandler(PalBox0_MouseClick);
                ClearEnableBtn.BackColor = SystemColors.ControlDarkDark;
                ClearEnableBtn.Text = "CLEAR";
            }
            else {
                mnuCLEARENABLEitem.Text = "Stop Clearing";
                GPclearing = true;
                PicBox6[0].MouseClick += new System.Windows.Forms.MouseEventHandler(PalBox0_MouseClick);
                ClearEnableBtn.Text = "CLICK";
                ClearEnableBtn.BackColor = Color.IndianRed;
            }
        }
    }
    /// <summary>
    /// Wait until PalBox0 clicked.
    /// </summary>
    private void PalBox0_MouseClick(object sender,  MouseEventArgs e) {
        int index;
        Color color;
        System.Drawing.Point pt;
        if (PicBox6[0] == null) {
            return;
        }
        // translate click pt to palette120 index
        pt = e.Location;
        index = Pal6[0].ClickItem2d(pt.X, pt.Y);
        color = Pal6[0].ItemColor(index);
        SetSelectedColor(color);
        if (GPclearing) {
            Pal6[0].remove(index);
            Pal6[0].Show2dVert(PicBox6[0],0,false);
            // After a removal, the item that moves into the same index becomes the selected
            // colour.
            color = Pal6[0].ItemColor(index);
            SetSelectedColor(color);
        }
    }
    internal void GPpalScroll() {   // Scroll Grad Pal by 1 unit in direction ScrlDirct
        int nx;
        int ny;
        int head;
        int ndx;
        int items;
        int last;
        nx = Pal6[0].NelemsX;
        ny = Pal6[0].NelemsY;
        head = Pal6[0].Head;
        ndx = Pal6[0].Start;
        items = Pal6[0].items();
        last = items;
        // ScrlDirct is 0 when no scroll button is held down.
        if (ScrlDirct == 0) return;
        if (ScrlDirct == ScrollLft) {
            if ((ndx + ny) < last) {
                ndx = ndx + ny;
                // The start is kept so that at least nx-2 columns are still filled, and then
                // snapped to the top of a column; with ny 8, a start of 13 becomes 9, since (12 %
                // 8) is 4.
                if ((ndx + ((nx - 2) * ny)) > items) ndx = (items - ((nx - 2) * ny));
                if (ndx > ny) {
                    ndx = (ndx - (((ndx - 1) % ny)));
                }
                if (ndx < 1) ndx = 1;
                if (ndx > 0) {
                    Pal6[0].Start = ndx;
                    Pal6[0].Show2dVert(PicBox6[0],0,false);
                }
            }
        }
        else if (ScrlDirct == ScrollRt) {
            if (ndx > head) {
                ndx = ndx - ny;
                // Scrolling back stops at Head and never goes before it.
                if (ndx < head) ndx = head;
                Pal6[0].Start = ndx;
                Pal6[0].Show2dVert(PicBox6[0],0,false);
            }
        }
    }
    private void GPpalScrlLftBtn_MouseDown(object sender,  MouseEventArgs e) {
        // ScrollLft and ScrollRt are set from the column height on each press, so the direction
        // test in GPpalScroll matches the current layout.
        ScrollLft = -Pal6[0].NelemsY;
        ScrlDirct = ScrollLft;
        TypeOfScroll = ScrollGPpal;
        //Update the timer
        ScrollTimer.Interval = 100;
        ScrollTimer.Enabled = true;
        //Start the timer.
        ScrollTimer.Start();
    }
    private void GPpalScrlLftBtn_MouseUp(object sender,  MouseEventArgs e) {
        ScrlDirct = 0;
        TypeOfScroll = ScrollNone;
        //Stop the timer.
        ScrollTimer.Stop();
        ScrollTimer.Enabled = false;
    }
    private void GPpalScrlRtBtn_MouseDown(object sender,  MouseEventArgs e) {
        ScrollRt = Pal6[0].NelemsY;
        ScrlDirct = ScrollRt;
        TypeOfScroll = ScrollGPpal;
        //Update the timer
        ScrollTimer.Interval = 100;
        ScrollTimer.Enabled = true;
        //Start the timer.
        ScrollTimer.Start();
    }
    private void GPpalScrlRtBtn_MouseUp(object sender,  MouseEventArgs e) {
        ScrlDirct = 0;
        TypeOfScroll = ScrollNone;
        //Stop the timer.
        ScrollTimer.Stop();
        ScrollTimer.Enabled = false;
    }
    /// <summary>
    /// Resizes to initially to some sort of default size.
    /// </summary>
    private void PalBox0_Resize(object sender,  EventArgs e) {
        Control box;
        int ww;
        int hh;
        int wx;
        int hx;
        bool x;
        box = (Control)sender;
        ww = box.Size.Width;
        hh = box.Size.Height;
        x = false;
        // The palette 0 box is re-bound here, since this method is also called after the clip form
        // has been destroyed.
        if ((PicBox6[0] != PalBox0)) {
            PicBox6[0] = PalBox0;
        }
        if (PicBox6[0].Image != null) {
            wx = PicBox6[0].Image.Width;
            hx = PicBox6[0].Image.Height;
            x = ((ww != wx) | (hh != hx));
        }
        else {
            wx = 0;
            hx = 0;
            x = true;
        }
        if (x) {
            if (PicBox6[0].Image != null) PicBox6[0].Image.Dispose();
            // The new bitmap uses strip 1's bitmap size, not the size of the box.
            ww = Pal6[1].bmWid;
            hh = Pal6[1].bmHt;
            PicBox6[0].Image = new Bitmap(ww,hh);
            Init2dVertPaletteBox(PicBox6[0],Pal6[0],ww,hh,1);
            if (Pal6[0].bitmapOK) {
                Pal6[0].Show2dVert(PicBox6[0],0,false);
            }
        }
    }
    /// <summary>
    /// Check clipboard access for the process.
    /// </summary>
    /// <remarks>ClipAccessOK boolean</remarks>
    public void CheckClipboardAccess() {
        // Clipboard use is allowed only when the UIPermission holds full clipboard access.
        if (uip.Clipboard == System.Security.Permissions.UIPermissionClipboard.AllClipboard) {
            ClipAccessOK = true;
        }
        else {
            ClipAccessOK = false;
        }

    }
    /// <summary>
    /// Clear the Imgae from the Clipboard.    
    /// </summary>
    public void clearClipboard() {
        if (!ClipAccessOK) return;
        System.Windows.Forms.Clipboard.Clear();
    }
    /// <summary>
    /// Set the Image im into the Clipboard.
    /// </summary>
    /// <param name="im">An Image</param>
    public void copyToClipboard(System.Drawing.Image im) {
        if (!ClipAccessOK) return;
        try {
            System.Windows.Forms.Clipboard.SetImage(new Bitmap(im));
        }
        catch (System.Exception e) {
            System.Windows.Forms.MessageBox.Show(e.Message);
        }
    }
    /// <summary>
    /// Get a Bitmap Image from the Cipboard.
    /// </summary>
    /// <returns>A Bitmap Image</returns>
    public Bitmap GetFromClipboard() {
        Image im = null;
        Bitmap img = null;
        if (ClipAccessOK) {
            im = Clipboard.GetImage();
            if (im != null) {
                // An image with an undefined pixel format is disposed and null is returned.
                if (im.PixelFormat == System.Drawing.Imaging.PixelFormat.Undefined) {
                    im.Dispose();
                    im = null;
                }
                else {
                    // A copy is made as a new Bitmap, so the caller owns an image of its own.
                    img = new Bitmap(im);
                    im.Dispose();
                }
            }   // if not null
        }
        return img;
    }


    /// <summary>
    /// Checks validity state of the ClipForm for operations on it.
    /// </summary>
    /// <returns>state</returns>
    public Boolean ClipFormValid() {
        Boolean bb = false;
        if ((ClipForm != null) & (ClipBox != null)) {
            if (ClipForm.Controls.Contains(ClipBox)) {
                Size iSiz = ClipForm.ClientRectangle.Size;
                Size sSiz = ClipBox.Size;
                // The form counts as valid only when the box fills the client area exactly.
                if ((iSiz.Width == sSiz.Width) & (iSiz.Height == sSiz.Height)) {
                    bb = true;
                }
            }
        }
        return bb;
    }
    /// <summary>
    /// ClipFormresized
    /// </summary>
    /// <remarks>
    /// Reload and redraw as resized.
    /// </remarks>
    private void ClipFormResize(object sender,  EventArgs e) {
        // ClipFromPal and ClipFromVertPal draw the palette upright, and ClipFromHorizPal draws it
        // on its side.
        if ((ClipBoxMode == ClipFromPal) | (ClipBoxMode == ClipFromVertPal)) {
            PalLoadForm(false);
            PalDrawForm(false);
        }
        else if (ClipBoxMode == ClipFromHorizPal) {
            PalLoadForm(true);
            PalDrawForm(true);
        }
    }
    /// <summary>
    /// Set the Clipboard with image, restore sizables.
    /// </summary>
    /// <remarks>Destroy the Form</remarks>
    private void ClipFormClose(object sender,  System.ComponentModel.CancelEventArgs e) {
        Image img;
        img = ClipBox.Image;
        CheckClipboardAccess();
        // On closing, the form's current image goes to the clipboard before the form is destroyed.
        if ((img != null) & ClipAccessOK) {
            copyToClipboard(img);
        }
        e.Cancel = false;
        ClipBoxMode = 0;
        // The handlers are taken off before disposing, so the form cannot call back into this
        // class.
        ClipForm.FormClosing -= ClipFormClose;
        ClipForm.Resize -= ClipFormResize;
        CPCfgPanelDisable();
        DestroyForm();
        PalBox0_Resize(this,e);
    }
    /// <summary>
    /// Allocate New Form, any size can be set.
    /// </summary>
    /// <returns>
    ///  A Form
    /// </returns>
    public System.Windows.Forms.Form newForm() {
        Form frm = new Form();
        if (frm != null) {
            try {
                frm.Size = new Size(320,200);
            }
            catch {
                frm.Dispose();
                frm = null;
            }
            // ClipFormExists is set even when setting the size failed and null is returned.
            ClipFormExists = true;
        }
        return frm;
    }
    /// <summary>
    /// Make a Clipboard Form, default (320, 200), in as many ways as necessary.
    /// </summary>
    public void MakePalClipForm() {
        ClipForm = newForm();
        if (ClipForm != null) {
            ClipBox = new System.Windows.Forms.PictureBox();
            FillToMaxDim = false;
            ClipBox.Size = ClipForm.ClientRectangle.Size;
            ClipBox.Location = new Point(0,0);
            ClipBox.Dock = System.Windows.Forms.DockStyle.Fill;
            ClipForm.Controls.Add(ClipBox);
            ClipBox.BackColor = PalDividerColor;
            ClipForm.Text = "Clipboard Resize";
            ClipForm.Resize += new EventHandler(ClipFormResize);
            ClipForm.FormClosing += new System.Windows.Forms.FormClosingEventHandler(ClipFormClose);
        }
    }
    /// <summary>
    /// Wipe and load the clip form with a palette.
    /// </summary>
    /// <param name="loadHoriz">bool, if true do a horiz palette.</param>
    public void PalLoadForm(bool loadHoriz) {
        if ((ClipFormValid() & (Pal6[0] != null))) {
            ClipBox.BackColor = PalDividerColor;
            if (loadHoriz) { 
                Init2dHorizPaletteBox(ClipBox,Pal6[0],PalScale,PalScale,PalBorder);
            }
            else {
                Init2dVertPaletteBox(ClipBox,Pal6[0],PalScale,PalScale,PalBorder);
            }
        }
    }
    public void PalDrawForm(bool loadHoriz) {
        if (ClipFormValid() & (Pal6[0] != null)) {
            if (loadHoriz) {        
                Pal6[0].Show2dHoriz(ClipBox,0,FillToMaxDim);
            }
            else {                  
                Pal6[0].Show2dVert(ClipBox,0,FillToMaxDim);
            }
            ClipForm.Text = "Clipboard Resize";
            ClipBox.Invalidate();
        }
    }
    /// <summary>
    /// Remove Clip form, Clip Box, Dispose Frm, Palette to rightful size state.
    /// </summary>
    public void DestroyForm() {
        if (ClipForm != null) {
            try {
                ClipForm.Controls.Remove(ClipBox);
                if( ClipBox.Image != null) {
                    try {
                        ClipBox.Image.Dispose();
                        ClipBox.Image = null;
                    }    
                    catch {
                        ClipBox.Image = null;
                    }
                }
                ClipBox.Dispose();
            }
            catch {
                ClipBox = null;
            }
            ClipForm.Dispose();
            ClipForm = null;
            ClipFormExists = false;
        }
    }
    /// <summary>
    /// Create The form if one doesn't exit, Draw it if wanted.
    /// </summary>
    /// <remarks>Call 'MakePalClip because the Clip Form is needed for the 'Clip Form' operation</remarks>
    public void CopyPalette() {
        // Only one clip form is made; further copy requests do nothing while it exists.
        if (!ClipFormExists) { 
            MakePalClipForm();
            if (ClipFormValid()) {
                Boolean loadHoriz = ((ClipBoxMode == ClipFromHorizPal));
                PalLoadForm(loadHoriz);
                PalDrawForm(loadHoriz);
                ClipBoxMode = ClipFromPal;
                CPCfgPanelEnable();
                ClipForm.Show();
            }
        }
    }
    /// <summary>
    /// Handle a Click to all the panel controls.
    /// </summary>
    private void ClipPalCfgPanel_MouseClick(object sender,  MouseEventArgs e) {
        int x;
        int y;
        int row;
        x = e.X;
        y = e.Y;
        row = 0;
        //  X is Variable
        if (x >= 1) {
            x--;
            // Cells are 22 pixels wide; x of 45 gives cell 3, and the second row, where y is 23 or
            // more, adds 13.
            row = ((x / 22) + 1);
        }
        else {
            row = 1;
        }
        //  Second line of cells adds 13
        if (y >= 1) {
            y--;
            if (y >= 22) row = row + 13;
        }
        // SCALE  1,2,3,4,5,6,7,8,9,10 (1-10)
        if (row <= 10) {
            // Cells 1 to 10 set the scale straight from the cell number.
            PalScale = row;
        }
        // NO BORDER
        else if (row == 11) {
            PalBorder = 0;
        }
        // BLACK BORDER
        else if (row == 12) {
            PalBorder = 1;
            PalDividerColor = Color.Black;
        }
        // WHITE BORDER
        else if (row == 13) {
            PalBorder = 1;
            PalDividerColor = Color.White;
        }
        // Fill Max, Full Possible Pic
        else if (row == 14) {
            ClipBoxMode = ClipFromHorizPal;
            FillToMaxDim = true;
            ClipForm.Text = "One moment, please...  Working!";
        }
        // Fill Max, Actual Palette Size
        else if (row == 15) {
            ClipBoxMode = ClipFromHorizPal;
            FillToMaxDim = false;
        }
        // Fill Max, Full Possible Pic
        else if (row == 16) {
            ClipBoxMode = ClipFromVertPal;
            FillToMaxDim = true;
            ClipForm.Text = "One moment, please...  Working!";
        }
        // Fill Max, Actual Palette Size
        else if (row == 17) {
            ClipBoxMode = ClipFromVertPal;
            FillToMaxDim = false;
        }
        ClipBox.BackColor = PalDividerColor;
        // Every click rebuilds and redraws the form for the new settings.
        ClipFormResize(sender,e);
        ClipForm.Invalidate();
        ClipForm.Focus();
    }
}
}
