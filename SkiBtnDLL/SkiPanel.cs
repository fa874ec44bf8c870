/*
 * Provides a WinForms panel with one of three layouts: a vertical strip, a horizontal strip, both
 * strips around a shared square, or a single two-axis rink. In each strip or rink a block of
 * buttons (the skate) slides over an inner panel (the ice). Each constructor sets the orientation
 * flags and calls SkiPanelSetup, which creates the children, lays them out through the V, H or VH
 * SkiPanelInit methods and then calls ActivatePanels to add them and wire the mouse handlers. The
 * track length in pixels and a caller range in integer units give a pixels-per-unit factor, which
 * SetVSkate, SetHSkate and SetVHSkate use to turn range values into skate positions. The mouse
 * handlers share per-axis press, motion and leave flags, mirror the skate position into XY, raise
 * this panel's Click on step clicks and raise the hidden GoTo buttons' Click on drags and jumps.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace SkiBtnDLL
{
#pragma warning disable 1591 // warning CS1591: Missing XML comment for publicly visible type or member
public class SkiPanel : Panel
{
    /// <summary>
    /// A reference type despite its name, so VRange, HRange and the objects returned by VSkateLims
    /// and HSkateLims are live: writing through them changes later pinning. Min and Max are
    /// inclusive bounds.
    /// </summary>
    public class IntLoHiRangeStruct
    {
        public int Min, Max;
    }

    #region Members
    #region EXEMPLAR
    /// <summary>
    /// Horiz and Vert choose which strips are built. When both are false, SkiPanelSetup turns both
    /// on and sets Rink, giving one two-axis ice instead of two strips.
    /// </summary>
    private bool Horiz = true;
    private bool Vert = true;
    private bool Rink = false;
    private int btnWd = 16, btnHt = 16;
    /// <summary>
    /// Per-instance counter behind getTabIndex; each child gets the next number in the order the
    /// setup code creates it.
    /// </summary>
    private int crntTabIndex = 0;
    /// <summary>
    /// Holds the last rectangle given to SetFence, and PanelSize reads and writes its size. Outside
    /// combined mode SetFence also moves and sizes the panel to it; in combined mode it only
    /// resizes VHfence.
    /// </summary>
    public Rectangle fence = new Rectangle(0, 0, 120, 120);
    private int RinkSize = 120;
    //virtual coords, as cursor passes over skate area.
    private int VvpX = 0, VvpY = 0; //hold virt panel X & Y in panel coords
    private int VcurX = 0, VcurY = 0; //screen mouse coords
    /// <summary>
    /// Pointer position minus the skate's top-left, taken by VsetLocations at press time.
    /// VlocAdjust subtracts it from each later pointer position, so the skate keeps the same grab
    /// point while dragging.
    /// </summary>
    private int VvppDX = 0, VvppDY = 0; //offset from panlLoc to pointer
    private int HvpX = 0, HvpY = 0; //hold virt panel X & Y in panel coords
    private int HcurX = 0, HcurY = 0; //screen mouse coords
    private int HvppDX = 0, HvppDY = 0; //offset from panlLoc to pointer
    private int VHvpX = 0, VHvpY = 0; //hold panel X & Y in panel coords
    private int VHcurX = 0, VHcurY = 0; //screen mouse coords
    private int VHvppDX = 0, VHvppDY = 0; //offset from panlLoc to pointer
    //Track sizes;
    private int vTrack = 0, hTrack = 0;
    //int bin increment ranges
    private int vRange = 0, hRange = 0;
    /// <summary>
    /// Inclusive caller range for each axis. The Init methods reset it from the track or fence
    /// size, and SetRange, SetVRange and SetHRange overwrite it.
    /// </summary>
    public IntLoHiRangeStruct VRange;
    public IntLoHiRangeStruct HRange;
    /// <summary>
    /// In combined mode this is the square area for the shared ice. SetFence makes it 24 pixels
    /// narrower and shorter than the fence, which leaves room for the 22-pixel strips on the right
    /// and bottom; a 120 by 120 fence gives 96 by 96.
    /// </summary>
    public Rectangle VHfence = new Rectangle(0, 0, 96, 96);
    //pix coord range pinning on movements
    public IntLoHiRangeStruct VskPixLims;
    /// <summary>
    /// Inclusive bounds for the skate's pixel offset inside its ice, from 0 to the track length
    /// minus one. SetVSkate, SetHSkate and SetVHSkate clamp into them after converting from range
    /// units.
    /// </summary>
    public IntLoHiRangeStruct HskPixLims;
    //Flags
    public float vRangeToPixFactor = 1;
    /// <summary>
    /// Pixels per range unit: the track length divided by the range count. Multiplying a range
    /// value by it gives a pixel offset, and the Set*SkatePos methods divide by it to go back.
    /// </summary>
    public float hRangeToPixFactor = 1;
    /// <summary>
    /// Chooses how a step click moves a skate. When true, the step is added to XY's float value and
    /// the skate is repositioned through SetVSkate or its peers; when false, the step is added
    /// straight to the pixel position.
    /// </summary>
    public bool UseRangeIncrements = true;
    //variables used to avoid conflict between
    //the chek boxes and the panel move mevents
    public bool VpressDone = true; //hack control over vMouseUp/moveUp event conflict
    public bool HpressDone = true; //hack control over hMouseUp/moveUp event conflict
    public bool VHpressDone = true; //hack control over hMouseUp/moveUp event conflict
    //flags
    private bool Vmvng = false; //moving flags
    /// <summary>
    /// Whether the last point recorded by VsetLocations lay on the skate.
    /// </summary>
    private bool onVSkate = false; //moving flags
    /// <summary>
    /// Set on mouse-down over the ice when the press landed on the skate. While it is true,
    /// mouse-moves drag the skate; mouse-up clears it.
    /// </summary>
    private bool btnDnOnVSkate = false; //var to handle mousedown event


    /// <summary>
    /// Set by every mouse-move over the ice and cleared on mouse-down, on mouse-up and by
    /// HSkateDisable. Mouse-up toggles the skate only while this is still false, so only a press
    /// and release without motion counts as a click.
    /// </summary>
    private bool Hmvng = false; //moving flags
    private bool onHSkate = false; //moving flags
    private bool btnDnOnHSkate = false; //var to handle mousedown event


    private bool VHmvng = false; //moving flags
    private bool onVHSkate = false; //moving flags
    private bool btnDnOnVHSkate = false; //var to handle mousedown event
    //Controls
    public NineBtnCtrl.VertPanel VSkate;
    public NineBtnCtrl.HorizPanel HSkate;
    public NineBtnCtrl.Btn9Panel VHSkate;
    public Panel VIce;
    public Panel HIce;
    public Panel VHIce;
    public Button GoUpBtn;
    public Button GoDnBtn;
    public Button GoRtBtn;
    public Button GoLftBtn;
    public Button VGoToBtn;
    public Button HGoToBtn;
    public Button VHGoToBtn;
    private int BtnWd = 16, BtnHt = 16;
    private int VIwid = 18, VIht = 18;
    private int HIwid = 18, HIht = 18;
    private Color vIceBkg = SystemColors.ControlDark; private Color hIceBkg = SystemColors.ControlDark; private Color vhIceBkg = SystemColors.ControlDark;
    public bool vHandInst = false; public bool hHandInst = false; public bool vhHandInst = false;
    private Padding pad0 = new Padding(0);
    /// <summary>
    /// True only when both strips exist without Rink. It sends SetFence to VHfence and makes the
    /// strip and go-button Init methods place their controls beside and below VHfence.
    /// </summary>
    private bool VH = false; //variable to initiate belonging to both controls
    /// <summary>
    /// Set when the pointer leaves the vertical skate or its button 4. Vice_MouseEnter consumes it
    /// and runs VReCheck once.
    /// </summary>
    private bool wasInVSkate = false;
    private bool wasInHSkate = false;
    private bool wasInVHSkate = false;
    #endregion EXEMPLAR
    #endregion Members
    #region Constructors

    #region default constructor
    #region EXEMPLAR
    /// <summary>
    /// Builds the combined layout at 120 by 120. The fence keeps its field default of the same
    /// size, so the first SetFence in setup sees matching numbers.
    /// </summary>
    public SkiPanel() // default constructor
    {
        Horiz = true;
        Vert = true;
        RinkSize = 120;
        SkiPanelSetup(RinkSize, RinkSize);
    }
    #endregion EXEMPLAR
    #endregion default constructor
    #region non-def constructors
    #region EXEMPLAR
    /// <summary>
    /// Each requested axis gets 120 pixels and the other gets 22, so (true, false) gives a strip
    /// 120 wide and 22 high. With both false the size is 22 by 22, and setup switches to Rink.
    /// </summary>
    public SkiPanel(bool hz, bool vt)
    {
        fence.X = 0; fence.Y = 0; //always put this here, because fence is handled from SetFence calls, if called.
        Horiz = hz; Vert = vt;
        fence.Width = 22; fence.Height = 22; //set panel and display rect to default size
        if (hz)
            fence.Width = 120;
        if (vt)
            fence.Height = 120;
        SkiPanelSetup(fence.Width, fence.Height); //init everything
    }
    #endregion EXEMPLAR
    #region EXEMPLAR
    public SkiPanel(int wid, int ht)
    {
        fence.X = 0; fence.Y = 0; //always put this here, because fence is handled from SetFence calls, if called.
        fence.Width = wid; fence.Height = ht; //set panel and display rect to requested size
        Horiz = true; Vert = true; //set orientation flags
        SkiPanelSetup(wid, ht); //init everything
    }
    #endregion EXEMPLAR
    #region EXEMPLAR
    /// <summary>
    /// Uses the given size as the panel size. Setup may enlarge its local copy to fit six button
    /// spans, but that only feeds the child layout; the panel keeps the size set here.
    /// </summary>
    public SkiPanel(bool hz, bool vt, int wid, int ht)
    {
        fence.X = 0; fence.Y = 0; //always put this here, because fence is handled from SetFence calls, if called.
        fence.Width = wid; fence.Height = ht; //set panel and display rect to requested size
        Horiz = hz; Vert = vt; //set orientation flags
        SkiPanelSetup(wid, ht); //init everything
    }
    #endregion EXEMPLAR
    #endregion non-def constructors
    #region non public
    bool HzVtNotRink()
    {
        return (Horiz && Vert && !Rink);
    }
    #region SkiPanel Setup
    /// <summary>
    /// Builds every child for the chosen layout in a fixed order: range objects, fence, button
    /// size, child objects, a layout pass with init true, then ActivatePanels. Each Init method
    /// assumes its controls already exist, which is why all instantiation comes before the layout
    /// passes.
    /// </summary>
    private void SkiPanelSetup(int wid, int ht)
    {
        //set up control defaults
        Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
        BackColor = SystemColors.ControlDarkDark;
        BorderStyle = BorderStyle.Fixed3D; //border
        Padding pad = new Padding(0);
        this.Margin = pad; this.Padding = pad;
        Size = new Size(wid, ht);
        Location = new Point(0, 0);
        Size = new Size(wid, ht);

        //default settings
        if (!(Horiz || Vert))
        {
            // With no axis requested the panel becomes a rink. Both flags are set, so later code
            // that tests either flag also prepares the range objects for both axes.
            Horiz = true; Vert = true; Rink = true;
        }
        // These objects must exist before the SetFence call below, because in combined mode it
        // calls SetHRange and SetVRange, which write into them.
        if (Horiz) { HRange = new IntLoHiRangeStruct(); HskPixLims = new IntLoHiRangeStruct(); }
        if (Vert) { VRange = new IntLoHiRangeStruct(); VskPixLims = new IntLoHiRangeStruct(); }
        VH = HzVtNotRink();
        //setup fencing
        SetFence(new Rectangle(0, 0, wid, ht)); //fencing handled through this call
        //set boundaries, implicitly in the constructor
        if (wid < 12)
            wid = 12;
        if (ht < 12)
            ht = 12;
        // Clamping to 12 keeps this fallback at least 6 pixels. The Horiz and Vert blocks below
        // replace it, so a strip's button side comes from the panel thickness: a horizontal strip
        // 22 high gives 16.
        btnWd = wid - 6; btnHt = ht - 6;//use this if no Vert or Horiz flags set
        if (Horiz && Vert) { btnWd = BtnWd; btnHt = BtnHt; }
        if (Vert)
        {
            // Buttons are square, and the strip length is raised to at least six button spans with
            // gaps: 6 * 17 = 102 for 16-pixel buttons. Only the local ht changes, and it feeds the
            // Init calls below.
            btnHt = btnWd; if (ht < 6 * (btnWd + 1))
                ht = 6 * (btnWd + 1);
            if (!Rink && !Horiz)
                VIwid = wid - 4;
        }
        if (Horiz)
        {
            btnWd = btnHt; if (wid < 6 * (btnHt + 1))
                wid = 6 * (btnHt + 1);
            if (!Rink && !Vert)
                VIht = ht - 4;
        }
        if (Rink) { btnWd = 16; btnHt = 16; }
        #region Skate/Button Panel Instantiation
        if (Rink)
        {
            // The rink skate is three buttons by three, which is 48 by 48 with 16-pixel buttons.
            VHSkate = new NineBtnCtrl.Btn9Panel(3 * btnWd, 3 * btnHt);
            this.Name = "vhSkiPanel";
            this.TabIndex = getTabIndex();
        }
        else
        {
            if (Horiz)
            {
                HSkate = new NineBtnCtrl.HorizPanel(2 * HIht, HIht);
                HIce = new Panel(); HIce.Padding = pad0; HIce.Margin = pad0;
                GoRtBtn = new Button(); GoRtBtn.Padding = pad0; GoRtBtn.Margin = pad0;
                GoLftBtn = new Button(); GoLftBtn.Padding = pad0; GoLftBtn.Margin = pad0;
                this.Name = "hSkiPanel";
                this.TabIndex = getTabIndex();
            }
            if (Vert)
            {
                VSkate = new NineBtnCtrl.VertPanel(VIwid, 2 * VIwid);
                VIce = new Panel(); VIce.Padding = pad0; VIce.Margin = pad0;
                GoUpBtn = new Button(); GoUpBtn.Padding = pad0; GoUpBtn.Margin = pad0;
                GoDnBtn = new Button(); GoDnBtn.Padding = pad0; GoDnBtn.Margin = pad0;
                // In combined mode both branches run, so the panel ends up named vSkiPanel with
                // the second tab number: the horizontal branch takes 1 and this one takes 2.
                this.Name = "vSkiPanel";
                this.TabIndex = getTabIndex();

            }
        }
        #endregion Skate Instantiation
        #region Panel/Button control instantiation
        // VHIce and its GoTo button exist in both combined and rink modes. VGoToBtn and HGoToBtn
        // follow their axis flag, so a rink gets all three.
        if ((Vert && Horiz) || Rink)
        {
            VHIce = new Panel();
            VHGoToBtn = new Button();
            if (Rink)
                Anchor = Anchor | AnchorStyles.Left | AnchorStyles.Right;
        }
        if (Vert)
            VGoToBtn = new Button();
        if (Horiz)
            HGoToBtn = new Button();
        #endregion Panel/Button control instantiation
        #region subpanel instantiations
        if (Rink)
        {
            VHSkiPanelInit(wid, ht, true);
        }
        else
        {
            if (Horiz)
            {
                int myHt = ht;
                // In combined mode each strip is 22 pixels thick, which fits inside the 24-pixel
                // margin that SetFence leaves around VHfence.
                if (VH)
                    myHt = 22;
                HSkiPanelInit(wid,myHt,  true);
            }
            if (Vert)
            {
                int myWid = wid;
                if (VH)
                    myWid = 22;
                VSkiPanelInit(myWid, ht, true);
            }
            if (VH)
            {
                // The second pass refits to the client area, which is smaller than the outer size
                // when there is a border. SetFence recomputes VHfence, the strips are laid out
                // again with init false so that no handler is added twice, and both factors are
                // refreshed.
                Rectangle dr0 = DisplayRectangle;
                SetFence(dr0);
                VSkiPanelInit(22, VHfence.Height, false);
                HSkiPanelInit(VHfence.Width, 22, false);
                VHIce.Width = VHfence.Width - 2;
                VHIce.Height = VHfence.Height - 2;
                hRecalc();
                vRecalc();
            }
        }
        #endregion subpanel instantiations

        ActivatePanels();
    }
    #endregion SkaPanel Setup
    /// <summary>
    /// Increments before returning, so the first child numbered gets 1.
    /// </summary>
    int getTabIndex() { crntTabIndex += 1; return (crntTabIndex); }
    #region VIceInit//HIceInit//VHIceInit
    #region EXEMPLAR
    /// <summary>
    /// Positions and sizes the vertical ice. On the first pass it also adopts VSkate as a child,
    /// takes a tab number and subscribes the four mouse handlers. Later passes with init false only
    /// move and resize, so each handler stays subscribed once instead of firing several times per
    /// event.
    /// </summary>
    void VIceInit(int LocX, int LocY, int Wid, int Ht, bool init)
    {
        VIce.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
        VIce.BackColor = SystemColors.ControlDark; VIce.BorderStyle = BorderStyle.FixedSingle;
        if (init) { VIce.Controls.Add(VSkate); }
        // In combined mode the caller's x is ignored and the strip sits one pixel right of
        // VHfence; HIceInit does the same below it.
        if (VH) { LocX = VHfence.Right + 1; }
        VIce.Location = new Point(LocX, LocY); VIce.Name = "VIce"; VIce.Size = new Size(Wid, Ht);
        if (init) { VIce.TabIndex = getTabIndex(); }
        if (!init) { return; } //only instantiate handlers on initial pass
        vHandInst = true;
        VIce.MouseMove += new MouseEventHandler(Vice_MouseMove);
        VIce.MouseDown += new MouseEventHandler(Vice_MouseDown);
        VIce.MouseUp += new MouseEventHandler(Vice_MouseUp);
        VIce.MouseEnter += new EventHandler(Vice_MouseEnter);
    }
    #endregion EXEMPLAR
    #region EXEMPLAR
    void HIceInit(int LocX, int LocY, int Wid, int Ht, bool init)
    {
        HIce.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
        HIce.BackColor = SystemColors.ControlDark; HIce.BorderStyle = BorderStyle.FixedSingle;
        if (init) HIce.Controls.Add(HSkate); //not exempts
        if (VH) { LocY = VHfence.Bottom + 1; }
        HIce.Location = new Point(LocX, LocY); HIce.Name = "HIce"; HIce.Size = new Size(Wid, Ht);
        if (init) { HIce.TabIndex = getTabIndex(); }
        if (!init) { return; } //only instantiate handlers on initial pass
        hHandInst = true;
        HIce.MouseMove += new MouseEventHandler(Hice_MouseMove);
        HIce.MouseDown += new MouseEventHandler(Hice_MouseDown);
        HIce.MouseUp += new MouseEventHandler(Hice_MouseUp);
        HIce.MouseEnter += new EventHandler(Hice_MouseEnter);
    }
    #endregion EXEMPLAR
    #region EXEMPLAR
    /// <summary>
    /// Anchored top, bottom and left, and also right for a rink, so a rink ice stretches with the
    /// panel both ways. Only the rink branch of VHSkiPanelInit calls this, so in combined mode the
    /// shared ice gets none of these handlers.
    /// </summary>
    void VHIceInit(int LocX, int LocY, int Wid, int Ht, bool init)
    {
        VHIce.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        if (Rink)
            VHIce.Anchor |= AnchorStyles.Right;
        VHIce.BackColor = SystemColors.ControlDark; VHIce.BorderStyle = BorderStyle.FixedSingle;
        if (init)  { VHIce.Controls.Add(VHSkate); }
        VHIce.Location = new Point(LocX, LocY); VHIce.Name = "VHIce"; VHIce.Size = new Size(Wid, Ht);
        if (init)
        {
            vhHandInst = true;
            VHIce.TabIndex = getTabIndex();
            VHIce.MouseMove += new MouseEventHandler(VHice_MouseMove);
            VHIce.MouseDown += new MouseEventHandler(VHice_MouseDown);
            VHIce.MouseHover += new EventHandler(VHice_MouseHover);
            VHIce.MouseUp += new MouseEventHandler(VHice_MouseUp);
            VHIce.MouseEnter += new EventHandler(VHice_MouseEnter);
        }
    }
    #endregion EXEMPLAR
    #endregion (VIceInit/HiceInit/VHIceInit)
    #region SkateInit
    #region EXEMPLAR skate init
    /// <summary>
    /// Colours and size are applied again on each pass. The tab number and the Click subscription
    /// to ViceClick are taken only on the first pass.
    /// </summary>
    void VSkateInit(int LocX, int LocY, int Wid, int Ht, bool init)
    {
        VSkate.Btn9BackColor = Color.DarkSlateGray; VSkate.BtnBackColor = Color.SlateGray;
        VSkate.BtnBordColor = Color.Black; VSkate.BtnChkdColor = Color.LightCyan;
        VSkate.BtnDownColor = Color.Lime; VSkate.BtnOverColor = Color.LightBlue;

        VSkate.Location = new Point(LocX, LocY); VSkate.Name = "VSkate";
        VSkate.PanelSize = new Size(Wid, Ht); VSkate.RepeatDelay = 10;
        if (init) { VSkate.TabIndex = getTabIndex(); VSkate.Click += new EventHandler(this.ViceClick); } //vertbtnsection 
    }
    #endregion EXEMPLAR
    #region EXEMPLAR
    void HSkateInit(int LocX, int LocY, int Wid, int Ht, bool init)
    {
        HSkate.Btn9BackColor = Color.DarkSlateGray; HSkate.BtnBackColor = Color.SlateGray;
        HSkate.BtnBordColor = Color.Black; HSkate.BtnChkdColor = Color.LightCyan;
        HSkate.BtnDownColor = Color.Lime; HSkate.BtnOverColor = Color.LightBlue;

        HSkate.Location = new Point(LocX, LocY); HSkate.Name = "HSkate";
        HSkate.PanelSize = new Size(Wid, Ht); HSkate.RepeatDelay = 10;
        if (init) { HSkate.TabIndex = getTabIndex(); HSkate.Click += new EventHandler(HiceClick); }
    }
    #endregion EXEMPLAR
    #region EXEMPLAR
    void VHSkateInit(int LocX, int LocY, int Wid, int Ht, bool init)
    {
        VHSkate.Btn9BackColor = Color.DarkSlateGray; VHSkate.BtnBackColor = Color.SlateGray;
        VHSkate.BtnBordColor = Color.Black; VHSkate.BtnChkdColor = Color.LightCyan;
        VHSkate.BtnDownColor = Color.Lime; VHSkate.BtnOverColor = Color.LightBlue;

        VHSkate.Location = new Point(LocX, LocY); VHSkate.Name = "VHSkate";
        VHSkate.PanelSize = new Size(Wid, Ht); VHSkate.RepeatDelay = 10;
        // Unlike the strip skates, the rink skate also gets Size set. VHSkiPanelInit reads
        // VHSkate.Width and Height for its tracks right after this call.
        VHSkate.Size = new Size(Wid, Ht); if (init) { VHSkate.TabIndex = getTabIndex(); VHSkate.Click += new EventHandler(this.VHiceClick); } //vertbtnsection 
    }
    #endregion EXEMPLAR
    #endregion SkateInit
    #region GoBtDegBtns
    #region EXEMPLAR GoBtnInits
    /// <summary>
    /// All four go buttons follow one pattern. In combined mode one coordinate is replaced so the
    /// button sits 4 pixels past VHfence, and only the first pass takes a tab number and subscribes
    /// MouseEnter, whose handlers have empty bodies.
    /// </summary>
    void GoUpBtnInit(int LocX, int LocY, int Wid, int Ht, bool init)
    {
        GoUpBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        GoUpBtn.BackColor = SystemColors.Control;
        if (VH) { LocX = VHfence.Right + 4; }
        GoUpBtn.Location = new Point(LocX, LocY); GoUpBtn.Name = "GoUpBtn";
        GoUpBtn.Size = new Size(Wid, Ht);
        if (init) { GoUpBtn.TabIndex = getTabIndex(); } //buttonsection

        GoUpBtn.UseVisualStyleBackColor = false;
        if (!init) { return; } //only on init pass
        GoUpBtn.MouseEnter += new EventHandler(GoUpBtn_MouseEnter);
    }
    #endregion EXEMPLAR
    #region EXEMPLAR
    void GoDnBtnInit(int LocX, int LocY, int Wid, int Ht, bool init)
    {
        GoDnBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        GoDnBtn.BackColor = SystemColors.Control;
        if (VH) { LocX = VHfence.Right + 4; }
        GoDnBtn.Location = new Point(LocX, LocY); GoDnBtn.Name = "GoDnBtn";
        GoDnBtn.Size = new Size(Wid, Ht);
        if (init) { GoDnBtn.TabIndex = getTabIndex(); } //buttonsection

        GoDnBtn.UseVisualStyleBackColor = false;
        if (!init) { return; } //only on init pass
        GoDnBtn.MouseEnter += new EventHandler(GoDnBtn_MouseEnter);
    }
    #endregion EXEMPLAR
    #region EXEMPLAR
    void GoLftBtnInit(int LocX, int LocY, int Wid, int Ht, bool init)
    {
        GoLftBtn.Anchor = AnchorStyles.Top | AnchorStyles.Left;
        GoLftBtn.BackColor = SystemColors.Control;
        if (VH) { LocY = VHfence.Bottom + 4; }
        GoLftBtn.Location = new Point(LocX, LocY); GoLftBtn.Name = "GoLftBtn";
        GoLftBtn.Size = new Size(Wid, Ht);
        if (init) { GoLftBtn.TabIndex = getTabIndex(); } //buttonsection
        GoLftBtn.UseVisualStyleBackColor = false;
        if (!init) { return; } //only on init pass
        GoLftBtn.MouseEnter += new EventHandler(GoLftBtn_MouseEnter);
    }
    #endregion EXEMPLAR
    #region EXEMPLAR
    void GoRtBtnInit(int LocX, int LocY, int Wid, int Ht, bool init)
    {
        GoRtBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        GoRtBtn.BackColor = SystemColors.Control;
        if (VH) { LocY = VHfence.Bottom + 4; }
        GoRtBtn.Location = new Point(LocX, LocY); GoRtBtn.Name = "GoRtBtn";
        GoRtBtn.Size = new Size(Wid, Ht);
        if (init) { GoRtBtn.TabIndex = getTabIndex(); } //buttonsection
        GoRtBtn.UseVisualStyleBackColor = false;
        if (!init) { return; } //only on init pass
        GoRtBtn.MouseEnter += new EventHandler(GoRtBtn_MouseEnter);
    }
    #endregion EXEMPLAR
    #endregion GoBtn Inits
    #region GoToBtnInits
    #region EXEMPLAR
    /// <summary>
    /// Places the button at (1, 2) whatever LocX and LocY are, gives it tab index 0 and sends it to
    /// the back of the z-order. The Perform methods bring it forward only while raising its Click.
    /// </summary>
    void VGoToBtnInit(int LocX, int LocY, int Wid, int Ht, bool init)
    {
        VGoToBtn.Anchor = AnchorStyles.Top | AnchorStyles.Left;
        VGoToBtn.BackColor = SystemColors.Control;
        VGoToBtn.Location = new Point(1, 2); VGoToBtn.Name = "VGoToBtn";
        VGoToBtn.Size = new Size(Wid, Ht);
        if (init) { VGoToBtn.TabIndex = 0; } //to bottom
        VGoToBtn.UseVisualStyleBackColor = false;
        VGoToBtn.SendToBack();
    }
    #endregion EXEMPLAR
    #region EXEMPLAR
    void HGoToBtnInit(int LocX, int LocY, int Wid, int Ht, bool init)
    {
        HGoToBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        HGoToBtn.BackColor = SystemColors.Control;
        HGoToBtn.Location = new Point(1, 2); HGoToBtn.Name = "HGoToBtn";
        HGoToBtn.Size = new Size(Wid, Ht);
        if (init) { HGoToBtn.TabIndex = 0; } //to bottom
        HGoToBtn.UseVisualStyleBackColor = false;
        HGoToBtn.SendToBack();
    }
    #endregion EXEMPLAR
    #region EXEMPLAR
    void VHGoToBtnInit(int LocX, int LocY, int Wid, int Ht, bool init)
    {
        VHGoToBtn.Anchor = AnchorStyles.Top | AnchorStyles.Left;
        VHGoToBtn.BackColor = SystemColors.Control;
        VHGoToBtn.Location = new Point(1, 2); VHGoToBtn.Name = "VHGoToBtn";
        VHGoToBtn.Size = new Size(Wid, Ht);
        if (init) { VHGoToBtn.TabIndex = 0; } //to bottom
        VHGoToBtn.UseVisualStyleBackColor = false;
        VHGoToBtn.SendToBack();
    }
    #endregion EXEMPLAR
    #endregion GoToBtn Inits
    #endregion non public
    #endregion Constructors
    #region Destructor
    #region EXEMPLAR
    /// <summary>
    /// Runs only when the garbage collector finalizes the panel, and hands off to Done.
    /// </summary>
    ~SkiPanel()
    {
        Done();
    }
    #region Done
    #region EXEMPLAR
    /// <summary>
    /// The null checks are needed because each layout leaves some children unset: a strip has no
    /// VHSkate, and a rink has no VSkate, HSkate, VIce, HIce or arrow buttons. It ends with the
    /// panel's own Dispose(false).
    /// </summary>
    private void Done()
    {
        if (VSkate != null) VSkate.Dispose();
        if (HSkate != null) HSkate.Dispose();
        if (VHSkate != null) VHSkate.Dispose();
        if (VIce != null) VIce.Dispose();
        if (HIce != null) HIce.Dispose();
        if (VHIce != null) VHIce.Dispose();
        if (VGoToBtn != null) VGoToBtn.Dispose();
        if (HGoToBtn != null) HGoToBtn.Dispose();
        if (VHGoToBtn != null) VHGoToBtn.Dispose();
        if (GoUpBtn != null) GoUpBtn.Dispose();
        if (GoDnBtn != null) GoDnBtn.Dispose();
        if (GoLftBtn != null) GoLftBtn.Dispose();
        if (GoRtBtn != null) GoRtBtn.Dispose();
        this.Dispose(false);
    }
    #endregion EXEMPLAR
    #endregion Done
    #endregion EXEMPLAR
    #endregion Destructor
    #region Interface Routines
    #region EXEMPLAR
    /// <summary>
    /// The getter reports the fence size, not Size. The setter writes both, then reruns the layout
    /// with init false so the children refit without gaining new handlers.
    /// </summary>
    public Size PanelSize
    {
        get
        {
            Size sz = new Size(fence.Width, fence.Height);
            return sz;
        }
        set
        {
            fence.Size = value;  //store new, local size
            this.Size = value;  //store into panel
            //calls to resize panel adjust panel width
            //and height to accomodate fencing, which could be larger.
            //Call resetting will adjust panel size and bring thangs up 
            //to display size.
            //the call to onResize for it
            if (Rink)
                VHSkiPanelInit(fence.Width, fence.Height, false);
            else
            {
                if (Vert)
                    VSkiPanelInit(fence.Width, fence.Height, false);
                if (Horiz)
                    HSkiPanelInit(fence.Width, fence.Height, false);
            }
        }
    }
    /// <summary>
    /// Outside combined mode the rectangle becomes the panel's bounds. In combined mode the panel
    /// stays put, VHfence becomes the rectangle shrunk by 24 each way, and both ranges are reset to
    /// one unit per VHfence pixel: 120 by 120 gives VHfence 96 by 96 and ranges 0 to 95. The strip
    /// Init methods then narrow each range to the VHfence size minus 2.
    /// </summary>
    public void SetFence(Rectangle r)
    {
        fence.X = r.X; fence.Y = r.Y; fence.Width = r.Width; fence.Height = r.Height;
        if (!VH)
        {
            Location = new Point(r.X, r.Y); Size = new Size(r.Width, r.Height);
        }
        else
        {
            VHfence.Width = fence.Width - 24; VHfence.Height = fence.Height - 24;
            SetHRange(0, VHfence.Width - 1); SetVRange(0, VHfence.Height - 1);
        }
    }
    /// <summary>
    /// Runs once, at the end of setup, to add the built children to Controls and wire the skate
    /// handlers. A rink gets MouseUp on buttons 1 to 8, leave tracking on buttons 1, 2 and 4,
    /// Click, and VHSkiPanel_Resize. A horizontal strip wires buttons 2 and 7, and a vertical strip
    /// wires buttons 4 and 5.
    /// </summary>
    void ActivatePanels()
    {
        if (Rink)
            Controls.Add(VHIce);
        else
        {
            if (VH)
            {
                Controls.Add(VHIce);
                VHIce.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                // In combined mode the shared ice takes VHfence's bounds exactly, with top-left
                // anchoring only, so it does not stretch; VHResize resizes it instead.
                VHIce.Location = VHfence.Location; VHIce.Size = VHfence.Size;
                VHIce.BackColor = SystemColors.ControlDark;
            }
            if (Horiz)
            {
                Controls.Add(GoRtBtn);
                Controls.Add(HIce);
                Controls.Add(GoLftBtn);
                hRecalc();
            }
            if (Vert)
            {
                Controls.Add(GoDnBtn);
                Controls.Add(VIce);
                Controls.Add(GoUpBtn);
                vRecalc();
            }
        }
        if (Rink)
        {
            //subcontrol Handler installation
            VHSkate.Btn9Arr[2].MouseUp += new MouseEventHandler(VHSkateBtnMouseUp);
            VHSkate.Btn9Arr[7].MouseUp += new MouseEventHandler(VHSkateBtnMouseUp);
            VHSkate.Btn9Arr[4].MouseUp += new MouseEventHandler(VHSkateBtnMouseUp);
            VHSkate.Btn9Arr[5].MouseUp += new MouseEventHandler(VHSkateBtnMouseUp);
            VHSkate.Btn9Arr[1].MouseUp += new MouseEventHandler(VHSkateBtnMouseUp);
            VHSkate.Btn9Arr[3].MouseUp += new MouseEventHandler(VHSkateBtnMouseUp);
            VHSkate.Btn9Arr[6].MouseUp += new MouseEventHandler(VHSkateBtnMouseUp);
            VHSkate.Btn9Arr[8].MouseUp += new MouseEventHandler(VHSkateBtnMouseUp);
            VHSkate.MouseLeave += new EventHandler(VHSkate_MouseLeave);
            //catches
            MouseUp += new MouseEventHandler(VHSkateBtnMouseUp); //backstop
            VHSkate.Btn9Arr[1].MouseLeave += new EventHandler(VHSkateBtns124MouseLeave);
            VHSkate.Btn9Arr[2].MouseLeave += new EventHandler(VHSkateBtns124MouseLeave);
            VHSkate.Btn9Arr[4].MouseLeave += new EventHandler(VHSkateBtns124MouseLeave);
            VHSkate.Click += new EventHandler(VHSkate_Click);
            //sizing
            Resize += new EventHandler(VHSkiPanel_Resize);
        }
        else
        {
            if (VH)
                Resize += new EventHandler(VHResize);
            if (Horiz)
            {
                HSkate.Btn9Arr[2].MouseUp += new MouseEventHandler(HSkateBtnMouseUp);
                HSkate.Btn9Arr[7].MouseUp += new MouseEventHandler(HSkateBtnMouseUp);
                HSkate.Btn9Arr[2].MouseDown += new MouseEventHandler(HSkateBtnMouseDown);
                HSkate.Btn9Arr[7].MouseDown += new MouseEventHandler(HSkateBtnMouseDown);
                HSkate.MouseUp += new MouseEventHandler(HSkateBtnMouseUp);
                HSkate.MouseLeave += new EventHandler(HSkate_MouseLeave);
                MouseUp += new MouseEventHandler(HSkateBtnMouseUp); //backstop
                // The left arrow is added before the ice is laid over it; bringing it to the front
                // keeps it drawn above the ice where they overlap.
                GoLftBtn.BringToFront(); //overlap fix

                HSkate.Btn9Arr[2].MouseLeave += new EventHandler(HSkateBtn2MouseLeave);
                HSkate.Click += new EventHandler(this.HSkate_Click);
            }
            // The vertical strip wires its step buttons like the horizontal one, but the panel's
            // own MouseUp is not routed to VSkateBtnMouseUp.
            if (Vert)
            {
                VSkate.Btn9Arr[4].MouseUp += new MouseEventHandler(VSkateBtnMouseUp);
                VSkate.Btn9Arr[5].MouseUp += new MouseEventHandler(VSkateBtnMouseUp);
                VSkate.Btn9Arr[4].MouseDown += new MouseEventHandler(VSkateBtnMouseDown);
                VSkate.Btn9Arr[5].MouseDown += new MouseEventHandler(VSkateBtnMouseDown);
                VSkate.MouseLeave += new EventHandler(VSkate_MouseLeave);
                GoUpBtn.BringToFront(); //overlap fix

                VSkate.Btn9Arr[4].MouseLeave += new EventHandler(VSkateBtn4MouseLeave);
                VSkate.Click += new EventHandler(VSkate_Click);
            }
        }
    }

    #endregion EXEMPLAR
    #region EXEMPLAR
    /// <summary>
    /// Subscribed only in combined mode, it reruns setup's client-area refit on each resize. Before
    /// the panel has a parent, resizes are ignored.
    /// </summary>
    void VHResize(object sender, EventArgs e) //resized to fence limits
    {
        // The sender is this panel. The fence comes from its own DisplayRectangle, once it has a
        // parent.
        Control c = (Control)sender;
        Control d = c.Parent;
        if (d != null)
        {
            Rectangle r = c.DisplayRectangle;
            SetFence(r);
            VSkiPanelInit(22, VHfence.Height, false);
            HSkiPanelInit(VHfence.Width, 22, false);
            VHIce.Width = VHfence.Width - 2; VHIce.Height = VHfence.Height - 2;
            hRecalc(); vRecalc();
        }
    }
    #endregion EXEMPLAR
    #region EXEMPLAR
    /// <summary>
    /// Lays out the down button, ice, skate and up button, then derives the track, pixel limits,
    /// range and factor. For the combined 120 square with 16-pixel buttons, ht becomes 96, VIwid 20
    /// and VIht 96 - 40 = 56; the ice sits at y 20, and the range is 0 to 93, from VHfence height
    /// 96 minus 2.
    /// </summary>
    public void VSkiPanelInit(int wid, int ht, bool init)
    {
        if (VH)
            ht = VHfence.Height;
        // On the first pass the buttons are inset 5 from the left and the bottom button sits
        // flush. Later passes use an inset of 1 and pull the bottom button and the ice's lower end
        // up by 4.
        int inc_left = 1, inc_right = 4;
        if (init)
        {
            inc_left = 5; inc_right = 0;
        }
        VIwid = wid - 4; VIht = ht - 2 * (btnHt + 4);
        if (VH)
            VIwid = btnWd + 4;
        //Go buttons first, to establish GoButton ht offset for VIce panel

        GoDnBtnInit(inc_left, ht - (btnHt + 2) - inc_right, btnWd, btnHt, init);
        //Ice (first )
        VIceInit(0, btnHt + 4, VIwid, VIht - inc_right, init);
        //Skate
        VSkateInit(0, 0, VIwid - 2, 2 * VIwid, init);
        //GoUp (second)
        GoUpBtnInit(inc_left, 2, btnWd, btnHt, init);
        // The track is how far the skate top can travel inside the ice; the pixel limits run from
        // 0 to the track minus one.
        vTrack = VIce.Height - VSkate.Height;
        VskPixLims.Min = 0; VskPixLims.Max = vTrack - 1;

        // Outside combined mode the range equals the track, so the factor is exactly 1. In
        // combined mode the range follows VHfence, and the factor scales between them.
        int vres = vTrack;
        if (VH)
            vres = VHfence.Height - 2;
        VRange.Min = 0; VRange.Max = vres - 1; vRange = vres;
        VSkate.FencedIn = false;
        // Field is reached through the type, so every SkiPanel writes the same shared rectangle.
        // Rectangle is a value type, so it is copied out, changed and written back; this pass sets
        // only its height.
        Rectangle r = NineBtnCtrl.BtnXY.Field; r.X = 0; r.Y = 0; r.Height = vRange; NineBtnCtrl.BtnXY.Field = r;
        // For example, a track of 36 and a range of 94 give about 0.383 pixels per unit.
        vRangeToPixFactor = (float)vTrack / (float)vRange;
        // The skate starts disabled; a press and release on the ice without motion enables it.
        if (init) { VSkate.Enabled = false; }
    }
    #endregion EXEMPLAR
    #region EXEMPLAR
    public void HSkiPanelInit(int wid, int ht, bool init)
    {
        if (VH)
            wid = VHfence.Width;
        int inc_left = 1, inc_right = 4;
        if (init)
        {
            inc_left = 5; inc_right = 0;
        }
        // Leaves room for one arrow button at each end, so a 120-wide strip with 16-pixel buttons
        // gives an ice 120 - 40 = 80 wide.
        HIwid = wid - 2 * (btnHt + 4); HIht = ht - 4;
        if (VH)
            HIht = btnHt + 4;
        // Holds child layout until all four controls are placed, so anchoring works from their
        // final bounds in one go.
        SuspendLayout();
        //Ice (first )
        HIceInit(btnWd + 2, 0, HIwid, HIht, init);
        //Skate
        HSkateInit(0, 0, 2 * HIht, HIht, init);

        //GoLT (second)
        GoLftBtnInit(0, inc_left, btnWd, btnHt, init);
        //GoRt (third)
        GoRtBtnInit(wid - btnWd - inc_right, inc_left, btnWd, btnHt, init);

        hTrack = HIce.Width - HSkate.Width;
        HskPixLims.Min = 0; HskPixLims.Max = hTrack - 1;
        int hres = hTrack;
        if (VH)
            hres = VHfence.Width - 2;
        HRange.Min = 0; HRange.Max = hres - 1;  hRange = hres;
        HSkate.FencedIn = false;
        Rectangle r = NineBtnCtrl.BtnXY.Field; r.X = 0; r.Y = 0; r.Width = hRange; NineBtnCtrl.BtnXY.Field = r;
        ResumeLayout();
        hRangeToPixFactor = (float)hTrack / (float)hRange;
        if (init) { HSkate.Enabled = false; }
    }

    #endregion EXEMPLAR
    #region EXEMPLAR
    /// <summary>
    /// For a rink, the ice is 4 smaller than the given size and the skate is three buttons each
    /// way. The track and range are equal, so both factors are exactly 1: a 98-pixel ice and a
    /// 48-pixel skate give a track of 50 and limits 0 to 49. Other layouts delegate to the strip
    /// Init methods.
    /// </summary>
    public void VHSkiPanelInit(int wid, int ht, bool init)
    {
        if (Rink)
        {
            #region Ice Init
            VHIceInit(0, 0, wid - 4, ht - 4, init);
            #endregion Ice
            #region Skate Init
            //Skate
            VHSkateInit(0, 0, 3 * btnWd, 3 * btnHt, init);
            #endregion Skate Init
            #region track/traverse calcs
            //subpanel resizing
            vTrack = VHIce.Height - VHSkate.Height;
            vRange = vTrack;
            hTrack = VHIce.Width - VHSkate.Width;
            hRange = hTrack;
            VskPixLims.Min = 0; VskPixLims.Max = vTrack - 1;
            HskPixLims.Min = 0; HskPixLims.Max = hTrack - 1;

            VRange.Min = 0; VRange.Max = vTrack - 1;
            HRange.Min = 0; HRange.Max = hTrack - 1;
            vRangeToPixFactor = (float)vTrack / (float)vRange;
            hRangeToPixFactor = (float)hTrack / (float)hRange;
            if (!init) { return; } //initial call only
            VHSkate.Enabled = false;
            // Only the first pass resets the XY position; later passes leave it where it was.
            XY.X = 0; XY.Y = 0;
            #endregion track/traverse calcs
        }
        else
        {
            //not working out well right now. Its just a fact of life that
            //two ranges can't use the same display region.
            if (Vert)
            {
                VSkiPanelInit(wid, ht, init);
                if (!init) { return; } //initial call only
                VSkate.Enabled = false;
                XY.Y = 0;
            }
            if (Horiz)
            {
                HSkiPanelInit(wid, ht, init);
                if (!init) { return; } //initial call only
                HSkate.Enabled = false;
                XY.X = 0;
            }
        }
    }
    #endregion EXEMPLAR
    #region colorsets
    #region EXEMPLAR
    /// <summary>
    /// The stored colour is pushed onto VIce only when there is a vertical strip.
    /// </summary>
    public Color VIceBkg
    {
        get { return vIceBkg; }
        set
        {
            vIceBkg = value;
            if (Vert)
                VIce.BackColor = vIceBkg;
        }
    }
    #region EXEMPLAR
    /// <summary>
    /// Lit uses Control and dim uses ControlDark. Both go through VIceBkg, so the stored colour
    /// follows the glow.
    /// </summary>
    public void VIceGlow(bool b)
    {
        if (b)
        {
            VIceBkg = SystemColors.Control;
        }
        else
        {
            VIceBkg = SystemColors.ControlDark;
        }
    }
    #endregion EXEMPLAR
    #region EXEMPLAR
    /// <summary>
    /// True darkens VGoToBtn and both arrows while a skate press is in progress; false restores
    /// Control. The mouse-down handlers pass true, and the enter and release handlers pass false.
    /// </summary>
    public void VGoToColors(bool tf)
    {
        if (tf)
        {
            VGoToBtn.BackColor = SystemColors.ControlDark;
            GoUpBtn.BackColor = SystemColors.ControlDark;
            GoDnBtn.BackColor = SystemColors.ControlDark;
        }
        else
        {
            VGoToBtn.BackColor = SystemColors.Control;
            GoUpBtn.BackColor = SystemColors.Control;
            GoDnBtn.BackColor = SystemColors.Control;
        }
    }
    #endregion EXEMPLAR
    public Color HIceBkg
    {
        get { return hIceBkg; }
        set
        {
            hIceBkg = value;
            if (Horiz)
                HIce.BackColor = hIceBkg;
        }
    }
    #region EXEX
    public void HIceGlow(bool b)
    {
        if (b)
        {
            HIceBkg = SystemColors.Control;
        }
        else
        {
            HIceBkg = SystemColors.ControlDark;
        }
    }
    #endregion EXEX
    #region EXEMPLAR
    public void HGoToColors(bool tf)
    {
        if (tf)
        {
            HGoToBtn.BackColor = SystemColors.ControlDark;
            GoLftBtn.BackColor = SystemColors.ControlDark;
            GoRtBtn.BackColor = SystemColors.ControlDark;
        }
        else
        {
            HGoToBtn.BackColor = SystemColors.Control;
            GoLftBtn.BackColor = SystemColors.Control;
            GoRtBtn.BackColor = SystemColors.Control;
        }
    }
    #endregion EXEMPLAR
    public Color VHIceBkg
    {
        get { return vhIceBkg; }
        set
        {
            vhIceBkg = value;
            if ((Horiz && Vert) || Rink)
                VHIce.BackColor = vhIceBkg;
        }
    }
    #region EXEMPLAR
    public void VHIceGlow(bool b)
    {
        if (b)
        {
            VHIceBkg = SystemColors.Control;
        }
        else
        {
            VHIceBkg = SystemColors.ControlDark;
        }
    }
    #endregion EXEMPLAR
    #endregion colorsets
    #region sets
    /// <summary>
    /// Clamps negative values to 0 but leaves the upper end to the caller. It writes the pixel top
    /// into XY.Y and the same value divided by the factor into XY.fY: pixel 18 with a factor of 0.5
    /// gives 36.
    /// </summary>
    public void VSetSkatePos(int y)
    {
        Point p = VSkate.Location;
        if (y > 0) p.Y = y; else p.Y = 0;
        VSkate.Location = p;
        XY.Y = p.Y; XY.fY = p.Y / vRangeToPixFactor;
    }
    public void HSetSkatePos(int x)
    {
        Point p = HSkate.Location;
        if (x > 0) p.X = x; else p.X = 0;
        HSkate.Location = p;
        XY.X = p.X; XY.fX = p.X / hRangeToPixFactor;
    }
    /// <summary>
    /// The setter only writes XY; it does not move VHSkate.
    /// </summary>
    public Point VHSkatePos
    {
        get { return new Point(XY.X, XY.Y); }
        set { XY.X = value.X; XY.Y = value.Y; }
    }
    /// <summary>
    /// Both axes are clamped at 0 only. VHlocAdjust and SetVHSkate clamp the far end before calling
    /// this.
    /// </summary>
    public void VHSetSkatePos(int x, int y)
    {
        Point p = VHSkate.Location;
        if (x > 0) p.X = x; else p.X = 0;
        if (y > 0) p.Y = y; else p.Y = 0;
        VHSkate.Location = p; XY.X = p.X; XY.Y = p.Y;
		XY.fX = p.X / hRangeToPixFactor;
        XY.fY = p.Y / vRangeToPixFactor;
	}
    #endregion sets
    #endregion EXEMPLAR
    #endregion EXEMPLAR
    #region  Handlers
    #region EXEMPLAR
    #region InPanel Checker
    #region EXEMPLAR
    /// <summary>
    /// A half-open test against P's bounds. Those bounds are in P's parent's client coordinates, so
    /// x and y must be too, which is why skate tests pass ice coordinates. A null panel gives
    /// false. A skate at (0, 10), 20 wide and 40 high, contains y from 10 to 49.
    /// </summary>
    public bool InPanel(Panel P, int x, int y)
    {
        bool yup = false;
        if (P != null)
        {
            if (x >= P.Location.X)
                if (y >= P.Location.Y)
                    if (x < P.Location.X + P.Width)
                        if (y < P.Location.Y + P.Height)
                            yup = true;
        }
        return yup;
    }
    #endregion InPanel Checker
    #endregion EXEMPLAR
    #region VHandlerRoutines
    #region EXEMPLAR
    /// <summary>
    /// Records the skate position, the pointer and their difference at press time; VlocAdjust later
    /// uses the difference as the grab offset.
    /// </summary>
    public void VsetLocations(int x, int y) //common to all vertical dragging set locations
    {
        //store things in private "not-panel" variables
        VvpX = VSkate.Location.X; VvpY = VSkate.Location.Y; //hold virt panel X & Y 
        VcurX = x; VcurY = y;//screen mouse coords
        //offset from panlLoc to hit point
        VvppDX = VcurX - VvpX; VvppDY = VcurY - VvpY;
        //determm whether ptr is on vefore(or cross)
        onVSkate = InPanel(VSkate, VcurX, VcurY);
    }
    /// <summary>
    /// Computes the target top as y minus the grab offset and skips a result of exactly 0 unless
    /// the pointer is within 2 pixels of the top. Negative targets become 0. The skate moves only
    /// when the target is before the track end; a target at or past it leaves the skate where it
    /// was. Both controls are redrawn either way.
    /// </summary>
    public void VlocAdjust(int x, int y)
    {
        int tly = y - VvppDY;
        if (!(tly == 0) || (y <= 2))
        {
            if (tly < 0) tly = 0;
            if (tly < VIce.Height - VSkate.Height)
                VSetSkatePos(tly);
            VSkate.Invalidate(); VIce.Invalidate();
        }
    }
    /// <summary>
    /// Raises VGoToBtn's Click so that code subscribed to the public button hears of the move. The
    /// button sits in front only during the call.
    /// </summary>
    void VPerformGoTo()
    {
        VGoToBtn.BringToFront();
        VGoToBtn.PerformClick();
        VGoToBtn.SendToBack();
    }
    /// <summary>
    /// If the pointer is now above the skate, the press point is recorded again with no real move.
    /// For a skate top of 30 and height 40 with the pointer at 10, the offset becomes -20, the
    /// target stays 30, and the offset is then rewritten as 40 - (-20) = 60.
    /// </summary>
    internal void VReCheck()
    {  //after re-entering panel, check that mouse hadn't
       //exited panel earlier and not been caught
        Point p = VIce.PointToClient(Cursor.Position);
        int curY = p.Y;
        int icsht = VSkate.Height;
        if (curY < VSkate.Location.Y)
        {
            VsetLocations(0, curY);
            VlocAdjust(0, curY);
            VvppDY = icsht - VvppDY;
        }
    }
    #endregion EXEMPLAR
    #endregion VHandlerRoutines
    #region HHandlerRoutines
    #region EXEMPLAR
    /// <summary>
    /// Horizontal twin of VsetLocations, taken against HSkate.
    /// </summary>
    public void HsetLocations(int x, int y) //common to all vertical dragging set locations
    {
        //store things in private "not-panel" variables
        HvpX = HSkate.Location.X; HvpY = HSkate.Location.Y; //hold virt panel X & Y 
        HcurX = x; HcurY = y;//screen mouse coords
        //offset from panlLoc to hit point
        HvppDX = HcurX - HvpX; HvppDY = HcurY - HvpY;
        //determm whether ptr is on vefore(or cross)
        onHSkate = InPanel(HSkate, HcurX, HcurY);
    }
    /// <summary>
    /// Horizontal twin of VlocAdjust: it works on x and the ice and skate widths, with the same
    /// rule at 0 and at the track end.
    /// </summary>
    public void HlocAdjust(int x, int y)
    {
        int tlx = x - HvppDX;
        if (!(tlx == 0) || (x <= 2))
        {
            if (tlx < 0) tlx = 0;
            if (tlx < HIce.Width - HSkate.Width)
                HSetSkatePos(tlx);
            HSkate.Invalidate(); HIce.Invalidate();
        }
    }
    void HPerformGoTo()
    {
        HGoToBtn.BringToFront();
        HGoToBtn.PerformClick();
        HGoToBtn.SendToBack();
    }
    /// <summary>
    /// Horizontal twin of VReCheck: it acts when the pointer is left of the skate and rewrites the
    /// offset against HSkate.Width.
    /// </summary>
    internal void HReCheck()
    {  //after re-entering panel, check that mouse hadn't
       //exited panel earlier and not been caught
        Point p = HIce.PointToClient(Cursor.Position);
        int curX = p.X;
        int icswd = HSkate.Width;
        if (curX < HSkate.Location.X)
        {
            HsetLocations(curX, 0);
            HlocAdjust(curX, 0);
            HvppDX = icswd - HvppDX;
        }

    }
    #endregion EXEMPLAR
    #endregion HHandlerRoutines
    #region VHHandlerRoutines
    /// <summary>
    /// Two-axis version of VsetLocations, keeping an offset for each axis.
    /// </summary>
    public void VHsetLocations(int x, int y) //common to all vertical dragging set locations
    {
        //store things in private "not-panel" variables
        VHvpX = VHSkate.Location.X; VHvpY = VHSkate.Location.Y; //hold virt panel X & Y 
        VHcurX = x; VHcurY = y;//screen mouse coords
        //offset from panlLoc to hit point
        VHvppDX = VHcurX - VHvpX; VHvppDY = VHcurY - VHvpY;
        //determm whether ptr is on vefore(or cross)
        onVHSkate = InPanel(VHSkate, VHcurX, VHcurY);
    }
    /// <summary>
    /// Clamps each axis into 0 to ice minus skate inclusive, so, unlike the strips, the skate pins
    /// at the far edge. The final test fails only when the skate is larger than the ice on an axis,
    /// which makes that clamp negative.
    /// </summary>
    public void VHlocAdjust(int x, int y)
    {
        int tlx = x - VHvppDX; int tly = y - VHvppDY;
        if (tlx < 0) tlx = 0;
        int tw = VHIce.Width - VHSkate.Width;
        if (tlx > tw) tlx = tw;
        if (tly < 0) tly = 0;
        tw = VHIce.Height - VHSkate.Height;
        if (tly > tw) tly = tw;
        if ((tly >= 0) && (tlx >= 0))
            VHSetSkatePos(tlx, tly);
        VHSkate.Invalidate(); VHIce.Invalidate();
    }
    void VHPerformGoTo()
    {
        VHGoToBtn.BringToFront();
        VHGoToBtn.PerformClick();
        VHGoToBtn.SendToBack();
    }
    /// <summary>
    /// When the pointer re-enters left of or above the skate, it records that point again, adjusts
    /// the position and then rewrites both stored offsets as VReCheck does.
    /// </summary>
    internal void VHReCheck()
    {  //after re-entering panel, check that mouse hadn't
       //exited panel earlier and not been caught
        Point p = VHIce.PointToClient(Cursor.Position);
        int curX = p.X;
        int icsht = VHSkate.Height;
        int curY = p.Y;
        int icswd = VHSkate.Height;
        if (curY < VHSkate.Location.Y || curX < VHSkate.Location.X)
        {
            VHsetLocations(curX, curY);
            VHlocAdjust(curX, curY);
            VHvppDX = icsht - VHvppDX;
            VHvppDY = icswd - VHvppDY;
        }
    }
    #endregion VHHandlerRoutines
    #region V Handlers
    /// <summary>
    /// Entering the ice always disables the skate and clears the go colours. If the skate was
    /// enabled and the pointer had left it, VReCheck runs first, while the skate is still enabled.
    /// </summary>
    void Vice_MouseEnter(object sender, EventArgs e)
    {
        if (VSkate.Enabled && wasInVSkate) { wasInVSkate = false; VReCheck(); }
        VSkateDisable();
        VGoToColors(false);
    }
    #region EXEMPLAR
    /// <summary>
    /// Decides between grabbing the skate for a drag and jumping it to the press point; either way
    /// the skate stays disabled until a click without motion.
    /// </summary>
    void Vice_MouseDown(object sender, MouseEventArgs e) //mimic three panels
    {
        // Mono hands the ice a disabled skate's own coordinates on MouseDown; the pointer gives the ice's.
        Point pt = ((Control)sender).PointToClient(Control.MousePosition);
        e = new MouseEventArgs(e.Button, e.Clicks, pt.X, pt.Y, e.Delta);
        VsetLocations(e.X, e.Y);
        btnDnOnVSkate = onVSkate;
        Vmvng = false;
        // Off the skate, the offset is redone as deltab, so the skate jumps to meet the pointer.
        // With the skate top at 10, height 40 and a press at y 70: the offset becomes 40, and the
        // top moves to 30, putting the skate's lower edge at the pointer. A press above the skate
        // gives deltab 0, putting the top at the pointer.
        if (!btnDnOnVSkate)     //not on Vefore
        {
            int deltab = VSkate.Height;
            if (e.Y < VSkate.Location.Y) deltab = 0; //offset applied if deltaSy
            VsetLocations(e.X, e.Y - VvppDY + deltab);
            VlocAdjust(e.X, e.Y);
            XY.Y = VSkate.Location.Y;
            XY.cpY = e.Y;
            VPerformGoTo();
        }
        else
            VGoToColors(true);
    }
    #endregion EXEMPLAR
    #region EXEMPLAR
    /// <summary>
    /// Any motion over the ice counts as moving, even with no button down. Dragging happens only
    /// after a press on the skate; otherwise an enabled skate is switched off and its ice dimmed.
    /// </summary>
    void Vice_MouseMove(object sender, MouseEventArgs e) //mimic three panels
    {
        Vmvng = true;
        if (btnDnOnVSkate)
        {
            VlocAdjust(e.X, e.Y);
            VSkate.Refresh(); VIce.Invalidate();
            XY.Y = VSkate.Location.Y;
            XY.cpY = e.Y;
            VPerformGoTo();
        }
        else
        {
            if (VSkate.Enabled)
            {
                VSkate.Disable(); VSkate.Enabled = false;
                VIceGlow(false);
            }
        }
    }
    #endregion EXEMPLAR
    #region EXEMPLAR
    /// <summary>
    /// A release without motion toggles the skate between enabled and disabled and sets the glow to
    /// match. Every release ends the drag and resets the motion flag and the go colours.
    /// </summary>
    void Vice_MouseUp(object sender, MouseEventArgs e)
    {
        btnDnOnVSkate = false;
        VcurX = e.X; VcurY = e.Y;
        if (!Vmvng)
        {
            if (!VSkate.Enabled)
            {
                VSkate.Enable(); VSkate.Enabled = true;
            }
            else
            {
                VSkate.Disable(); VSkate.Enabled = false;
            }
            VIceGlow(VSkate.Enabled);
        }
        Vmvng = false;
        VGoToColors(false);
    }
    #endregion EXEMPLAR
    #region EXEMPLAR
    /// <summary>
    /// Handles VSkate's Click. The step GrDy is applied only when the resulting top would lie from
    /// 0 up to the track end; otherwise BtnDown is cleared and nothing moves.
    /// </summary>
    private void ViceClick(object sender, EventArgs e) //exempt
    {
        int locY = VSkate.GrDy + VSkate.Location.Y;
        if (locY < VIce.Height - VSkate.Height && locY >= 0)
        {
            if (UseRangeIncrements)
            {
                if (VpressDone) { VpressDone = false; }
                XY.fY = XY.fY + VSkate.GrDy;
                // OnClick raises this panel's Click before SetVSkate moves the skate, so
                // subscribers see XY.fY already stepped while VSkate is still at its old place.
                OnClick(e);
                SetVSkate(XY.fY);
            }
            else
            {
                XY.Y = XY.Y + VSkate.GrDy;
                VSkate.Top = XY.Y;
                OnClick(e);
            }
        }
        else
            VSkate.BtnDown = false;
    }
    #endregion EXEMPLAR
    #endregion V Handlers
    #region H Handlers
    /// <summary>
    /// Horizontal twin of Vice_MouseEnter.
    /// </summary>
    void Hice_MouseEnter(object sender, EventArgs e)
    {
        if (HSkate.Enabled && wasInHSkate) { wasInHSkate = false; HReCheck(); }
        HSkateDisable();
        HGoToColors(false);
    }
    #region EXEMPLAR
    /// <summary>
    /// Horizontal twin of Vice_MouseDown: a press off the skate moves it so that its right edge or
    /// its left edge meets the pointer.
    /// </summary>
    void Hice_MouseDown(object sender, MouseEventArgs e) //mimic three panels
    {
        // Mono hands the ice a disabled skate's own coordinates on MouseDown; the pointer gives the ice's.
        Point pt = ((Control)sender).PointToClient(Control.MousePosition);
        e = new MouseEventArgs(e.Button, e.Clicks, pt.X, pt.Y, e.Delta);
        HsetLocations(e.X, e.Y);
        btnDnOnHSkate = onHSkate;
        Hmvng = false;
        if (!btnDnOnHSkate)     //not on Hefore
        {
            int deltab = HSkate.Width;
            if (e.X < HSkate.Location.X) deltab = 0; //offset applied if deltaSy
            HsetLocations(e.X - HvppDX + deltab, e.Y);
            HlocAdjust(e.X, e.Y);
            XY.X = HSkate.Location.X;
            XY.cpX = e.X;
            HPerformGoTo();
        }
        else
            HGoToColors(true);
    }
    #endregion EXEMPLAR
    #region EXEMPLAR
    /// <summary>
    /// Horizontal twin of Vice_MouseMove, writing XY.X and XY.cpX.
    /// </summary>
    void Hice_MouseMove(object sender, MouseEventArgs e) //mimic three panels
    {
        Hmvng = true;
        if (btnDnOnHSkate)
        {
            HlocAdjust(e.X, e.Y);
            HSkate.Refresh(); HIce.Invalidate();
            XY.X = HSkate.Location.X;
            XY.cpX = e.X;
            HPerformGoTo();
        }
        else
        {
            if (HSkate.Enabled)
            {
                HSkate.Disable(); HSkate.Enabled = false;
                HIceGlow(false);
            }
        }
    }
    #endregion EXEMPLAR
    #region EXEMPLAR
    /// <summary>
    /// Horizontal twin of Vice_MouseUp.
    /// </summary>
    void Hice_MouseUp(object sender, MouseEventArgs e)
    {
        btnDnOnHSkate = false;
        HcurX = e.X; HcurY = e.Y;
        if (!Hmvng)
        {
            if (!HSkate.Enabled)
            {
                HSkate.Enable(); HSkate.Enabled = true;
            }
            else
            {
                HSkate.Disable(); HSkate.Enabled = false;

            }
            HIceGlow(HSkate.Enabled);
        }
        Hmvng = false;
        HGoToColors(false);
    }
    #endregion EXEMPLAR
    #region EXEMPLAR
    /// <summary>
    /// Horizontal twin of ViceClick: it steps by HSkate.Dx into XY.fX or XY.X.
    /// </summary>
    private void HiceClick(object sender, EventArgs e) //exempt
    {
        int locX = HSkate.Dx + HSkate.Location.X;
        if (locX < HIce.Width - HSkate.Width && locX >= 0)
        {
            if (UseRangeIncrements)
            {
                if (HpressDone) { HpressDone = false; }
                XY.fX = XY.fX + HSkate.Dx;
                OnClick(e);
                SetHSkate(XY.fX);
            }
            else
            {
                XY.X = XY.X + HSkate.Dx;
                HSkate.Left = XY.X;
                OnClick(e);
            }
        }
        else
            HSkate.BtnDown = false;
    }
    #endregion EXEMPLAR
    #endregion H Handlers
    #region VH Handlers
    /// <summary>
    /// Same as the other ice entry handlers, without a colour reset.
    /// </summary>
    void VHice_MouseEnter(object sender, EventArgs e)
    {
        if (VHSkate.Enabled && wasInVHSkate) { wasInVHSkate = false; VHReCheck(); }
        VHSkateDisable();
    }
    #region EXEMPLAR
    /// <summary>
    /// Works each axis separately. A pointer before the skate uses delta 0, a pointer within the
    /// skate's span uses its own offset, and a pointer beyond uses the skate size. So for a press
    /// inside the span on an axis, the target on that axis equals the current position and the
    /// skate moves only on the other axis.
    /// </summary>
    void VHice_MouseDown(object sender, MouseEventArgs e) //mimic three panels
    {
        // Mono hands the ice a disabled skate's own coordinates on MouseDown; the pointer gives the ice's.
        Point pt = ((Control)sender).PointToClient(Control.MousePosition);
        e = new MouseEventArgs(e.Button, e.Clicks, pt.X, pt.Y, e.Delta);
        VHsetLocations(e.X, e.Y);
        btnDnOnVHSkate = onVHSkate;
        VHmvng = false;
        if (!btnDnOnVHSkate)     //not on Vefore
        {
            //graphically confusing -- use flowcharted if's, one each for x and y variables
            int deltaSx = VHSkate.Width; int deltaSy = VHSkate.Height;
            if (e.X < VHSkate.Location.X) { deltaSx = 0; }
            else
            { if (e.X < VHSkate.Location.X + VHSkate.Width) deltaSx = VHvppDX; }
            if (e.Y < VHSkate.Location.Y) { deltaSy = 0; }
            else
            { if (e.Y < VHSkate.Location.Y + VHSkate.Height) deltaSy = VHvppDY; }
            VHsetLocations(e.X - VHvppDX + deltaSx, e.Y - VHvppDY + deltaSy);
            VHlocAdjust(e.X, e.Y);
            { Point p = VHSkate.Location; XY.X = p.X; XY.Y = VHSkate.Location.Y;VHPerformGoTo(); }
        }
    }
    #endregion EXEMPLAR
    #region EXEMPLAR
    void VHice_MouseMove(object sender, MouseEventArgs e) //mimic three panels
    {
        VHmvng = true;
        if (btnDnOnVHSkate)
        {
            VHlocAdjust(e.X, e.Y);
            VHSkate.Refresh(); VHIce.Invalidate();
            Point g = VHSkate.Location;
            XY.X = g.X; XY.Y = VHSkate.Location.Y;
            XY.cpX = e.X; XY.cpY = e.Y; VHPerformGoTo();
        }
        else
        {
            if (VHSkate.Enabled)
            {
                VHSkate.Disable(); VHSkate.Enabled = false;
                VHIceGlow(false);
            }
        }
    }
    void VHice_MouseHover(object sender, EventArgs e)
    {
        //potential for hints
    }
    #endregion EXEMPLAR
    #region EXEMPLAR
    /// <summary>
    /// Same click-toggle rule as Vice_MouseUp, for the rink skate.
    /// </summary>
    void VHice_MouseUp(object sender, MouseEventArgs e)
    {
        btnDnOnVHSkate = false;
        VHcurX = e.X; VHcurY = e.Y;
        if (!VHmvng)
        {
            if (!VHSkate.Enabled)
            {
                VHSkate.Enable(); VHSkate.Enabled = true;
            }
            else
            {
                VHSkate.Disable(); VHSkate.Enabled = false;

            }
            VHIceGlow(VHSkate.Enabled);
        }
        VHmvng = false;
    }
    #endregion EXEMPLAR
    #region EXEMPLAR
    /// <summary>
    /// The clamped locX and locY serve only the test, so the step branch runs whenever the ice
    /// exceeds the skate by at least one pixel on both axes. SetVHSkate then pins the stepped
    /// values.
    /// </summary>
    private void VHiceClick(object sender, EventArgs e) //exempt
    {
        int locY = VHSkate.GrDy + VHSkate.Location.Y;
        int locX = VHSkate.Dx + VHSkate.Location.X;
        if (locY < 0) locY = 0;
        if (locX < 0) locX = 0;
        if (locX >= VHIce.Width - VHSkate.Width) locX = VHIce.Width - VHSkate.Width - 1;
        if (locY >= VHIce.Height - VHSkate.Height) locY = VHIce.Height - VHSkate.Height - 1;
        if (locY < VHIce.Height - VHSkate.Height && locY >= 0 && locX < VHIce.Width - VHSkate.Width && locX >= 0)
        {
            if (UseRangeIncrements)
            {
                VHpressDone = false;
                XY.fY = XY.fY + VHSkate.GrDy;
                XY.fX = XY.fX + VHSkate.Dx;
                OnClick(e);
                SetVHSkate(XY.fX, XY.fY);
            }
            else
            {
                XY.X += VHSkate.Dx; VHSkate.Left = XY.X;
                XY.Y = XY.Y + VHSkate.GrDy;
                VHSkate.Top = XY.Y;
                OnClick(e);
            }
        }
        else
            VHSkate.BtnDown = false;
    }
    #endregion EXEMPLAR
    #endregion VH Handlers
    #region Skater V subroutines
    #region EXEMPLAR
    /// <summary>
    /// Called on every ice entry. It also clears the motion flag, so the next release without
    /// motion toggles the skate back on.
    /// </summary>
    void VSkateDisable()
    {
        VSkate.Enabled = false;
        VSkate.Disable();
        VIceGlow(false);
        Vmvng = false;
    }
    #region EXEMPLAR
    /// <summary>
    /// ClickButton indexes both BtnCenter and Btn9Arr. XY.cpX and cpY are zeroed before the button
    /// and its centre are handed to XY.SetCursorAtCP.
    /// </summary>
    private void VSkate_Click(object sender, EventArgs e)
    {
        int bin = VSkate.ClickButton;
        int vx = VSkate.BtnCenter[bin].X;
        int vy = VSkate.BtnCenter[bin].Y;
        XY.cpX = 0; XY.cpY = 0; //butn clicks first, xy 0
        XY.SetCursorAtCP(VSkate.Btn9Arr[bin], vx, vy);
    }
    #endregion EXEMPLAR
    /// <summary>
    /// e comes from the pressed button, so the press point is stored in that button's own
    /// coordinates.
    /// </summary>
    private void VSkateBtnMouseDown(object sender, MouseEventArgs e)
    {
        {
            {
                XY.cpX = e.X; XY.cpY = e.Y;
                VGoToColors(true);
            }
        }
    }
    #region EXEMPLAR
    /// <summary>
    /// Acts only when a step click has happened since the last release and the pointer has not
    /// moved. It then hands the button to XY.SetCursorAtCP and stores the screen cursor position,
    /// not button coordinates, into XY. VpressDone is set again in every case.
    /// </summary>
    private void VSkateBtnMouseUp(object sender, MouseEventArgs e)
    {
        int bin = 0;
        if (!VpressDone) { bin = VSkate.ClickButton; }
        if (!Vmvng)
        {
            int vx = VSkate.BtnCenter[bin].X;
            int vy = VSkate.BtnCenter[bin].Y;
            if (bin != 0)
            {
                XY.SetCursorAtCP(VSkate.Btn9Arr[bin], vx, vy);
                Point p = Cursor.Position;
                XY.cpX = p.X; XY.cpY = Cursor.Position.Y;
            }
        }
        VpressDone = true;
    }
    #endregion EXEMPLAR
    #region EXEMPLAR
    /// <summary>
    /// Both leave handlers only mark that the pointer was in the skate; the next ice entry consumes
    /// the mark.
    /// </summary>
    void VSkate_MouseLeave(object sender, EventArgs e)
    {
        wasInVSkate = true;
    }
    #endregion EXEMPLAR
    void VSkateBtn4MouseLeave(object sender, EventArgs e)
    {
        wasInVSkate = true;
    }
    #endregion EXEMPLAR
    #endregion Skater V subroutines
    #region Skater H subroutines
    #region EXEMPLAR
    void HSkateDisable()
    {
        HSkate.Enabled = false;
        HSkate.Disable();
        HIceGlow(false);
        Hmvng = false;
    }
    #region EXEMPLAR
    private void HSkate_Click(object sender, EventArgs e)
    {
        int bin = HSkate.ClickButton;
        int vx = HSkate.BtnCenter[bin].X;
        int vy = HSkate.BtnCenter[bin].Y;
        XY.cpX = 0; XY.cpY = 0; //butn clicks first, xy 0
        XY.SetCursorAtCP(HSkate.Btn9Arr[bin], vx, vy);
    }
    #endregion EXEMPLAR
    private void HSkateBtnMouseDown(object sender, MouseEventArgs e)
    {
        {
            {
                XY.cpX = e.X; XY.cpY = e.Y;
                HGoToColors(true);
            }
        }
    }
    #region EXEMPLAR
    private void HSkateBtnMouseUp(object sender, MouseEventArgs e)
    {
        int bin = 0;
        if (!HpressDone) { bin = HSkate.ClickButton; }
        if (!Hmvng)
        {
            int vx = HSkate.BtnCenter[bin].X;
            int vy = HSkate.BtnCenter[bin].Y;
            if (bin != 0)
            {
                XY.SetCursorAtCP(HSkate.Btn9Arr[bin], vx, vy);
                Point p = Cursor.Position;
                XY.cpX = p.X; XY.cpY = Cursor.Position.Y;
            }
        }
        HpressDone = true;
    }
    #endregion EXEMPLAR
    #region EXEMPLAR
    void HSkate_MouseLeave(object sender, EventArgs e)
    {
        wasInHSkate = true;
    }
    #endregion EXEMPLAR
    void HSkateBtn2MouseLeave(object sender, EventArgs e)
    {
        wasInHSkate = true;
    }
    #endregion EXEMPLAR
    #endregion Skater H subroutines
    #region Skater VH subroutines
    #region EXEMPLAR
    /// <summary>
    /// Rink twin of VSkateDisable.
    /// </summary>
    void VHSkateDisable()
    {
        VHSkate.Enabled = false;
        VHSkate.Disable();
        VHIceGlow(false);
        VHmvng = false;
    }
    #region EXEMPLAR
    /// <summary>
    /// Unlike the strip versions, a ClickButton of 0 leaves XY untouched.
    /// </summary>
    private void VHSkate_Click(object sender, EventArgs e)
    {
        int bin = VHSkate.ClickButton;
        int vx = VHSkate.BtnCenter[bin].X;
        int vy = VHSkate.BtnCenter[bin].Y;
        if (bin != 0)
        {
            XY.cpX = 0; XY.cpY = 0; //butn clicks first, xy 0
            XY.SetCursorAtCP(VHSkate.Btn9Arr[bin], vx, vy);
        }
    }
    #endregion EXEMPLAR
    #region EXEMPLAR
    /// <summary>
    /// Rink twin of VSkateBtnMouseUp; it also runs for releases over the panel itself.
    /// </summary>
    private void VHSkateBtnMouseUp(object sender, MouseEventArgs e)
    {
        int bin = 0;
        if (!VHpressDone) { bin = VHSkate.ClickButton; }
        if (!VHmvng)
        {
            int vx = VHSkate.BtnCenter[bin].X;
            int vy = VHSkate.BtnCenter[bin].Y;
            if (bin != 0)
            {
                XY.SetCursorAtCP(VHSkate.Btn9Arr[bin], vx, vy);
                Point p = Cursor.Position;
                XY.cpX = p.X; XY.cpY = Cursor.Position.Y;
            }
        }
        VHpressDone = true;
    }
    #endregion EXEMPLAR
    #region EXEMPLAR
    void VHSkate_MouseLeave(object sender, EventArgs e)
    {
        wasInVHSkate = true;
    }
    #endregion EXEMPLAR
    void VHSkateBtns124MouseLeave(object sender, EventArgs e)
    {
        wasInVHSkate = true;
    }
    #endregion EXEMPLAR
    #endregion Skater VH subroutines
    #region Panel/Form Event response
    #region EXEMPLAR
    /// <summary>
    /// Subscribed only for a rink. It sizes the panel to its parent's client area, leaving Location
    /// untouched, and PanelSize then relays out the ice and skate. Without a parent nothing
    /// happens.
    /// </summary>
    void VHSkiPanel_Resize(object sender, EventArgs e)
    {
        Panel p = (Panel)sender;
        Control c = p.Parent;
        if (c != null)
        {
            Rectangle r = c.DisplayRectangle;
            PanelSize = r.Size; //this calls VHSkiPanelInit, therefore...
            VHSkiPanelInit(PanelSize.Width, PanelSize.Height, false);
        }
    }
    #endregion EXEMPLAR
    #region EXEMPLAR GoPointers
    void GoUpBtn_MouseEnter(object sender, EventArgs e) { }
    void GoDnBtn_MouseEnter(object sender, EventArgs e) { }
    void GoLftBtn_MouseEnter(object sender, EventArgs e) { }
    void GoRtBtn_MouseEnter(object sender, EventArgs e) { }
    #endregion GoPointer handlers
    #endregion EXEMPLAR
    #region Recalcs
    #region EXEMPLAR
    /// <summary>
    /// The division is done in float: a track of 36 and a range of 94 give about 0.383.
    /// </summary>
    void vRecalc()
    {
        vRangeToPixFactor = (float)vTrack / (float)vRange;
    }
    #endregion EXEMPLAR
    #region EXEMPLAR
    void hRecalc()
    {
        hRangeToPixFactor = (float)hTrack / (float)hRange;
    }
    #endregion EXEMPLAR
    #endregion Recalcs
    #endregion EXEMPLAR
    #endregion  Handlers
    #region Attributes
    #region EXEMPLAR
    #region Handled Checkers
    public bool VhandlersInstalled { get { return vHandInst; } }
    public bool HhandlersInstalled { get { return hHandInst; } }
    public bool VHhandlersInstalled { get { return vhHandInst; } }
    #endregion Handler Checkers
    #region TrackAttributes
    #region EXEMPLAR
    /// <summary>
    /// Both return the live limit objects, not copies.
    /// </summary>
    public IntLoHiRangeStruct VSkateLims { get { return VskPixLims; } }
    public IntLoHiRangeStruct HSkateLims { get { return HskPixLims; } }
    #endregion EXEMPLAR
    #endregion TrackAttributes
    #region Range related
    #region EXEMPLAR
    #region Range sets
    /// <summary>
    /// Acts only on a single-strip panel. In combined and rink modes both flags are set, so nothing
    /// changes; SetVRange and SetHRange serve those modes.
    /// </summary>
    public void SetRange(int lo, int hi)
    {
        if (Vert && !Horiz)
        {
            // vRange counts the values inclusively: lo 0 and hi 99 gives 100. The factor is
            // recomputed, as in SetVRange.
            VRange.Min = lo; VRange.Max = hi; vRange = hi - lo + 1;
            vRecalc();
        }

        if (Horiz && !Vert)
        {
            HRange.Min = lo; HRange.Max = hi; hRange = hi - lo + 1;
            hRecalc();
        }
    }
    #region EXEMPLAR
    /// <summary>
    /// The count is inclusive, and nothing checks that hi is at least lo.
    /// </summary>
    public void SetVRange(int lo, int hi)
    {
        VRange.Min = lo; VRange.Max = hi; vRange = hi - lo + 1;
        vRecalc();
    }
    #endregion EXEMPLAR
    #region EXEMPLAR
    public void SetHRange(int lo, int hi)
    {
        HRange.Min = lo; HRange.Max = hi; hRange = hi - lo + 1;
        hRecalc();
    }
    #endregion EXEMPLAR
    #endregion Range sets
    #region EXEMPLAR
    /// <summary>
    /// Pins v to VRange, scales it to pixels, rounds and pins to the pixel limits. With range 0 to
    /// 93 and a track of 36, v = 93 gives 35.62, which rounds to 36 and is pinned to 35. Math.Round
    /// sends halves to the even neighbour, so 2.5 becomes 2. XY.fY keeps the unrounded pinned
    /// value.
    /// </summary>
    public void SetVSkate(float v) //v range 0-vRange
    {
        PinAtVLim(ref v);
        float vp = v * vRangeToPixFactor;
        int dv = (int)Math.Round(vp);
        PinAtVPixLim(ref dv);
        VSetSkatePos(dv);
        XY.fY = v;
    }
    #endregion EXEMPLAR
    #region EXEMPLAR
    public void SetHSkate(float v) //v range 0-hRange
    {
        PinAtHLim(ref v);
        float vp = v * hRangeToPixFactor;
        int dv = (int)Math.Round(vp);
        PinAtHPixLim(ref dv);
        HSetSkatePos(dv);
        XY.fX = v;
    }
    #endregion EXEMPLAR
    #region EXEMPLAR
    /// <summary>
    /// Applies SetHSkate's steps to x and SetVSkate's steps to y, then moves the skate once for
    /// both.
    /// </summary>
    public void SetVHSkate(float vx, float vy) //v range 0-vRange || 0-hRange
    {
        PinAtHLim(ref vx);
        float vp = vx * hRangeToPixFactor;
        int dvx = (int)Math.Round(vp);
        PinAtHPixLim(ref dvx);
        PinAtVLim(ref vy);
        vp = vy * vRangeToPixFactor;
        int dvy = (int)Math.Round(vp);
        PinAtVPixLim(ref dvy);
        VHSetSkatePos(dvx, dvy);
        XY.fX = vx; XY.fY = vy;
    }
    #endregion EXEMPLAR
    #endregion EXEMPLAR
    #endregion EXEMPLAR
    #region BtnDown Flags
    public bool OnVSkate { get { return onVSkate; } }
    public bool OnHSkate { get { return onHSkate; } }
    public bool OnVHSkate { get { return onVHSkate; } }
    #endregion BtnDown Flags
    #region Pressed Flags
    public bool BtnDnOnVSkate { get { return btnDnOnVSkate; } }
    public bool BtnDnOnHSkate { get { return btnDnOnHSkate; } }
    public bool BtnDnOnVHSkate { get { return btnDnOnVHSkate; } }
    #endregion Pressed Flags
    #region Moving Flags
    public bool VMoving { get { return Vmvng; } }
    public bool HMoving { get { return Hmvng; } }
    public bool VHMoving { get { return VHmvng; } }
    #endregion Moving Flags
    #region PinnerRoutines
    #region range pinners
    /// <summary>
    /// The low bound is applied before the high one, so with lo above hi every value ends at hi. A
    /// NaN fails both comparisons and passes through unchanged.
    /// </summary>
    public void PinAtLim(ref float v, int lo, int hi) //generic pin at limit
    {
        if (v < lo) { v = lo; }
        if (v > hi) { v = hi; }
    }
    #region EXEMPLAR
    public void PinAtVLim(ref float v)
    {
        PinAtLim(ref v, VRange.Min, VRange.Max);
    }
    #endregion EXEMPLAR
    #region EXEMPLAR
    public void PinAtHLim(ref float v)
    {
        PinAtLim(ref v, HRange.Min, HRange.Max);
    }
    #endregion EXEMPLAR
    public void PinAtVHLims(ref float vX, ref float vY)
    {
        PinAtLim(ref vX, HRange.Min, HRange.Max);
        PinAtLim(ref vY, VRange.Min, VRange.Max);
    }
    #endregion EXEMPLAR
    #region PIXEL Limiters
    #region EXEMPLAR
    /// <summary>
    /// Integer twin of PinAtLim, with the same order: when loval exceeds hival, the result is
    /// hival.
    /// </summary>
    public void PinAtPixLim(ref int v, int loval, int hival) //generic pin at limit
    {
        if (v < loval) { v = loval; }
        if (v > hival) { v = hival; }
    }
    #region EXEMPLAR
    public void PinAtVPixLim(ref int v)
    {
        PinAtPixLim(ref v, VskPixLims.Min, VskPixLims.Max);
    }
    #endregion EXEMPLAR
    #region EXEMPLAR
    public void PinAtHPixLim(ref int v)
    {
        PinAtPixLim(ref v, HskPixLims.Min, HskPixLims.Max);
    }
    #endregion EXEMPLAR
    public void PinAtVHPixLims(ref int vX, ref int vY)
    {
        PinAtPixLim(ref vY, VskPixLims.Min, VskPixLims.Max);
        PinAtPixLim(ref vX, HskPixLims.Min, HskPixLims.Max);
    }
    #endregion PIXEL Limiters
    #endregion PinnerRoutines
    #endregion EXEMPLAR
    #endregion EXEMPLAR
    #endregion Attributes
}
#pragma warning restore 1591
}
