/*
 * Event handlers and helpers for the GP3 palette form. Mouse and click events arrive from six
 * banded button arrays, a 6×6 grid of colour buttons, six vertical palette strips and one shared
 * scrollbar. GetBtnIndexes turns each button into a row, a column and a band code. The handlers
 * then change the current colour, the per-slot colours set by SetClrRGB, and the palette lists in
 * Pal6. Pal6[1..6] are the strips shown in PicBox6[1..6], and Pal6[0] is drawn two-dimensionally
 * in PicBox6[0]; file load, file save and right-clicks on strips use it. crntStrip, CrntColor,
 * selectedColor and RBtn are shared state: a right-button flag set in a MouseDown handler is read
 * and cleared by the matching Click handler.
 */
namespace GP3
{
  using System;
  using System.Windows.Forms;

  public partial class GP3Form : Form
  {
    /// <summary>
    /// Finds the button that raised an event by linear search. Band codes in T are 1..6
    /// StripToGridButtonArr, 7..12 ScrollActivateButtonArr, 13..18 GPScrlStrpUpBtnArr, 19..24
    /// GPScrlStrpDnBtnArr, 25..30 StripToHexBtnArr and 31..36 PalToGridBtnArr, each indexed 1..6 by
    /// T minus the band base. Grid buttons keep T at 0 and report i as row and j as column.
    /// Examples: GridButtonArr[4,4] returns 4 with i=j=4; GridButtonArr[3,5] returns 0 with i=3,
    /// j=5; ScrollActivateButtonArr[2] returns 0 with T=8, i=8, j=1.
    /// </summary>
    public int GetBtnIndexes(object sender, out int i, out int j, out int T)
    {
      int n = 0;
      int k = 0;
      int res;
      bool found = false;
      T = 0;
      // The test is for the exact type, so a control derived from Button gets all zeros.
      if (sender.GetType() == typeof(Button))
      {
        n = 1;
        // n runs 1..36 and doubles as the band code; k restarts at 1 for each n.
        while ((!found) & (n <= 36))
        {
          k = 1;
          if (n > 30)
          {
            if (sender == PalToGridBtnArr[n - 30])
            {
              found = true;
              T = n;
            }
          }
          else if (n > 24)
          {
            if (sender == StripToHexBtnArr[n - 24])
            {
              found = true;
              T = n;
            }
          }
          else if (n > 18)
          {
            if (sender == GPScrlStrpDnBtnArr[n - 18])
            {
              found = true;
              T = n;
            }
          }
          else if (n > 12)
          {
            if (sender == GPScrlStrpUpBtnArr[n - 12])
            {
              found = true;
              T = n;
            }
          }
          else if (n > 6)
          {
            if (sender == ScrollActivateButtonArr[n - 6])
            {
              found = true;
              T = n;
            }
          }
          else if (sender == StripToGridButtonArr[n])
          {
            found = true;
            T = n;
          }
          // Rows 1..6 also search their six grid buttons. A StripToGrid match has already set
          // found, so this search is skipped and k stays 1.
          if (n <= 6)
          {
            while ((!found) & (k <= 6))
            {
              if (sender == GridButtonArr[n, k])
              {
                found = true;
              }
              if (!found)
              {
                k = k + 1;
              }
            }
          }
          // n and k advance only while nothing is found, so they stop at the matching position.
          if (!found)
          {
            n = n + 1;
          }
        }
      }

      if (found)
      {
        // Band buttons return 0 even though i = T and j = 1, so callers must test T to tell a band
        // button from an off-diagonal grid button.
        if (T != 0)
        {
          res = 0;
        }
        else if (n == k)
        {
          res = n;
        }
        else
        {
          res = 0;
        }

        i = n;
        j = k;
      }
      else
      {
        // An unknown button, or a sender that is not a Button, reports all zeros.
        res = 0;
        i = 0;
        j = 0;
        T = 0;
      }

      return res;
    }

    /// <summary>
    /// Returns the 1-based position of sender in Chk6BtnArr, or 0 when sender is none of the six.
    /// </summary>
    public int GetChkButtonIndex(object sender)
    {
      int result;
      int n;
      bool found;
      result = 0;
      found = false;
      n = 1;
      while ((n <= 6) & !found)
      {
        found = sender == Chk6BtnArr[n];
        if (found)
        {
          result = n;
        }
        else
        {
          n = n + 1;
        }
      }
      return result;
    }

    /// <summary>
    /// Shows scroll-activate button t as selected (silver with a gray border) and the other five as
    /// unselected; a t outside 1..6 changes nothing.
    /// </summary>
    public void ColorsABtns(int t)
    {
      int nSA;
      if (i6ok(t))
      {
        for (nSA = 1; nSA <= 6; nSA++)
        {
          if (nSA == t)
          {
            ScrollActivateButtonArr[nSA].FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            ScrollActivateButtonArr[nSA].BackColor = System.Drawing.Color.Silver;
          }
          else
          {
            ScrollActivateButtonArr[nSA].FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            ScrollActivateButtonArr[nSA].BackColor = System.Drawing.SystemColors.ControlDarkDark;
          }
        }
      }
    }

    /// <summary>
    /// A Button raises Click only for the left button, so a right press on a diagonal grid button
    /// calls tBtn_Click directly, with RBtn already set.
    /// </summary>
    private void tBtn_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
    {
      RBtn = (e.Button == MouseButtons.Right);
      if (RBtn)
      {
        int t1;
        int n, k;
        int T;
        t1 = GetBtnIndexes(sender, out n, out k, out T);
        // t1 is nonzero only for a diagonal grid button, so off-diagonal and band buttons are
        // ignored here.
        if (T == 0 & n == k &(!(t1 == 0)))
        {
          tBtn_Click(sender, e);
        }
      }
    }

