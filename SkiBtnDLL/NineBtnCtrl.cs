using System;
using System.Drawing;
using System.Windows.Forms;
namespace NineBtnCtrl
{
#pragma warning disable 1591 // warning CS1591: Missing XML comment for publicly visible type or member
/// <summary>
/// The travel field shared by the skates; SkiPanel reads it, changes its Height/Width and stores it back.
/// </summary>
public static class BtnXY
{
    public static Rectangle Field = new Rectangle(0, 0, 0, 0);
}
/// <summary>
/// A skate: a panel of up to nine flat buttons, laid out column by column
///   1 4 6
///   2 0 7
///   3 5 8
/// Button 0 is the body; the others are arrows that step by (Dx, GrDy) and raise the panel's Click,
/// once on the press and then every RepeatDelay ms while held, after a first delay.
/// </summary>
public class SkatePanel : Panel
{
    #region Members
    private static readonly int[] btnCol = { 1, 0, 0, 0, 1, 1, 2, 2, 2 };
    private static readonly int[] btnRow = { 1, 0, 1, 2, 0, 2, 0, 1, 2 };
    private const int FirstDelay = 400;
    public Button[] Btn9Arr = new Button[9];
    public Point[] BtnCenter = new Point[9];
    public int ClickButton = 0;
    public int GrDy = 0, Dx = 0;
    public bool BtnDown = false;
    public bool FencedIn = true;
    private int repeatDelay = 50;
    private int cols, rows;
    private int[] used;
    private Timer repeatTimer = new Timer();
    #endregion Members
    #region Constructor
    protected SkatePanel(int wid, int ht, int nCols, int nRows, int[] btns)
    {
        cols = nCols; rows = nRows; used = btns;
        Padding pad = new Padding(0);
        this.Margin = pad; this.Padding = pad;
        for (int i = 0; i < 9; i++)
        {
            Btn9Arr[i] = new Button();
            Btn9Arr[i].FlatStyle = FlatStyle.Flat; Btn9Arr[i].Margin = pad; Btn9Arr[i].Padding = pad;
            Btn9Arr[i].TabStop = false; Btn9Arr[i].Name = "Btn" + i.ToString();
        }
        foreach (int i in used)
        {
            Controls.Add(Btn9Arr[i]);
            if (i == 0) continue;
            Btn9Arr[i].MouseDown += new MouseEventHandler(Arrow_MouseDown);
            Btn9Arr[i].MouseUp += new MouseEventHandler(Arrow_MouseUp);
        }
        repeatTimer.Tick += new EventHandler(Repeat_Tick);
        PanelSize = new Size(wid, ht);
    }
    #endregion Constructor
    #region Properties
    public Size PanelSize
    {
        get { return Size; }
        set
        {
            Size = value;
            LayoutButtons();
        }
    }
    public int RepeatDelay
    {
        get { return repeatDelay; }
        set { repeatDelay = (value > 0) ? value : 1; }
    }
    public Color Btn9BackColor { get { return BackColor; } set { BackColor = value; } }
    public Color BtnBackColor
    {
        get { return Btn9Arr[0].BackColor; }
        set { foreach (Button b in Btn9Arr) b.BackColor = value; }
    }
    public Color BtnBordColor
    {
        get { return Btn9Arr[0].FlatAppearance.BorderColor; }
        set { foreach (Button b in Btn9Arr) b.FlatAppearance.BorderColor = value; }
    }
    public Color BtnChkdColor
    {
        get { return Btn9Arr[0].FlatAppearance.CheckedBackColor; }
        set { foreach (Button b in Btn9Arr) b.FlatAppearance.CheckedBackColor = value; }
    }
    public Color BtnDownColor
    {
        get { return Btn9Arr[0].FlatAppearance.MouseDownBackColor; }
        set { foreach (Button b in Btn9Arr) b.FlatAppearance.MouseDownBackColor = value; }
    }
    public Color BtnOverColor
    {
        get { return Btn9Arr[0].FlatAppearance.MouseOverBackColor; }
        set { foreach (Button b in Btn9Arr) b.FlatAppearance.MouseOverBackColor = value; }
    }
    #endregion Properties
    #region Layout
    /// <summary>
    /// Splits the panel into the skate's columns and rows; the arrows get a third of the length
    /// along an axis of one, the body the rest.
    /// </summary>
    private void LayoutButtons()
    {
        int w = Width, h = Height;
        foreach (int i in used)
        {
            int c = (cols == 1) ? 0 : btnCol[i], r = (rows == 1) ? 0 : btnRow[i];
            int x0 = c * w / cols, x1 = (c + 1) * w / cols;
            int y0 = r * h / rows, y1 = (r + 1) * h / rows;
            Btn9Arr[i].Bounds = new Rectangle(x0, y0, x1 - x0, y1 - y0);
            BtnCenter[i] = new Point((x1 - x0) / 2, (y1 - y0) / 2);
        }
    }
    #endregion Layout
    #region Enable/Disable
    public void Enable()
    {
        foreach (int i in used) Btn9Arr[i].Enabled = true;
    }
    /// <summary>
    /// Stops any repeat; with the buttons disabled, presses fall through to the ice panel.
    /// </summary>
    public void Disable()
    {
        repeatTimer.Stop(); BtnDown = false;
        foreach (int i in used) Btn9Arr[i].Enabled = false;
    }
    #endregion Enable/Disable
    #region Handlers
    private void Arrow_MouseDown(object sender, MouseEventArgs e)
    {
        if (e.Button != MouseButtons.Left) return;
        ClickButton = Array.IndexOf(Btn9Arr, sender);
        Dx = (cols == 1) ? 0 : btnCol[ClickButton] - 1;
        GrDy = (rows == 1) ? 0 : btnRow[ClickButton] - 1;
        BtnDown = true;
        // The Click is raised once the button's other MouseDown handlers have run, so what the
        // Click's handlers set is not overwritten by them.
        BeginInvoke(new MethodInvoker(Arrow_Click));
    }
    private void Arrow_Click()
    {
        OnClick(EventArgs.Empty);
        repeatTimer.Interval = FirstDelay;
        if (BtnDown) repeatTimer.Start();
    }
    private void Arrow_MouseUp(object sender, MouseEventArgs e)
    {
        repeatTimer.Stop(); BtnDown = false;
    }
    private void Repeat_Tick(object sender, EventArgs e)
    {
        repeatTimer.Interval = repeatDelay;
        if (BtnDown) OnClick(EventArgs.Empty);
        if (!BtnDown) repeatTimer.Stop();
    }
    #endregion Handlers
}
/// <summary>
/// The 2-D (rink) skate: all nine buttons.
/// </summary>
public class Btn9Panel : SkatePanel
{
    public Btn9Panel(int wid, int ht) : base(wid, ht, 3, 3, new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8 }) { }
}
/// <summary>
/// The vertical skate: the middle column, up (4), body (0), down (5).
/// </summary>
public class VertPanel : SkatePanel
{
    public VertPanel(int wid, int ht) : base(wid, ht, 1, 3, new int[] { 4, 0, 5 }) { }
}
/// <summary>
/// The horizontal skate: the middle row, left (2), body (0), right (7).
/// </summary>
public class HorizPanel : SkatePanel
{
    public HorizPanel(int wid, int ht) : base(wid, ht, 3, 1, new int[] { 2, 0, 7 }) { }
}
#pragma warning restore 1591
}
