/*
 * Holds the state, setup and helpers of the palette panel in a partial form class. GPPanelInit
 * must run before the scrolling code. It maps the designer's controls into arrays indexed 1 to 6,
 * with slot 0 left null, and pairs seven palette arrays with their picture boxes. A 30 ms timer
 * drives strip scrolling through static fields shared with the static StripScrollUpdate:
 * LoadScrollers binds ScrollBox and ScrollPal to one strip and starts the timer, each tick steps
 * ScrollPosition one entry and redraws, and UnloadScrollers stops it. The rest are conversions
 * between packed RGB integers, Color values and hex text.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using SkiBtnDLL;

namespace GP3 {
  public partial class GP3Form : Form {
    /// <summary>
    /// sqrt3 is filled once by GPPanelInit and is later used to shrink the hexagon circle radius.
    /// </summary>
    float sqrt3,R; Color CrntColor; bool NewColorLoaded; int PalCcrnt;
    /// <summary>
    /// Transfer modes: filter, append and overwrite, held as plain ints rather than an enum.
    /// </summary>
    const int TransferAppend=1;const int TransferOverwrite=2;const int TransferFilter=0;
    const int CRcMax=4096;  // max size of ClrRGB array
    const int PBthick=1;
    /// <summary>
    /// Values of TypeOfScroll, which ScrollTimer_Tick uses to pick the scrolling action. ScrollUp
    /// and ScrollDown are the two active values of ScrlDirct; any other value, such as the 0 that
    /// UnloadScrollers sets, moves nothing.
    /// </summary>
    const int ScrollNone=0;const int ScrollPalStrip=1;const int ScrollGPpal=2;
    const int ScrollEPsamp = 3; const int ScrollEPpal = 4; const int ScrollUp = -1; const int ScrollDown = 1;
    const int RandOpt=0;const int TintOpt=1;const int GrayOpt=2;const int NoBoxDim=0;const int DimGradBox=1;const int DimPalGradBox=2;
    const int ClipFromPal=1;const int ClipFromVertPal=2;const int ClipFromHorizPal=3;
    Bitmap HBimg;Bitmap PGBimg;Bitmap GBimg;Pen tempPen;
    /// <summary>
    /// MaxCircRad is derived in GPPanelInit from the HexagonBox size; CircRad starts at 20.
    /// </summary>
    int MaxCircRad, CircRad, CircDiam, PlotLength;
    int circD;int D2; int Dh;float halfD;
    int x11; int x12;int x21;int x22;int x31;int x32;int x41;int x42;int LastK1;int LastK2;
    Random r1;
    int ScrollLft, ScrollRt;
    int invImgIndex;

    int crntStrip = 0;
    int StartValue = 0;
    int CrntValue = 0;
    bool UsePalGradIncrement = false;

    int ChkBtnMode = 0;  // 0 = 246/135, 1 = 6
    int CrntChkBtnIndex = 1;

    public bool CrntColorPanelOn = false;
    bool ClrBtnClicked = false;
    internal int reff;

    bool ClipAccessOK;
    Form ClipForm;
    PictureBox ClipBox;

    int ClipBoxMode = ClipFromHorizPal;
    bool ClipFormExists = false;
    int PalBorder;
    public bool FillToMaxDim = false;
    bool RBtn; bool LBtn;
    /// <summary>
    /// Bit flags, each a distinct power of two, so any mix of them can be ORed into one int and
    /// tested with a mask.
    /// </summary>
    const int TBiNE=(1 << 0);//must init VPBiNE as same #
    const int PBiNE = (1 << 1);//must init VPBiNE as same #
    const int HBiNE=(1 << 2);//must init VPBiNE as same #
    const int pB0iNE = (1 << 3);//must init VPBiNE as same #
    const int GBiNE = (1 << 4);//must init VPBiNE as same #
    const int PSBiNE = (1 << 5);//must init VPBiNE as same #
    const int VPBiNE = (1 << 6);
    const int LPBiNE = (1 << 7);
    const int PBPiNE = (1 << 8);
    bool GPclearing = false; bool NoColorDialog=false;

    System.IO.Stream inputStream; System.IO.Stream outputStream;
    IMrec BMR; Bitmap pB0img;
    internal Control spl;//splash panel control
    internal bool splashy=false;
    int BMdiffFlg;
    public bool ImageLoaded;
    public bool VPPanelOn = false;
    public VPmodeEnum VPmode;
    bool sendKeyMsg = false; 
    IContainer components;
    ToolStripMenuItem mnuCrntTxtHTMLbgv, mnuCrntTxtHTMLbg, mnuCrntTxtHTMLv, mnuCrntTxtHTMLc, mnuCrntTxtHEX, mnuCrntTxtRGB;
    ContextMenuStrip mnuCrntTxtBox;
    Button CrntColorBtn;
    NumericUpDown CrntUpDnRH, CrntUpDnGH, CrntUpDnBH;
    CheckBox CrntChkBoxR; Button CrntBtnR; CheckBox CrntChkBoxG; Button CrntBtnG; CheckBox CrntChkBoxB; Button CrntBtnB;
    TextBox CrntTxtBox;
    NumericUpDown CrntUpDnR, CrntUpDnG, CrntUpDnB;
    Button CrntClrOKBtn;
    Panel CrntColorPanel;
    Button VPBtnSca2, VPBtnSca4, VPBtnSca8, VPBtnFix, VPBtnRBand, VPBtnSca1;
    ToolStripMenuItem mnuABOUTitem;
    ToolStripSeparator toolStripSeparator1;
    ColorDialog colorDialog1;
    Panel GPpanel, GridArrPanel;
    Button PalToGridBtn6, PalToGridBtn5, PalToGridBtn4, PalToGridBtn3, PalToGridBtn2, PalToGridBtn1, GRAYbtn, TINTbtn;
    CheckBox LineDrawChkBx;
    Button RANDbtn;
    Panel GPcolorPanel;
    Button SCALEupBtn;
    Button GridBtn46, GridBtn66, GridBtn36, GridBtn26, GridBtn45, GridBtn56, GridBtn35, GridBtn16, GridBtn44, GridBtn65, GridBtn34, GridBtn25;
    Button GridBtn43, GridBtn42, GridBtn55, GridBtn33, GridBtn15, GridBtn41, GridBtn64, GridBtn32, GridBtn24, GridBtn31, GridBtn54, GridBtn63;
    Button GridBtn14, GridBtn62, GridBtn23, GridBtn53, GridBtn22, GridBtn61, GridBtn13, GridBtn52, GridBtn21, GridBtn51, GridBtn12, GridBtn11;
    Button SCALEdnBtn, Draw3Btn, Draw2Btn, HexDrawBy1Btn, HexDrawAllBtn, ClearBtn, RGBBtn;
    Panel PalStripPanel;
    Button AllStripToGridBtn;
    Button GPScrlStrpDnBtn6, GPScrlStrpDnBtn5, GPScrlStrpDnBtn4, GPScrlStrpDnBtn3, GPScrlStrpDnBtn2, GPScrlStrpDnBtn1;
    Button GPScrlStrpUpBtn6, GPScrlStrpUpBtn5, GPScrlStrpUpBtn4, GPScrlStrpUpBtn3, GPScrlStrpUpBtn2, GPScrlStrpUpBtn1;
    Button ScrollActivateBtn6, ScrollActivateBtn5, ScrollActivateBtn4, ScrollActivateBtn3, ScrollActivateBtn2, ScrollActivateBtn1;
    Button StripToGridBtn6; PictureBox PalBox6; Button StripToGridBtn5; PictureBox PalBox5; Button StripToGridBtn4; PictureBox PalBox4;
    Button StripToGridBtn3, StripToGridBtn2; PictureBox PalBox3; Button StripToGridBtn1; PictureBox PalBox2, PalBox1, PalGradBox;
    internal VScrollBar vScrollBar1;
    Panel SldKeyPanel;
    Button Strip6toHexBtn, Strip5toHexBtn, Strip4toHexBtn, Strip3toHexBtn, Strip2toHexBtn, Strip1toHexBtn, midBtn;
    PictureBox GradBox;
    Button chk246Btn, chk135Btn, Chk6Btn6, Chk6Btn4, Chk6Btn2, Chk6Btn5, Chk6Btn3;
    CheckBox chk6Bx6, chk6Bx4, chk6Bx2, chk6Bx5, chk6Bx3;
    Button Chk6Btn1; CheckBox chk6Bx1;
    NumericUpDown nUpDn0, nUpDn6, nUpDn4, nUpDn2, nUpDn5, nUpDn3, nUpDn1;
    HScrollBar hScrollBar1;
    Button GPpalScrlRtBtn, GPpalScrlLftBtn;
    PictureBox PalBox0;
    OpenFileDialog GPopenFileDialog; SaveFileDialog GPsaveFileDialog;
    PictureBox HexagonBox;
    ToolTip TipRandBtn;
    HelpProvider GPhelp;
    MenuStrip GPmenuStrip;
    ToolStripMenuItem mnuLOADitem, mnuSAVEitem, mnuMODEitem, mnuCLEARitem, mnuHELPGPmainitem, mnuTIPSitem, mnuTIPSONitem, mnuTIPSOFFitem, mnuHELPitem;
    ToolStripMenuItem mnuCLEARPALETTEitem, mnuCLEARENABLEitem, mnuSYSTEMitem, mnuMODENORMALitem;
    ToolStripMenuItem mnuMODE1item, mnuMODE2item, mnuMODE3item, mnuMODE4item, mnuMODE5item, mnuMODE6item;
    System.Windows.Forms.Timer ScrollTimer;
    Button invisibleBtn;
    NumericUpDown PalGradIncrUpDown;
    Button PalGradCopyBtn, PreviewPalGradCopyBtn;
    ImageList GridHexImgList;
    ToolStripMenuItem mnuCANCELEXITitem, mnuCOPYitem, mnuCOPYgrdBox, mnuCOPYpal, mnuCOPYgrdSelBox, mnuCOPYhexBox;
    Panel panel1;
    Button ClearEnableBtn;
    Panel VPCtrlPanel;
    Button VPBtnOnOff;
    ImageList VPCtrlImageList;
    Button VPBtnGetClip, VPBtnGetFi, VPBtnFBand;
    Panel VPpanel;
    PictureBox PanPicBox;
    Button VPBtnClose;
    HorizSkiPanel Hski; VertSkiPanel Vski;
    Panel ClipPalCfgPanel;
    internal Image SplashImage;
    public RBstates RBstate;
    Color VskiBackColor, VskateBackColor;
    Bitmap VPFimg;
    EventHandler hEH, iEH, hiEHmm, hiEHpp;
    bool SkiHandlersOK;
    internal int RBwidth, RBheight, scaledTLposX, scaledTLposY;
    bool RBaShown;
    Bitmap REPimg;
    int CPx, CPy;
    double mulfX, mulfY, effWid, effHt;
    bool InMoveRgnX, InMoveRgnY;
    int VPRCdX, VPRCdY;
    bool LbtnDown, OutOfRes;
    float xF, yF;
    /// <summary>
    /// Runs the setup once, before any scrolling or drawing uses these arrays or pens. Index 0 of
    /// every per-strip button array is set to null, as are row 0 and column 0 of GridButtonArr, so
    /// strips and grid cells are addressed 1 to 6 directly.
    /// </summary>
    public void GPPanelInit() {EPDinit();
      GPopenFileDialog=new OpenFileDialog(); GPsaveFileDialog=new SaveFileDialog();
      r1 = new Random();
      for (int ii = 0; ii <= 6; ii++) { CircPen[ii] = new Pen(Color.White); }
      BlackPen.Width = 1;
      tempPen = new Pen(Color.Black); 
      for (int i=0;i<=6;i++) {GridButtonArr[i,0]=null;GridButtonArr[0,i]=null;}
      StripToGridButtonArr[0]=null;
      StripToGridButtonArr[1]=StripToGridBtn1;StripToGridButtonArr[2]=StripToGridBtn2;StripToGridButtonArr[3]=StripToGridBtn3;
      StripToGridButtonArr[4]=StripToGridBtn4;StripToGridButtonArr[5]=StripToGridBtn5;StripToGridButtonArr[6]=StripToGridBtn6;
      ScrollActivateButtonArr[0]=null;
      ScrollActivateButtonArr[1]=ScrollActivateBtn1;ScrollActivateButtonArr[2]=ScrollActivateBtn2;ScrollActivateButtonArr[3]=ScrollActivateBtn3;
      ScrollActivateButtonArr[4]=ScrollActivateBtn4;ScrollActivateButtonArr[5]=ScrollActivateBtn5;ScrollActivateButtonArr[6]=ScrollActivateBtn6;
      GPScrlStrpUpBtnArr[0]=null;
      GPScrlStrpUpBtnArr[1]=GPScrlStrpUpBtn1;
      GPScrlStrpUpBtnArr[2]=GPScrlStrpUpBtn2;
      GPScrlStrpUpBtnArr[3]=GPScrlStrpUpBtn3;
      GPScrlStrpUpBtnArr[4]=GPScrlStrpUpBtn4;
      GPScrlStrpUpBtnArr[5]=GPScrlStrpUpBtn5;
      GPScrlStrpUpBtnArr[6]=GPScrlStrpUpBtn6;
      GPScrlStrpDnBtnArr[0]=null;
      GPScrlStrpDnBtnArr[1]=GPScrlStrpDnBtn1;
      GPScrlStrpDnBtnArr[2]=GPScrlStrpDnBtn2;
      GPScrlStrpDnBtnArr[3]=GPScrlStrpDnBtn3;
      GPScrlStrpDnBtnArr[4]=GPScrlStrpDnBtn4;
      GPScrlStrpDnBtnArr[5]=GPScrlStrpDnBtn5;
      GPScrlStrpDnBtnArr[6]=GPScrlStrpDnBtn6;
      Chk6BtnArr[0]=null;
      Chk6BtnArr[1]=Chk6Btn1;
      Chk6BtnArr[2]=Chk6Btn2;
      Chk6BtnArr[3]=Chk6Btn3;
      Chk6BtnArr[4]=Chk6Btn4;
      Chk6BtnArr[5]=Chk6Btn5;
      Chk6BtnArr[6]=Chk6Btn6;
      Chk6BoxArr[0]=null;
      Chk6BoxArr[1]=chk6Bx1;
      Chk6BoxArr[2]=chk6Bx2;
      Chk6BoxArr[3]=chk6Bx3;
      Chk6BoxArr[4]=chk6Bx4;
      Chk6BoxArr[5]=chk6Bx5;
      Chk6BoxArr[6]=chk6Bx6;
      StripToHexBtnArr[0]=null;
      StripToHexBtnArr[1]=Strip1toHexBtn;
      StripToHexBtnArr[2]=Strip2toHexBtn;
      StripToHexBtnArr[3]=Strip3toHexBtn;
      StripToHexBtnArr[4]=Strip4toHexBtn;
      StripToHexBtnArr[5]=Strip5toHexBtn;
      StripToHexBtnArr[6]=Strip6toHexBtn;
      PalToGridBtnArr[0]=null;
      PalToGridBtnArr[1]=PalToGridBtn1;
      PalToGridBtnArr[2]=PalToGridBtn2;
      PalToGridBtnArr[3]=PalToGridBtn3;
      PalToGridBtnArr[4]=PalToGridBtn4;
      PalToGridBtnArr[5]=PalToGridBtn5;
      PalToGridBtnArr[6]=PalToGridBtn6;
      nUpDn6Arr[0]=null;
      nUpDn6Arr[1]=nUpDn1;nUpDn6Arr[2]=nUpDn2;nUpDn6Arr[3]=nUpDn3;
      nUpDn6Arr[4]=nUpDn4;nUpDn6Arr[5]=nUpDn5;nUpDn6Arr[6]=nUpDn6;
      GridButtonArr[1,1]=GridBtn11;GridButtonArr[1,2]=GridBtn12;GridButtonArr[1,3]=GridBtn13;GridButtonArr[1,4]=GridBtn14;GridButtonArr[1,5]=GridBtn15;GridButtonArr[1,6]=GridBtn16;
      GridButtonArr[2,1]=GridBtn21;GridButtonArr[2,2]=GridBtn22;GridButtonArr[2,3]=GridBtn23;GridButtonArr[2,4]=GridBtn24;GridButtonArr[2,5]=GridBtn25;GridButtonArr[2,6]=GridBtn26;
      GridButtonArr[3,1]=GridBtn31;GridButtonArr[3,2]=GridBtn32;GridButtonArr[3,3]=GridBtn33;GridButtonArr[3,4]=GridBtn34;GridButtonArr[3,5]=GridBtn35;GridButtonArr[3,6]=GridBtn36;
      GridButtonArr[4,1]=GridBtn41;GridButtonArr[4,2]=GridBtn42;GridButtonArr[4,3]=GridBtn43;GridButtonArr[4,4]=GridBtn44;GridButtonArr[4,5]=GridBtn45;GridButtonArr[4,6]=GridBtn46;
      GridButtonArr[5,1]=GridBtn51;GridButtonArr[5,2]=GridBtn52;GridButtonArr[5,3]=GridBtn53;GridButtonArr[5,4]=GridBtn54;GridButtonArr[5,5]=GridBtn55;GridButtonArr[5,6]=GridBtn56;
      GridButtonArr[6,1]=GridBtn61;GridButtonArr[6,2]=GridBtn62;GridButtonArr[6,3]=GridBtn63;GridButtonArr[6,4]=GridBtn64;GridButtonArr[6,5]=GridBtn65;GridButtonArr[6,6]=GridBtn66;
      // Pal6[0] is built with the same second argument as Pal6[1], and the vertical box for
      // PicBox6[0] below takes its bitmap size from Pal6[1], so slot 0 matches strip 1's
      // dimensions.
      PicBox6[0]=PalBox0;Pal6[0]=new PaletteArr(64,1);
      PicBox6[1]=PalBox1;Pal6[1]=new PaletteArr(64,1);
      PicBox6[2]=PalBox2;Pal6[2]=new PaletteArr(64,2);
      PicBox6[3]=PalBox3;Pal6[3]=new PaletteArr(64,3);
      PicBox6[4]=PalBox4;Pal6[4]=new PaletteArr(64,4);
      PicBox6[5]=PalBox5;Pal6[5]=new PaletteArr(64,5);
      PicBox6[6]=PalBox6;Pal6[6]=new PaletteArr(64,6);
      // The strips must be initialised and reloaded before Pal6[1].bmWid and bmHt are read on the
      // next line.
      InitPaletteStrips(); Pal6Reload();
      Init2dVertPaletteBox(PicBox6[0] ,Pal6[0],Pal6[1].bmWid,Pal6[1].bmHt,1);
      GPopenFileDialog.InitialDirectory = PMdefaultDir;
      // FilterIndex is 1-based, so index 1 selects the binary *.DAT entry, the first in the filter
      // string.
      GPopenFileDialog.Filter="Array as binary (*.DAT)|*.DAT|Bitmaps: BMP JPG GIF PNG|*.bmp;*.jpg;*.gif;*.png|Windows Bitmap files (*.bmp)|*.bmp|JPEG files (*.jpg)|*.jpg|GIF format (*.gif)|*.gif|PNG format (*.png)|*.png|Text/HTML values (*.txt)|*.txt";
      GPopenFileDialog.FilterIndex =1 ;
      GPopenFileDialog.RestoreDirectory=true ;
      GPopenFileDialog.FileName="";
      GPsaveFileDialog.InitialDirectory = PMdefaultDir;
      GPsaveFileDialog.Filter="Array as binary (*.DAT)|*.DAT|Windows Bitmap (*.bmp)|*.bmp|JPEG format (*.jpg)|*.jpg|GIF format (*.gif)|*.gif|PNG format (*.png)|*.png|Text/HTML values (*.txt)|*.txt";
      GPsaveFileDialog.FilterIndex=1;
      GPsaveFileDialog.RestoreDirectory=true;
      GPsaveFileDialog.FileName="";
      sqrt3 = (float)Math.Sqrt(3.0);
      CircRad =20;
      // The radius limit is a quarter of the smaller box side, divided by sqrt(3) and rounded. For
      // example, a 400 by 360 box gives min(100, 90) = 90, and 90 / 1.732 + 0.5 = 52.46, truncated
      // to 52.
      MaxCircRad=Math.Min(HexagonBox.Width >> 2,HexagonBox.Height >> 2);
      MaxCircRad=(int)(MaxCircRad/sqrt3 +0.5);
      // The clipboard palette configuration panel starts hidden and disabled behind the others,
      // and the main panel starts shown.
      ClipPalCfgPanel.Enabled=false;ClipPalCfgPanel.Visible=false;ClipPalCfgPanel.SendToBack();
      GPpanel.Visible=true;GPpanel.Enabled=true;
      CrntColorPanel.Visible=false;CrntColorPanel.Enabled=false;
    }

    public void SetTransVP (){
    }

    /// <summary>
    /// Palette strip scrolling moves ScrollPosition one step per tick and stops at
    /// ScrollPositionMin or ScrollPositionMax, so holding a direction at a 30 ms interval advances
    /// about 33 entries per second. The GP palette scroll delegates every tick to GPpalScroll, and
    /// the EP scroll types do nothing here.
    /// </summary>
    void ScrollTimer_Tick(object sender, EventArgs e) {
      if (TypeOfScroll == ScrollPalStrip) {
        if (ScrlDirct == ScrollDown) {
          if (ScrollPosition < ScrollPositionMax) {
            ScrollPosition++;
            // The position still advances while ScrollerEnabled is false; only the recompute and
            // redraw are skipped.
            if (ScrollerEnabled) {StripScrollUpdate();}
          }
        }
        else if (ScrlDirct == ScrollUp) {
          if (ScrollPosition > ScrollPositionMin) {
            ScrollPosition--;
            if (ScrollerEnabled) {StripScrollUpdate();}
          }
        }
      }
      else {
        if (TypeOfScroll == ScrollGPpal) {GPpalScroll();} // ScrollGPpal
        else if (TypeOfScroll == ScrollEPsamp) { } // ScrollEPsamp
        else if (TypeOfScroll == ScrollEPpal) { }
      }
    }
    /// <summary>
    /// Uses the non-short-circuit &amp;, so i6ok(crntScroll) is evaluated even when ScrollerEnabled
    /// is false. Leaves ScrlDirct as it is, so the timer runs but moves nothing until a direction
    /// is set.
    /// </summary>
    public void LoadScrollers() {
      if (ScrollerEnabled & i6ok(crntScroll)) {
        ScrollBox=PicBox6[crntScroll];
        ScrollPal=Pal6[crntScroll];
        // Scrolling stays between Head and MaxStart(), so the visible window of Nelems
        // entries never runs past the end of the palette.
        ScrollPositionMin=Pal6[crntScroll].Head;
        ScrollPositionMax=Pal6[crntScroll].MaxStart();
        ScrollPosition=Pal6[crntScroll].Start;
        // A 30 ms interval sets the scroll speed.
        TypeOfScroll=ScrollPalStrip; ScrollTimer.Interval=30;
        ScrollTimer.Enabled=true;ScrollTimer.Start();
      }
    }
    /// <summary>
    /// Clearing ScrlDirct and TypeOfScroll along with stopping the timer means a tick that is
    /// already queued finds nothing to do.
    /// </summary>
    public void UnloadScrollers() {
      ScrlDirct=0;TypeOfScroll=ScrollNone;ScrollTimer.Stop();ScrollTimer.Enabled=false;
    }
    /// <summary>
    /// Static because it works only on the static scroll fields. ScrollBox is locked first and
    /// ScrollPal inside it, so any other code that takes both locks must use the same order to
    /// avoid deadlock. VScalc recomputes the visible entries from ScrollPosition and the palette's
    /// Crnt. Show1dVert then repaints the strip bitmap, and Invalidate asks the box to redraw.
    /// </summary>
    public static void StripScrollUpdate() {
      // The & evaluates both sides, but reading ScrollBox for a null check has no side effect, so
      // the outcome is the same as with &&.
      if (ScrollerEnabled & ScrollBox != null) {
        lock (ScrollBox) {
          if (ScrollPal != null) {
            lock (ScrollPal) {
              // The bounds are checked again here, after the tick has moved the position, so a
              // position outside them only redraws the strip and does not recompute it.
              if (ScrlDirct == ScrollUp) {
                if (ScrollPosition >= ScrollPositionMin) {
                  ScrollPal.VScalc(ScrollPosition, ScrollPal.Crnt);
                }
              }
              else if (ScrlDirct == ScrollDown) {
                if (ScrollPosition <= ScrollPositionMax) {
                  ScrollPal.VScalc(ScrollPosition, ScrollPal.Crnt);
                }
              }
              ScrollPal.Show1dVert(ScrollBox, 0);
              ScrollBox.Invalidate();
            }
          }
        }
      }
    }
    /// <summary>
    /// Rotates left within a 32-bit word.
    /// </summary>
    public uint ROL(uint inp,int bits) {const uint maxi_32=UInt32.MaxValue;
      // bits is reduced modulo 32 first. The mask ~(max >> bits) picks the top bits that the left
      // shift would drop, and the right shift by 32 - bits brings them back at the bottom. For
      // example, ROL(0xAB000012, 8) = 0x000012AB. With bits = 0 the mask is 0, so the input comes
      // back unchanged.
      bits %= 32; uint outp=(inp << bits | (inp & ~(maxi_32 >> bits)) >> (32 -bits));return outp;
    }
    /// <summary>
    /// Mirror of ROL: the bits shifted off the low end come back in at the top, using the same
    /// 32-bit width.
    /// </summary>
    public uint ROR(uint inp,int bits) {const uint maxi_32 = UInt32.MaxValue;
      // For example, ROR(0x00123456, 8) = 0x56001234: the mask ~(max << 8) keeps the low byte
      // 0x56, which is then shifted up by 24.
      bits %= 32; uint outp=(inp >> bits | (inp & ~(maxi_32 << bits)) << (32 -bits));return outp;
    }
    /// <summary>
    /// 48 is the code of '0', and 55 + 10 = 65 is the code of 'A', so 0 to 15 map to 0-9 and A-F in
    /// upper case. Values above 15 give characters past 'F'; Hex2 and Hex6 only ever pass 0 to 15.
    /// </summary>
    public string HexDigit(byte b) {char r;if (b<10) {r=(char)(b+48);} else {r=(char)(b+55);}return r.ToString();}
    /// <summary>
    /// Always two upper-case digits with a leading zero, e.g. 200 gives "C8" and 7 gives "07".
    /// </summary>
    public string Hex2(byte b) { return HexDigit((byte)(b/16))+HexDigit((byte)(b%16));}
    public string Hex6(int v) {string s="";byte b;
      // Each pass rotates a further 8 bits right, takes the low byte and prepends its two digits,
      // so the result is the low 24 bits as six digits and the top byte is ignored. For example,
      // 0x00FF8000 builds "00", then "8000", then "FF8000".
      for (int i=0;i<=2;i++) {b=(byte)(ROR((uint)v,(8*i)) & 0xFF); s=HexDigit((byte)(b/16))+HexDigit((byte)(b%16))+s;}
      return s;
    }
    public static Color RGBToColor(byte R,byte G,byte B) { return Color.FromArgb(R,G,B); }
    public static Color ARGBToColor(byte A,byte R, byte G, byte B) { return Color.FromArgb(A,R,G,B); }
    /// <summary>
    /// Alpha is ignored, so two colours that differ only in transparency compare equal.
    /// </summary>
    public bool RGBeq(Color c1, Color c2) { return c1.R==c2.R & c1.G==c2.G & c1.B==c2.B; }
    /// <summary>
    /// Packs the three entries of row i as B in bits 0-7, G in bits 8-15 and R in bits 16-23 before
    /// IntToColor converts the result. For example, R=0x12, G=0x34, B=0x56 gives 0x123456. Each
    /// entry must fit in a byte, or the fields overlap.
    /// </summary>
    public Color ClrRGBfunc(int i) { Color c; uint d=(ClrRGB[i,2] | ROL(ClrRGB[i,1],8) | ROL(ClrRGB[i,0],16));
      c=IntToColor(d); return c;
    }
    public Color ClrRGBToColor(int k) {Color c=Color.White;
      // Only rows 0 to 6 are read; any other k returns White. Color.FromArgb throws
      // ArgumentException if a component is outside 0 to 255.
      if (k >= 0 & k <= 6 ) { c = Color.FromArgb(ClrRGB[k,0],ClrRGB[k,1],ClrRGB[k,2]);}
      return c;
    }
    /// <summary>
    /// On a tie v1 is returned, which is the same value.
    /// </summary>
    public int MinOf(int v1,int v2) {int MinV=v1;if (v2<v1) {MinV=v2;} return MinV;}
    public int MaxOf(int v1,int v2) {int MaxV=v1;if (v2>v1) {MaxV=v2;} return MaxV;}
  }
}