    /// <summary>
    /// Dispatches on the band code. 31..36 copies selectedColor into CrntColor and then falls
    /// through to the slot update. 25..30 pushes a strip's colour to the slot chosen by nUpDn0,
    /// 7..12 activates a strip for scrolling, and 13..24 do nothing here. Grid buttons and codes
    /// 1..6 go to the lower part, which either draws an edge or picks a new slot colour and records
    /// it in strip i.
    /// </summary>
    private void tBtn_Click(System.Object sender, System.EventArgs e)
    {
        // Click events carry no button information, so the right button state is read from
        // Control.MouseButtons.
        if ((Control.MouseButtons & MouseButtons.Right) == MouseButtons.Right)
        {
          RBtn = true;
        }
        int btnIndex;
        int i, j, T, crntS = 0;
        btnIndex = GetBtnIndexes(sender, out i, out j, out T);
        // A right click on a grid button takes its colour from the current strip instead of the
        // dialog. crntS carries that strip number, and RBtn is cleared so the next click starts
        // fresh.
        if (T == 0 && RBtn)
        {
            crntS = crntStrip;
            RBtn = false;
        }
        // All-zero indexes mean the sender was not found.
        if ((i | j | T) == 0)
        {
            return;
        }
        System.Drawing.Color color;
        System.Windows.Forms.Button w;
        System.Windows.Forms.Button b;
        uint r;
        int l;
        System.Drawing.Color sCRnt;
        // T 31..36 are the PalToGrid buttons.
        if (T > 30 && T <= 36)
        {
            CrntColor = selectedColor;
            w = (GetButton(i, j, T));
            if (!(w == null))
            {
                w.BackColor = CrntColor;
            }
        }
        else if (T > 6)
        {
            if (T > 24 && T <= 30)
            {
                // Strip number for a StripToHex button: T=27 gives (26 % 6) + 1 = 3.
                crntS = (T - 1) % 6 + 1;
                b = (GetButton(i, j, T));
                // Nothing happens while nUpDn0 is 0. Otherwise its value chooses the target slot
                // folded into 1..6, for example 8 gives (7 % 6) + 1 = 2.
                if (nUpDn0.Value > 0)
                {
                    btnIndex = ((int)(nUpDn0.Value - 1)) % 6 + 1;
                    // cVarr[Crnt] is the strip's current colour, stored as a packed uint that
                    // IntToColor unpacks.
                    r = Pal6[crntS].cVarr[Pal6[crntS].Crnt];
                    color = IntToColor(r);
                    SetClrRGB(btnIndex, color.R, color.G, color.B);
                    b.BackColor = color;
                    Primaries = false;
                    // The target slot's diagonal grid button shows the same colour. midBtn_Click
                    // then redraws the gradient for the last pair, and HexDrawAllBtn_Click redraws
                    // the hexagon.
                    b = (GetButton(btnIndex, btnIndex, 0));
                    b.BackColor = color;
                    midBtn_Click(sender, e);
                    HexDrawAllBtn_Click(sender, e);
                }
            }
            else if (T <= 12)
            {
                // Points the shared vScrollBar1 at the chosen strip. The range is set before the
                // value because SetScrollV falls back to Minimum for values outside the range.
                ColorsABtns(T - 6);
                crntStrip = T;
                Modd(ref crntStrip, 6);
                SetScroll(crntStrip);
                SetScrollV(Pal6[crntStrip].Start);
            }
            // Scroll up and down buttons (13..24) also reach this return; they act through
            // ScrollUDbtnN_MouseDown and ScrollUDbtnN_MouseUp.
            return;
        }
        // btnIndex and T both 0 means an off-diagonal grid button, which draws the hexagon edge
        // between slots i and j instead of changing a colour.
        if ((btnIndex | T) == 0)
        {
            HexDrawEdge(i, j);
        }
        else
        {
            // A band code is folded by Modd against 6 and used as both row and column, addressing
            // that slot's diagonal.
            if (T != 0)
            {
                i = T;
                Modd(ref i, 6);
                j = i;
            }
            w = (GetButton(i, j, T));
            // sCRnt keeps the colour before any change so the test below can tell whether the
            // colour changed.
            sCRnt = CrntColor;
            color = sCRnt;
            if (T > 30)
            {
                Modd(ref T, 6);
                btnIndex = T;
                // PalToGrid codes retarget w to the diagonal grid button of the folded slot; the
                // colour to apply is CrntColor, just set from selectedColor.
                w = (GetButton(T, T, 0));
            }
            else if (T == 0 && crntS == 0)
            {
                // A left click on a diagonal grid button opens the colour dialog. A cancel returns
                // CrntColor, and with T at 0 the test below then changes nothing.
                colorDialog1.Color = sCRnt;
                color = GPgetColorUsingDialog();
            }
            else
            {
                // Strip buttons and right-clicks take the current item of a strip: crntStrip's
                // strip for a right click, the button's own strip otherwise.
                if (crntS != 0)
                {
                    T = crntS;
                }
                Modd(ref T, 6);
                r = Pal6[T].cVarr[Pal6[T].Crnt];
                color = IntToColor(r);
                btnIndex = T;
                // w is still the clicked button here, so it shows the colour before w is switched
                // to the grid button at i,j.
                w.BackColor = color;
                w = (GetButton(i, j, 0));
                // For a right click, btnIndex becomes the clicked diagonal slot rather than the
                // strip number, so the strip's colour lands in the slot that was clicked.
                if (crntS != 0 & i == j)
                {
                    btnIndex = i;
                }
            }

            // Applies the colour to slot btnIndex and its grid button and clears Primaries. When
            // getIndex returns 0, meaning strip i does not hold the colour, the colour is added to
            // that strip.
            if (color != sCRnt | (T != 0))
            {
                SetClrRGB(btnIndex, color.R, color.G, color.B);
                w.BackColor = color;
                Primaries = false;
                l = Pal6[i].getIndex(color);
                if (l == 0)
                {
                    // crntS is reused as the insert position, just after the strip's current item,
                    // and that position becomes current: Crnt 5 inserts at 6 and sets Crnt to 6.
                    crntS = Pal6[i].Crnt + 1;
                    Pal6[i].insert(color, crntS);
                    Pal6[i].Crnt = crntS;
                    Pal6[i].Show1dVert(PicBox6[i], Pal6[i].AdjFact);
                    PicBox6[i].Invalidate();
                }

            }
        }
    }

    /// <summary>
    /// Previews the hovered grid cell. invImIndArr maps the cell to an image index, invisibleBtn
    /// supplies that image from its image list, and GPcolorPanel displays it.
    /// </summary>
    private void GridBtn_MouseEnter(System.Object sender, System.EventArgs e)
    {
      int BtnInd, n, k;
      // BtnInd first receives T and is then overwritten by the return value; only n and k are used
      // below.
      BtnInd = GetBtnIndexes(sender, out n, out k, out BtnInd);
      // invImIndArr is indexed only with values in 1..6; band codes 7..36 fail this test.
      if (i6ok(n) & i6ok(k))
      {
        invImgIndex = invImIndArr[n, k];
        invisibleBtn.ImageIndex = invImgIndex;
        GPcolorPanel.BackgroundImage = invisibleBtn.Image;
        GPcolorPanel.Invalidate();
      }
    }


