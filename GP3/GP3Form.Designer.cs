namespace GP3
{
    partial class GP3Form
    {
        private System.Windows.Forms.ToolStripMenuItem mnuLOADclipboarditem;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// The images are blank placeholders: the program's art is not among the sources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.GPmenuStrip = new System.Windows.Forms.MenuStrip();
            this.mnuSYSTEMitem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLOADitem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLOADclipboarditem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSAVEitem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCANCELEXITitem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCOPYitem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCOPYgrdBox = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCOPYgrdSelBox = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCOPYhexBox = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCOPYpal = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCLEARitem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCLEARPALETTEitem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCLEARENABLEitem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMODEitem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMODENORMALitem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMODE1item = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMODE2item = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMODE3item = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMODE4item = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMODE5item = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMODE6item = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHELPitem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHELPGPmainitem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTIPSitem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTIPSONitem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTIPSOFFitem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuABOUTitem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCrntTxtBox = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuCrntTxtRGB = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCrntTxtHEX = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCrntTxtHTMLc = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCrntTxtHTMLv = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCrntTxtHTMLbg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCrntTxtHTMLbgv = new System.Windows.Forms.ToolStripMenuItem();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.ScrollTimer = new System.Windows.Forms.Timer(this.components);
            this.TipRandBtn = new System.Windows.Forms.ToolTip(this.components);
            this.GPhelp = new System.Windows.Forms.HelpProvider();
            this.GridHexImgList = new System.Windows.Forms.ImageList(this.components);
            this.VPCtrlImageList = new System.Windows.Forms.ImageList(this.components);
            this.GPpanel = new System.Windows.Forms.Panel();
            this.VPpanel = new System.Windows.Forms.Panel();
            this.VPCtrlPanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PalStripPanel = new System.Windows.Forms.Panel();
            this.GridArrPanel = new System.Windows.Forms.Panel();
            this.SldKeyPanel = new System.Windows.Forms.Panel();
            this.CrntColorPanel = new System.Windows.Forms.Panel();
            this.ClipPalCfgPanel = new System.Windows.Forms.Panel();
            this.GPcolorPanel = new System.Windows.Forms.Panel();
            this.HexagonBox = new System.Windows.Forms.PictureBox();
            this.PanPicBox = new System.Windows.Forms.PictureBox();
            this.PalGradBox = new System.Windows.Forms.PictureBox();
            this.PalBox0 = new System.Windows.Forms.PictureBox();
            this.GradBox = new System.Windows.Forms.PictureBox();
            this.PalBox1 = new System.Windows.Forms.PictureBox();
            this.PalBox2 = new System.Windows.Forms.PictureBox();
            this.PalBox3 = new System.Windows.Forms.PictureBox();
            this.PalBox4 = new System.Windows.Forms.PictureBox();
            this.PalBox5 = new System.Windows.Forms.PictureBox();
            this.PalBox6 = new System.Windows.Forms.PictureBox();
            this.Vski = new SkiBtnDLL.VertSkiPanel(22, 376);
            this.Hski = new SkiBtnDLL.HorizSkiPanel(376, 22);
            this.VPBtnClose = new System.Windows.Forms.Button();
            this.VPBtnOnOff = new System.Windows.Forms.Button();
            this.VPBtnGetFi = new System.Windows.Forms.Button();
            this.VPBtnGetClip = new System.Windows.Forms.Button();
            this.VPBtnFBand = new System.Windows.Forms.Button();
            this.VPBtnRBand = new System.Windows.Forms.Button();
            this.VPBtnFix = new System.Windows.Forms.Button();
            this.VPBtnSca1 = new System.Windows.Forms.Button();
            this.VPBtnSca2 = new System.Windows.Forms.Button();
            this.VPBtnSca4 = new System.Windows.Forms.Button();
            this.VPBtnSca8 = new System.Windows.Forms.Button();
            this.GPpalScrlLftBtn = new System.Windows.Forms.Button();
            this.GPpalScrlRtBtn = new System.Windows.Forms.Button();
            this.ScrollActivateBtn1 = new System.Windows.Forms.Button();
            this.GPScrlStrpUpBtn1 = new System.Windows.Forms.Button();
            this.GPScrlStrpDnBtn1 = new System.Windows.Forms.Button();
            this.Strip1toHexBtn = new System.Windows.Forms.Button();
            this.StripToGridBtn1 = new System.Windows.Forms.Button();
            this.ScrollActivateBtn2 = new System.Windows.Forms.Button();
            this.GPScrlStrpUpBtn2 = new System.Windows.Forms.Button();
            this.GPScrlStrpDnBtn2 = new System.Windows.Forms.Button();
            this.Strip2toHexBtn = new System.Windows.Forms.Button();
            this.StripToGridBtn2 = new System.Windows.Forms.Button();
            this.ScrollActivateBtn3 = new System.Windows.Forms.Button();
            this.GPScrlStrpUpBtn3 = new System.Windows.Forms.Button();
            this.GPScrlStrpDnBtn3 = new System.Windows.Forms.Button();
            this.Strip3toHexBtn = new System.Windows.Forms.Button();
            this.StripToGridBtn3 = new System.Windows.Forms.Button();
            this.ScrollActivateBtn4 = new System.Windows.Forms.Button();
            this.GPScrlStrpUpBtn4 = new System.Windows.Forms.Button();
            this.GPScrlStrpDnBtn4 = new System.Windows.Forms.Button();
            this.Strip4toHexBtn = new System.Windows.Forms.Button();
            this.StripToGridBtn4 = new System.Windows.Forms.Button();
            this.ScrollActivateBtn5 = new System.Windows.Forms.Button();
            this.GPScrlStrpUpBtn5 = new System.Windows.Forms.Button();
            this.GPScrlStrpDnBtn5 = new System.Windows.Forms.Button();
            this.Strip5toHexBtn = new System.Windows.Forms.Button();
            this.StripToGridBtn5 = new System.Windows.Forms.Button();
            this.ScrollActivateBtn6 = new System.Windows.Forms.Button();
            this.GPScrlStrpUpBtn6 = new System.Windows.Forms.Button();
            this.GPScrlStrpDnBtn6 = new System.Windows.Forms.Button();
            this.Strip6toHexBtn = new System.Windows.Forms.Button();
            this.StripToGridBtn6 = new System.Windows.Forms.Button();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.AllStripToGridBtn = new System.Windows.Forms.Button();
            this.GridBtn11 = new System.Windows.Forms.Button();
            this.GridBtn12 = new System.Windows.Forms.Button();
            this.GridBtn13 = new System.Windows.Forms.Button();
            this.GridBtn14 = new System.Windows.Forms.Button();
            this.GridBtn15 = new System.Windows.Forms.Button();
            this.GridBtn16 = new System.Windows.Forms.Button();
            this.GridBtn21 = new System.Windows.Forms.Button();
            this.GridBtn22 = new System.Windows.Forms.Button();
            this.GridBtn23 = new System.Windows.Forms.Button();
            this.GridBtn24 = new System.Windows.Forms.Button();
            this.GridBtn25 = new System.Windows.Forms.Button();
            this.GridBtn26 = new System.Windows.Forms.Button();
            this.GridBtn31 = new System.Windows.Forms.Button();
            this.GridBtn32 = new System.Windows.Forms.Button();
            this.GridBtn33 = new System.Windows.Forms.Button();
            this.GridBtn34 = new System.Windows.Forms.Button();
            this.GridBtn35 = new System.Windows.Forms.Button();
            this.GridBtn36 = new System.Windows.Forms.Button();
            this.GridBtn41 = new System.Windows.Forms.Button();
            this.GridBtn42 = new System.Windows.Forms.Button();
            this.GridBtn43 = new System.Windows.Forms.Button();
            this.GridBtn44 = new System.Windows.Forms.Button();
            this.GridBtn45 = new System.Windows.Forms.Button();
            this.GridBtn46 = new System.Windows.Forms.Button();
            this.GridBtn51 = new System.Windows.Forms.Button();
            this.GridBtn52 = new System.Windows.Forms.Button();
            this.GridBtn53 = new System.Windows.Forms.Button();
            this.GridBtn54 = new System.Windows.Forms.Button();
            this.GridBtn55 = new System.Windows.Forms.Button();
            this.GridBtn56 = new System.Windows.Forms.Button();
            this.GridBtn61 = new System.Windows.Forms.Button();
            this.GridBtn62 = new System.Windows.Forms.Button();
            this.GridBtn63 = new System.Windows.Forms.Button();
            this.GridBtn64 = new System.Windows.Forms.Button();
            this.GridBtn65 = new System.Windows.Forms.Button();
            this.GridBtn66 = new System.Windows.Forms.Button();
            this.PalToGridBtn1 = new System.Windows.Forms.Button();
            this.PalToGridBtn2 = new System.Windows.Forms.Button();
            this.PalToGridBtn3 = new System.Windows.Forms.Button();
            this.PalToGridBtn4 = new System.Windows.Forms.Button();
            this.PalToGridBtn5 = new System.Windows.Forms.Button();
            this.PalToGridBtn6 = new System.Windows.Forms.Button();
            this.nUpDn0 = new System.Windows.Forms.NumericUpDown();
            this.nUpDn1 = new System.Windows.Forms.NumericUpDown();
            this.nUpDn2 = new System.Windows.Forms.NumericUpDown();
            this.nUpDn3 = new System.Windows.Forms.NumericUpDown();
            this.nUpDn4 = new System.Windows.Forms.NumericUpDown();
            this.nUpDn5 = new System.Windows.Forms.NumericUpDown();
            this.nUpDn6 = new System.Windows.Forms.NumericUpDown();
            this.chk6Bx1 = new System.Windows.Forms.CheckBox();
            this.Chk6Btn1 = new System.Windows.Forms.Button();
            this.chk6Bx2 = new System.Windows.Forms.CheckBox();
            this.Chk6Btn2 = new System.Windows.Forms.Button();
            this.chk6Bx3 = new System.Windows.Forms.CheckBox();
            this.Chk6Btn3 = new System.Windows.Forms.Button();
            this.chk6Bx4 = new System.Windows.Forms.CheckBox();
            this.Chk6Btn4 = new System.Windows.Forms.Button();
            this.chk6Bx5 = new System.Windows.Forms.CheckBox();
            this.Chk6Btn5 = new System.Windows.Forms.Button();
            this.chk6Bx6 = new System.Windows.Forms.CheckBox();
            this.Chk6Btn6 = new System.Windows.Forms.Button();
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.chk135Btn = new System.Windows.Forms.Button();
            this.midBtn = new System.Windows.Forms.Button();
            this.chk246Btn = new System.Windows.Forms.Button();
            this.CrntChkBoxR = new System.Windows.Forms.CheckBox();
            this.CrntBtnR = new System.Windows.Forms.Button();
            this.CrntUpDnRH = new System.Windows.Forms.NumericUpDown();
            this.CrntUpDnR = new System.Windows.Forms.NumericUpDown();
            this.CrntChkBoxG = new System.Windows.Forms.CheckBox();
            this.CrntBtnG = new System.Windows.Forms.Button();
            this.CrntUpDnGH = new System.Windows.Forms.NumericUpDown();
            this.CrntUpDnG = new System.Windows.Forms.NumericUpDown();
            this.CrntChkBoxB = new System.Windows.Forms.CheckBox();
            this.CrntBtnB = new System.Windows.Forms.Button();
            this.CrntUpDnBH = new System.Windows.Forms.NumericUpDown();
            this.CrntUpDnB = new System.Windows.Forms.NumericUpDown();
            this.CrntClrOKBtn = new System.Windows.Forms.Button();
            this.CrntTxtBox = new System.Windows.Forms.TextBox();
            this.HexDrawAllBtn = new System.Windows.Forms.Button();
            this.HexDrawBy1Btn = new System.Windows.Forms.Button();
            this.Draw2Btn = new System.Windows.Forms.Button();
            this.Draw3Btn = new System.Windows.Forms.Button();
            this.ClearBtn = new System.Windows.Forms.Button();
            this.RGBBtn = new System.Windows.Forms.Button();
            this.SCALEupBtn = new System.Windows.Forms.Button();
            this.SCALEdnBtn = new System.Windows.Forms.Button();
            this.RANDbtn = new System.Windows.Forms.Button();
            this.TINTbtn = new System.Windows.Forms.Button();
            this.GRAYbtn = new System.Windows.Forms.Button();
            this.CrntColorBtn = new System.Windows.Forms.Button();
            this.ClearEnableBtn = new System.Windows.Forms.Button();
            this.PreviewPalGradCopyBtn = new System.Windows.Forms.Button();
            this.PalGradCopyBtn = new System.Windows.Forms.Button();
            this.invisibleBtn = new System.Windows.Forms.Button();
            this.PalGradIncrUpDown = new System.Windows.Forms.NumericUpDown();
            this.LineDrawChkBx = new System.Windows.Forms.CheckBox();
            this.GPmenuStrip.SuspendLayout();
            this.mnuCrntTxtBox.SuspendLayout();
            this.GPpanel.SuspendLayout();
            this.VPpanel.SuspendLayout();
            this.VPCtrlPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.PalStripPanel.SuspendLayout();
            this.GridArrPanel.SuspendLayout();
            this.SldKeyPanel.SuspendLayout();
            this.CrntColorPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HexagonBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanPicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PalGradBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PalBox0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GradBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PalBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PalBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PalBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PalBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PalBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PalBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDn0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDn3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDn4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDn5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDn6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrntUpDnRH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrntUpDnGH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrntUpDnBH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrntUpDnR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrntUpDnG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrntUpDnB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PalGradIncrUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // GPmenuStrip
            // 
            this.GPmenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSYSTEMitem,
            this.mnuCOPYitem,
            this.mnuCLEARitem,
            this.mnuMODEitem,
            this.mnuHELPitem});
            this.GPmenuStrip.Location = new System.Drawing.Point(0, 0);
            this.GPmenuStrip.Name = "GPmenuStrip";
            this.GPmenuStrip.Size = new System.Drawing.Size(950, 24);
            this.GPmenuStrip.TabIndex = 0;
            this.GPmenuStrip.Text = "GPmenuStrip";
            // 
            // mnuSYSTEMitem
            // 
            this.mnuSYSTEMitem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLOADitem,
            this.mnuLOADclipboarditem,
            this.mnuSAVEitem,
            this.toolStripSeparator1,
            this.mnuCANCELEXITitem});
            this.mnuSYSTEMitem.Name = "mnuSYSTEMitem";
            this.mnuSYSTEMitem.Size = new System.Drawing.Size(180, 22);
            this.mnuSYSTEMitem.Text = "System";
            // 
            // mnuLOADitem
            // 
            this.mnuLOADitem.Name = "mnuLOADitem";
            this.mnuLOADitem.Size = new System.Drawing.Size(180, 22);
            this.mnuLOADitem.Text = "Load...";
            this.mnuLOADitem.Click += new System.EventHandler(this.mnuLOAD_Click);
            // 
            // mnuLOADclipboarditem
            // 
            this.mnuLOADclipboarditem.Name = "mnuLOADclipboarditem";
            this.mnuLOADclipboarditem.Size = new System.Drawing.Size(180, 22);
            this.mnuLOADclipboarditem.Text = "Load from clipboard";
            this.mnuLOADclipboarditem.Click += new System.EventHandler(this.mnuLOADclipboard_Click);
            // 
            // mnuSAVEitem
            // 
            this.mnuSAVEitem.Name = "mnuSAVEitem";
            this.mnuSAVEitem.Size = new System.Drawing.Size(180, 22);
            this.mnuSAVEitem.Text = "Save...";
            this.mnuSAVEitem.Click += new System.EventHandler(this.mnuSAVEitem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // mnuCANCELEXITitem
            // 
            this.mnuCANCELEXITitem.Name = "mnuCANCELEXITitem";
            this.mnuCANCELEXITitem.Size = new System.Drawing.Size(180, 22);
            this.mnuCANCELEXITitem.Text = "Cancel/Exit";
            this.mnuCANCELEXITitem.Click += new System.EventHandler(this.mnuCANCELEXITitem_Click);
            // 
            // mnuCOPYitem
            // 
            this.mnuCOPYitem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCOPYgrdBox,
            this.mnuCOPYgrdSelBox,
            this.mnuCOPYhexBox,
            this.mnuCOPYpal});
            this.mnuCOPYitem.Name = "mnuCOPYitem";
            this.mnuCOPYitem.Size = new System.Drawing.Size(180, 22);
            this.mnuCOPYitem.Text = "Copy";
            // 
            // mnuCOPYgrdBox
            // 
            this.mnuCOPYgrdBox.Name = "mnuCOPYgrdBox";
            this.mnuCOPYgrdBox.Size = new System.Drawing.Size(180, 22);
            this.mnuCOPYgrdBox.Text = "Gradient box";
            this.mnuCOPYgrdBox.Click += new System.EventHandler(this.mnuCOPYgrdBox_Click);
            // 
            // mnuCOPYgrdSelBox
            // 
            this.mnuCOPYgrdSelBox.Name = "mnuCOPYgrdSelBox";
            this.mnuCOPYgrdSelBox.Size = new System.Drawing.Size(180, 22);
            this.mnuCOPYgrdSelBox.Text = "Palette gradient box";
            this.mnuCOPYgrdSelBox.Click += new System.EventHandler(this.mnuCOPYgrdSelBox_Click);
            // 
            // mnuCOPYhexBox
            // 
            this.mnuCOPYhexBox.Name = "mnuCOPYhexBox";
            this.mnuCOPYhexBox.Size = new System.Drawing.Size(180, 22);
            this.mnuCOPYhexBox.Text = "Hexagon box";
            this.mnuCOPYhexBox.Click += new System.EventHandler(this.mnuCOPYhexBox_Click);
            // 
            // mnuCOPYpal
            // 
            this.mnuCOPYpal.Name = "mnuCOPYpal";
            this.mnuCOPYpal.Size = new System.Drawing.Size(180, 22);
            this.mnuCOPYpal.Text = "Palette";
            this.mnuCOPYpal.Click += new System.EventHandler(this.mnuCOPYpal_Click);
            // 
            // mnuCLEARitem
            // 
            this.mnuCLEARitem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCLEARPALETTEitem,
            this.mnuCLEARENABLEitem});
            this.mnuCLEARitem.Name = "mnuCLEARitem";
            this.mnuCLEARitem.Size = new System.Drawing.Size(180, 22);
            this.mnuCLEARitem.Text = "Clear";
            // 
            // mnuCLEARPALETTEitem
            // 
            this.mnuCLEARPALETTEitem.Name = "mnuCLEARPALETTEitem";
            this.mnuCLEARPALETTEitem.Size = new System.Drawing.Size(180, 22);
            this.mnuCLEARPALETTEitem.Text = "Palette";
            this.mnuCLEARPALETTEitem.Click += new System.EventHandler(this.mnuCLEARPALETTEitem_Click);
            // 
            // mnuCLEARENABLEitem
            // 
            this.mnuCLEARENABLEitem.Name = "mnuCLEARENABLEitem";
            this.mnuCLEARENABLEitem.Size = new System.Drawing.Size(180, 22);
            this.mnuCLEARENABLEitem.Text = "Enable";
            this.mnuCLEARENABLEitem.Click += new System.EventHandler(this.mnuCLEARENABLEitem_Click);
            // 
            // mnuMODEitem
            // 
            this.mnuMODEitem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMODENORMALitem,
            this.mnuMODE1item,
            this.mnuMODE2item,
            this.mnuMODE3item,
            this.mnuMODE4item,
            this.mnuMODE5item,
            this.mnuMODE6item});
            this.mnuMODEitem.Name = "mnuMODEitem";
            this.mnuMODEitem.Size = new System.Drawing.Size(180, 22);
            this.mnuMODEitem.Text = "Mode";
            // 
            // mnuMODENORMALitem
            // 
            this.mnuMODENORMALitem.Name = "mnuMODENORMALitem";
            this.mnuMODENORMALitem.Size = new System.Drawing.Size(180, 22);
            this.mnuMODENORMALitem.Text = "Normal";
            this.mnuMODENORMALitem.Click += new System.EventHandler(this.mnuMODENORMALitem_Click);
            // 
            // mnuMODE1item
            // 
            this.mnuMODE1item.Name = "mnuMODE1item";
            this.mnuMODE1item.Size = new System.Drawing.Size(180, 22);
            this.mnuMODE1item.Text = "1";
            this.mnuMODE1item.Click += new System.EventHandler(this.mnuMODE1item_Click);
            // 
            // mnuMODE2item
            // 
            this.mnuMODE2item.Name = "mnuMODE2item";
            this.mnuMODE2item.Size = new System.Drawing.Size(180, 22);
            this.mnuMODE2item.Text = "2";
            this.mnuMODE2item.Click += new System.EventHandler(this.mnuMODE2item_Click);
            // 
            // mnuMODE3item
            // 
            this.mnuMODE3item.Name = "mnuMODE3item";
            this.mnuMODE3item.Size = new System.Drawing.Size(180, 22);
            this.mnuMODE3item.Text = "3";
            this.mnuMODE3item.Click += new System.EventHandler(this.mnuMODE3item_Click);
            // 
            // mnuMODE4item
            // 
            this.mnuMODE4item.Name = "mnuMODE4item";
            this.mnuMODE4item.Size = new System.Drawing.Size(180, 22);
            this.mnuMODE4item.Text = "4";
            this.mnuMODE4item.Click += new System.EventHandler(this.mnuMODE4item_Click);
            // 
            // mnuMODE5item
            // 
            this.mnuMODE5item.Name = "mnuMODE5item";
            this.mnuMODE5item.Size = new System.Drawing.Size(180, 22);
            this.mnuMODE5item.Text = "5";
            this.mnuMODE5item.Click += new System.EventHandler(this.mnuMODE5item_Click);
            // 
            // mnuMODE6item
            // 
            this.mnuMODE6item.Name = "mnuMODE6item";
            this.mnuMODE6item.Size = new System.Drawing.Size(180, 22);
            this.mnuMODE6item.Text = "6";
            this.mnuMODE6item.Click += new System.EventHandler(this.mnuMODE6item_Click);
            // 
            // mnuHELPitem
            // 
            this.mnuHELPitem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHELPGPmainitem,
            this.mnuTIPSitem,
            this.mnuABOUTitem});
            this.mnuHELPitem.Name = "mnuHELPitem";
            this.mnuHELPitem.Size = new System.Drawing.Size(180, 22);
            this.mnuHELPitem.Text = "Help";
            // 
            // mnuHELPGPmainitem
            // 
            this.mnuHELPGPmainitem.Name = "mnuHELPGPmainitem";
            this.mnuHELPGPmainitem.Size = new System.Drawing.Size(180, 22);
            this.mnuHELPGPmainitem.Text = "Help";
            this.mnuHELPGPmainitem.Click += new System.EventHandler(this.mnuHELPGPmainitem_Click);
            // 
            // mnuTIPSitem
            // 
            this.mnuTIPSitem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTIPSONitem,
            this.mnuTIPSOFFitem});
            this.mnuTIPSitem.Name = "mnuTIPSitem";
            this.mnuTIPSitem.Size = new System.Drawing.Size(180, 22);
            this.mnuTIPSitem.Text = "Tips";
            // 
            // mnuTIPSONitem
            // 
            this.mnuTIPSONitem.Checked = true;
            this.mnuTIPSONitem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTIPSONitem.Name = "mnuTIPSONitem";
            this.mnuTIPSONitem.Size = new System.Drawing.Size(180, 22);
            this.mnuTIPSONitem.Text = "On";
            this.mnuTIPSONitem.Click += new System.EventHandler(this.mnuTIPSONitem_Click);
            // 
            // mnuTIPSOFFitem
            // 
            this.mnuTIPSOFFitem.Name = "mnuTIPSOFFitem";
            this.mnuTIPSOFFitem.Size = new System.Drawing.Size(180, 22);
            this.mnuTIPSOFFitem.Text = "Off";
            this.mnuTIPSOFFitem.Click += new System.EventHandler(this.mnuTIPSOFFitem_Click);
            // 
            // mnuABOUTitem
            // 
            this.mnuABOUTitem.Name = "mnuABOUTitem";
            this.mnuABOUTitem.Size = new System.Drawing.Size(180, 22);
            this.mnuABOUTitem.Text = "About";
            this.mnuABOUTitem.Click += new System.EventHandler(this.mnuABOUTitem_Click);
            // 
            // mnuCrntTxtBox
            // 
            this.mnuCrntTxtBox.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCrntTxtRGB,
            this.mnuCrntTxtHEX,
            this.mnuCrntTxtHTMLc,
            this.mnuCrntTxtHTMLv,
            this.mnuCrntTxtHTMLbg,
            this.mnuCrntTxtHTMLbgv});
            this.mnuCrntTxtBox.Name = "mnuCrntTxtBox";
            this.mnuCrntTxtBox.Size = new System.Drawing.Size(220, 136);
            // 
            // mnuCrntTxtRGB
            // 
            this.mnuCrntTxtRGB.Name = "mnuCrntTxtRGB";
            this.mnuCrntTxtRGB.Size = new System.Drawing.Size(180, 22);
            this.mnuCrntTxtRGB.Text = "rgb(r,g,b)";
            this.mnuCrntTxtRGB.Click += new System.EventHandler(this.mnuCrntTxtRGB_Click);
            // 
            // mnuCrntTxtHEX
            // 
            this.mnuCrntTxtHEX.Name = "mnuCrntTxtHEX";
            this.mnuCrntTxtHEX.Size = new System.Drawing.Size(180, 22);
            this.mnuCrntTxtHEX.Text = "#RRGGBB";
            this.mnuCrntTxtHEX.Click += new System.EventHandler(this.mnuCrntTxtHEX_Click);
            // 
            // mnuCrntTxtHTMLc
            // 
            this.mnuCrntTxtHTMLc.Name = "mnuCrntTxtHTMLc";
            this.mnuCrntTxtHTMLc.Size = new System.Drawing.Size(180, 22);
            this.mnuCrntTxtHTMLc.Text = "color: #RRGGBB";
            this.mnuCrntTxtHTMLc.Click += new System.EventHandler(this.mnuCrntTxtHTMLc_Click);
            // 
            // mnuCrntTxtHTMLv
            // 
            this.mnuCrntTxtHTMLv.Name = "mnuCrntTxtHTMLv";
            this.mnuCrntTxtHTMLv.Size = new System.Drawing.Size(180, 22);
            this.mnuCrntTxtHTMLv.Text = "color=\"#RRGGBB\"";
            this.mnuCrntTxtHTMLv.Click += new System.EventHandler(this.mnuCrntTxtHTMLv_Click);
            // 
            // mnuCrntTxtHTMLbg
            // 
            this.mnuCrntTxtHTMLbg.Name = "mnuCrntTxtHTMLbg";
            this.mnuCrntTxtHTMLbg.Size = new System.Drawing.Size(180, 22);
            this.mnuCrntTxtHTMLbg.Text = "background-color: #RRGGBB";
            this.mnuCrntTxtHTMLbg.Click += new System.EventHandler(this.mnuCrntTxtHTMLbg_Click);
            // 
            // mnuCrntTxtHTMLbgv
            // 
            this.mnuCrntTxtHTMLbgv.Name = "mnuCrntTxtHTMLbgv";
            this.mnuCrntTxtHTMLbgv.Size = new System.Drawing.Size(180, 22);
            this.mnuCrntTxtHTMLbgv.Text = "background-color=\"#RRGGBB\"";
            this.mnuCrntTxtHTMLbgv.Click += new System.EventHandler(this.mnuCrntTxtHTMLbgv_Click);
            // 
            // GPpanel
            // 
            this.GPpanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GPpanel.Controls.Add(this.VPpanel);
            this.GPpanel.Controls.Add(this.HexagonBox);
            this.GPpanel.Controls.Add(this.PalGradBox);
            this.GPpanel.Controls.Add(this.GPpalScrlLftBtn);
            this.GPpanel.Controls.Add(this.GPpalScrlRtBtn);
            this.GPpanel.Controls.Add(this.PalBox0);
            this.GPpanel.Controls.Add(this.CrntColorPanel);
            this.GPpanel.Location = new System.Drawing.Point(4, 28);
            this.GPpanel.Name = "GPpanel";
            this.GPpanel.Size = new System.Drawing.Size(640, 408);
            this.GPpanel.TabIndex = 1;
            // 
            // HexagonBox
            // 
            this.HexagonBox.BackColor = System.Drawing.Color.White;
            this.HexagonBox.BackgroundImage = new System.Drawing.Bitmap(400, 400);
            this.HexagonBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.HexagonBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.HexagonBox.Location = new System.Drawing.Point(2, 2);
            this.HexagonBox.Name = "HexagonBox";
            this.HexagonBox.Size = new System.Drawing.Size(400, 400);
            this.HexagonBox.TabIndex = 2;
            this.HexagonBox.TabStop = false;
            this.HexagonBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HexagonBox_MouseClick);
            // 
            // VPpanel
            // 
            this.VPpanel.Controls.Add(this.VPBtnClose);
            this.VPpanel.Controls.Add(this.Vski);
            this.VPpanel.Controls.Add(this.Hski);
            this.VPpanel.Controls.Add(this.PanPicBox);
            this.VPpanel.BackColor = System.Drawing.Color.DarkSlateGray;
            this.VPpanel.Location = new System.Drawing.Point(2, 2);
            this.VPpanel.Name = "VPpanel";
            this.VPpanel.Size = new System.Drawing.Size(400, 400);
            this.VPpanel.TabIndex = 3;
            // 
            // PanPicBox
            // 
            this.PanPicBox.Location = new System.Drawing.Point(0, 0);
            this.PanPicBox.Name = "PanPicBox";
            this.PanPicBox.Size = new System.Drawing.Size(376, 376);
            this.PanPicBox.TabIndex = 4;
            this.PanPicBox.TabStop = false;
            this.PanPicBox.MouseEnter += new System.EventHandler(this.PanPicBox_MouseEnter);
            this.PanPicBox.MouseLeave += new System.EventHandler(this.PanPicBox_MouseLeave);
            this.PanPicBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PanPicBox_MouseMove);
            this.PanPicBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanPicBox_MouseDown);
            this.PanPicBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PanPicBox_MouseUp);
            // 
            // Vski
            // 
            this.Vski.Location = new System.Drawing.Point(378, 0);
            this.Vski.Name = "Vski";
            // 
            // Hski
            // 
            this.Hski.Location = new System.Drawing.Point(0, 378);
            this.Hski.Name = "Hski";
            // 
            // VPBtnClose
            // 
            this.VPBtnClose.ImageKey = "VXCLOSE.bmp";
            this.VPBtnClose.ImageList = this.VPCtrlImageList;
            this.VPBtnClose.Location = new System.Drawing.Point(377, 377);
            this.VPBtnClose.Name = "VPBtnClose";
            this.VPBtnClose.Size = new System.Drawing.Size(23, 23);
            this.VPBtnClose.TabIndex = 5;
            this.VPBtnClose.Click += new System.EventHandler(this.VPBtnClose_Click);
            this.VPBtnClose.MouseEnter += new System.EventHandler(this.VPBtnClose_MouseEnter);
            this.VPBtnClose.MouseLeave += new System.EventHandler(this.VPBtnClose_MouseLeave);
            // 
            // PalGradBox
            // 
            this.PalGradBox.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.PalGradBox.Location = new System.Drawing.Point(406, 4);
            this.PalGradBox.Name = "PalGradBox";
            this.PalGradBox.Size = new System.Drawing.Size(24, 396);
            this.PalGradBox.TabIndex = 6;
            this.PalGradBox.TabStop = false;
            this.PalGradBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PalGradBox_MouseMove);
            this.PalGradBox.MouseEnter += new System.EventHandler(this.PalGradBox_MouseEnter);
            this.PalGradBox.MouseLeave += new System.EventHandler(this.PalGradBox_MouseLeave);
            this.PalGradBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PalGradBox_MouseClick);
            // 
            // GPpalScrlLftBtn
            // 
            this.GPpalScrlLftBtn.Location = new System.Drawing.Point(434, 2);
            this.GPpalScrlLftBtn.Name = "GPpalScrlLftBtn";
            this.GPpalScrlLftBtn.Size = new System.Drawing.Size(30, 22);
            this.GPpalScrlLftBtn.TabIndex = 7;
            this.GPpalScrlLftBtn.Text = "<";
            // 
            // GPpalScrlRtBtn
            // 
            this.GPpalScrlRtBtn.Location = new System.Drawing.Point(468, 2);
            this.GPpalScrlRtBtn.Name = "GPpalScrlRtBtn";
            this.GPpalScrlRtBtn.Size = new System.Drawing.Size(30, 22);
            this.GPpalScrlRtBtn.TabIndex = 8;
            this.GPpalScrlRtBtn.Text = ">";
            this.GPpalScrlLftBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GPpalScrlLftBtn_MouseDown);
            this.GPpalScrlLftBtn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GPpalScrlLftBtn_MouseUp);
            this.GPpalScrlRtBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GPpalScrlRtBtn_MouseDown);
            this.GPpalScrlRtBtn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GPpalScrlRtBtn_MouseUp);
            // 
            // PalBox0
            // 
            this.PalBox0.BackColor = System.Drawing.SystemColors.ControlDark;
            this.PalBox0.Location = new System.Drawing.Point(432, 32);
            this.PalBox0.Name = "PalBox0";
            this.PalBox0.Size = new System.Drawing.Size(209, 377);
            this.PalBox0.TabIndex = 9;
            this.PalBox0.TabStop = false;
            // 
            // CrntColorPanel
            // 
            this.CrntColorPanel.Controls.Add(this.CrntChkBoxR);
            this.CrntColorPanel.Controls.Add(this.CrntBtnR);
            this.CrntColorPanel.Controls.Add(this.CrntUpDnRH);
            this.CrntColorPanel.Controls.Add(this.CrntUpDnR);
            this.CrntColorPanel.Controls.Add(this.CrntChkBoxG);
            this.CrntColorPanel.Controls.Add(this.CrntBtnG);
            this.CrntColorPanel.Controls.Add(this.CrntUpDnGH);
            this.CrntColorPanel.Controls.Add(this.CrntUpDnG);
            this.CrntColorPanel.Controls.Add(this.CrntChkBoxB);
            this.CrntColorPanel.Controls.Add(this.CrntBtnB);
            this.CrntColorPanel.Controls.Add(this.CrntUpDnBH);
            this.CrntColorPanel.Controls.Add(this.CrntUpDnB);
            this.CrntColorPanel.Controls.Add(this.CrntClrOKBtn);
            this.CrntColorPanel.Controls.Add(this.CrntTxtBox);
            this.CrntColorPanel.Location = new System.Drawing.Point(432, 32);
            this.CrntColorPanel.Name = "CrntColorPanel";
            this.CrntColorPanel.Size = new System.Drawing.Size(209, 377);
            this.CrntColorPanel.TabIndex = 10;
            this.CrntColorPanel.Visible = false;
            // 
            // CrntChkBoxR
            // 
            this.CrntChkBoxR.Location = new System.Drawing.Point(4, 6);
            this.CrntChkBoxR.Name = "CrntChkBoxR";
            this.CrntChkBoxR.Size = new System.Drawing.Size(16, 20);
            this.CrntChkBoxR.TabIndex = 11;
            // 
            // CrntBtnR
            // 
            this.CrntBtnR.Location = new System.Drawing.Point(22, 4);
            this.CrntBtnR.Name = "CrntBtnR";
            this.CrntBtnR.Size = new System.Drawing.Size(30, 24);
            this.CrntBtnR.TabIndex = 12;
            this.CrntBtnR.Text = "R";
            this.CrntBtnR.Click += new System.EventHandler(this.CrntBtnR_Click);
            // 
            // CrntUpDnRH
            // 
            this.CrntUpDnRH.Hexadecimal = true;
            this.CrntUpDnRH.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.CrntUpDnRH.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CrntUpDnRH.Location = new System.Drawing.Point(56, 6);
            this.CrntUpDnRH.Name = "CrntUpDnRH";
            this.CrntUpDnRH.Size = new System.Drawing.Size(52, 20);
            this.CrntUpDnRH.TabIndex = 13;
            this.CrntUpDnRH.ValueChanged += new System.EventHandler(this.CrntUpDnRH_ValueChanged);
            // 
            // CrntUpDnR
            // 
            this.CrntUpDnR.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.CrntUpDnR.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CrntUpDnR.Location = new System.Drawing.Point(112, 6);
            this.CrntUpDnR.Name = "CrntUpDnR";
            this.CrntUpDnR.Size = new System.Drawing.Size(52, 20);
            this.CrntUpDnR.TabIndex = 14;
            this.CrntUpDnR.ValueChanged += new System.EventHandler(this.CrntUpDnRH_ValueChanged);
            // 
            // CrntChkBoxG
            // 
            this.CrntChkBoxG.Location = new System.Drawing.Point(4, 32);
            this.CrntChkBoxG.Name = "CrntChkBoxG";
            this.CrntChkBoxG.Size = new System.Drawing.Size(16, 20);
            this.CrntChkBoxG.TabIndex = 15;
            // 
            // CrntBtnG
            // 
            this.CrntBtnG.Location = new System.Drawing.Point(22, 30);
            this.CrntBtnG.Name = "CrntBtnG";
            this.CrntBtnG.Size = new System.Drawing.Size(30, 24);
            this.CrntBtnG.TabIndex = 16;
            this.CrntBtnG.Text = "G";
            this.CrntBtnG.Click += new System.EventHandler(this.CrntBtnG_Click);
            // 
            // CrntUpDnGH
            // 
            this.CrntUpDnGH.Hexadecimal = true;
            this.CrntUpDnGH.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.CrntUpDnGH.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CrntUpDnGH.Location = new System.Drawing.Point(56, 32);
            this.CrntUpDnGH.Name = "CrntUpDnGH";
            this.CrntUpDnGH.Size = new System.Drawing.Size(52, 20);
            this.CrntUpDnGH.TabIndex = 17;
            this.CrntUpDnGH.ValueChanged += new System.EventHandler(this.CrntUpDnGH_ValueChanged);
            // 
            // CrntUpDnG
            // 
            this.CrntUpDnG.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.CrntUpDnG.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CrntUpDnG.Location = new System.Drawing.Point(112, 32);
            this.CrntUpDnG.Name = "CrntUpDnG";
            this.CrntUpDnG.Size = new System.Drawing.Size(52, 20);
            this.CrntUpDnG.TabIndex = 18;
            this.CrntUpDnG.ValueChanged += new System.EventHandler(this.CrntUpDnGH_ValueChanged);
            // 
            // CrntChkBoxB
            // 
            this.CrntChkBoxB.Location = new System.Drawing.Point(4, 58);
            this.CrntChkBoxB.Name = "CrntChkBoxB";
            this.CrntChkBoxB.Size = new System.Drawing.Size(16, 20);
            this.CrntChkBoxB.TabIndex = 19;
            // 
            // CrntBtnB
            // 
            this.CrntBtnB.Location = new System.Drawing.Point(22, 56);
            this.CrntBtnB.Name = "CrntBtnB";
            this.CrntBtnB.Size = new System.Drawing.Size(30, 24);
            this.CrntBtnB.TabIndex = 20;
            this.CrntBtnB.Text = "B";
            this.CrntBtnB.Click += new System.EventHandler(this.CrntBtnB_Click);
            // 
            // CrntUpDnBH
            // 
            this.CrntUpDnBH.Hexadecimal = true;
            this.CrntUpDnBH.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.CrntUpDnBH.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CrntUpDnBH.Location = new System.Drawing.Point(56, 58);
            this.CrntUpDnBH.Name = "CrntUpDnBH";
            this.CrntUpDnBH.Size = new System.Drawing.Size(52, 20);
            this.CrntUpDnBH.TabIndex = 21;
            this.CrntUpDnBH.ValueChanged += new System.EventHandler(this.CrntUpDnBH_ValueChanged);
            // 
            // CrntUpDnB
            // 
            this.CrntUpDnB.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.CrntUpDnB.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CrntUpDnB.Location = new System.Drawing.Point(112, 58);
            this.CrntUpDnB.Name = "CrntUpDnB";
            this.CrntUpDnB.Size = new System.Drawing.Size(52, 20);
            this.CrntUpDnB.TabIndex = 22;
            this.CrntUpDnB.ValueChanged += new System.EventHandler(this.CrntUpDnBH_ValueChanged);
            // 
            // CrntClrOKBtn
            // 
            this.CrntClrOKBtn.Location = new System.Drawing.Point(4, 84);
            this.CrntClrOKBtn.Name = "CrntClrOKBtn";
            this.CrntClrOKBtn.Size = new System.Drawing.Size(60, 24);
            this.CrntClrOKBtn.TabIndex = 23;
            this.CrntClrOKBtn.Text = "OK";
            this.CrntClrOKBtn.Click += new System.EventHandler(this.CrntClrOKBtn_Click);
            // 
            // CrntTxtBox
            // 
            this.CrntTxtBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CrntTxtBox.ContextMenuStrip = this.mnuCrntTxtBox;
            // Mono gives a TextBox its own ContextMenu and shows it before the ContextMenuStrip.
            this.CrntTxtBox.ContextMenu = null;
            this.CrntTxtBox.Multiline = true;
            this.CrntTxtBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.CrntTxtBox.Location = new System.Drawing.Point(4, 112);
            this.CrntTxtBox.Name = "CrntTxtBox";
            this.CrntTxtBox.Size = new System.Drawing.Size(200, 260);
            this.CrntTxtBox.TabIndex = 24;
            this.CrntTxtBox.TextChanged += new System.EventHandler(this.CrntTxtBoxTextChanged);
            this.CrntTxtBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CrntTxtBoxKeyDown);
            // 
            // PalStripPanel
            // 
            this.PalStripPanel.Controls.Add(this.ScrollActivateBtn1);
            this.PalStripPanel.Controls.Add(this.GPScrlStrpUpBtn1);
            this.PalStripPanel.Controls.Add(this.PalBox1);
            this.PalStripPanel.Controls.Add(this.GPScrlStrpDnBtn1);
            this.PalStripPanel.Controls.Add(this.Strip1toHexBtn);
            this.PalStripPanel.Controls.Add(this.StripToGridBtn1);
            this.PalStripPanel.Controls.Add(this.ScrollActivateBtn2);
            this.PalStripPanel.Controls.Add(this.GPScrlStrpUpBtn2);
            this.PalStripPanel.Controls.Add(this.PalBox2);
            this.PalStripPanel.Controls.Add(this.GPScrlStrpDnBtn2);
            this.PalStripPanel.Controls.Add(this.Strip2toHexBtn);
            this.PalStripPanel.Controls.Add(this.StripToGridBtn2);
            this.PalStripPanel.Controls.Add(this.ScrollActivateBtn3);
            this.PalStripPanel.Controls.Add(this.GPScrlStrpUpBtn3);
            this.PalStripPanel.Controls.Add(this.PalBox3);
            this.PalStripPanel.Controls.Add(this.GPScrlStrpDnBtn3);
            this.PalStripPanel.Controls.Add(this.Strip3toHexBtn);
            this.PalStripPanel.Controls.Add(this.StripToGridBtn3);
            this.PalStripPanel.Controls.Add(this.ScrollActivateBtn4);
            this.PalStripPanel.Controls.Add(this.GPScrlStrpUpBtn4);
            this.PalStripPanel.Controls.Add(this.PalBox4);
            this.PalStripPanel.Controls.Add(this.GPScrlStrpDnBtn4);
            this.PalStripPanel.Controls.Add(this.Strip4toHexBtn);
            this.PalStripPanel.Controls.Add(this.StripToGridBtn4);
            this.PalStripPanel.Controls.Add(this.ScrollActivateBtn5);
            this.PalStripPanel.Controls.Add(this.GPScrlStrpUpBtn5);
            this.PalStripPanel.Controls.Add(this.PalBox5);
            this.PalStripPanel.Controls.Add(this.GPScrlStrpDnBtn5);
            this.PalStripPanel.Controls.Add(this.Strip5toHexBtn);
            this.PalStripPanel.Controls.Add(this.StripToGridBtn5);
            this.PalStripPanel.Controls.Add(this.ScrollActivateBtn6);
            this.PalStripPanel.Controls.Add(this.GPScrlStrpUpBtn6);
            this.PalStripPanel.Controls.Add(this.PalBox6);
            this.PalStripPanel.Controls.Add(this.GPScrlStrpDnBtn6);
            this.PalStripPanel.Controls.Add(this.Strip6toHexBtn);
            this.PalStripPanel.Controls.Add(this.StripToGridBtn6);
            this.PalStripPanel.Controls.Add(this.vScrollBar1);
            this.PalStripPanel.Controls.Add(this.AllStripToGridBtn);
            this.PalStripPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PalStripPanel.Location = new System.Drawing.Point(650, 28);
            this.PalStripPanel.Name = "PalStripPanel";
            this.PalStripPanel.Size = new System.Drawing.Size(290, 408);
            this.PalStripPanel.TabIndex = 25;
            // 
            // ScrollActivateBtn1
            // 
            this.ScrollActivateBtn1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ScrollActivateBtn1.Location = new System.Drawing.Point(4, 4);
            this.ScrollActivateBtn1.Name = "ScrollActivateBtn1";
            this.ScrollActivateBtn1.Size = new System.Drawing.Size(30, 22);
            this.ScrollActivateBtn1.TabIndex = 26;
            this.ScrollActivateBtn1.Text = "1";
            this.ScrollActivateBtn1.Click += new System.EventHandler(this.tBtn_Click);
            this.TipRandBtn.SetToolTip(this.ScrollActivateBtn1, "Make strip 1 active");
            // 
            // GPScrlStrpUpBtn1
            // 
            this.GPScrlStrpUpBtn1.Location = new System.Drawing.Point(4, 28);
            this.GPScrlStrpUpBtn1.Name = "GPScrlStrpUpBtn1";
            this.GPScrlStrpUpBtn1.Size = new System.Drawing.Size(30, 22);
            this.GPScrlStrpUpBtn1.TabIndex = 27;
            this.GPScrlStrpUpBtn1.Text = "^";
            this.GPScrlStrpUpBtn1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ScrollUDbtnN_MouseDown);
            this.GPScrlStrpUpBtn1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ScrollUDbtnN_MouseUp);
            // 
            // PalBox1
            // 
            this.PalBox1.Location = new System.Drawing.Point(4, 52);
            this.PalBox1.Name = "PalBox1";
            this.PalBox1.Size = new System.Drawing.Size(30, 266);
            this.PalBox1.TabIndex = 28;
            this.PalBox1.TabStop = false;
            this.PalBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PicBox6n_MouseClick);
            // 
            // GPScrlStrpDnBtn1
            // 
            this.GPScrlStrpDnBtn1.Location = new System.Drawing.Point(4, 320);
            this.GPScrlStrpDnBtn1.Name = "GPScrlStrpDnBtn1";
            this.GPScrlStrpDnBtn1.Size = new System.Drawing.Size(30, 22);
            this.GPScrlStrpDnBtn1.TabIndex = 29;
            this.GPScrlStrpDnBtn1.Text = "v";
            this.GPScrlStrpDnBtn1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ScrollUDbtnN_MouseDown);
            this.GPScrlStrpDnBtn1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ScrollUDbtnN_MouseUp);
            // 
            // Strip1toHexBtn
            // 
            this.Strip1toHexBtn.Location = new System.Drawing.Point(4, 346);
            this.Strip1toHexBtn.Name = "Strip1toHexBtn";
            this.Strip1toHexBtn.Size = new System.Drawing.Size(30, 22);
            this.Strip1toHexBtn.TabIndex = 30;
            this.Strip1toHexBtn.Text = "H";
            this.Strip1toHexBtn.Click += new System.EventHandler(this.tBtn_Click);
            this.TipRandBtn.SetToolTip(this.Strip1toHexBtn, "Strip 1 colour to the hexagon corner");
            // 
            // StripToGridBtn1
            // 
            this.StripToGridBtn1.Location = new System.Drawing.Point(4, 372);
            this.StripToGridBtn1.Name = "StripToGridBtn1";
            this.StripToGridBtn1.Size = new System.Drawing.Size(30, 22);
            this.StripToGridBtn1.TabIndex = 31;
            this.StripToGridBtn1.Text = "G";
            this.StripToGridBtn1.Click += new System.EventHandler(this.tBtn_Click);
            this.TipRandBtn.SetToolTip(this.StripToGridBtn1, "Strip 1 colour to grid corner 1");
            // 
            // ScrollActivateBtn2
            // 
            this.ScrollActivateBtn2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ScrollActivateBtn2.Location = new System.Drawing.Point(40, 4);
            this.ScrollActivateBtn2.Name = "ScrollActivateBtn2";
            this.ScrollActivateBtn2.Size = new System.Drawing.Size(30, 22);
            this.ScrollActivateBtn2.TabIndex = 32;
            this.ScrollActivateBtn2.Text = "2";
            this.ScrollActivateBtn2.Click += new System.EventHandler(this.tBtn_Click);
            this.TipRandBtn.SetToolTip(this.ScrollActivateBtn2, "Make strip 2 active");
            // 
            // GPScrlStrpUpBtn2
            // 
            this.GPScrlStrpUpBtn2.Location = new System.Drawing.Point(40, 28);
            this.GPScrlStrpUpBtn2.Name = "GPScrlStrpUpBtn2";
            this.GPScrlStrpUpBtn2.Size = new System.Drawing.Size(30, 22);
            this.GPScrlStrpUpBtn2.TabIndex = 33;
            this.GPScrlStrpUpBtn2.Text = "^";
            this.GPScrlStrpUpBtn2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ScrollUDbtnN_MouseDown);
            this.GPScrlStrpUpBtn2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ScrollUDbtnN_MouseUp);
            // 
            // PalBox2
            // 
            this.PalBox2.Location = new System.Drawing.Point(40, 52);
            this.PalBox2.Name = "PalBox2";
            this.PalBox2.Size = new System.Drawing.Size(30, 266);
            this.PalBox2.TabIndex = 34;
            this.PalBox2.TabStop = false;
            this.PalBox2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PicBox6n_MouseClick);
            // 
            // GPScrlStrpDnBtn2
            // 
            this.GPScrlStrpDnBtn2.Location = new System.Drawing.Point(40, 320);
            this.GPScrlStrpDnBtn2.Name = "GPScrlStrpDnBtn2";
            this.GPScrlStrpDnBtn2.Size = new System.Drawing.Size(30, 22);
            this.GPScrlStrpDnBtn2.TabIndex = 35;
            this.GPScrlStrpDnBtn2.Text = "v";
            this.GPScrlStrpDnBtn2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ScrollUDbtnN_MouseDown);
            this.GPScrlStrpDnBtn2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ScrollUDbtnN_MouseUp);
            // 
            // Strip2toHexBtn
            // 
            this.Strip2toHexBtn.Location = new System.Drawing.Point(40, 346);
            this.Strip2toHexBtn.Name = "Strip2toHexBtn";
            this.Strip2toHexBtn.Size = new System.Drawing.Size(30, 22);
            this.Strip2toHexBtn.TabIndex = 36;
            this.Strip2toHexBtn.Text = "H";
            this.Strip2toHexBtn.Click += new System.EventHandler(this.tBtn_Click);
            this.TipRandBtn.SetToolTip(this.Strip2toHexBtn, "Strip 2 colour to the hexagon corner");
            // 
            // StripToGridBtn2
            // 
            this.StripToGridBtn2.Location = new System.Drawing.Point(40, 372);
            this.StripToGridBtn2.Name = "StripToGridBtn2";
            this.StripToGridBtn2.Size = new System.Drawing.Size(30, 22);
            this.StripToGridBtn2.TabIndex = 37;
            this.StripToGridBtn2.Text = "G";
            this.StripToGridBtn2.Click += new System.EventHandler(this.tBtn_Click);
            this.TipRandBtn.SetToolTip(this.StripToGridBtn2, "Strip 2 colour to grid corner 2");
            // 
            // ScrollActivateBtn3
            // 
            this.ScrollActivateBtn3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ScrollActivateBtn3.Location = new System.Drawing.Point(76, 4);
            this.ScrollActivateBtn3.Name = "ScrollActivateBtn3";
            this.ScrollActivateBtn3.Size = new System.Drawing.Size(30, 22);
            this.ScrollActivateBtn3.TabIndex = 38;
            this.ScrollActivateBtn3.Text = "3";
            this.ScrollActivateBtn3.Click += new System.EventHandler(this.tBtn_Click);
            this.TipRandBtn.SetToolTip(this.ScrollActivateBtn3, "Make strip 3 active");
            // 
            // GPScrlStrpUpBtn3
            // 
            this.GPScrlStrpUpBtn3.Location = new System.Drawing.Point(76, 28);
            this.GPScrlStrpUpBtn3.Name = "GPScrlStrpUpBtn3";
            this.GPScrlStrpUpBtn3.Size = new System.Drawing.Size(30, 22);
            this.GPScrlStrpUpBtn3.TabIndex = 39;
            this.GPScrlStrpUpBtn3.Text = "^";
            this.GPScrlStrpUpBtn3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ScrollUDbtnN_MouseDown);
            this.GPScrlStrpUpBtn3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ScrollUDbtnN_MouseUp);
            // 
            // PalBox3
            // 
            this.PalBox3.Location = new System.Drawing.Point(76, 52);
            this.PalBox3.Name = "PalBox3";
            this.PalBox3.Size = new System.Drawing.Size(30, 266);
            this.PalBox3.TabIndex = 40;
            this.PalBox3.TabStop = false;
            this.PalBox3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PicBox6n_MouseClick);
            // 
            // GPScrlStrpDnBtn3
            // 
            this.GPScrlStrpDnBtn3.Location = new System.Drawing.Point(76, 320);
            this.GPScrlStrpDnBtn3.Name = "GPScrlStrpDnBtn3";
            this.GPScrlStrpDnBtn3.Size = new System.Drawing.Size(30, 22);
            this.GPScrlStrpDnBtn3.TabIndex = 41;
            this.GPScrlStrpDnBtn3.Text = "v";
            this.GPScrlStrpDnBtn3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ScrollUDbtnN_MouseDown);
            this.GPScrlStrpDnBtn3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ScrollUDbtnN_MouseUp);
            // 
            // Strip3toHexBtn
            // 
            this.Strip3toHexBtn.Location = new System.Drawing.Point(76, 346);
            this.Strip3toHexBtn.Name = "Strip3toHexBtn";
            this.Strip3toHexBtn.Size = new System.Drawing.Size(30, 22);
            this.Strip3toHexBtn.TabIndex = 42;
            this.Strip3toHexBtn.Text = "H";
            this.Strip3toHexBtn.Click += new System.EventHandler(this.tBtn_Click);
            this.TipRandBtn.SetToolTip(this.Strip3toHexBtn, "Strip 3 colour to the hexagon corner");
            // 
            // StripToGridBtn3
            // 
            this.StripToGridBtn3.Location = new System.Drawing.Point(76, 372);
            this.StripToGridBtn3.Name = "StripToGridBtn3";
            this.StripToGridBtn3.Size = new System.Drawing.Size(30, 22);
            this.StripToGridBtn3.TabIndex = 43;
            this.StripToGridBtn3.Text = "G";
            this.StripToGridBtn3.Click += new System.EventHandler(this.tBtn_Click);
            this.TipRandBtn.SetToolTip(this.StripToGridBtn3, "Strip 3 colour to grid corner 3");
            // 
            // ScrollActivateBtn4
            // 
            this.ScrollActivateBtn4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ScrollActivateBtn4.Location = new System.Drawing.Point(112, 4);
            this.ScrollActivateBtn4.Name = "ScrollActivateBtn4";
            this.ScrollActivateBtn4.Size = new System.Drawing.Size(30, 22);
            this.ScrollActivateBtn4.TabIndex = 44;
            this.ScrollActivateBtn4.Text = "4";
            this.ScrollActivateBtn4.Click += new System.EventHandler(this.tBtn_Click);
            this.TipRandBtn.SetToolTip(this.ScrollActivateBtn4, "Make strip 4 active");
            // 
            // GPScrlStrpUpBtn4
            // 
            this.GPScrlStrpUpBtn4.Location = new System.Drawing.Point(112, 28);
            this.GPScrlStrpUpBtn4.Name = "GPScrlStrpUpBtn4";
            this.GPScrlStrpUpBtn4.Size = new System.Drawing.Size(30, 22);
            this.GPScrlStrpUpBtn4.TabIndex = 45;
            this.GPScrlStrpUpBtn4.Text = "^";
            this.GPScrlStrpUpBtn4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ScrollUDbtnN_MouseDown);
            this.GPScrlStrpUpBtn4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ScrollUDbtnN_MouseUp);
            // 
            // PalBox4
            // 
            this.PalBox4.Location = new System.Drawing.Point(112, 52);
            this.PalBox4.Name = "PalBox4";
            this.PalBox4.Size = new System.Drawing.Size(30, 266);
            this.PalBox4.TabIndex = 46;
            this.PalBox4.TabStop = false;
            this.PalBox4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PicBox6n_MouseClick);
            // 
            // GPScrlStrpDnBtn4
            // 
            this.GPScrlStrpDnBtn4.Location = new System.Drawing.Point(112, 320);
            this.GPScrlStrpDnBtn4.Name = "GPScrlStrpDnBtn4";
            this.GPScrlStrpDnBtn4.Size = new System.Drawing.Size(30, 22);
            this.GPScrlStrpDnBtn4.TabIndex = 47;
            this.GPScrlStrpDnBtn4.Text = "v";
            this.GPScrlStrpDnBtn4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ScrollUDbtnN_MouseDown);
            this.GPScrlStrpDnBtn4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ScrollUDbtnN_MouseUp);
            // 
            // Strip4toHexBtn
            // 
            this.Strip4toHexBtn.Location = new System.Drawing.Point(112, 346);
            this.Strip4toHexBtn.Name = "Strip4toHexBtn";
            this.Strip4toHexBtn.Size = new System.Drawing.Size(30, 22);
            this.Strip4toHexBtn.TabIndex = 48;
            this.Strip4toHexBtn.Text = "H";
            this.Strip4toHexBtn.Click += new System.EventHandler(this.tBtn_Click);
            this.TipRandBtn.SetToolTip(this.Strip4toHexBtn, "Strip 4 colour to the hexagon corner");
            // 
            // StripToGridBtn4
            // 
            this.StripToGridBtn4.Location = new System.Drawing.Point(112, 372);
            this.StripToGridBtn4.Name = "StripToGridBtn4";
            this.StripToGridBtn4.Size = new System.Drawing.Size(30, 22);
            this.StripToGridBtn4.TabIndex = 49;
            this.StripToGridBtn4.Text = "G";
            this.StripToGridBtn4.Click += new System.EventHandler(this.tBtn_Click);
            this.TipRandBtn.SetToolTip(this.StripToGridBtn4, "Strip 4 colour to grid corner 4");
            // 
            // ScrollActivateBtn5
            // 
            this.ScrollActivateBtn5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ScrollActivateBtn5.Location = new System.Drawing.Point(148, 4);
            this.ScrollActivateBtn5.Name = "ScrollActivateBtn5";
            this.ScrollActivateBtn5.Size = new System.Drawing.Size(30, 22);
            this.ScrollActivateBtn5.TabIndex = 50;
            this.ScrollActivateBtn5.Text = "5";
            this.ScrollActivateBtn5.Click += new System.EventHandler(this.tBtn_Click);
            this.TipRandBtn.SetToolTip(this.ScrollActivateBtn5, "Make strip 5 active");
            // 
            // GPScrlStrpUpBtn5
            // 
            this.GPScrlStrpUpBtn5.Location = new System.Drawing.Point(148, 28);
            this.GPScrlStrpUpBtn5.Name = "GPScrlStrpUpBtn5";
            this.GPScrlStrpUpBtn5.Size = new System.Drawing.Size(30, 22);
            this.GPScrlStrpUpBtn5.TabIndex = 51;
            this.GPScrlStrpUpBtn5.Text = "^";
            this.GPScrlStrpUpBtn5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ScrollUDbtnN_MouseDown);
            this.GPScrlStrpUpBtn5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ScrollUDbtnN_MouseUp);
            // 
            // PalBox5
            // 
            this.PalBox5.Location = new System.Drawing.Point(148, 52);
            this.PalBox5.Name = "PalBox5";
            this.PalBox5.Size = new System.Drawing.Size(30, 266);
            this.PalBox5.TabIndex = 52;
            this.PalBox5.TabStop = false;
            this.PalBox5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PicBox6n_MouseClick);
            // 
            // GPScrlStrpDnBtn5
            // 
            this.GPScrlStrpDnBtn5.Location = new System.Drawing.Point(148, 320);
            this.GPScrlStrpDnBtn5.Name = "GPScrlStrpDnBtn5";
            this.GPScrlStrpDnBtn5.Size = new System.Drawing.Size(30, 22);
            this.GPScrlStrpDnBtn5.TabIndex = 53;
            this.GPScrlStrpDnBtn5.Text = "v";
            this.GPScrlStrpDnBtn5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ScrollUDbtnN_MouseDown);
            this.GPScrlStrpDnBtn5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ScrollUDbtnN_MouseUp);
            // 
            // Strip5toHexBtn
            // 
            this.Strip5toHexBtn.Location = new System.Drawing.Point(148, 346);
            this.Strip5toHexBtn.Name = "Strip5toHexBtn";
            this.Strip5toHexBtn.Size = new System.Drawing.Size(30, 22);
            this.Strip5toHexBtn.TabIndex = 54;
            this.Strip5toHexBtn.Text = "H";
            this.Strip5toHexBtn.Click += new System.EventHandler(this.tBtn_Click);
            this.TipRandBtn.SetToolTip(this.Strip5toHexBtn, "Strip 5 colour to the hexagon corner");
            // 
            // StripToGridBtn5
            // 
            this.StripToGridBtn5.Location = new System.Drawing.Point(148, 372);
            this.StripToGridBtn5.Name = "StripToGridBtn5";
            this.StripToGridBtn5.Size = new System.Drawing.Size(30, 22);
            this.StripToGridBtn5.TabIndex = 55;
            this.StripToGridBtn5.Text = "G";
            this.StripToGridBtn5.Click += new System.EventHandler(this.tBtn_Click);
            this.TipRandBtn.SetToolTip(this.StripToGridBtn5, "Strip 5 colour to grid corner 5");
            // 
            // ScrollActivateBtn6
            // 
            this.ScrollActivateBtn6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ScrollActivateBtn6.Location = new System.Drawing.Point(184, 4);
            this.ScrollActivateBtn6.Name = "ScrollActivateBtn6";
            this.ScrollActivateBtn6.Size = new System.Drawing.Size(30, 22);
            this.ScrollActivateBtn6.TabIndex = 56;
            this.ScrollActivateBtn6.Text = "6";
            this.ScrollActivateBtn6.Click += new System.EventHandler(this.tBtn_Click);
            this.TipRandBtn.SetToolTip(this.ScrollActivateBtn6, "Make strip 6 active");
            // 
            // GPScrlStrpUpBtn6
            // 
            this.GPScrlStrpUpBtn6.Location = new System.Drawing.Point(184, 28);
            this.GPScrlStrpUpBtn6.Name = "GPScrlStrpUpBtn6";
            this.GPScrlStrpUpBtn6.Size = new System.Drawing.Size(30, 22);
            this.GPScrlStrpUpBtn6.TabIndex = 57;
            this.GPScrlStrpUpBtn6.Text = "^";
            this.GPScrlStrpUpBtn6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ScrollUDbtnN_MouseDown);
            this.GPScrlStrpUpBtn6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ScrollUDbtnN_MouseUp);
            // 
            // PalBox6
            // 
            this.PalBox6.Location = new System.Drawing.Point(184, 52);
            this.PalBox6.Name = "PalBox6";
            this.PalBox6.Size = new System.Drawing.Size(30, 266);
            this.PalBox6.TabIndex = 58;
            this.PalBox6.TabStop = false;
            this.PalBox6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PicBox6n_MouseClick);
            // 
            // GPScrlStrpDnBtn6
            // 
            this.GPScrlStrpDnBtn6.Location = new System.Drawing.Point(184, 320);
            this.GPScrlStrpDnBtn6.Name = "GPScrlStrpDnBtn6";
            this.GPScrlStrpDnBtn6.Size = new System.Drawing.Size(30, 22);
            this.GPScrlStrpDnBtn6.TabIndex = 59;
            this.GPScrlStrpDnBtn6.Text = "v";
            this.GPScrlStrpDnBtn6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ScrollUDbtnN_MouseDown);
            this.GPScrlStrpDnBtn6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ScrollUDbtnN_MouseUp);
            // 
            // Strip6toHexBtn
            // 
            this.Strip6toHexBtn.Location = new System.Drawing.Point(184, 346);
            this.Strip6toHexBtn.Name = "Strip6toHexBtn";
            this.Strip6toHexBtn.Size = new System.Drawing.Size(30, 22);
            this.Strip6toHexBtn.TabIndex = 60;
            this.Strip6toHexBtn.Text = "H";
            this.Strip6toHexBtn.Click += new System.EventHandler(this.tBtn_Click);
            this.TipRandBtn.SetToolTip(this.Strip6toHexBtn, "Strip 6 colour to the hexagon corner");
            // 
            // StripToGridBtn6
            // 
            this.StripToGridBtn6.Location = new System.Drawing.Point(184, 372);
            this.StripToGridBtn6.Name = "StripToGridBtn6";
            this.StripToGridBtn6.Size = new System.Drawing.Size(30, 22);
            this.StripToGridBtn6.TabIndex = 61;
            this.StripToGridBtn6.Text = "G";
            this.StripToGridBtn6.Click += new System.EventHandler(this.tBtn_Click);
            this.TipRandBtn.SetToolTip(this.StripToGridBtn6, "Strip 6 colour to grid corner 6");
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.LargeChange = 1;
            this.vScrollBar1.Location = new System.Drawing.Point(220, 52);
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(17, 266);
            this.vScrollBar1.TabIndex = 62;
            this.vScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar1_Scroll);
            // 
            // AllStripToGridBtn
            // 
            this.AllStripToGridBtn.Location = new System.Drawing.Point(220, 372);
            this.AllStripToGridBtn.Name = "AllStripToGridBtn";
            this.AllStripToGridBtn.Size = new System.Drawing.Size(60, 22);
            this.AllStripToGridBtn.TabIndex = 63;
            this.AllStripToGridBtn.Text = "All G";
            this.AllStripToGridBtn.Click += new System.EventHandler(this.AllStripToGridBtn_Click);
            this.TipRandBtn.SetToolTip(this.AllStripToGridBtn, "All strip colours to the grid");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.GradBox);
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.Location = new System.Drawing.Point(4, 442);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(400, 40);
            this.panel1.TabIndex = 64;
            // 
            // GradBox
            // 
            this.GradBox.Location = new System.Drawing.Point(0, 0);
            this.GradBox.Name = "GradBox";
            this.GradBox.Size = new System.Drawing.Size(400, 40);
            this.GradBox.TabIndex = 65;
            this.GradBox.TabStop = false;
            this.GradBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GradBox_MouseClick);
            // 
            // GridArrPanel
            // 
            this.GridArrPanel.Controls.Add(this.GridBtn11);
            this.GridArrPanel.Controls.Add(this.GridBtn12);
            this.GridArrPanel.Controls.Add(this.GridBtn13);
            this.GridArrPanel.Controls.Add(this.GridBtn14);
            this.GridArrPanel.Controls.Add(this.GridBtn15);
            this.GridArrPanel.Controls.Add(this.GridBtn16);
            this.GridArrPanel.Controls.Add(this.GridBtn21);
            this.GridArrPanel.Controls.Add(this.GridBtn22);
            this.GridArrPanel.Controls.Add(this.GridBtn23);
            this.GridArrPanel.Controls.Add(this.GridBtn24);
            this.GridArrPanel.Controls.Add(this.GridBtn25);
            this.GridArrPanel.Controls.Add(this.GridBtn26);
            this.GridArrPanel.Controls.Add(this.GridBtn31);
            this.GridArrPanel.Controls.Add(this.GridBtn32);
            this.GridArrPanel.Controls.Add(this.GridBtn33);
            this.GridArrPanel.Controls.Add(this.GridBtn34);
            this.GridArrPanel.Controls.Add(this.GridBtn35);
            this.GridArrPanel.Controls.Add(this.GridBtn36);
            this.GridArrPanel.Controls.Add(this.GridBtn41);
            this.GridArrPanel.Controls.Add(this.GridBtn42);
            this.GridArrPanel.Controls.Add(this.GridBtn43);
            this.GridArrPanel.Controls.Add(this.GridBtn44);
            this.GridArrPanel.Controls.Add(this.GridBtn45);
            this.GridArrPanel.Controls.Add(this.GridBtn46);
            this.GridArrPanel.Controls.Add(this.GridBtn51);
            this.GridArrPanel.Controls.Add(this.GridBtn52);
            this.GridArrPanel.Controls.Add(this.GridBtn53);
            this.GridArrPanel.Controls.Add(this.GridBtn54);
            this.GridArrPanel.Controls.Add(this.GridBtn55);
            this.GridArrPanel.Controls.Add(this.GridBtn56);
            this.GridArrPanel.Controls.Add(this.GridBtn61);
            this.GridArrPanel.Controls.Add(this.GridBtn62);
            this.GridArrPanel.Controls.Add(this.GridBtn63);
            this.GridArrPanel.Controls.Add(this.GridBtn64);
            this.GridArrPanel.Controls.Add(this.GridBtn65);
            this.GridArrPanel.Controls.Add(this.GridBtn66);
            this.GridArrPanel.Controls.Add(this.PalToGridBtn1);
            this.GridArrPanel.Controls.Add(this.PalToGridBtn2);
            this.GridArrPanel.Controls.Add(this.PalToGridBtn3);
            this.GridArrPanel.Controls.Add(this.PalToGridBtn4);
            this.GridArrPanel.Controls.Add(this.PalToGridBtn5);
            this.GridArrPanel.Controls.Add(this.PalToGridBtn6);
            this.GridArrPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.GridArrPanel.Location = new System.Drawing.Point(4, 488);
            this.GridArrPanel.Name = "GridArrPanel";
            this.GridArrPanel.Size = new System.Drawing.Size(164, 190);
            this.GridArrPanel.TabIndex = 66;
            // 
            // GridBtn11
            // 
            this.GridBtn11.Location = new System.Drawing.Point(4, 4);
            this.GridBtn11.Name = "GridBtn11";
            this.GridBtn11.Size = new System.Drawing.Size(24, 24);
            this.GridBtn11.TabIndex = 67;
            this.GridBtn11.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn11.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn11.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn11, "Corner 1 colour");
            // 
            // GridBtn12
            // 
            this.GridBtn12.Location = new System.Drawing.Point(30, 4);
            this.GridBtn12.Name = "GridBtn12";
            this.GridBtn12.Size = new System.Drawing.Size(24, 24);
            this.GridBtn12.TabIndex = 68;
            this.GridBtn12.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn12.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn12.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn12, "Edge 1-2");
            // 
            // GridBtn13
            // 
            this.GridBtn13.Location = new System.Drawing.Point(56, 4);
            this.GridBtn13.Name = "GridBtn13";
            this.GridBtn13.Size = new System.Drawing.Size(24, 24);
            this.GridBtn13.TabIndex = 69;
            this.GridBtn13.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn13.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn13.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn13, "Edge 1-3");
            // 
            // GridBtn14
            // 
            this.GridBtn14.Location = new System.Drawing.Point(82, 4);
            this.GridBtn14.Name = "GridBtn14";
            this.GridBtn14.Size = new System.Drawing.Size(24, 24);
            this.GridBtn14.TabIndex = 70;
            this.GridBtn14.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn14.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn14.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn14, "Edge 1-4");
            // 
            // GridBtn15
            // 
            this.GridBtn15.Location = new System.Drawing.Point(108, 4);
            this.GridBtn15.Name = "GridBtn15";
            this.GridBtn15.Size = new System.Drawing.Size(24, 24);
            this.GridBtn15.TabIndex = 71;
            this.GridBtn15.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn15.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn15.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn15, "Edge 1-5");
            // 
            // GridBtn16
            // 
            this.GridBtn16.Location = new System.Drawing.Point(134, 4);
            this.GridBtn16.Name = "GridBtn16";
            this.GridBtn16.Size = new System.Drawing.Size(24, 24);
            this.GridBtn16.TabIndex = 72;
            this.GridBtn16.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn16.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn16.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn16, "Edge 1-6");
            // 
            // GridBtn21
            // 
            this.GridBtn21.Location = new System.Drawing.Point(4, 30);
            this.GridBtn21.Name = "GridBtn21";
            this.GridBtn21.Size = new System.Drawing.Size(24, 24);
            this.GridBtn21.TabIndex = 73;
            this.GridBtn21.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn21.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn21.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn21.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn21, "Edge 2-1");
            // 
            // GridBtn22
            // 
            this.GridBtn22.Location = new System.Drawing.Point(30, 30);
            this.GridBtn22.Name = "GridBtn22";
            this.GridBtn22.Size = new System.Drawing.Size(24, 24);
            this.GridBtn22.TabIndex = 74;
            this.GridBtn22.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn22.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn22.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn22.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn22, "Corner 2 colour");
            // 
            // GridBtn23
            // 
            this.GridBtn23.Location = new System.Drawing.Point(56, 30);
            this.GridBtn23.Name = "GridBtn23";
            this.GridBtn23.Size = new System.Drawing.Size(24, 24);
            this.GridBtn23.TabIndex = 75;
            this.GridBtn23.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn23.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn23.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn23.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn23, "Edge 2-3");
            // 
            // GridBtn24
            // 
            this.GridBtn24.Location = new System.Drawing.Point(82, 30);
            this.GridBtn24.Name = "GridBtn24";
            this.GridBtn24.Size = new System.Drawing.Size(24, 24);
            this.GridBtn24.TabIndex = 76;
            this.GridBtn24.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn24.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn24.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn24.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn24, "Edge 2-4");
            // 
            // GridBtn25
            // 
            this.GridBtn25.Location = new System.Drawing.Point(108, 30);
            this.GridBtn25.Name = "GridBtn25";
            this.GridBtn25.Size = new System.Drawing.Size(24, 24);
            this.GridBtn25.TabIndex = 77;
            this.GridBtn25.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn25.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn25.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn25.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn25, "Edge 2-5");
            // 
            // GridBtn26
            // 
            this.GridBtn26.Location = new System.Drawing.Point(134, 30);
            this.GridBtn26.Name = "GridBtn26";
            this.GridBtn26.Size = new System.Drawing.Size(24, 24);
            this.GridBtn26.TabIndex = 78;
            this.GridBtn26.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn26.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn26.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn26.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn26, "Edge 2-6");
            // 
            // GridBtn31
            // 
            this.GridBtn31.Location = new System.Drawing.Point(4, 56);
            this.GridBtn31.Name = "GridBtn31";
            this.GridBtn31.Size = new System.Drawing.Size(24, 24);
            this.GridBtn31.TabIndex = 79;
            this.GridBtn31.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn31.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn31.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn31.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn31, "Edge 3-1");
            // 
            // GridBtn32
            // 
            this.GridBtn32.Location = new System.Drawing.Point(30, 56);
            this.GridBtn32.Name = "GridBtn32";
            this.GridBtn32.Size = new System.Drawing.Size(24, 24);
            this.GridBtn32.TabIndex = 80;
            this.GridBtn32.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn32.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn32.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn32.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn32, "Edge 3-2");
            // 
            // GridBtn33
            // 
            this.GridBtn33.Location = new System.Drawing.Point(56, 56);
            this.GridBtn33.Name = "GridBtn33";
            this.GridBtn33.Size = new System.Drawing.Size(24, 24);
            this.GridBtn33.TabIndex = 81;
            this.GridBtn33.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn33.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn33.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn33.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn33, "Corner 3 colour");
            // 
            // GridBtn34
            // 
            this.GridBtn34.Location = new System.Drawing.Point(82, 56);
            this.GridBtn34.Name = "GridBtn34";
            this.GridBtn34.Size = new System.Drawing.Size(24, 24);
            this.GridBtn34.TabIndex = 82;
            this.GridBtn34.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn34.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn34.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn34.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn34, "Edge 3-4");
            // 
            // GridBtn35
            // 
            this.GridBtn35.Location = new System.Drawing.Point(108, 56);
            this.GridBtn35.Name = "GridBtn35";
            this.GridBtn35.Size = new System.Drawing.Size(24, 24);
            this.GridBtn35.TabIndex = 83;
            this.GridBtn35.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn35.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn35.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn35.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn35, "Edge 3-5");
            // 
            // GridBtn36
            // 
            this.GridBtn36.Location = new System.Drawing.Point(134, 56);
            this.GridBtn36.Name = "GridBtn36";
            this.GridBtn36.Size = new System.Drawing.Size(24, 24);
            this.GridBtn36.TabIndex = 84;
            this.GridBtn36.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn36.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn36.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn36.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn36, "Edge 3-6");
            // 
            // GridBtn41
            // 
            this.GridBtn41.Location = new System.Drawing.Point(4, 82);
            this.GridBtn41.Name = "GridBtn41";
            this.GridBtn41.Size = new System.Drawing.Size(24, 24);
            this.GridBtn41.TabIndex = 85;
            this.GridBtn41.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn41.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn41.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn41.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn41, "Edge 4-1");
            // 
            // GridBtn42
            // 
            this.GridBtn42.Location = new System.Drawing.Point(30, 82);
            this.GridBtn42.Name = "GridBtn42";
            this.GridBtn42.Size = new System.Drawing.Size(24, 24);
            this.GridBtn42.TabIndex = 86;
            this.GridBtn42.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn42.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn42.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn42.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn42, "Edge 4-2");
            // 
            // GridBtn43
            // 
            this.GridBtn43.Location = new System.Drawing.Point(56, 82);
            this.GridBtn43.Name = "GridBtn43";
            this.GridBtn43.Size = new System.Drawing.Size(24, 24);
            this.GridBtn43.TabIndex = 87;
            this.GridBtn43.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn43.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn43.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn43.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn43, "Edge 4-3");
            // 
            // GridBtn44
            // 
            this.GridBtn44.Location = new System.Drawing.Point(82, 82);
            this.GridBtn44.Name = "GridBtn44";
            this.GridBtn44.Size = new System.Drawing.Size(24, 24);
            this.GridBtn44.TabIndex = 88;
            this.GridBtn44.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn44.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn44.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn44.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn44, "Corner 4 colour");
            // 
            // GridBtn45
            // 
            this.GridBtn45.Location = new System.Drawing.Point(108, 82);
            this.GridBtn45.Name = "GridBtn45";
            this.GridBtn45.Size = new System.Drawing.Size(24, 24);
            this.GridBtn45.TabIndex = 89;
            this.GridBtn45.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn45.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn45.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn45.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn45, "Edge 4-5");
            // 
            // GridBtn46
            // 
            this.GridBtn46.Location = new System.Drawing.Point(134, 82);
            this.GridBtn46.Name = "GridBtn46";
            this.GridBtn46.Size = new System.Drawing.Size(24, 24);
            this.GridBtn46.TabIndex = 90;
            this.GridBtn46.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn46.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn46.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn46.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn46, "Edge 4-6");
            // 
            // GridBtn51
            // 
            this.GridBtn51.Location = new System.Drawing.Point(4, 108);
            this.GridBtn51.Name = "GridBtn51";
            this.GridBtn51.Size = new System.Drawing.Size(24, 24);
            this.GridBtn51.TabIndex = 91;
            this.GridBtn51.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn51.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn51.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn51.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn51, "Edge 5-1");
            // 
            // GridBtn52
            // 
            this.GridBtn52.Location = new System.Drawing.Point(30, 108);
            this.GridBtn52.Name = "GridBtn52";
            this.GridBtn52.Size = new System.Drawing.Size(24, 24);
            this.GridBtn52.TabIndex = 92;
            this.GridBtn52.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn52.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn52.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn52.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn52, "Edge 5-2");
            // 
            // GridBtn53
            // 
            this.GridBtn53.Location = new System.Drawing.Point(56, 108);
            this.GridBtn53.Name = "GridBtn53";
            this.GridBtn53.Size = new System.Drawing.Size(24, 24);
            this.GridBtn53.TabIndex = 93;
            this.GridBtn53.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn53.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn53.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn53.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn53, "Edge 5-3");
            // 
            // GridBtn54
            // 
            this.GridBtn54.Location = new System.Drawing.Point(82, 108);
            this.GridBtn54.Name = "GridBtn54";
            this.GridBtn54.Size = new System.Drawing.Size(24, 24);
            this.GridBtn54.TabIndex = 94;
            this.GridBtn54.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn54.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn54.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn54.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn54, "Edge 5-4");
            // 
            // GridBtn55
            // 
            this.GridBtn55.Location = new System.Drawing.Point(108, 108);
            this.GridBtn55.Name = "GridBtn55";
            this.GridBtn55.Size = new System.Drawing.Size(24, 24);
            this.GridBtn55.TabIndex = 95;
            this.GridBtn55.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn55.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn55.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn55.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn55, "Corner 5 colour");
            // 
            // GridBtn56
            // 
            this.GridBtn56.Location = new System.Drawing.Point(134, 108);
            this.GridBtn56.Name = "GridBtn56";
            this.GridBtn56.Size = new System.Drawing.Size(24, 24);
            this.GridBtn56.TabIndex = 96;
            this.GridBtn56.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn56.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn56.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn56.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn56, "Edge 5-6");
            // 
            // GridBtn61
            // 
            this.GridBtn61.Location = new System.Drawing.Point(4, 134);
            this.GridBtn61.Name = "GridBtn61";
            this.GridBtn61.Size = new System.Drawing.Size(24, 24);
            this.GridBtn61.TabIndex = 97;
            this.GridBtn61.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn61.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn61.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn61.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn61, "Edge 6-1");
            // 
            // GridBtn62
            // 
            this.GridBtn62.Location = new System.Drawing.Point(30, 134);
            this.GridBtn62.Name = "GridBtn62";
            this.GridBtn62.Size = new System.Drawing.Size(24, 24);
            this.GridBtn62.TabIndex = 98;
            this.GridBtn62.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn62.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn62.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn62.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn62, "Edge 6-2");
            // 
            // GridBtn63
            // 
            this.GridBtn63.Location = new System.Drawing.Point(56, 134);
            this.GridBtn63.Name = "GridBtn63";
            this.GridBtn63.Size = new System.Drawing.Size(24, 24);
            this.GridBtn63.TabIndex = 99;
            this.GridBtn63.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn63.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn63.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn63.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn63, "Edge 6-3");
            // 
            // GridBtn64
            // 
            this.GridBtn64.Location = new System.Drawing.Point(82, 134);
            this.GridBtn64.Name = "GridBtn64";
            this.GridBtn64.Size = new System.Drawing.Size(24, 24);
            this.GridBtn64.TabIndex = 100;
            this.GridBtn64.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn64.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn64.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn64.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn64, "Edge 6-4");
            // 
            // GridBtn65
            // 
            this.GridBtn65.Location = new System.Drawing.Point(108, 134);
            this.GridBtn65.Name = "GridBtn65";
            this.GridBtn65.Size = new System.Drawing.Size(24, 24);
            this.GridBtn65.TabIndex = 101;
            this.GridBtn65.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn65.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn65.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn65.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn65, "Edge 6-5");
            // 
            // GridBtn66
            // 
            this.GridBtn66.Location = new System.Drawing.Point(134, 134);
            this.GridBtn66.Name = "GridBtn66";
            this.GridBtn66.Size = new System.Drawing.Size(24, 24);
            this.GridBtn66.TabIndex = 102;
            this.GridBtn66.Click += new System.EventHandler(this.tBtn_Click);
            this.GridBtn66.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBtn_MouseDown);
            this.GridBtn66.MouseEnter += new System.EventHandler(this.GridBtn_MouseEnter);
            this.GridBtn66.MouseLeave += new System.EventHandler(this.GridBtn_MouseLeave);
            this.TipRandBtn.SetToolTip(this.GridBtn66, "Corner 6 colour");
            // 
            // PalToGridBtn1
            // 
            this.PalToGridBtn1.Location = new System.Drawing.Point(4, 164);
            this.PalToGridBtn1.Name = "PalToGridBtn1";
            this.PalToGridBtn1.Size = new System.Drawing.Size(24, 22);
            this.PalToGridBtn1.TabIndex = 103;
            this.PalToGridBtn1.Text = "1";
            this.PalToGridBtn1.Click += new System.EventHandler(this.tBtn_Click);
            this.TipRandBtn.SetToolTip(this.PalToGridBtn1, "Selected colour to corner 1");
            // 
            // PalToGridBtn2
            // 
            this.PalToGridBtn2.Location = new System.Drawing.Point(30, 164);
            this.PalToGridBtn2.Name = "PalToGridBtn2";
            this.PalToGridBtn2.Size = new System.Drawing.Size(24, 22);
            this.PalToGridBtn2.TabIndex = 104;
            this.PalToGridBtn2.Text = "2";
            this.PalToGridBtn2.Click += new System.EventHandler(this.tBtn_Click);
            this.TipRandBtn.SetToolTip(this.PalToGridBtn2, "Selected colour to corner 2");
            // 
            // PalToGridBtn3
            // 
            this.PalToGridBtn3.Location = new System.Drawing.Point(56, 164);
            this.PalToGridBtn3.Name = "PalToGridBtn3";
            this.PalToGridBtn3.Size = new System.Drawing.Size(24, 22);
            this.PalToGridBtn3.TabIndex = 105;
            this.PalToGridBtn3.Text = "3";
            this.PalToGridBtn3.Click += new System.EventHandler(this.tBtn_Click);
            this.TipRandBtn.SetToolTip(this.PalToGridBtn3, "Selected colour to corner 3");
            // 
            // PalToGridBtn4
            // 
            this.PalToGridBtn4.Location = new System.Drawing.Point(82, 164);
            this.PalToGridBtn4.Name = "PalToGridBtn4";
            this.PalToGridBtn4.Size = new System.Drawing.Size(24, 22);
            this.PalToGridBtn4.TabIndex = 106;
            this.PalToGridBtn4.Text = "4";
            this.PalToGridBtn4.Click += new System.EventHandler(this.tBtn_Click);
            this.TipRandBtn.SetToolTip(this.PalToGridBtn4, "Selected colour to corner 4");
            // 
            // PalToGridBtn5
            // 
            this.PalToGridBtn5.Location = new System.Drawing.Point(108, 164);
            this.PalToGridBtn5.Name = "PalToGridBtn5";
            this.PalToGridBtn5.Size = new System.Drawing.Size(24, 22);
            this.PalToGridBtn5.TabIndex = 107;
            this.PalToGridBtn5.Text = "5";
            this.PalToGridBtn5.Click += new System.EventHandler(this.tBtn_Click);
            this.TipRandBtn.SetToolTip(this.PalToGridBtn5, "Selected colour to corner 5");
            // 
            // PalToGridBtn6
            // 
            this.PalToGridBtn6.Location = new System.Drawing.Point(134, 164);
            this.PalToGridBtn6.Name = "PalToGridBtn6";
            this.PalToGridBtn6.Size = new System.Drawing.Size(24, 22);
            this.PalToGridBtn6.TabIndex = 108;
            this.PalToGridBtn6.Text = "6";
            this.PalToGridBtn6.Click += new System.EventHandler(this.tBtn_Click);
            this.TipRandBtn.SetToolTip(this.PalToGridBtn6, "Selected colour to corner 6");
            // 
            // SldKeyPanel
            // 
            this.SldKeyPanel.Controls.Add(this.nUpDn0);
            this.SldKeyPanel.Controls.Add(this.chk135Btn);
            this.SldKeyPanel.Controls.Add(this.midBtn);
            this.SldKeyPanel.Controls.Add(this.chk246Btn);
            this.SldKeyPanel.Controls.Add(this.chk6Bx1);
            this.SldKeyPanel.Controls.Add(this.Chk6Btn1);
            this.SldKeyPanel.Controls.Add(this.nUpDn1);
            this.SldKeyPanel.Controls.Add(this.chk6Bx2);
            this.SldKeyPanel.Controls.Add(this.Chk6Btn2);
            this.SldKeyPanel.Controls.Add(this.nUpDn2);
            this.SldKeyPanel.Controls.Add(this.chk6Bx3);
            this.SldKeyPanel.Controls.Add(this.Chk6Btn3);
            this.SldKeyPanel.Controls.Add(this.nUpDn3);
            this.SldKeyPanel.Controls.Add(this.chk6Bx4);
            this.SldKeyPanel.Controls.Add(this.Chk6Btn4);
            this.SldKeyPanel.Controls.Add(this.nUpDn4);
            this.SldKeyPanel.Controls.Add(this.chk6Bx5);
            this.SldKeyPanel.Controls.Add(this.Chk6Btn5);
            this.SldKeyPanel.Controls.Add(this.nUpDn5);
            this.SldKeyPanel.Controls.Add(this.chk6Bx6);
            this.SldKeyPanel.Controls.Add(this.Chk6Btn6);
            this.SldKeyPanel.Controls.Add(this.nUpDn6);
            this.SldKeyPanel.Controls.Add(this.hScrollBar1);
            this.SldKeyPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SldKeyPanel.Location = new System.Drawing.Point(174, 488);
            this.SldKeyPanel.Name = "SldKeyPanel";
            this.SldKeyPanel.Size = new System.Drawing.Size(290, 136);
            this.SldKeyPanel.TabIndex = 109;
            // 
            // nUpDn0
            // 
            this.nUpDn0.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nUpDn0.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nUpDn0.Location = new System.Drawing.Point(4, 5);
            this.nUpDn0.Name = "nUpDn0";
            this.nUpDn0.Size = new System.Drawing.Size(44, 20);
            this.nUpDn0.TabIndex = 110;
            this.TipRandBtn.SetToolTip(this.nUpDn0, "Mode: 0 normal, 1..6 target corner");
            // 
            // chk135Btn
            // 
            this.chk135Btn.Location = new System.Drawing.Point(56, 4);
            this.chk135Btn.Name = "chk135Btn";
            this.chk135Btn.Size = new System.Drawing.Size(70, 22);
            this.chk135Btn.TabIndex = 111;
            this.chk135Btn.Text = "1 3 5";
            // 
            // midBtn
            // 
            this.midBtn.Location = new System.Drawing.Point(130, 4);
            this.midBtn.Name = "midBtn";
            this.midBtn.Size = new System.Drawing.Size(44, 22);
            this.midBtn.TabIndex = 112;
            this.midBtn.Text = "mid";
            // 
            // chk246Btn
            // 
            this.chk246Btn.Location = new System.Drawing.Point(178, 4);
            this.chk246Btn.Name = "chk246Btn";
            this.chk246Btn.Size = new System.Drawing.Size(70, 22);
            this.chk246Btn.TabIndex = 113;
            this.chk246Btn.Text = "2 4 6";
            this.chk135Btn.Click += new System.EventHandler(this.chk135Btn_Click);
            this.chk135Btn.MouseEnter += new System.EventHandler(this.chk135Btn_MouseEnter);
            this.chk135Btn.MouseLeave += new System.EventHandler(this.chk135Btn_MouseLeave);
            this.chk246Btn.Click += new System.EventHandler(this.chk246Btn_Click);
            this.chk246Btn.MouseEnter += new System.EventHandler(this.chk246Btn_MouseEnter);
            this.chk246Btn.MouseLeave += new System.EventHandler(this.chk246Btn_MouseLeave);
            this.midBtn.Click += new System.EventHandler(this.midBtn_Click);
            this.TipRandBtn.SetToolTip(this.chk135Btn, "Selected colour to side 1");
            this.TipRandBtn.SetToolTip(this.chk246Btn, "Selected colour to side 2");
            this.TipRandBtn.SetToolTip(this.midBtn, "Gradient of the last edge");
            // 
            // chk6Bx1
            // 
            this.chk6Bx1.Location = new System.Drawing.Point(56, 34);
            this.chk6Bx1.Name = "chk6Bx1";
            this.chk6Bx1.Size = new System.Drawing.Size(16, 20);
            this.chk6Bx1.TabIndex = 114;
            // 
            // Chk6Btn1
            // 
            this.Chk6Btn1.Location = new System.Drawing.Point(74, 32);
            this.Chk6Btn1.Name = "Chk6Btn1";
            this.Chk6Btn1.Size = new System.Drawing.Size(24, 22);
            this.Chk6Btn1.TabIndex = 115;
            this.Chk6Btn1.Text = "R";
            this.Chk6Btn1.Click += new System.EventHandler(this.Chk6BtnN_Click);
            // 
            // nUpDn1
            // 
            this.nUpDn1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nUpDn1.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nUpDn1.Location = new System.Drawing.Point(102, 33);
            this.nUpDn1.Name = "nUpDn1";
            this.nUpDn1.Size = new System.Drawing.Size(52, 20);
            this.nUpDn1.TabIndex = 116;
            // 
            // chk6Bx2
            // 
            this.chk6Bx2.Location = new System.Drawing.Point(178, 34);
            this.chk6Bx2.Name = "chk6Bx2";
            this.chk6Bx2.Size = new System.Drawing.Size(16, 20);
            this.chk6Bx2.TabIndex = 117;
            // 
            // Chk6Btn2
            // 
            this.Chk6Btn2.Location = new System.Drawing.Point(196, 32);
            this.Chk6Btn2.Name = "Chk6Btn2";
            this.Chk6Btn2.Size = new System.Drawing.Size(24, 22);
            this.Chk6Btn2.TabIndex = 118;
            this.Chk6Btn2.Text = "R";
            this.Chk6Btn2.Click += new System.EventHandler(this.Chk6BtnN_Click);
            // 
            // nUpDn2
            // 
            this.nUpDn2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nUpDn2.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nUpDn2.Location = new System.Drawing.Point(224, 33);
            this.nUpDn2.Name = "nUpDn2";
            this.nUpDn2.Size = new System.Drawing.Size(52, 20);
            this.nUpDn2.TabIndex = 119;
            // 
            // chk6Bx3
            // 
            this.chk6Bx3.Location = new System.Drawing.Point(56, 60);
            this.chk6Bx3.Name = "chk6Bx3";
            this.chk6Bx3.Size = new System.Drawing.Size(16, 20);
            this.chk6Bx3.TabIndex = 120;
            // 
            // Chk6Btn3
            // 
            this.Chk6Btn3.Location = new System.Drawing.Point(74, 58);
            this.Chk6Btn3.Name = "Chk6Btn3";
            this.Chk6Btn3.Size = new System.Drawing.Size(24, 22);
            this.Chk6Btn3.TabIndex = 121;
            this.Chk6Btn3.Text = "G";
            this.Chk6Btn3.Click += new System.EventHandler(this.Chk6BtnN_Click);
            // 
            // nUpDn3
            // 
            this.nUpDn3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nUpDn3.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nUpDn3.Location = new System.Drawing.Point(102, 59);
            this.nUpDn3.Name = "nUpDn3";
            this.nUpDn3.Size = new System.Drawing.Size(52, 20);
            this.nUpDn3.TabIndex = 122;
            // 
            // chk6Bx4
            // 
            this.chk6Bx4.Location = new System.Drawing.Point(178, 60);
            this.chk6Bx4.Name = "chk6Bx4";
            this.chk6Bx4.Size = new System.Drawing.Size(16, 20);
            this.chk6Bx4.TabIndex = 123;
            // 
            // Chk6Btn4
            // 
            this.Chk6Btn4.Location = new System.Drawing.Point(196, 58);
            this.Chk6Btn4.Name = "Chk6Btn4";
            this.Chk6Btn4.Size = new System.Drawing.Size(24, 22);
            this.Chk6Btn4.TabIndex = 124;
            this.Chk6Btn4.Text = "G";
            this.Chk6Btn4.Click += new System.EventHandler(this.Chk6BtnN_Click);
            // 
            // nUpDn4
            // 
            this.nUpDn4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nUpDn4.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nUpDn4.Location = new System.Drawing.Point(224, 59);
            this.nUpDn4.Name = "nUpDn4";
            this.nUpDn4.Size = new System.Drawing.Size(52, 20);
            this.nUpDn4.TabIndex = 125;
            // 
            // chk6Bx5
            // 
            this.chk6Bx5.Location = new System.Drawing.Point(56, 86);
            this.chk6Bx5.Name = "chk6Bx5";
            this.chk6Bx5.Size = new System.Drawing.Size(16, 20);
            this.chk6Bx5.TabIndex = 126;
            // 
            // Chk6Btn5
            // 
            this.Chk6Btn5.Location = new System.Drawing.Point(74, 84);
            this.Chk6Btn5.Name = "Chk6Btn5";
            this.Chk6Btn5.Size = new System.Drawing.Size(24, 22);
            this.Chk6Btn5.TabIndex = 127;
            this.Chk6Btn5.Text = "B";
            this.Chk6Btn5.Click += new System.EventHandler(this.Chk6BtnN_Click);
            // 
            // nUpDn5
            // 
            this.nUpDn5.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nUpDn5.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nUpDn5.Location = new System.Drawing.Point(102, 85);
            this.nUpDn5.Name = "nUpDn5";
            this.nUpDn5.Size = new System.Drawing.Size(52, 20);
            this.nUpDn5.TabIndex = 128;
            // 
            // chk6Bx6
            // 
            this.chk6Bx6.Location = new System.Drawing.Point(178, 86);
            this.chk6Bx6.Name = "chk6Bx6";
            this.chk6Bx6.Size = new System.Drawing.Size(16, 20);
            this.chk6Bx6.TabIndex = 129;
            // 
            // Chk6Btn6
            // 
            this.Chk6Btn6.Location = new System.Drawing.Point(196, 84);
            this.Chk6Btn6.Name = "Chk6Btn6";
            this.Chk6Btn6.Size = new System.Drawing.Size(24, 22);
            this.Chk6Btn6.TabIndex = 130;
            this.Chk6Btn6.Text = "B";
            this.Chk6Btn6.Click += new System.EventHandler(this.Chk6BtnN_Click);
            // 
            // nUpDn6
            // 
            this.nUpDn6.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nUpDn6.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nUpDn6.Location = new System.Drawing.Point(224, 85);
            this.nUpDn6.Name = "nUpDn6";
            this.nUpDn6.Size = new System.Drawing.Size(52, 20);
            this.nUpDn6.TabIndex = 131;
            // 
            // hScrollBar1
            // 
            this.hScrollBar1.LargeChange = 1;
            this.hScrollBar1.Maximum = 255;
            this.hScrollBar1.Location = new System.Drawing.Point(4, 112);
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Size = new System.Drawing.Size(278, 17);
            this.hScrollBar1.TabIndex = 132;
            this.hScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar1_Scroll);
            // 
            // HexDrawAllBtn
            // 
            this.HexDrawAllBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.HexDrawAllBtn.Location = new System.Drawing.Point(470, 442);
            this.HexDrawAllBtn.Name = "HexDrawAllBtn";
            this.HexDrawAllBtn.Size = new System.Drawing.Size(80, 24);
            this.HexDrawAllBtn.TabIndex = 133;
            this.HexDrawAllBtn.Text = "Draw all";
            this.HexDrawAllBtn.Click += new System.EventHandler(this.HexDrawAllBtn_Click);
            this.TipRandBtn.SetToolTip(this.HexDrawAllBtn, "Draw the whole hexagon");
            // 
            // HexDrawBy1Btn
            // 
            this.HexDrawBy1Btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.HexDrawBy1Btn.Location = new System.Drawing.Point(470, 470);
            this.HexDrawBy1Btn.Name = "HexDrawBy1Btn";
            this.HexDrawBy1Btn.Size = new System.Drawing.Size(80, 24);
            this.HexDrawBy1Btn.TabIndex = 134;
            this.HexDrawBy1Btn.Text = "Draw 1";
            this.HexDrawBy1Btn.Click += new System.EventHandler(this.HexDrawBy1Btn_Click);
            this.TipRandBtn.SetToolTip(this.HexDrawBy1Btn, "Draw the sides");
            // 
            // Draw2Btn
            // 
            this.Draw2Btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Draw2Btn.Location = new System.Drawing.Point(470, 498);
            this.Draw2Btn.Name = "Draw2Btn";
            this.Draw2Btn.Size = new System.Drawing.Size(80, 24);
            this.Draw2Btn.TabIndex = 135;
            this.Draw2Btn.Text = "Draw 2";
            this.Draw2Btn.Click += new System.EventHandler(this.HexDrawBy2Btn_Click);
            this.TipRandBtn.SetToolTip(this.Draw2Btn, "Draw the skip-one chords");
            // 
            // Draw3Btn
            // 
            this.Draw3Btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Draw3Btn.Location = new System.Drawing.Point(470, 526);
            this.Draw3Btn.Name = "Draw3Btn";
            this.Draw3Btn.Size = new System.Drawing.Size(80, 24);
            this.Draw3Btn.TabIndex = 136;
            this.Draw3Btn.Text = "Draw 3";
            this.Draw3Btn.Click += new System.EventHandler(this.HexDrawBy3Btn_Click);
            this.TipRandBtn.SetToolTip(this.Draw3Btn, "Draw the diameters");
            // 
            // ClearBtn
            // 
            this.ClearBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ClearBtn.Location = new System.Drawing.Point(470, 554);
            this.ClearBtn.Name = "ClearBtn";
            this.ClearBtn.Size = new System.Drawing.Size(80, 24);
            this.ClearBtn.TabIndex = 137;
            this.ClearBtn.Text = "Clear";
            this.ClearBtn.Click += new System.EventHandler(this.CLEARbutton_Click);
            this.TipRandBtn.SetToolTip(this.ClearBtn, "Clear the hexagon (Shift: transparent)");
            // 
            // RGBBtn
            // 
            this.RGBBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.RGBBtn.Location = new System.Drawing.Point(470, 582);
            this.RGBBtn.Name = "RGBBtn";
            this.RGBBtn.Size = new System.Drawing.Size(80, 24);
            this.RGBBtn.TabIndex = 138;
            this.RGBBtn.Text = "RGB";
            this.RGBBtn.Click += new System.EventHandler(this.RGBbtn_Click);
            this.TipRandBtn.SetToolTip(this.RGBBtn, "Corners back to the primaries");
            // 
            // SCALEupBtn
            // 
            this.SCALEupBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SCALEupBtn.Location = new System.Drawing.Point(470, 610);
            this.SCALEupBtn.Name = "SCALEupBtn";
            this.SCALEupBtn.Size = new System.Drawing.Size(80, 24);
            this.SCALEupBtn.TabIndex = 139;
            this.SCALEupBtn.Text = "Scale +";
            this.SCALEupBtn.Click += new System.EventHandler(this.SCALEupBtn_Click);
            this.TipRandBtn.SetToolTip(this.SCALEupBtn, "Larger nodes");
            // 
            // SCALEdnBtn
            // 
            this.SCALEdnBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SCALEdnBtn.Location = new System.Drawing.Point(470, 638);
            this.SCALEdnBtn.Name = "SCALEdnBtn";
            this.SCALEdnBtn.Size = new System.Drawing.Size(80, 24);
            this.SCALEdnBtn.TabIndex = 140;
            this.SCALEdnBtn.Text = "Scale -";
            this.SCALEdnBtn.Click += new System.EventHandler(this.SCALEdnBtn_Click);
            this.TipRandBtn.SetToolTip(this.SCALEdnBtn, "Smaller nodes");
            // 
            // RANDbtn
            // 
            this.RANDbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.RANDbtn.Location = new System.Drawing.Point(556, 442);
            this.RANDbtn.Name = "RANDbtn";
            this.RANDbtn.Size = new System.Drawing.Size(80, 24);
            this.RANDbtn.TabIndex = 141;
            this.RANDbtn.Text = "RAND";
            this.RANDbtn.Click += new System.EventHandler(this.RANDbtn_Click);
            this.TipRandBtn.SetToolTip(this.RANDbtn, "Random strips");
            // 
            // TINTbtn
            // 
            this.TINTbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TINTbtn.Location = new System.Drawing.Point(556, 470);
            this.TINTbtn.Name = "TINTbtn";
            this.TINTbtn.Size = new System.Drawing.Size(80, 24);
            this.TINTbtn.TabIndex = 142;
            this.TINTbtn.Text = "TINT";
            this.TipRandBtn.SetToolTip(this.TINTbtn, "Tints: left to black, right to white");
            // 
            // GRAYbtn
            // 
            this.GRAYbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.GRAYbtn.Location = new System.Drawing.Point(556, 498);
            this.GRAYbtn.Name = "GRAYbtn";
            this.GRAYbtn.Size = new System.Drawing.Size(80, 24);
            this.GRAYbtn.TabIndex = 143;
            this.GRAYbtn.Text = "GRAY";
            this.GRAYbtn.Click += new System.EventHandler(this.GRAYbtn_Click);
            this.TipRandBtn.SetToolTip(this.GRAYbtn, "Gray strips");
            // 
            // CrntColorBtn
            // 
            this.CrntColorBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CrntColorBtn.Location = new System.Drawing.Point(556, 526);
            this.CrntColorBtn.Name = "CrntColorBtn";
            this.CrntColorBtn.Size = new System.Drawing.Size(80, 24);
            this.CrntColorBtn.TabIndex = 144;
            this.CrntColorBtn.Text = "Current";
            this.CrntColorBtn.Click += new System.EventHandler(this.CrntColorBtn_Click);
            this.TipRandBtn.SetToolTip(this.CrntColorBtn, "Show the current colour panel");
            // 
            // ClearEnableBtn
            // 
            this.ClearEnableBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ClearEnableBtn.Location = new System.Drawing.Point(556, 554);
            this.ClearEnableBtn.Name = "ClearEnableBtn";
            this.ClearEnableBtn.Size = new System.Drawing.Size(80, 24);
            this.ClearEnableBtn.TabIndex = 145;
            this.ClearEnableBtn.Text = "CLEAR";
            this.ClearEnableBtn.Click += new System.EventHandler(this.ClrEnableBtn_Click);
            this.TipRandBtn.SetToolTip(this.ClearEnableBtn, "Remove colours from palette 0 on click");
            // 
            // PreviewPalGradCopyBtn
            // 
            this.PreviewPalGradCopyBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PreviewPalGradCopyBtn.Location = new System.Drawing.Point(556, 610);
            this.PreviewPalGradCopyBtn.Name = "PreviewPalGradCopyBtn";
            this.PreviewPalGradCopyBtn.Size = new System.Drawing.Size(80, 24);
            this.PreviewPalGradCopyBtn.TabIndex = 146;
            this.PreviewPalGradCopyBtn.Text = "Preview";
            this.PreviewPalGradCopyBtn.Click += new System.EventHandler(this.PreviewPalGradCopyBtn_Click);
            this.TipRandBtn.SetToolTip(this.PreviewPalGradCopyBtn, "Preview the stepped gradient");
            // 
            // PalGradCopyBtn
            // 
            this.PalGradCopyBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PalGradCopyBtn.Location = new System.Drawing.Point(556, 638);
            this.PalGradCopyBtn.Name = "PalGradCopyBtn";
            this.PalGradCopyBtn.Size = new System.Drawing.Size(80, 24);
            this.PalGradCopyBtn.TabIndex = 147;
            this.PalGradCopyBtn.Text = "Copy";
            this.PalGradCopyBtn.Click += new System.EventHandler(this.PalGradCopyBtn_Click);
            this.TipRandBtn.SetToolTip(this.PalGradCopyBtn, "Copy the stepped gradient to palette 0");
            this.TINTbtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TINTbtn_MouseDown);
            // 
            // PalGradIncrUpDown
            // 
            this.PalGradIncrUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PalGradIncrUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.PalGradIncrUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.PalGradIncrUpDown.Location = new System.Drawing.Point(556, 584);
            this.PalGradIncrUpDown.Name = "PalGradIncrUpDown";
            this.PalGradIncrUpDown.Size = new System.Drawing.Size(80, 20);
            this.PalGradIncrUpDown.TabIndex = 148;
            this.PalGradIncrUpDown.ValueChanged += new System.EventHandler(this.PalGradIncrUpDown_Click);
            this.TipRandBtn.SetToolTip(this.PalGradIncrUpDown, "Step of the palette gradient copy");
            // 
            // LineDrawChkBx
            // 
            this.LineDrawChkBx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LineDrawChkBx.Checked = true;
            this.LineDrawChkBx.CheckState = System.Windows.Forms.CheckState.Checked;
            this.LineDrawChkBx.Location = new System.Drawing.Point(174, 632);
            this.LineDrawChkBx.Name = "LineDrawChkBx";
            this.LineDrawChkBx.Size = new System.Drawing.Size(120, 24);
            this.LineDrawChkBx.TabIndex = 149;
            this.LineDrawChkBx.Text = "Lines";
            this.LineDrawChkBx.Click += new System.EventHandler(this.LineDrawChkBx_Click);
            // 
            // GPcolorPanel
            // 
            this.GPcolorPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.GPcolorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GPcolorPanel.Location = new System.Drawing.Point(410, 442);
            this.GPcolorPanel.Name = "GPcolorPanel";
            this.GPcolorPanel.Size = new System.Drawing.Size(54, 54);
            this.GPcolorPanel.TabIndex = 150;
            // 
            // invisibleBtn
            // 
            this.invisibleBtn.ImageList = this.GridHexImgList;
            this.invisibleBtn.Visible = false;
            this.invisibleBtn.Location = new System.Drawing.Point(410, 500);
            this.invisibleBtn.Name = "invisibleBtn";
            this.invisibleBtn.Size = new System.Drawing.Size(24, 24);
            this.invisibleBtn.TabIndex = 151;
            // 
            // VPCtrlPanel
            // 
            this.VPCtrlPanel.Controls.Add(this.VPBtnOnOff);
            this.VPCtrlPanel.Controls.Add(this.VPBtnGetFi);
            this.VPCtrlPanel.Controls.Add(this.VPBtnGetClip);
            this.VPCtrlPanel.Controls.Add(this.VPBtnFBand);
            this.VPCtrlPanel.Controls.Add(this.VPBtnRBand);
            this.VPCtrlPanel.Controls.Add(this.VPBtnFix);
            this.VPCtrlPanel.Controls.Add(this.VPBtnSca1);
            this.VPCtrlPanel.Controls.Add(this.VPBtnSca2);
            this.VPCtrlPanel.Controls.Add(this.VPBtnSca4);
            this.VPCtrlPanel.Controls.Add(this.VPBtnSca8);
            this.VPCtrlPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.VPCtrlPanel.Location = new System.Drawing.Point(650, 442);
            this.VPCtrlPanel.Name = "VPCtrlPanel";
            this.VPCtrlPanel.Size = new System.Drawing.Size(296, 34);
            this.VPCtrlPanel.TabIndex = 152;
            // 
            // VPBtnOnOff
            // 
            this.VPBtnOnOff.ImageKey = "VXVPON.bmp";
            this.VPBtnOnOff.ImageList = this.VPCtrlImageList;
            this.VPBtnOnOff.Location = new System.Drawing.Point(2, 2);
            this.VPBtnOnOff.Name = "VPBtnOnOff";
            this.VPBtnOnOff.Size = new System.Drawing.Size(28, 28);
            this.VPBtnOnOff.TabIndex = 153;
            this.VPBtnOnOff.Text = "VP";
            this.VPBtnOnOff.Click += new System.EventHandler(this.VPBtnOnOff_Click);
            this.TipRandBtn.SetToolTip(this.VPBtnOnOff, "Viewer on/off");
            // 
            // VPBtnGetFi
            // 
            this.VPBtnGetFi.ImageKey = "VXGETFI.bmp";
            this.VPBtnGetFi.ImageList = this.VPCtrlImageList;
            this.VPBtnGetFi.Location = new System.Drawing.Point(31, 2);
            this.VPBtnGetFi.Name = "VPBtnGetFi";
            this.VPBtnGetFi.Size = new System.Drawing.Size(28, 28);
            this.VPBtnGetFi.TabIndex = 154;
            this.VPBtnGetFi.Text = "File";
            this.VPBtnGetFi.Click += new System.EventHandler(this.VPBtnGetFi_Click);
            this.TipRandBtn.SetToolTip(this.VPBtnGetFi, "Picture file to the viewer");
            // 
            // VPBtnGetClip
            // 
            this.VPBtnGetClip.ImageKey = "VXCLIP.bmp";
            this.VPBtnGetClip.ImageList = this.VPCtrlImageList;
            this.VPBtnGetClip.Location = new System.Drawing.Point(60, 2);
            this.VPBtnGetClip.Name = "VPBtnGetClip";
            this.VPBtnGetClip.Size = new System.Drawing.Size(28, 28);
            this.VPBtnGetClip.TabIndex = 155;
            this.VPBtnGetClip.Text = "Clp";
            this.VPBtnGetClip.Click += new System.EventHandler(this.VPBtnGetClip_Click);
            this.TipRandBtn.SetToolTip(this.VPBtnGetClip, "Clipboard picture to the viewer");
            // 
            // VPBtnFBand
            // 
            this.VPBtnFBand.ImageKey = "VXPLAIN.bmp";
            this.VPBtnFBand.ImageList = this.VPCtrlImageList;
            this.VPBtnFBand.Location = new System.Drawing.Point(89, 2);
            this.VPBtnFBand.Name = "VPBtnFBand";
            this.VPBtnFBand.Size = new System.Drawing.Size(28, 28);
            this.VPBtnFBand.TabIndex = 156;
            this.VPBtnFBand.Text = "FB";
            this.VPBtnFBand.Click += new System.EventHandler(this.VPBtnFBand_Click);
            this.TipRandBtn.SetToolTip(this.VPBtnFBand, "Fixed band");
            // 
            // VPBtnRBand
            // 
            this.VPBtnRBand.ImageKey = "VXPLAIN.bmp";
            this.VPBtnRBand.ImageList = this.VPCtrlImageList;
            this.VPBtnRBand.Location = new System.Drawing.Point(118, 2);
            this.VPBtnRBand.Name = "VPBtnRBand";
            this.VPBtnRBand.Size = new System.Drawing.Size(28, 28);
            this.VPBtnRBand.TabIndex = 157;
            this.VPBtnRBand.Text = "RB";
            this.VPBtnRBand.Click += new System.EventHandler(this.VPBtnRBand_Click);
            this.TipRandBtn.SetToolTip(this.VPBtnRBand, "Rubber band");
            // 
            // VPBtnFix
            // 
            this.VPBtnFix.ImageKey = "VXPLAIN.bmp";
            this.VPBtnFix.ImageList = this.VPCtrlImageList;
            this.VPBtnFix.Location = new System.Drawing.Point(147, 2);
            this.VPBtnFix.Name = "VPBtnFix";
            this.VPBtnFix.Size = new System.Drawing.Size(28, 28);
            this.VPBtnFix.TabIndex = 158;
            this.VPBtnFix.Text = "Fix";
            this.VPBtnFix.Click += new System.EventHandler(this.VPBtnFix_Click);
            this.TipRandBtn.SetToolTip(this.VPBtnFix, "Leave band mode");
            // 
            // VPBtnSca1
            // 
            this.VPBtnSca1.ImageKey = "VXPLAIN.bmp";
            this.VPBtnSca1.ImageList = this.VPCtrlImageList;
            this.VPBtnSca1.Location = new System.Drawing.Point(176, 2);
            this.VPBtnSca1.Name = "VPBtnSca1";
            this.VPBtnSca1.Size = new System.Drawing.Size(28, 28);
            this.VPBtnSca1.TabIndex = 159;
            this.VPBtnSca1.Text = "1";
            this.VPBtnSca1.Click += new System.EventHandler(this.VPBtnSca1_Click);
            this.TipRandBtn.SetToolTip(this.VPBtnSca1, "Scale 1");
            this.VPBtnSca1.MouseEnter += new System.EventHandler(this.VPBtnSca_MouseEnter);
            this.VPBtnSca1.MouseLeave += new System.EventHandler(this.VPBtnSca_MouseLeave);
            // 
            // VPBtnSca2
            // 
            this.VPBtnSca2.ImageKey = "VXPLAIN.bmp";
            this.VPBtnSca2.ImageList = this.VPCtrlImageList;
            this.VPBtnSca2.Location = new System.Drawing.Point(205, 2);
            this.VPBtnSca2.Name = "VPBtnSca2";
            this.VPBtnSca2.Size = new System.Drawing.Size(28, 28);
            this.VPBtnSca2.TabIndex = 160;
            this.VPBtnSca2.Text = "2";
            this.VPBtnSca2.Click += new System.EventHandler(this.VPBtnSca2_Click);
            this.TipRandBtn.SetToolTip(this.VPBtnSca2, "Scale 2");
            this.VPBtnSca2.MouseEnter += new System.EventHandler(this.VPBtnSca_MouseEnter);
            this.VPBtnSca2.MouseLeave += new System.EventHandler(this.VPBtnSca_MouseLeave);
            // 
            // VPBtnSca4
            // 
            this.VPBtnSca4.ImageKey = "VXPLAIN.bmp";
            this.VPBtnSca4.ImageList = this.VPCtrlImageList;
            this.VPBtnSca4.Location = new System.Drawing.Point(234, 2);
            this.VPBtnSca4.Name = "VPBtnSca4";
            this.VPBtnSca4.Size = new System.Drawing.Size(28, 28);
            this.VPBtnSca4.TabIndex = 161;
            this.VPBtnSca4.Text = "4";
            this.VPBtnSca4.Click += new System.EventHandler(this.VPBtnSca4_Click);
            this.TipRandBtn.SetToolTip(this.VPBtnSca4, "Scale 4");
            this.VPBtnSca4.MouseEnter += new System.EventHandler(this.VPBtnSca_MouseEnter);
            this.VPBtnSca4.MouseLeave += new System.EventHandler(this.VPBtnSca_MouseLeave);
            // 
            // VPBtnSca8
            // 
            this.VPBtnSca8.ImageKey = "VXPLAIN.bmp";
            this.VPBtnSca8.ImageList = this.VPCtrlImageList;
            this.VPBtnSca8.Location = new System.Drawing.Point(263, 2);
            this.VPBtnSca8.Name = "VPBtnSca8";
            this.VPBtnSca8.Size = new System.Drawing.Size(28, 28);
            this.VPBtnSca8.TabIndex = 162;
            this.VPBtnSca8.Text = "8";
            this.VPBtnSca8.Click += new System.EventHandler(this.VPBtnSca8_Click);
            this.TipRandBtn.SetToolTip(this.VPBtnSca8, "Scale 8");
            this.VPBtnSca8.MouseEnter += new System.EventHandler(this.VPBtnSca_MouseEnter);
            this.VPBtnSca8.MouseLeave += new System.EventHandler(this.VPBtnSca_MouseLeave);
            // 
            // ClipPalCfgPanel
            // 
            this.ClipPalCfgPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ClipPalCfgPanel.BackgroundImage = new System.Drawing.Bitmap(287, 45);
            this.ClipPalCfgPanel.Enabled = false;
            this.ClipPalCfgPanel.Visible = false;
            this.ClipPalCfgPanel.Location = new System.Drawing.Point(650, 482);
            this.ClipPalCfgPanel.Name = "ClipPalCfgPanel";
            this.ClipPalCfgPanel.Size = new System.Drawing.Size(287, 45);
            this.ClipPalCfgPanel.TabIndex = 163;
            // 
            // GridHexImgList
            // 
            this.GridHexImgList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.GridHexImgList.ImageSize = new System.Drawing.Size(48, 48);
            this.GridHexImgList.Images.Add(new System.Drawing.Bitmap(48, 48));
            this.GridHexImgList.Images.Add(new System.Drawing.Bitmap(48, 48));
            this.GridHexImgList.Images.Add(new System.Drawing.Bitmap(48, 48));
            this.GridHexImgList.Images.Add(new System.Drawing.Bitmap(48, 48));
            this.GridHexImgList.Images.Add(new System.Drawing.Bitmap(48, 48));
            this.GridHexImgList.Images.Add(new System.Drawing.Bitmap(48, 48));
            this.GridHexImgList.Images.Add(new System.Drawing.Bitmap(48, 48));
            this.GridHexImgList.Images.Add(new System.Drawing.Bitmap(48, 48));
            this.GridHexImgList.Images.Add(new System.Drawing.Bitmap(48, 48));
            this.GridHexImgList.Images.Add(new System.Drawing.Bitmap(48, 48));
            this.GridHexImgList.Images.Add(new System.Drawing.Bitmap(48, 48));
            this.GridHexImgList.Images.Add(new System.Drawing.Bitmap(48, 48));
            this.GridHexImgList.Images.Add(new System.Drawing.Bitmap(48, 48));
            this.GridHexImgList.Images.Add(new System.Drawing.Bitmap(48, 48));
            this.GridHexImgList.Images.Add(new System.Drawing.Bitmap(48, 48));
            this.GridHexImgList.Images.Add(new System.Drawing.Bitmap(48, 48));
            this.GridHexImgList.Images.Add(new System.Drawing.Bitmap(48, 48));
            this.GridHexImgList.Images.Add(new System.Drawing.Bitmap(48, 48));
            this.GridHexImgList.Images.Add(new System.Drawing.Bitmap(48, 48));
            this.GridHexImgList.Images.Add(new System.Drawing.Bitmap(48, 48));
            this.GridHexImgList.Images.Add(new System.Drawing.Bitmap(48, 48));
            this.GridHexImgList.Images.Add(new System.Drawing.Bitmap(48, 48));
            // 
            // VPCtrlImageList
            // 
            this.VPCtrlImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.VPCtrlImageList.ImageSize = new System.Drawing.Size(24, 24);
            this.VPCtrlImageList.Images.Add("VXPLAIN.bmp", new System.Drawing.Bitmap(24, 24));
            this.VPCtrlImageList.Images.Add("VXFIX.bmp", new System.Drawing.Bitmap(24, 24));
            this.VPCtrlImageList.Images.Add("VXCLOSE.bmp", new System.Drawing.Bitmap(24, 24));
            this.VPCtrlImageList.Images.Add("VXOVER.bmp", new System.Drawing.Bitmap(24, 24));
            this.VPCtrlImageList.Images.Add("VXOPEN.bmp", new System.Drawing.Bitmap(24, 24));
            this.VPCtrlImageList.Images.Add("VXINITIAL.bmp", new System.Drawing.Bitmap(24, 24));
            this.VPCtrlImageList.Images.Add("VXVPON.bmp", new System.Drawing.Bitmap(24, 24));
            this.VPCtrlImageList.Images.Add("VXGETFI.bmp", new System.Drawing.Bitmap(24, 24));
            this.VPCtrlImageList.Images.Add("VXCLIP.bmp", new System.Drawing.Bitmap(24, 24));
            this.VPCtrlImageList.Images.Add("VXFBAND.bmp", new System.Drawing.Bitmap(24, 24));
            this.VPCtrlImageList.Images.Add("VXFBANDON.bmp", new System.Drawing.Bitmap(24, 24));
            this.VPCtrlImageList.Images.Add("VXRBAND.bmp", new System.Drawing.Bitmap(24, 24));
            this.VPCtrlImageList.Images.Add("VXRBANDON.bmp", new System.Drawing.Bitmap(24, 24));
            this.VPCtrlImageList.Images.Add("VXSCA1.bmp", new System.Drawing.Bitmap(24, 24));
            this.VPCtrlImageList.Images.Add("VXSCA2.bmp", new System.Drawing.Bitmap(24, 24));
            this.VPCtrlImageList.Images.Add("VXSCA4.bmp", new System.Drawing.Bitmap(24, 24));
            this.VPCtrlImageList.Images.Add("VXSCA8.bmp", new System.Drawing.Bitmap(24, 24));
            this.VPCtrlImageList.Images.Add("VXSCA1ON.bmp", new System.Drawing.Bitmap(24, 24));
            this.VPCtrlImageList.Images.Add("VXSCA2ON.bmp", new System.Drawing.Bitmap(24, 24));
            this.VPCtrlImageList.Images.Add("VXSCA4ON.bmp", new System.Drawing.Bitmap(24, 24));
            this.VPCtrlImageList.Images.Add("VXSCA8ON.bmp", new System.Drawing.Bitmap(24, 24));
            // 
            // ScrollTimer
            // 
            this.ScrollTimer.Interval = 30;
            // 
            // TipRandBtn
            // 
            this.TipRandBtn.Active = true;
            // 
            // GP3Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(950, 684);
            this.Controls.Add(this.ClipPalCfgPanel);
            this.Controls.Add(this.GPpanel);
            this.Controls.Add(this.PalStripPanel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.GridArrPanel);
            this.Controls.Add(this.SldKeyPanel);
            this.Controls.Add(this.LineDrawChkBx);
            this.Controls.Add(this.GPcolorPanel);
            this.Controls.Add(this.invisibleBtn);
            this.Controls.Add(this.HexDrawAllBtn);
            this.Controls.Add(this.HexDrawBy1Btn);
            this.Controls.Add(this.Draw2Btn);
            this.Controls.Add(this.Draw3Btn);
            this.Controls.Add(this.ClearBtn);
            this.Controls.Add(this.RGBBtn);
            this.Controls.Add(this.SCALEupBtn);
            this.Controls.Add(this.SCALEdnBtn);
            this.Controls.Add(this.RANDbtn);
            this.Controls.Add(this.TINTbtn);
            this.Controls.Add(this.GRAYbtn);
            this.Controls.Add(this.CrntColorBtn);
            this.Controls.Add(this.ClearEnableBtn);
            this.Controls.Add(this.PreviewPalGradCopyBtn);
            this.Controls.Add(this.PalGradCopyBtn);
            this.Controls.Add(this.PalGradIncrUpDown);
            this.Controls.Add(this.VPCtrlPanel);
            this.Controls.Add(this.GPmenuStrip);
            this.MainMenuStrip = this.GPmenuStrip;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "GP3Form";
            this.Text = "GP3";
            ((System.ComponentModel.ISupportInitialize)(this.HexagonBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanPicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PalGradBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PalBox0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GradBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PalBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PalBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PalBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PalBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PalBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PalBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDn0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDn3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDn4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDn5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDn6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrntUpDnRH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrntUpDnGH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrntUpDnBH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrntUpDnR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrntUpDnG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrntUpDnB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PalGradIncrUpDown)).EndInit();
            this.GPmenuStrip.ResumeLayout(false);
            this.GPmenuStrip.PerformLayout();
            this.mnuCrntTxtBox.ResumeLayout(false);
            this.GPpanel.ResumeLayout(false);
            this.VPpanel.ResumeLayout(false);
            this.VPCtrlPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.PalStripPanel.ResumeLayout(false);
            this.GridArrPanel.ResumeLayout(false);
            this.SldKeyPanel.ResumeLayout(false);
            this.SldKeyPanel.PerformLayout();
            this.CrntColorPanel.ResumeLayout(false);
            this.CrntColorPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
            // Resize handlers are attached after the layout, since they need the palettes
            // that GPPanelInit builds.
            this.PalBox0.Resize += new System.EventHandler(this.PalBox0_Resize);
            this.VPpanel.Resize += new System.EventHandler(this.VPpanel_Resize);
            this.Resize += new System.EventHandler(this.GP3Form_Resize);

        }

        #endregion
    }
}