    private void GridBtn_MouseLeave(System.Object sender, System.EventArgs e)
    {
        // Clearing the image on leave keeps the preview tied to the cell under the pointer.
        GPcolorPanel.BackgroundImage = null;
        GPcolorPanel.Invalidate();
    }

    /// <summary>
    /// Shrinks the hexagon radius by one but never below 6. It then clears HBimg and redraws edges
    /// of kinds 1 to 3, even when the radius was already at 6.
    /// </summary>
    private void SCALEdnBtn_Click(System.Object sender, System.EventArgs e)
    {
      int n;
      if (CircRad > 6)
      {
        CircRad = CircRad - 1;
      }
      ClearHBimg(false);
      HexDrawEdgesSetup();
      for (n = 1; n <= 3; n++)
      {
        HexDrawEdges(n);
      }
    }

    /// <summary>
    /// Grows the radius by one up to MaxCircRad, with the same clear and full redraw.
    /// </summary>
    private void SCALEupBtn_Click(System.Object sender, System.EventArgs e)
    {
      int n;
      if (CircRad < MaxCircRad)
      {
        CircRad = CircRad + 1;
      }
      ClearHBimg(false);
      HexDrawEdgesSetup();
      for (n = 1; n <= 3; n++)
      {
        HexDrawEdges(n);
      }
    }

    /// <summary>
    /// HexDrawEdgesSetup runs before HexDrawEdges. Each of these three buttons draws one edge kind
    /// over the existing image without clearing it.
    /// </summary>
    private void HexDrawBy1Btn_Click(System.Object sender, System.EventArgs e)
    {
      HexDrawEdgesSetup();
      HexDrawEdges(1);
    }

    private void HexDrawBy2Btn_Click(System.Object sender, System.EventArgs e)
    {
      HexDrawEdgesSetup();
      HexDrawEdges(2);
    }

    private void HexDrawBy3Btn_Click(System.Object sender, System.EventArgs e)
    {
      HexDrawEdgesSetup();
      HexDrawEdges(3);
    }

    /// <summary>
    /// Sets Primaries before SetPrimaries; the colour-changing paths in this file set it to false.
    /// </summary>
    private void RGBbtn_Click(System.Object sender, System.EventArgs e)
    {
      Primaries = true;
      SetPrimaries();
    }

    /// <summary>
    /// EnableLines follows the checkbox on each click.
    /// </summary>
    private void LineDrawChkBx_Click(System.Object sender, System.EventArgs e)
    {
      EnableLines = LineDrawChkBx.Checked;
    }

    /// <summary>
    /// When NoColorDialog is set, no dialog opens and CrntColor comes back unchanged. A cancel also
    /// returns CrntColor, and only OK clears Primaries.
    /// </summary>
    public System.Drawing.Color GPgetColorUsingDialog()
    // Returns (color, selected by the colorDialog.ShowDialog box)
    {
      colorDialog1.Color = CrntColor;
      if (NoColorDialog)
      {
        return CrntColor;
      }

      if (colorDialog1.ShowDialog() == DialogResult.OK)
      {
        Primaries = false;
        return colorDialog1.Color;
      }
      return CrntColor;
    }

    /// <summary>
    /// Fills every pixel with col, one SetPixel call each, so the cost grows with width times
    /// height. A null bitmap returns at once. SetPixel throws on indexed pixel formats, and the
    /// empty catch then leaves the bitmap unfilled.
    /// </summary>
    public static void ClearBitmap(System.Drawing.Bitmap b, System.Drawing.Color col)
    {
      int i, j;
      int w, h;

      if (b == null)
      {
        return;
      }

      try
      {
        w = b.Width;
        h = b.Height;
        for (i = 0; i < w; i++)
        {
          for (j = 0; j < h; j++)
          {
            b.SetPixel(i, j, col);
          }
        }
      }
      catch { }
      return;
    }

    public void GetClipboardImage()
    {
      // The clipboard is read only when ClipAccessOK is true after CheckClipboardAccess. With no
      // image on the clipboard, nothing changes.
      CheckClipboardAccess();
      System.Drawing.Image clipImage = ClipAccessOK ? Clipboard.GetImage() : null;
      if (clipImage != null)
      {
        if (PanPicBox.Image != null)
        {
          // The previous picture is disposed before it is replaced.
          PanPicBox.Image.Dispose();
        }
        PanPicBox.Image = clipImage;
        int w, h;
        System.Drawing.Bitmap bm;
        System.Drawing.Rectangle R;
        System.Drawing.Imaging.PixelFormat PxF;
        System.Drawing.Size sz = PanPicBox.Image.Size;
        w = sz.Width;
        h = PanPicBox.Image.Size.Height;

        R = new System.Drawing.Rectangle(0, 0, w, h);
        PxF = PanPicBox.Image.PixelFormat;
        // Copying into a new Bitmap and then cloning at the source pixel format gives VPFimg its
        // own pixels, separate from the clipboard image. The temporary copy and the clipboard
        // image are disposed.
        bm = new System.Drawing.Bitmap(PanPicBox.Image);
        VPFimg = bm.Clone(R, PxF);
        PanPicBox.Image = VPFimg;
        VPFimgSize = VPFimg.Size;
        // Normal mode shows the picture at its own size from the top left corner.
        PanPicBox.SizeMode = PictureBoxSizeMode.Normal;
        bm.Dispose(); clipImage.Dispose();
        ImageLoaded = true;
      }
    }

    /// <summary>
    /// Loads the file picked in GPopenFileDialog by filter index. 1 reads binary words into
    /// Pal6[0]. 2..6 load a picture into the pan view (ToVP) or the hexagon box. 7 appends hex
    /// colour text to Pal6[0]. ToVP presets the picture filter, and errors are reported in message
    /// boxes.
    /// </summary>
    public void GPFileLoad(bool ToVP)
    {
      if (ToVP)
      {
        GPopenFileDialog.FilterIndex = 2;
      }
      if (GPopenFileDialog.ShowDialog() == DialogResult.OK)
      {
        try
        {
          int q;
          byte[] b;
          int fs;
          int nElems, XS, YS;
          int width, height;
          System.Drawing.Bitmap bm;
          System.Drawing.Rectangle R;
          System.Drawing.Imaging.PixelFormat PxF;
          System.Drawing.Bitmap bM;
          System.Drawing.Rectangle r;
          System.Drawing.Imaging.PixelFormat px;
          System.IO.TextReader tr;
          int startIndex;
          int lineno;
          System.Drawing.Color col;
          string fl;
          bool interrupt;
          int ni;
          string[] sNums;
          int tf; 
          int Fli; 
          string FLitem; 
          uint colorValue; 
          byte[] colorBytes; 
          int byteIndex; 
          byte red, green, blue;

          if ((inputStream = GPopenFileDialog.OpenFile()) != null)
          {
            // The finally below disposes the dialog's stream on every path, including the cases
            // that have already closed it.
            System.IO.Stream GPopenFileDialogStream = inputStream;
            try
            {
              inFn = GPopenFileDialog.FileName;
              PMdefaultDir = System.IO.Path.GetDirectoryName(inFn);
              q = GPopenFileDialog.FilterIndex;
              switch (q)
              {
                case 1:  // Array as binary (.DAT)
                  // The bytes are read again by file name, not from the dialog's stream.
                  b = System.IO.File.ReadAllBytes(inFn);   // Read entire file at once 
                  fs = b.Length;
                  // Rounds the word count up to a whole number of 64-word blocks, always adding one
                  // more block. For example, 40 bytes give (10 / 64 + 1) * 64 = 64 words.
                  nElems = ((fs >> 2) / 64 + 1) * 64;
                  // A null array is created, otherwise resized, and then cleared so words beyond
                  // the file's data are zero.
                  if (Pal6[0].cVarr == null)
                  {
                    Pal6[0].cVarr = new uint[nElems];
                  }
                  else
                  {
                    System.Array.Resize(ref Pal6[0].cVarr, nElems);
                  }
                  System.Array.Clear(Pal6[0].cVarr, 0, nElems);
                  // Bytes go straight into the uint words in memory order, the order FileOutput
                  // writes them in. A file length that is not a multiple of 4 leaves the last word
                  // partly filled.
                  Buffer.BlockCopy(b, 0, Pal6[0].cVarr, 0, fs);
                  Pal6[0].TrimFilled(nElems);
                  // VScalc gets start and current item 1, the same argument pair that
                  // PicBox6n_MouseClick passes, before the redraw.
                  Pal6[0].VScalc(1, 1);
                  Pal6[0].Show2dVert(PicBox6[0], 0, false);
                  break;
                case 2:  // BMP JPG GIF PNG
                case 3:  // BMP
                case 4:  // JPG
                case 5:  // GIF
                case 6:  // PNG
                         // Load a picture format
                  if (ToVP)
                  {
                    if (PanPicBox.Image != null)
                    {
                      PanPicBox.Image.Dispose();
                    }
                    // GDI+ needs the stream behind Image.FromStream to stay open for the image's
                    // lifetime. Copying into a new Bitmap and cloning it makes a picture that does
                    // not depend on the stream, so the loaded image can be disposed and the stream
                    // closed.
                    PanPicBox.Image = System.Drawing.Image.FromStream(inputStream);
                    XS = PanPicBox.Image.Size.Width;
                    YS = PanPicBox.Image.Size.Height;

                    R = new System.Drawing.Rectangle(0, 0, XS, YS);
                    PxF = PanPicBox.Image.PixelFormat;
                    bm = new System.Drawing.Bitmap(PanPicBox.Image);
                    // VPFimg keeps the file's pixel format; HBimg below is always 32bpp ARGB.
                    VPFimg = bm.Clone(R, PxF);
                    PanPicBox.Image.Dispose();
                    PanPicBox.Image = VPFimg;
                    VPFimgSize = VPFimg.Size;
                    PanPicBox.SizeMode = PictureBoxSizeMode.Normal;
                    bm.Dispose();
                    ImageLoaded = true;
                    // A new picture opens at the top left, as a clipboard load does.
                    PanPos.X = 0; PanPos.Y = 0;
                  }
                  else
                  {
                    if (HexagonBox.Image != null)
                    {
                      HexagonBox.Image.Dispose();
                    }
                    HexagonBox.Image = System.Drawing.Image.FromStream(inputStream);
                    width = HexagonBox.Image.Size.Width;
                    height = HexagonBox.Image.Size.Height;

                    r = new System.Drawing.Rectangle(0, 0, width, height);
                    // Whatever the file holds, for example an 8-bit indexed GIF, HBimg becomes a
                    // 32bpp ARGB bitmap.
                    px = System.Drawing.Imaging.PixelFormat.Format32bppArgb;
                    bM = new System.Drawing.Bitmap(HexagonBox.Image);
                    HBimg = bM.Clone(r, px);
                    HexagonBox.Image.Dispose();
                    HexagonBox.Image = HBimg;
                    bM.Dispose();
                  }
                  inputStream.Close();
                  inputStream.Dispose();
                  break;
                case 7:  // Plain text file

                  // The text is reopened by name with File.OpenText, so the dialog's stream is
                  // closed first.
                  inputStream.Close();
                  inputStream.Dispose();
                  tr = null;
                  try
                  {
                    tr = System.IO.File.OpenText(inFn);
                    var pal = Pal6[0];
                    // startIndex is the item count before reading. The new colours are appended
                    // after it, and Last is computed from it at the end.
                    startIndex = pal.items();
                    interrupt = false;
                    lineno = 0;
                    while (!interrupt)
                    {
                      // Peek returns -1 at end of file, which ends the loop before ReadLine is
                      // called.
                      Fli = tr.Peek();
                      if (Fli < 0)
                      {
                        interrupt = true;
                      }
                      if (!interrupt)
                      {
                        FLitem = tr.ReadLine();
                        // Replacing "#" with "00" turns "#FF8000" into the hex number 00FF8000.
                        // Tokens are split on single spaces, so two spaces in a row give an empty
                        // token that Parse rejects; that exception ends the load in the catch
                        // below, and Last is not set.
                        fl = FLitem.Replace("#", "00");
                        sNums = fl.Split(' ');
                        ni = sNums.Length;
                        for (tf = 0; tf < ni; tf++)
                        {
                          FLitem = sNums[tf];
                          // Example: 0x00FF8000 gives the bytes 00, 80, FF, 00 on a little-endian
                          // machine, so blue is 0x00, green 0x80 and red 0xFF; the top byte is
                          // ignored.
                          colorValue = UInt32.Parse(FLitem, System.Globalization.NumberStyles.AllowHexSpecifier);
                          colorBytes = BitConverter.GetBytes(colorValue);
                          red = 0;
                          green = 0;
                          blue = 0;
                          for (byteIndex = 0; byteIndex < colorBytes.Length; byteIndex++)
                          {
                            switch (byteIndex)
                            {
                              case 0:
                                blue = colorBytes[0];
                                break;
                              case 1:
                                green = colorBytes[1];
                                break;
                              case 2:
                                red = colorBytes[2];
                                break;
                            }
                          }
                          col = RGBToColor(red, green, blue);
                          try
                          {
                            // If add throws, setting ni to tf ends this line's loop and interrupt
                            // ends the file loop; the colours already added stay. lineno counts
                            // colours added, not lines.
                            pal.add(col);
                            lineno++;
                          }
                          catch
                          {
                            ni = tf;
                            interrupt = true;
                          }
                        }
                      }
                    }
                    tr.Close();
                    tr.Dispose();
                    // Last becomes the index of the final added colour: 10 items before the load
                    // and 5 read give 15.
                    pal.Last = startIndex + lineno;
                    pal.Show2dVert(PicBox6[0], 0, false);
                  }
                  catch (System.Exception F)
                  {
                    // On a failure the reader is closed and the message shown, and Last is not set
                    // on this path.
                    if (tr != null) tr.Close();
                    System.Windows.Forms.MessageBox.Show("Reading File " + inFn + "\nFailed: " + F.Message);
                  }
                  break;
                default:
                  break;
              }
            }
            finally
            {
              if (GPopenFileDialogStream != null) GPopenFileDialogStream.Dispose();
            }
          }
        }
        catch (System.Exception E)
        {
          System.Windows.Forms.MessageBox.Show(
                        "Error: Could not read file " + inFn + " from disk. Original error: " + E.Message);
        }
      }
    }

    /// <summary>
    /// Reads ct bytes one at a time into buf. System.Buffer.SetByte addresses buf as raw bytes, so
    /// any primitive array works. BR counts the bytes stored. At end of stream ReadByte returns -1,
    /// which the cast stores as 255, and BR still counts it. Exceptions pass to the caller.
    /// </summary>
    public void BlockRead(System.IO.Stream fi, System.Array buf, int ct, ref int BR)
    {
      int byteRead;
      BR = 0;
      for (int i = 0; i < ct; i++)
      {
        try
        {
          byteRead = fi.ReadByte();
          Byte b = (Byte)byteRead;
          System.Buffer.SetByte(buf, i, b);
          BR++;
        }
        catch (Exception)
        {
          throw;
        }
      }
    }

    /// <summary>
    /// Writes the first ct bytes of buf one WriteByte at a time. BW counts bytes written and holds
    /// the partial count when an exception passes to the caller.
    /// </summary>
    public void BlockWrite(System.IO.Stream fi, System.Array buf, int ct, ref int BW)
    {
      BW = 0;
      for (int i = 0; i < ct; i++)
      {
        Byte b = System.Buffer.GetByte(buf, i);
        try
        {
          fi.WriteByte(b);
          BW++;
        }
        catch (Exception)
        {
          throw;
        }
      }
    }

    /// <summary>
    /// Writes the first ct words of a uint[] to fi, four bytes each in memory order, matching the
    /// BlockCopy in the .DAT load. Other array types write nothing, and the result is always 0. A
    /// ct larger than buf.Length makes BlockCopy throw.
    /// </summary>
    public int FileOutput(System.IO.Stream fi, System.Array buf, int ct)
    {
      int ret = 0;
      System.Type arrType = (buf.GetType());
      if (arrType == typeof(uint[]))
      {
        int cnt = 0;
        int wsz = 4;
        byte[] outByteBuf = new byte[wsz];
        int ji;
        int BlockPush = 0;
        int BlockPop = 0;
        for (cnt = 0; cnt < ct; cnt++)
        {
          ji = 0;
          BlockPush = cnt * wsz;
          // BlockPop stays 0, so each word lands at the start of the 4-byte staging buffer. The
          // source offset is in bytes: word 3 starts at byte 12.
          Buffer.BlockCopy(buf, BlockPush, outByteBuf, BlockPop, wsz);
          BlockWrite(fi, outByteBuf, wsz, ref ji);
        }
      }
      return ret;
    }

    /// <summary>
    /// Saves by the save dialog's filter index. 1 writes Pal6[0] as binary words, 2..5 save
    /// PicBox6[0]'s image as BMP, JPEG, GIF or PNG, and 6 writes Pal6[0] as hex text. These indexes
    /// differ from the load dialog's, where text is 7. An empty outFn defaults to the last opened
    /// file's name.
    /// </summary>
    public void GPFileSave()
    {
      if (outFn == "")
      {
        outFn = GPopenFileDialog.FileName;
      }
      GPsaveFileDialog.FileName = outFn;
      if (GPsaveFileDialog.ShowDialog() == DialogResult.OK)
      {
        try
        {
          System.Drawing.Imaging.ImageFormat outPicForm;
          int q, i;
          int FSpArr;
          System.IO.TextWriter tw;
          int j = 0;
          uint tj;
          int y;
          if ((outputStream = GPsaveFileDialog.OpenFile()) != null)
          {

            outPicForm = null;
            System.IO.Stream GPsaveFileDialogStream = outputStream;
            try
            {
              outFn = GPsaveFileDialog.FileName;
              PMdefaultDir = System.IO.Path.GetDirectoryName(outFn);
              q = GPsaveFileDialog.FilterIndex;
              if (q == 1)
              {
                // The dialog's stream is closed and File.Create recreates the file, truncating it
                // so a shorter palette leaves no old bytes behind.
                outputStream.Close();
                outputStream = System.IO.File.Create(
                    outFn, 1024, System.IO.FileOptions.RandomAccess);
                if (outputStream.CanWrite)
                {
                  FSpArr = Pal6[0].items();
                  // Writes the unused slot 0 and then the items() colours, as the .DAT load reads
                  // them back. Text output instead starts at index 1.
                  FileOutput(outputStream, Pal6[0].cVarr, FSpArr + 1);
                }
                outputStream.Close();
              }
              else if (q <= 5)
              {
                switch (q)
                {
                  case 2:
                    outPicForm = System.Drawing.Imaging.ImageFormat.Bmp;
                    break;
                  case 3:
                    outPicForm = System.Drawing.Imaging.ImageFormat.Jpeg;
                    break;
                  case 4:
                    outPicForm = System.Drawing.Imaging.ImageFormat.Gif;
                    break;
                  case 5:
                    outPicForm = System.Drawing.Imaging.ImageFormat.Png;
                    break;
                }

                if (outputStream.CanWrite)
                {
                  // The saved picture is the 2D palette box's image, not the hexagon or the pan
                  // view.
                  PicBox6[0].Image.Save(outputStream, outPicForm);
                }
                outputStream.Close();
                outputStream.Dispose();
              }
              else if (q == 6)
              {
                // The text is written through File.CreateText by name, so the dialog's stream is
                // closed first.
                outputStream.Close();

                try
                {
                  tw = System.IO.File.CreateText(outFn);
                  FSpArr = Pal6[0].items();
                  j = 0;
                  for (i = 1; i <= FSpArr; i++)
                  {
                    tj = Pal6[0].cVarr[i];
                    try
                    {
                      // The cast keeps the bit pattern in the default unchecked context. Hex6
                      // formats it after a '#', the form the text load reads back.
                      y = (int)tj;
                      tw.Write('#' + Hex6(y));
                    }
                    catch
                    {
                      // A failure sets FSpArr to 0. That ends the loop after this pass and
                      // suppresses separators; the text already written stays.
                      FSpArr = 0;
                    }
                    j = i;
                    // Line breaks come from Modd of the index against 8: a result of 8 ends the
                    // line, otherwise a space follows unless this is the last colour.
                    Modd(ref j, 8);
                    if (FSpArr > 0)
                    {
                      if (j == 8)
                      {
                        tw.Write("\r\n");
                      }
                      else if (i < FSpArr)
                      {
                        tw.Write(" ");
                      }
                    }
                  }
                  tw.Close();
                  tw.Dispose();
                }
                catch (System.Exception W)
                {
                  System.Windows.Forms.MessageBox.Show("File Output to " + outFn + "\nFailed: " + W.Message);
                }
              }
            }
            finally
            {
              if (GPsaveFileDialogStream != null) GPsaveFileDialogStream.Dispose();
            }
          }
        }
        catch (System.Exception E)
        {
          System.Windows.Forms.MessageBox.Show("Error writing file " +
                  outFn + ": (" + E.Message + ")");
        }
      }
    }

    /// <summary>
    /// Lays out a palette for a vertical scrolling box. Columns and rows are the box size divided
    /// by the cell increments, so 100×60 with 12×10 cells gives 8×6 = 48 cells. Only a grid with at
    /// least one column and one row builds the scroll box and sets bitmapOK. An incrX or incrY of 0
    /// throws DivideByZeroException.
    /// </summary>
    public void Init2dVertPaletteBox(
      System.Windows.Forms.PictureBox pB,
      GP3Form.PaletteArr pA,
      int incrX,
      int incrY,
      int bordSz)
    {
      if (pB == null)
      {
        return;
      }

      if (pA == null)
      {
        return;
      }

      pA.XIncr = incrX;
      pA.YIncr = incrY;
      pA.NelemsX = pB.Width / incrX;
      pA.NelemsY = pB.Height / incrY;

      if (pA.NelemsX > 0 & pA.NelemsY > 0)
      {
        pA.MakeVertScrollbox(pB, incrX, bordSz);
        pA.Nelems = (pA.NelemsX * pA.NelemsY);

        pA.VScalc(0, 0);
        pA.bitmapOK = true;
      }
      else
      {
        pA.bitmapOK = false;
      }
    }

    /// <summary>
    /// Same layout as the vertical version, but builds a horizontal scroll box and passes incrY
    /// instead of incrX.
    /// </summary>
    public void Init2dHorizPaletteBox(
      System.Windows.Forms.PictureBox pB,
      GP3Form.PaletteArr pA,
      int incrX,
      int incrY,
      int bordSz)
    {
      if (pB == null)
      {
        return;
      }

      if (pA == null)
      {
        return;
      }

      pA.XIncr = incrX;
      pA.YIncr = incrY;
      pA.NelemsX = pB.Width / incrX;
      pA.NelemsY = pB.Height / incrY;

      if (pA.NelemsX > 0 & pA.NelemsY > 0)
      {
        pA.MakeHorizScrollbox(pB, incrY, bordSz);
        pA.Nelems = pA.NelemsX * pA.NelemsY;

        pA.VScalc(0, 0);
        pA.bitmapOK = true;
      }
      else
      {
        pA.bitmapOK = false;
      }
    }

    /// <summary>
    /// Prepares strips Pal6[1..6] in order and stops at the first null; slot 0 is not touched.
    /// Setting halt to -1 ends the loop.
    /// </summary>
    public void InitPaletteStrips()
    {
      int cT = 1;
      int halt = 0;
      if (Pal6 == null)
      {
        return;
      }

      while (halt == 0 & cT <= 6)
      {
        if (Pal6[cT] != null)
        {
          Pal6[cT].MakeVertScrollbox(PicBox6[cT], 0, 1);
          Pal6[cT].VScalc(0, 0);
          cT++;
        }
        else
        {
          halt = -1;
        }
      }
    }

    /// <summary>
    /// Range test used for slot, strip and grid indexes: true for 1..6 inclusive.
    /// </summary>
    public bool i6ok(int i)
    {
      return i >= 1 & i <= 6;
    }

    private void ScrollUDbtnN_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
    {
      int v;
      int i, j;
      int n = 0;
      n = GetBtnIndexes(sender, out i, out j, out v);
      // Only the up (13..18) and down (19..24) bands start scrolling. Up buttons scroll +1
      // (ScrollDown, toward the end) and down buttons scroll -1 (ScrollUp, toward the head).
      if (n == 0 & v > 12 & v <= 24)
      {
        // The strip number comes from the button code, folded by Modd against 6.
        crntStrip = v;
        Modd(ref crntStrip, 6);
        if (Pal6[crntStrip] == null)
        {
          return;
        }
        if (v > 18)
        {
          ScrlDirct = ScrollUp;
        }
        else
        {
          ScrlDirct = ScrollDown;
        }
        // crntScroll, ScrollerEnabled and ScrlDirct are set before LoadScrollers, which is undone
        // by UnloadScrollers in ScrollUDbtnN_MouseUp.
        crntScroll = crntStrip;
        ScrollerEnabled = true;
        LoadScrollers();
      }
    }

    private void ScrollUDbtnN_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
    {
      int v;
      int i, j;
      int n = 0;
      n = GetBtnIndexes(sender, out i, out j, out v);
      if (n == 0 & v > 12 & v <= 24)
      {
        // Stops the scrolling, then sets the shared scrollbar's range and value from the strip's
        // new Start.
        UnloadScrollers();
        SetScroll(crntStrip);
        SetScrollV(Pal6[crntStrip].Start);
      }
    }

    private void PicBox6n_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
    {
    }

    /// <summary>
    /// Selects the strip item under the pointer. Its colour becomes selectedColor, the strip
    /// becomes current, and the strip display and scrollbar follow. A right click also appends the
    /// colour to Pal6[0].
    /// </summary>
    public void PicBox6n_MouseClick(System.Object sender, System.Windows.Forms.MouseEventArgs e)
    {
      int ClickedItem;
      int BoxNo;
      bool AddCol;
      System.Drawing.Color FC;
      BoxNo = 0;
      if (sender.GetType() != typeof(PictureBox))
      {
        return;
      }

      // GetPalBoxNo returns 0 for a picture box that is not one of the strips.
      BoxNo = GetPalBoxNo(sender);
      if (BoxNo == 0)
      {
        return;
      }

      var pal = Pal6[BoxNo];
      AddCol = e.Button == MouseButtons.Right;
      // ClickItem maps the y coordinate to an item; 0 means no item, and then only crntStrip
      // changes.
      ClickedItem = pal.ClickItem(e.Y);
      crntStrip = BoxNo;
      if (ClickedItem != 0)
      {
        FC = pal.ItemColor(ClickedItem);
        SetSelectedColor(FC);
        if (CrntColorPanelOn)
        {
          // UpDnClicked is false only while the programmatic OK click runs and is set back to true
          // afterwards.
          UpDnClicked = false;
          CrntClrOKBtn.PerformClick();
          UpDnClicked = true;
        }
        StripToHexBtnArr[BoxNo].BackColor = FC;
        SetScroll(BoxNo);
        StartValue = pal.Start;
        CrntValue = ClickedItem;
        ColorsABtns(BoxNo);
        // VScalc may move Start and Crnt, so both are read back before the redraw and before the
        // scrollbar is set.
        pal.VScalc(StartValue, CrntValue);
        StartValue = pal.Start;
        CrntValue = pal.Crnt;
        pal.Show1dVert(PicBox6[BoxNo], pal.AdjFact);
        PicBox6[BoxNo].Invalidate();
        SetScrollV(StartValue);
        CheckPalC(FC);

        // The gradient box is redrawn only when NewColorLoaded is set.
        if (this.NewColorLoaded)
        {
          ClearPictureBox(PalGradBox, System.Drawing.SystemColors.ControlDarkDark);
          DrawPalGradBox(1, 2);
        }

        if (AddCol)
        {
          Pal6[0].add(FC);
          Pal6[0].Show2dVert(PicBox6[0], 0, false);
        }
      }
    }

    /// <summary>
    /// Values outside the bar's range fall back to Minimum. An exception while setting Value is
    /// shown in a message box and not passed on.
    /// </summary>
    public void SetScrollV(int v)
    {
      try
      {
        if (v >= vScrollBar1.Minimum & v <= vScrollBar1.Maximum)
        {
          vScrollBar1.Value = v;
        }
        else
        {
          vScrollBar1.Value = vScrollBar1.Minimum;
        }
      }
      catch
      {
        System.Windows.Forms.MessageBox.Show(
          "ERROR in setting scrollbar:  Value " + v.ToString() + " not in range " +
          vScrollBar1.Minimum.ToString() + " to " + vScrollBar1.Maximum.ToString() +
          "  Current value is" + vScrollBar1.Value.ToString());
      }
    }

    /// <summary>
    /// Sets the shared scrollbar's range for strip boxno: Minimum is the strip's Head, and Maximum
    /// is MaxStart raised to at least 1. Box numbers outside 1..6 change nothing.
    /// </summary>
    public void SetScroll(int boxno)
    {
      if (!i6ok(boxno))
      {
        return;
      }

      int mSt = Pal6[boxno].MaxStart();
      int nEl = Pal6[boxno].Nelems;
      vScrollBar1.Minimum = Pal6[boxno].Head;
      if (mSt < nEl)
      {
        vScrollBar1.LargeChange = 1;
      }
      else
      {
        vScrollBar1.LargeChange = 1;
      }

      if (mSt < 1)
      {
        mSt = 1;
      }

      vScrollBar1.Maximum = mSt;
    }

    /// <summary>
    /// Scrolls the current strip; a crntStrip of 0 means no strip is chosen yet. The range is
    /// refreshed first, and VScalc gets the bar value and the current item. Start is then set to
    /// the bar value for the redraw, while StartValue keeps the Start that VScalc computed.
    /// </summary>
    private void vScrollBar1_Scroll(System.Object sender, System.Windows.Forms.ScrollEventArgs e)
    {
      int boxno;
      int v;

      if (crntStrip == 0)
      {
        return;
      }
      boxno = crntStrip;
      SetScroll(boxno);
      v = vScrollBar1.Value;
      var pal = Pal6[boxno];
      pal.VScalc(v, CrntValue);
      StartValue = pal.Start;
      pal.Start = vScrollBar1.Value;
      pal.Show1dVert(PicBox6[boxno], pal.AdjFact);
      PicBox6[boxno].Invalidate();
    }

    /// <summary>
    /// Generates random samples, runs Migrate, then redraws the hexagon; the gray button below only
    /// generates samples.
    /// </summary>
    private void RANDbtn_Click(System.Object sender, System.EventArgs e)
    {
      GenerateSamples(RandOpt, false);
      Migrate();
      HexDrawAllBtn_Click(sender, e);
    }

    private void GRAYbtn_Click(System.Object sender, System.EventArgs e)
    {
      GenerateSamples(GrayOpt, false);
    }

    /// <summary>
    /// Right presses raise no Click, so MouseDown records the button and runs the tint at once.
    /// TINTbtn_Click uses RBtn and clears it, and MouseClick sets it again from its own event.
    /// </summary>
    private void TINTbtn_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
    {
      RBtn = (e.Button == MouseButtons.Right);
      TINTbtn_Click(sender, e);
    }

    private void TINTbtn_MouseClick(System.Object sender, System.Windows.Forms.MouseEventArgs e)
    {
      RBtn = (e.Button == MouseButtons.Right);
      GenerateSamples(TintOpt, RBtn);
    }

    private void TINTbtn_Click(System.Object sender, System.EventArgs e)
    {
      GenerateSamples(TintOpt, RBtn);
      RBtn = false;
    }

    /// <summary>
    /// Acts only while nUpDn0 is 0. Slot 0 takes selectedColor and is paired with LastK2 (0 when
    /// unset) for the up-downs and the gradient box. chk246Btn_Click pairs LastK1 with slot 0 in
    /// the opposite order.
    /// </summary>
    private void chk135Btn_Click(System.Object sender, System.EventArgs e)
    {
      if (nUpDn0.Value == 0)
      {
        int Ksel;
        int KK2;
        SetClrRGB(0, selectedColor.R, selectedColor.G, selectedColor.B);
        if (LastK2 != 0)
        {
          KK2 = LastK2;
          Ksel = 0;
        }
        else
        {
          KK2 = 0;
          Ksel = 0;
        }
        LoadUpDowns(Ksel, KK2);
        DrawGradBox(Ksel, KK2);
      }
    }

    private void chk246Btn_Click(System.Object sender, System.EventArgs e)
    {
      if (nUpDn0.Value == 0)
      {
        int Ksel;
        int KK1;
        SetClrRGB(0, selectedColor.R, selectedColor.G, selectedColor.B);
        if (LastK1 != 0)
        {
          KK1 = LastK1;
          Ksel = 0;
        }
        else
        {
          KK1 = 0;
          Ksel = 0;
        }
        LoadUpDowns(KK1, Ksel);
        DrawGradBox(KK1, Ksel);
      }
    }

    /// <summary>
    /// Hover preview: with nUpDn0 at 0 the button shows selectedColor, at 1..6 that slot's stored
    /// colour; other values leave it unchanged.
    /// </summary>
    private void chk135Btn_MouseEnter(System.Object sender, System.EventArgs e)
    {
      int si;
      si = (int)nUpDn0.Value;
      if (si == 0)
      {
        chk135Btn.BackColor = selectedColor;
      }
      else if (i6ok(si))
      {
        chk135Btn.BackColor = ClrRGBToColor(si);
      }
    }

    /// <summary>
    /// On leave, while nUpDn0 is at most 6, the button shows LastK1's colour, or the default
    /// control colour when LastK1 is 0.
    /// </summary>
    private void chk135Btn_MouseLeave(System.Object sender, System.EventArgs e)
    {
      if (nUpDn0.Value <= 6)
      {
        if (LastK1 > 0)
        {
          chk135Btn.BackColor = ClrRGBToColor(LastK1);
        }
        else
        {
          chk135Btn.BackColor = System.Drawing.SystemColors.Control;
        }
      }
    }

    private void chk246Btn_MouseEnter(System.Object sender, System.EventArgs e)
    {
      int si;
      si = (int)nUpDn0.Value;
      if (si == 0)
      {
        chk246Btn.BackColor = selectedColor;
      }
      else if (i6ok(si))
      {
        chk246Btn.BackColor = ClrRGBToColor(si);
      }
    }

    /// <summary>
    /// Restores the colour as chk135Btn_MouseLeave does, using LastK2.
    /// </summary>
    private void chk246Btn_MouseLeave(System.Object sender, System.EventArgs e)
    {
      if (nUpDn0.Value <= 6)
      {
        if (LastK2 > 0)
        {
          chk246Btn.BackColor = ClrRGBToColor(LastK2);
        }
        else
        {
          chk246Btn.BackColor = System.Drawing.SystemColors.Control;
        }
      }
    }

    /// <summary>
    /// Redraws the gradient and up-downs for the last pair, then clears ChkBtnMode and
    /// CrntChkBtnIndex. tBtn_Click also calls it after a StripToHex push.
    /// </summary>
    private void midBtn_Click(System.Object sender, System.EventArgs e)
    {
      DrawGradBox(LastK1, LastK2);

      LoadUpDowns(LastK1, LastK2);
      ChkBtnMode = 0;
      CrntChkBtnIndex = 0;
    }

    private void mnuTIPSONitem_Click(System.Object sender, System.EventArgs e)
    {
      // The ON and OFF items are kept mutually checked, and TipRandBtn's tooltips follow them.
      mnuTIPSONitem.Checked = true;
      mnuTIPSOFFitem.Checked = false;
      TipRandBtn.Active = true;
    }

    private void mnuTIPSOFFitem_Click(System.Object sender, System.EventArgs e)
    {
      mnuTIPSONitem.Checked = false;
      mnuTIPSOFFitem.Checked = true;
      TipRandBtn.Active = false;
    }

    private void mnuABOUTitem_Click(System.Object sender, System.EventArgs e)
    {
      // The splash opens only when splashy is false.
      if (splashy == false)
        ShowSplash();
    }

    private void mnuLOAD_Click(System.Object sender, System.EventArgs e)
    {
      GPFileLoad(false);
    }

    private void mnuLOADclipboard_Click(Object sender, EventArgs e)
    {
      // Clipboard pictures go to the pan view, which is enabled first when it is off and set to
      // scale 1 before the image is read.
      if (!VPPanelOn)
      {
        VPEnable();
        VPPanelOn = true;
        VPmode = VPmodeEnum.VPisOn;
      }
      VPSetScale(1);
      GetClipboardImage();
    }

    private void mnuSAVEitem_Click(Object sender, EventArgs e)
    {
      GPFileSave();
    }

    /// <summary>
    /// Open help file "GPmain12.chm" for details on this application.
    /// </summary>
    private void mnuHELPGPmainitem_Click(object sender, System.EventArgs e)
    {
      string AppPath;
      string fName;
      // Help.ShowHelp needs a parent control. A temporary TextBox serves and is disposed in the
      // finally. The inner catch reports a missing help file, and GPhelp.HelpNamespace is set to
      // the same path.
      TextBox t = new TextBox();
      try
      {
        AppPath = Application.ExecutablePath;
        fName = System.IO.Path.GetDirectoryName(AppPath);
        GPhelp.HelpNamespace = fName + "\\GPmain12.chm";
        try
        {
          Help.ShowHelp(t, fName + "\\GPmain12.chm");
        }
        catch
        {
          System.Windows.Forms.MessageBox.Show("Could not find help file GPmain12.chm in " + fName);
        }
      }
      finally
      {
        t.Dispose();
      }
    }
  }
}
