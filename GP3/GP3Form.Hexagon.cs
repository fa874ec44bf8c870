/*
 * Keeps six colour nodes of a hexagon in ClrRGB rows 1 to 6, draws them as dots joined by gradient
 * strips, and fills the sample strips and gradient boxes that share those colours. PrepEPD,
 * SetPrimaries, SetOther, SetClrRGB and Migrate fill the node rows, and GetMetrics places the
 * nodes in Pnode. MakeCornerTable then stores a rectangle for each node pair in GradCorners. To
 * draw, Corners or HexCorners loads the shared corner fields x11..x42, GetPlotColors interpolates
 * the two end colours into CRc, and ColorStrip or ColorBitmap paints CRc between those corners, so
 * metrics and the corner table must be built before any strip is drawn.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace GP3
{
public partial class GP3Form : Form
{

// dd corrected for modulo negative numbers 1-36=-35 as (1-36)%6=-5
// 0-36=-36 as (0-36)%6=0, so by making d range 1-6 rather 0-5, a correction works in all cases.
public void Modd(ref int n, int m)
{ n = ((n - 1) % m) + 1; }

/// <summary>
/// 0xRRGGBB --> Color structure
/// </summary>
/// <param name="v">integer representation of a color</param>
/// <returns></returns>
public static Color IntToColor(uint v)
{ byte R = (byte)((v >> 16) & 0xFF);
	byte G = (byte)((v >> 8) & 0xFF);
	byte B = (byte)((v) & 0xFF);
	// FromArgb with three components gives an opaque colour, and bits above 0xFFFFFF in v are lost
	// through the masks.
	return Color.FromArgb(R, G, B);
}

/// <summary>
/// 0xRRGGBB --> R, G, B components
/// </summary>
/// <param name="v">integer representation of a color</param>
/// <param name="r">v's R</param>
/// <param name="g">v's G</param>
/// <param name="b">v's B</param>
public static void IntToRGB(uint v, ref int r, ref int g, ref int b)
{ byte R = (byte)((v >> 16) & 0xFF);
	byte G = (byte)((v >> 8) & 0xFF);
	byte B = (byte)((v) & 0xFF);
	r = R;
	g = G;
	b = B;
}

/// <summary>
/// R, G, B components --> 0xRRGGBB
/// </summary>
/// <param name="r"></param>
/// <param name="g"></param>
/// <param name="b"></param>
/// <returns>32-bit integer as a color</returns>
public static uint RGBtoInt(int r, int g, int b)
{ uint retval = (uint)(((r & 0xff) << 16) | ((g & 0xff) << 8) | (b & 0xff));
return retval;
}

/// <summary>
/// R, G, B components --> 0xRRGGBB -- accepts decimals
/// </summary>
/// <param name="r"></param>
/// <param name="g"></param>
/// <param name="b"></param>
/// <returns>color integer</returns>
public static uint DecimalRGBtoInt(decimal R, decimal G, decimal B)
{ uint retval = 0;
	// The decimal-to-int casts truncate toward zero, and RGBtoInt keeps only the low 8 bits, so
	// 255.9 gives 255 and 256 gives 0.
	int r = (int)R;
	int g = (int)G;
	int b = (int)B;
	retval = RGBtoInt(r, g, b);
	return retval;
}

/// <summary>
/// Color --> 32-bit integer
/// </summary>
/// <param name="col"></param>
/// <returns></returns>
public static uint ColorToInt(Color col)
{ uint retval = ((uint)col.R << 16) | ((uint)col.G << 8) | col.B;
  // Alpha is never part of the result: Color.FromArgb(128, 1, 2, 3) gives 0x010203.
  retval = retval & 0xffffff;
	return retval;
}

/// <summary>
/// Remembers the last two distinct colours picked, with PalCcrnt going 0, 1, 2 and then staying at
/// 2. Picking red, red, blue, green leaves red as first after the first pick, ignores the second
/// red, makes red and blue the pair, then shifts to blue and green. NewColorLoaded is set only once
/// a second colour exists.
/// </summary>
public void CheckPalC(Color col)
{ if (PalCcrnt == 0)
	{ palC1st = col;
		PalCcrnt = 1;
		LoadSelPalRGB(palC1st, 1);
		return;
	}
	if ((PalCcrnt == 1) & (col != palC1st))
	{ palC2nd = col;
		PalCcrnt = 2;
		NewColorLoaded = true;
		LoadSelPalRGB(col, 2);
		return;
	}
	if ((PalCcrnt == 2) & (col != palC2nd))
	{ palC1st = palC2nd;
		palC2nd = col;
		NewColorLoaded = true;
		LoadSelPalRGB(palC1st, 1);
		LoadSelPalRGB(col, 2);
	}
}

/// <summary>
/// Fills each of the six sample strips with up to 64 colours, since f stops at g before a, counting
/// down from 255, can reach 0. Each strip is then scrolled, redrawn and invalidated.
/// </summary>
public void GenerateSamples(int opt, bool ToWhite)
{	byte a, b=0;
	int c = 0;
	int e = 1;
	int f = 0;
	int g = 64;
	uint SampClr = 0, samp = 0;
	Color col;
	for (int i = 1; i <= 6; i++)
	{ a = 255;
		c = a;
		f = 1;
		e = i;
		Modd(ref e, 3);
		// With RandOpt each strip gets fresh random bytes, so no two strips share the same random
		// sequence.
		if (opt == RandOpt)
		{ r1.NextBytes(rand1);
			r1.NextBytes(rand2);
			r1.NextBytes(rand3);
		}
		// A column gets at most 64 entries and never more than 255. The random arrays are
		// indexed by a, which counts down from 255, so they need at least 256 bytes.
		while ((a > 0) & (f <= g))
		{ if (i == 1) b = 0;
			if (i == 2) b = 0;
			if (i == 3) b = 1;
			if (i == 4) b = 1;
			if (i == 5) b = 2;
			if (i == 6) b = 2;
			// b ends as 0 for strips 1 and 2, 1 for 3 and 4, and 2 for 5 and 6.
			if (opt == RandOpt)
			{ samp = (uint)(rand1[a] + (rand2[a] << 8) + (rand3[a] << 16));
				// Shifts bind tighter than &, which binds tighter than |, so this is (samp << 8b)
				// | (samp & mask). For b = 1 the mask is 0xFFFF. Even strips then go through ROL
				// with counts 8, 25 and 48 for strips 2, 4 and 6.
				SampClr = samp << 8 * b | samp & (uint)(0xFFFFFF >> 8 * (2 - b));
				if (((i == 2) | (i == 4)) | (i == 6))
				{ SampClr = ROL(SampClr, ((4 + b) * (b + i)));
				}
			}
			else if (opt == TintOpt)
			{ if (i % 2 == 0)
				{ SampClr = (ROL((uint)c, (8 * ((i + 3) % 3))) + ROL((uint)c, (8 * ((i + 2) % 3))));
				}
				else
				{ SampClr = ROL((uint)c, 8 * (2 - b));
				}
				if (ToWhite)
				 SampClr = ~SampClr;
			}
			else if (opt == GrayOpt)
			{ SampClr = ((uint)c + ROL((uint)c, 8) + ROL((uint)c, 16));
			}
			// If opt matches none of the three options, SampClr keeps its last value, starting at
			// 0.
			col = IntToColor(SampClr);
			Pal6[i].add(col);
			// The first random colour becomes the strip's current item, so Migrate takes it to the
			// corner.
			if ((opt == RandOpt) & (f == 1)) Pal6[i].Crnt = Pal6[i].items();
			a--;
			// c falls by 4 for each entry, so the 64 tint or gray entries use c from 255 down to
			// 3.
			c -= 4;
			f++;
		}
		SetScroll(i);
		Pal6[i].Show1dVert(PicBox6[i], Pal6[i].AdjFact);
		PicBox6[i].Invalidate();
	}
}

/// <summary>
/// Only slots 1 and 2 exist. Counts 16, 8 and 0 with the low byte kept store R, G and B in columns
/// 0, 1 and 2.
/// </summary>
public void LoadSelPalRGB(Color col, int i)
{ if ((i != 1) && (i != 2))
		return;
	uint ColorInt = ColorToInt(col);
	for (int c = 0; c <= 2; c++)
	{ SelPalRGB[i, c] = (byte)((ROR(ColorInt, (8 * (2 - c)))) & 0xff);
	}
}

public void SetSelectedColor(Color col)
{ selectedColor = col;
  GPcolorPanel.BackColor = col;
  CrntColorBtn.Text = Hex6((int)(ColorToInt(col)));
}

/// <summary>
/// Fills CRc rows 0..L with a linear blend from node a to node b, where L is length capped at
/// CRcMax. Positive indices are folded into 1..6 by Modd, so 8 becomes 2. Negative indices are
/// clamped to row 0.
/// </summary>
public void GetPlotColors(int a, int b, int length, int flg)
{ if (a > 0) Modd(ref a, 6);
  if (b > 0) Modd(ref b, 6);
	int i, j, d, R1, R2, L;
	int PlotSgn = 0;
	// After folding, |a-b| lies in 0..5, and Modd leaves it unchanged. Two equal positive nodes
	// therefore return early with CRc and PlotLength untouched.
	d = Math.Abs(a - b);
	Modd(ref d, 6);
	if ((a > 0) & (b > 0))
	{ if (d == 0) return;
	}
	else
	{ if (a < 0) a = 0;
		if (b < 0) b = 0;
	}
	L = length;
	if (L > CRcMax) L = CRcMax;
	for (i = 0; i < 3; i++)
	{ if (flg == DimPalGradBox)
		{ SaveRGB[1, i] = ClrRGB[a, i];
			SaveRGB[2, i] = ClrRGB[b, i];
			// For DimPalGradBox the two corner rows are overwritten with the selected palette
			// colours for this computation only. The originals sit in SaveRGB and are put back
			// after the fill loop, so the hexagon colours are unchanged on return.
			ClrRGB[a, i] = SelPalRGB[1, i];
			ClrRGB[b, i] = SelPalRGB[2, i];
		}
		R1 = ClrRGB[a, i];
		R2 = ClrRGB[b, i];
		if (ClrRGB[a, i] <= ClrRGB[b, i])
			sgn[i] = 1;
		else sgn[i] = -1;
		delta[i] = Math.Abs(R2 - R1);
		// Example: R1 = 0, R2 = 255 and L = 100 give a step of 2.55, so row 40 gets
		// Math.Round(102.0) = 102 and row 100 gets 255. For R1 above R2 the step is negative.
		Rstep[i] = (float)delta[i] * sgn[i] / L;
		// Bit i of PlotSgn is set only for channels whose two ends differ, and channels that match
		// are copied unchanged in the loop below.
		int test = (byte)R1 ^ (byte)R2;
		if (test != 0) test = 1;
		PlotSgn |= (test << i);
	}
	CRc.Initialize();
	// j runs to L inclusive, so L+1 rows are written. With L of 0 the step is infinite, the
	// product at j = 0 is NaN, the comparison fails, and row 0 keeps R1.
	for (j = 0; j <= L; j++)
	{ for (int k = 0; k < 3; k++)
		{ R1 = ClrRGB[a, k];
			R2 = ClrRGB[b, k];
			CRc[j, k] = (byte)R1;
			if ((PlotSgn & (1 << k)) != 0)
			{ float R = Rstep[k] * j;
				if (Math.Abs(R) <= Math.Abs(delta[k]))
				{ CRc[j, k] = (byte)Math.Round(R1 + R);
				}
			}
		}
	}
	PlotLength = L;
	for (i = 0; i < 3; i++)
	{ if (flg == DimPalGradBox)
		{ ClrRGB[a, i] = SaveRGB[1, i];
			ClrRGB[b, i] = SaveRGB[2, i];
		}
	}
}

/// <summary>
/// Lfactor[k] equals 2·sin(k·π/6), the chord between hexagon vertices k steps apart on a unit
/// circle, so k = 2 gives √3 and k = 3 gives 2. R is set to 640 here until GetMetrics replaces it.
/// </summary>
public void PrepEPD()
{	Lfactor[0] = 0;
	Lfactor[1] = 1;
	Lfactor[2] = (float)Math.Sqrt(3);
	Lfactor[3] = 2;
	Lfactor[4] = (float)Math.Sqrt(3);
	Lfactor[5] = 1;
	Lfactor[6] = 0;
	CRc.Initialize();
	ClrRGB.Initialize();
	sgn.Initialize();
	delta.Initialize();
	Rstep.Initialize();
	R = 640;
	// Masks is symmetric, Masks[i,j] equals Masks[j,i], with 0 on the diagonal and 7 for each pair
	// of opposite nodes (1-4, 2-5, 3-6).
	Masks[1, 1] = 0;
	Masks[1, 2] = 2;
	Masks[1, 3] = 3;
	Masks[1, 4] = 7;
	Masks[1, 5] = 5;
	Masks[1, 6] = 4;
	Masks[2, 1] = 2;
	Masks[2, 2] = 0;
	Masks[2, 3] = 1;
	Masks[2, 4] = 5;
	Masks[2, 5] = 7;
	Masks[2, 6] = 6;
	Masks[3, 1] = 3;
	Masks[3, 2] = 1;
	Masks[3, 3] = 0;
	Masks[3, 4] = 4;
	Masks[3, 5] = 6;
	Masks[3, 6] = 7;
	Masks[4, 1] = 7;
	Masks[4, 2] = 5;
	Masks[4, 3] = 4;
	Masks[4, 4] = 0;
	Masks[4, 5] = 2;
	Masks[4, 6] = 3;
	Masks[5, 1] = 5;
	Masks[5, 2] = 7;
	Masks[5, 3] = 6;
	Masks[5, 4] = 2;
	Masks[5, 5] = 0;
	Masks[5, 6] = 1;
	Masks[6, 1] = 4;
	Masks[6, 2] = 6;
	Masks[6, 3] = 7;
	Masks[6, 4] = 3;
	Masks[6, 5] = 1;
	Masks[6, 6] = 0;
}

/// <summary>
/// Puts each node colour at position 1 of its strip and redraws from the top. Strips whose list or
/// box is null are skipped.
/// </summary>
public void Pal6Reload()
{	Color col;
	for (int i=1; i<=6; i++)
	{	col = ClrRGBfunc(i);
		if (Pal6[i] == null | PicBox6[i] == null) continue;
		Pal6[i].insert(col, 1);
		Pal6[i].Start = 1;
		Pal6[i].VScalc(1, 1);
		Pal6[i].Show1dVert(PicBox6[i], 0);
	}
}

public void SetTbtns()
{	GridBtn11.BackColor = RGBToColor(ClrRGB[1, 0], ClrRGB[1, 1], ClrRGB[1, 2]);
	GridBtn22.BackColor = RGBToColor(ClrRGB[2, 0], ClrRGB[2, 1], ClrRGB[2, 2]);
	GridBtn33.BackColor = RGBToColor(ClrRGB[3, 0], ClrRGB[3, 1], ClrRGB[3, 2]);
	GridBtn44.BackColor = RGBToColor(ClrRGB[4, 0], ClrRGB[4, 1], ClrRGB[4, 2]);
	GridBtn55.BackColor = RGBToColor(ClrRGB[5, 0], ClrRGB[5, 1], ClrRGB[5, 2]);
	GridBtn66.BackColor = RGBToColor(ClrRGB[6, 0], ClrRGB[6, 1], ClrRGB[6, 2]);
}

/// <summary>
/// Values are cast to byte, so 256 is stored as 0.
/// </summary>
public void SetClrRGB(int i, int R, int G, int B)
{ if (i > 6) return;
	ClrRGB[i, 0] = (byte)R;
	ClrRGB[i, 1] = (byte)G;
	ClrRGB[i, 2] = (byte)B;
}

/// <summary>
/// Splits each PrimClr[i] into node row i, then refreshes the grid buttons and resets the selected
/// colour to white.
/// </summary>
public void SetPrimaries()
{ for (int i = 1; i <= 6; i++)
	{ for (int j = 0; j <= 2; j++)
		{ int test = (int)(PrimClr[i] >> (8 * (2 - j))) & 0xff;
			ClrRGB[i, j] = (byte)test;
		}
	}
  SetTbtns();
  SetSelectedColor(Color.White);
}

/// <summary>
/// Odd nodes 1, 3 and 5 get their primary ANDed with col, while the opposite nodes 4, 6 and 2 get
/// their primary unchanged. Primaries is cleared so later redraws do not overwrite these rows.
/// </summary>
public void SetOther(Color col)
{ Primaries = false;
  int i, j;
	int MidCol = col.R << 16 | col.G << 8 | col.B;
  int k, m;
  for (i = 1; i <= 5; i = i + 2)
	{ j = i + 3;
    Modd(ref j, 6);
    for (k = 0; k <= 2; k++)
		{ m = (int)((PrimClr[i] & MidCol) >> (8 * (2 - k))) & 0xff;
			int m1 = (int)(PrimClr[j] >> (8 * (2 - k))) & 0xff;
			ClrRGB[i, k] = (byte)m;
			ClrRGB[j, k] = (byte)m1;
		}
	}
  SetTbtns();
  SetSelectedColor(col);
}

public void EPDinit()
{ PrepEPD();
	if (Primaries) { SetPrimaries(); }
}

/// <summary>
/// Radius is clamped to 6..MaxCircRad, and when the smaller side is under 500 pixels a radius above
/// 14 is first cut to r/30. The hexagon radius is half of the smaller side minus four dot
/// diameters.
/// </summary>
public void GetMetrics(int wd, int ht, bool AdjRad)
{	int RectSiz;
	int r = ht;
	if (wd < ht) r = wd;
	if (r < 500 & CircRad > 14)  // experiment to fit the screen with a large flower
	{ CircRad = r / 30; }
	if (CircRad < 6) CircRad = 6;
	if (CircRad > MaxCircRad) CircRad = MaxCircRad;
	CircDiam = (int)Math.Round((double)(2 * (CircRad)));
	RectSiz = r - (4 * CircDiam);
	circD = CircDiam;
	// Example: wd = 800, ht = 600 and CircRad = 10 give CircDiam 20 and RectSiz 520, so the centre
	// is (260+140, 260+40) = (400, 300) and R is 260.
	int x = (RectSiz >> 1) + ((wd - RectSiz) >> 1);
	int y = (RectSiz >> 1) + ((ht - RectSiz) >> 1);
	Pnode[0, 0] = x; Pnode[0, 1] = y; // 6
	R = 0.5f * RectSiz;
	if (AdjRad)
	{ CircRad = Math.Min(r / 30, r / 30);
		CircDiam = (int)Math.Round((double)(2 * (CircRad)));
		circD = CircDiam;
		R = r - circD;
	}
	// Black outlines are drawn only if EnableLines is set and the dots are small enough for the
	// current radius.
	DrawLines = (CircDiam < (R / (1 + sqrt3 / 2))) & EnableLines;
		halfD = circD * 0.5f;
		D2 = (int)Math.Round((double)(2 * circD));
		Dh = (int)Math.Round(halfD);
	// Node i lies at angle 60°·i, with y negated because screen y grows downward. Node 1 is upper
	// right, node 3 far left and node 6 far right. Pnode[0] holds the centre.
	for (int i = 1; i <= 6; i++)
	{ float theta1 = (float)(Math.PI / 3.0 * i);
		float xx = (float)(R * Math.Cos(theta1));
		int X1 = (int)Math.Round(xx) + x;
		float yy = (float)(R * Math.Sin(theta1));
		int Y1 = -(int)Math.Round(yy) + y;
		Pnode[i, 0] = X1;
		Pnode[i, 1] = Y1;
	}
}

/// <summary>
/// Disposes the previous bitmap before replacing it with a blank one sized to HexagonBox.
/// </summary>
public void ClearHBimg(bool transp)
{ if (HBimg != null) HBimg.Dispose();
	HBimg = new Bitmap(HexagonBox.Width, HexagonBox.Height);
	HexagonBox.Image = HBimg;
	if (transp)
	{ HexagonBox.BackColor = Color.Transparent;
	}
}
public void ClearPictureBox(PictureBox pbox, Color col)
{	if (pbox == null) return;
	if (pbox.IsDisposed) return;
	if (pbox.Image == null) return;  // i.e., can't clear so exit
  if (pbox.Image.FrameDimensionsList == null) return;
		// this checks for whether it is a rel. valid Bitmap -- because Gif's would be otherwise tho not tested yet.
	int wd = pbox.Width;
	int ht = pbox.Height;
	// The old image is disposed before a new bitmap of the box's size, filled with col, takes its
	// place.
	pbox.Image.Dispose();
	Bitmap b = new Bitmap(wd, ht);
	ClearBitmap(b, col);
	pbox.Image = b;
	pbox.Invalidate();
}

private void CLEARbutton_Click(object sender, EventArgs e)
{ bool trans = false;
  // Holding Shift clears to a transparent background.
  if ((ModifierKeys & Keys.Shift) == Keys.Shift) trans = true;
  ClearHBimg(trans);
}

public void CrossProd(int x1a, int x2a, int x3a, int x1b, int x2b, int x3b,
	out int x1c, out int x2c, out int x3c)
{	x1c = x2a * x3b - x3a * x2b;
	x2c = x3a * x1b - x1a * x3b;
	x3c = x1a * x2b - x2a * x1b;
}

public float VecLen(int x1a, int x2a, int x3a)
{ float retf = (float)Math.Sqrt(x1a * x1a + x2a * x2a + x3a * x3a);
	return retf;
}

/// <summary>
/// Needs a nonzero vector: for a zero vector each result is 0/0, which gives NaN.
/// </summary>
public void ScaleVec(int x1a, int x2a, int x3a, float scale, out float x1res, out float x2res, out float x3res)
{	float le = VecLen(x1a, x2a, x3a);
	x1res = x1a * scale / le;
	x2res = x2a * scale / le;
	x3res = x3a * scale / le;
}

/// <summary>
/// Builds the rectangle around the edge from node K1 to node K2, offs to each side. Corners 1 and 2
/// lie on one side at K1 and K2, and corners 4 and 3 lie on the other side.
/// </summary>
public void GetCorners(int K1, int K2, float offs)
{ Modd(ref K1, 6);
  Modd(ref K2, 6);
	int x1 = Pnode[K1, 0];
	int y1 = Pnode[K1, 1];
  int x2 = Pnode[K2, 0];
	int y2 = Pnode[K2, 1];
	int x3 = x2 - x1;
	int y3 = y2 - y1;
	int x1c, x2c, x3c;
	// y is negated so the vector is in upward-y form. Crossing with +z gives the perpendicular
	// (-y3, -x3), and crossing with -z gives the opposite one.
	CrossProd(x3, -y3, 0, 0, 0, 1, out x1c, out x2c, out x3c);
  int x1C, x2C, x3C;
  CrossProd(x3, -y3, 0, 0, 0, -1, out x1C, out x2C, out x3C);
  float o1; float o2; float o3; float q1; float q2; float q3;
  ScaleVec(x1c, x2c, x3c, offs, out o1, out o2, out o3);
  ScaleVec(x1C, x2C, x3C, offs, out q1, out q2, out q3);
  // Example: node 3 at (x-R, y) and node 6 at (x+R, y) give the perpendicular (0, -2R), scaled to
  // (0, -offs). Corner 1 is then (x-R, y+offs), below the edge on screen, and corner 4 is (x-R,
  // y-offs).
  GradCorners[K1, K2, 1, 0] = x1 + (int)Math.Round(o1);
  GradCorners[K1, K2, 1, 1] = y1 - (int)Math.Round(o2);
  GradCorners[K1, K2, 4, 0] = x1 + (int)Math.Round(q1);
  GradCorners[K1, K2, 4, 1] = y1 - (int)Math.Round(q2);
  GradCorners[K1, K2, 2, 0] = x2 + (int)Math.Round(o1);
  GradCorners[K1, K2, 2, 1] = y2 - (int)Math.Round(o2);
  GradCorners[K1, K2, 3, 0] = x2 + (int)Math.Round(q1);
  GradCorners[K1, K2, 3, 1] = y2 - (int)Math.Round(q2);
}

/// <summary>
/// All 36 ordered pairs are filled, including each node with itself, where the edge has zero
/// length.
/// </summary>
public void MakeCornerTable(float offs)
{

	for (int i = 1; i <= 6; i++)
	{	for (int j = 1; j <= 6; j++)
		{	GetCorners(i, j, offs);
		}
	}
}

/// <summary>
/// Steps 1, 2 and 3 together cover all 15 node pairs, with opposite pairs drawn twice.
/// </summary>
private void HexDrawAllBtn_Click(object sender, EventArgs e)
{ HexDrawEdgesSetup();
  for (int dK = 1; dK <= 3; dK++)
	{ HexDrawEdges(dK); }
}

/// <summary>
/// Node a goes to up-downs 1, 3 and 5, and node b to 2, 4 and 6. Indices outside 0..6 are skipped.
/// </summary>
public void LoadUpDowns(int a, int b)
{	if (a<=6 & a>=0)
	{	nUpDn1.Value = ClrRGB[a, 0];
		nUpDn3.Value = ClrRGB[a, 1];
		nUpDn5.Value = ClrRGB[a, 2];
	}
	if (b<=6 & b>=0)
	{	nUpDn2.Value = ClrRGB[b, 0];
		nUpDn4.Value = ClrRGB[b, 1];
		nUpDn6.Value = ClrRGB[b, 2];
	}
}

/// <summary>
/// Each up-down value is truncated to an int and masked to one byte before storing.
/// </summary>
public void StoreUpDowns(int a, int b)
{	if (a<=6 & a>=0)
	{	ClrRGB[a, 0] = (byte)((int)nUpDn1.Value & 0xff);
		ClrRGB[a, 1] = (byte)((int)nUpDn3.Value & 0xff);
		ClrRGB[a, 2] = (byte)((int)nUpDn5.Value & 0xff);
	}
	if (b<=6 & b>=0)
	{	ClrRGB[b, 0] = (byte)((int)nUpDn2.Value & 0xff);
		ClrRGB[b, 1] = (byte)((int)nUpDn4.Value & 0xff);
		ClrRGB[b, 2] = (byte)((int)nUpDn6.Value & 0xff);
	}
}

/// <summary>
/// For GradBox the corners are clockwise from top left in the parent's coordinates. For PalGradBox,
/// corner 2 is bottom left and corner 4 top right, so the 1-to-2 direction runs down the box. Any
/// other flag leaves the fields as they were.
/// </summary>
public void Corners(int M1, int M2, int flg)
{ if (flg == DimGradBox)
	{ x11 = GradBox.Location.X;
	x12 = GradBox.Location.Y;
	x31 = x11 + GradBox.Width - 1;
	x32 = x12 + GradBox.Height - 1;
	x21 = x31;
	x22 = x12;
	x41 = x11;
	x42 = x32;
	}
	else if (flg == DimPalGradBox)
	{ x11 = 0;
		x12 = 0;
		x31 = x11 + PalGradBox.Width - 1;
		x32 = x12 + PalGradBox.Height - 1;
		x21 = x11;
		x22 = x32;
		x41 = x31;
		x42 = x12;
	}
}

/// <summary>
/// Folds both nodes into 1..6, records them as the last pair, and loads that pair's rectangle into
/// the shared corner fields.
/// </summary>
public void HexCorners(int K1, int K2)
{ Modd(ref K1, 6);
  Modd(ref K2, 6);
  LastK1 = K1;
  LastK2 = K2;
  x11 = GradCorners[K1, K2, 1, 0];
  x12 = GradCorners[K1, K2, 1, 1];
  x41 = GradCorners[K1, K2, 4, 0];
  x42 = GradCorners[K1, K2, 4, 1];
  x21 = GradCorners[K1, K2, 2, 0];
  x22 = GradCorners[K1, K2, 2, 1];
  x31 = GradCorners[K1, K2, 3, 0];
  x32 = GradCorners[K1, K2, 3, 1];
}

/// <summary>
/// Draws the two long sides of the strip, 1 to 2 and 3 to 4, only when DrawLines is set.
/// </summary>
public void MakeStrip(Graphics g, int K1, int K2)
{ HexCorners(K1, K2);  // K1,K2:1..6
  if (DrawLines)
	{ g.DrawLine(BlackPen, x11, x12, x21, x22);
		g.DrawLine(BlackPen, x31, x32, x41, x42);
	}
}

/// <summary>
/// Walks from corner 1 toward corner 2 in L steps, drawing for each step a line across the strip
/// from side 1-2 to side 4-3 in colour CRc[k].
/// </summary>
public void ColorStrip(Graphics g, int K1, int K2, int flag)
{ int L = PlotLength;
// use GradCorners table for computing the corners
// corners are: (K1,K2,1), (K1,K2,4), (K1,K2,2), (K1,K2,3)
  if (flag == NoBoxDim) { Modd(ref K1, 6); Modd(ref K2, 6); }
	if (flag != NoBoxDim)
	{ Corners(K1, K2, flag); }
  else
	{	HexCorners(K1, K2);
	}
		Color col;
		float deltax, deltay, deltascaleX, deltascaleY;
		int i, j, k, i1, j1x, i2, j2, i3, j3, i4, j4;
    int x1x = x11; // x11 = GradCross x1, x11 -> 1
		int y1x = x12; // x12 = GradCross y1, x12 -> 1
    int x2x = x41; // x41 = GradCross x4, x41 -> 4
    int y2x = x42; // x42 = GradCross y4, x42 -> 4
		i = x21 - x11;
		j = x22 - x12;
    // The strip length in pixels is the edge length from corner 1 to corner 2. For GradBox
    // (DimGradBox) the box width is used instead.
    L = (int)Math.Round(Math.Sqrt(i * i + j * j));
		if (flag == DimGradBox) L = i;
		if (L >= CRcMax) L = 4095;
		// Example: corners 1 and 2 at (100, 200) and (400, 200) give L = 300 and deltax = 1, so
		// step 10 runs from (110, 200) to (x41+10, x42). deltay is negated and then subtracted, so
		// y follows the edge as well.
		deltax = (float)i / L;
    deltay = (-(float)j / (float)L);
		GetPlotColors(K1, K2, L, flag);
		// A 2-pixel pen with both truncated and rounded endpoints leaves no gaps between steps.
		// The width is set back to 1 afterwards.
		tempPen.Width = 2;
		for (k = 0; k < L; k++)
		{ deltascaleX = k * deltax;
			deltascaleY = k * deltay;
			j1x = x2x + (int)Math.Truncate(deltascaleX);
			i1 = y2x - (int)Math.Truncate(deltascaleY);
			i2 = y1x - (int)Math.Truncate(deltascaleY);
			j2 = x1x + (int)Math.Truncate(deltascaleX);
			col = RGBToColor(CRc[k, 0], CRc[k, 1], CRc[k, 2]);
			tempPen.Color = col;
	    g.DrawLine(tempPen, j2, i2, j1x, i1);
			i3 = y1x - (int)Math.Round(deltascaleY);  // these ones seem to fix a glitch
			j3 = x1x + (int)Math.Round(deltascaleX);
			i4 = y2x - (int)Math.Round(deltascaleY);
			j4 = x2x + (int)Math.Round(deltascaleX);
			g.DrawLine(tempPen, j3, i3, j4, i4);
		}
		tempPen.Width = 1;
}

/// <summary>
/// Draws dots, then the strips for every node and its node deltaK steps on, then the dots again so
/// the strip ends lie under them, then outlines for all 15 pairs. HBimg must exist and the setup
/// must have run.
/// </summary>
public void HexDrawEdges(int deltaK)
{ Graphics g = Graphics.FromImage(HBimg);
	int i;
	for (i = 1; i <= 6; i++)
	{	g.DrawEllipse(CircPen[i], Pnode[i, 0] - Dh, Pnode[i, 1] - Dh, circD, circD);
		if (DrawLines) g.DrawEllipse(BlackPen, Pnode[i, 0] - circD, Pnode[i, 1] - circD, D2, D2);
	}
	int j;
	// first draw the colored strips
	for (j = 1; j <= 6; j++)
	{ MakeStrip(g, j, j + deltaK);
		ColorStrip(g, j, j + deltaK, NoBoxDim);
	}
	// next draw the dots
	for (i = 1; i <= 6; i++)
	{	g.DrawEllipse(CircPen[i], Pnode[i, 0] - Dh, Pnode[i, 1] - Dh, circD, circD);
		if (DrawLines) g.DrawEllipse(BlackPen, Pnode[i, 0] - circD, Pnode[i, 1] - circD, D2, D2);
	}
	// now draw the strip outlines
	for (i = 1; i <= 6; i++)
	{ for (j = i + 1; j <= 6; j++)
		{	MakeStrip(g, i, j);
		}
	}
	g.Dispose();
	HexagonBox.Image = HBimg;
}

/// <summary>
/// Runs only when HBimgChk passes. It rebuilds metrics and the corner table for the bitmap's size,
/// and sets each dot pen to its node colour and to width circD.
/// </summary>
public void HexDrawEdgesSetup()
{ if (HBimgChk())
  { int wd = HBimg.Width;
    int ht = HBimg.Height;
    bool adj = false;
    GetMetrics(wd, ht, adj);
    MakeCornerTable(circD);
    for (int i = 1; i <= 6; i++)
    { Color col = RGBToColor(ClrRGB[i, 0], ClrRGB[i, 1], ClrRGB[i, 2]);
      CircColor[i] = col;
      CircPen[i].Width = circD;
      CircPen[i].Color = col;
    }
  }
}

/// <summary>
/// PrepEPD resets the tables before the node colours are chosen: primaries, or SetOther built from
/// CrntColor.
/// </summary>
public void HexDrawEdgeInit()
{ int wd = HBimg.Width;
  int ht = HBimg.Height;
  PrepEPD();
  if (Primaries)
	{ SetPrimaries(); }
	else
	{ SetOther(CrntColor);
	}
	HexDrawEdgesSetup();
  bool adj = false;
	GetMetrics(wd, ht, adj);
	MakeCornerTable(circD);
}

/// <summary>
/// Redraws a single pair over the existing image. The bitmap is replaced only when HexagonBox has
/// changed size.
/// </summary>
public void HexDrawEdge(int K1, int K2) // called by strip clicks etc.
{	Graphics g;
  int wd = HexagonBox.Width;
  int ht = HexagonBox.Height;
  bool recompute = false;
	if (HBimg == null)
	{ return; }
  else
	{	recompute = ((HBimg.Width != wd) || (HBimg.Height != ht)); }
  if (recompute)
  { if (HBimg != null) HBimg.Dispose();
	    HBimg = new Bitmap(wd, ht);
  }
  PrepEPD();
	if (Primaries)
	{ SetPrimaries(); }
  bool adj = false;
  GetMetrics(wd, ht, adj);
	MakeCornerTable(circD);
	g = Graphics.FromImage(HBimg);
  for (int i = 1; i <= 6; i++)
	{ Color col = RGBToColor(ClrRGB[i, 0], ClrRGB[i, 1], ClrRGB[i, 2]);
    CircColor[i] = col;
    CircPen[i].Width = circD;
    CircPen[i].Color = col;
  }
  // Pnode and CircPen are indexed with K1 and K2 as given, so both must already be 1..6.
  int i1 = K1;
  g.DrawEllipse(CircPen[i1], Pnode[i1, 0] - Dh, Pnode[i1, 1] - Dh, circD, circD);
  if (DrawLines) g.DrawEllipse(BlackPen, Pnode[i1, 0] - circD, Pnode[i1, 1] - circD, D2, D2);
  i1 = K2;
  g.DrawEllipse(CircPen[i1], Pnode[i1, 0] - Dh, Pnode[i1, 1] - Dh, circD, circD);
  if (DrawLines) g.DrawEllipse(BlackPen, Pnode[i1, 0] - circD, Pnode[i1, 1] - circD, D2, D2);

	// The strip is filled before its outline so the black sides stay visible.
	ColorStrip(g, K1, K2, NoBoxDim);
  MakeStrip(g, K1, K2);
	g.Dispose();
	HexagonBox.Image = HBimg;
	// When nUpDn0 is 0, the up-downs follow the pair just drawn.
	if (nUpDn0.Value == 0) LoadUpDowns(K1, K2);
}

private void BtnForHexDrawEdgesBy1_Click(object sender, EventArgs e)
{ HexDrawEdgesSetup();
  HexDrawEdges(1);
}

private void BtnForHexDrawEdgesBy2_Click(object sender, EventArgs e)
{ HexDrawEdgesSetup();
  HexDrawEdges(2);
}

private void BtnForHexDrawEdgesBy3_Click(object sender, EventArgs e)
{ HexDrawEdgesSetup();
  HexDrawEdges(3);
}

/// <summary>
/// Returns the 1-based strip number whose box is the same object as sender, or 0 when none matches.
/// </summary>
public int GetPalBoxNo(object sender)
{	int i=1, retval = 0;
	bool bo = false;
	while ((!bo) & (i <= 6))
	{ bo = (PicBox6[i] == sender);
		if (bo) retval = i; else i++;
	}
	return retval;
}

public PictureBox GetPalBox(int i)
{	PictureBox retval = null;
	if (i6ok(i)) retval = PicBox6[i];
	return retval;
}

public void DrawGradBox(int K1, int K2)
{ if (!GBimgChk()) return;
  Graphics g;
	g = Graphics.FromImage(GBimg);
	ColorStrip(g, K1, K2, DimGradBox);
	g.Dispose();
	GradBox.Image = GBimg;
}

/// <summary>
/// Fills the box with a grid of siz-pixel cells, each holding one CRc colour. Cells go down a
/// column first, then across to the next column.
/// </summary>
public void ColorBitmap(Graphics g, int K1, int K2, int siz, int flag)
{
	if (flag == NoBoxDim) return;
	int i;
	Color col, lastcol;
	int j, k, j1x, x1c, y1c, x2c, y2c;
	int boxBorder = 1;
	Corners(K1, K2, flag);
	int x1x = x11;
	int y1x = x12;
	int x2x = x31;
	int y2x = x32;
	x1c = x31 - x11;
	y1c = x32 - x12;
	i = CRcMax;
	j = 0;
  k = 0;
	x2c = siz;
	y2c = siz;
	int x2s = siz - (2 * (boxBorder));
	int y2s = siz - (2 * (boxBorder));
	// Example: a box 81 by 41 with siz 8 gives (80/8)·(40/8) = 50 cells, 5 per column across 10
	// columns.
	i = Math.Abs((x1c / x2c) * (y1c / y2c));
	GetPlotColors(K1, K2, i, flag);
	tempPen.Width = 1;
	Pen wallpen = new Pen(Color.Black);
	wallpen.Width = 1;
	int ii;
	col = Color.Black;
	lastcol = Color.White;
	for (ii = 0; ii < i; ii++)
	{ x1c = j;
		y1c = k;
		x2c = x1x + x1c;
		y2c = y1x + y1c;
    x1c = x2c + x2s;
		y1c = y2c;
    // Runs of equal colours are skipped by advancing ii, so neighbouring cells differ where the
    // blend allows.
    do
    { col = RGBToColor(CRc[ii, 0], CRc[ii, 1], CRc[ii, 2]);
      if (lastcol == col) ii += 1;
    }
    while ((lastcol == col) && (ii < i));
		tempPen.Color = col;
    lastcol = col;
		// Each cell gets up to siz-2 coloured rows, each siz-1 pixels wide, then a black row below
		// it if that row is still inside the box.
		for (j1x = 0; y2c <= y2x & j1x < y2s; j1x++)
		{ g.DrawLine(tempPen, x2c, y2c, x1c, y2c);
      y2c++;
		}
    if (y2c < y2x) g.DrawLine(wallpen, x2c, y2c, x1c, y2c);
    // When the next cell would not fit, the column ends and the next one starts at the top.
    // Drawing stops once a column start reaches within siz/2 of the right edge.
    if (y1c + siz >= y2x)
    { j += siz;
      if (j >= x2x - (siz / 2)) i = ii;
      k = y1x;
    }
    else
    { k += siz;
    }
	}
	tempPen.Width = 1;
  wallpen.Dispose();
}

public void DrawPalGradBox(int K1, int K2)
{ if (!PGBimgChk()) return;
  Graphics g;
	g = Graphics.FromImage(PGBimg);
	ColorBitmap(g, K1, K2, 8, DimPalGradBox);
	g.Dispose();
	PalGradBox.Image = PGBimg;
}

/// <summary>
/// Copies each strip's current entry into that strip's node row and colours the two buttons that
/// GetButton returns for T = i and T = 0. Strips with Crnt 0 are skipped.
/// </summary>
public void Migrate()
{ for (int i = 1; i <= 6; i++)
	{ int crnt = Pal6[i].Crnt;
	  if ((i6ok(i)) && (crnt != 0))
	  { uint clr = Pal6[i].cVarr[crnt];
		  Color col = IntToColor(clr);
			SetClrRGB(i, col.R, col.G, col.B);
	    Button b = GetButton(i, i, i);
			b.BackColor = col;
  	  b = GetButton(i, i, 0);
			b.BackColor = col;
      // Clearing Primaries keeps later redraws from replacing the migrated colours.
      Primaries = false;
		}
	}
}

/// <summary>
/// T bands of six choose the array: 31-36, 25-30, 19-24, 13-18 and 7-12, indexed 1..6, so T = 27
/// gives StripToHexBtnArr[3]. Otherwise T itself, or the grid pair ii, jj, is tried, and null is
/// returned if none match.
/// </summary>
public Button GetButton(int ii, int jj, int T)
{ Button retval = null;
	if ((T > 30) && (T <= 36))
	{ retval = PalToGridBtnArr[T - 30];
	}
	else if ((T > 24) && (T <= 30))
	{ retval = StripToHexBtnArr[T - 24];
	}
	else if ((T > 18) && (T <= 24))
	{ retval = GPScrlStrpDnBtnArr[T - 18];
	}
	else if ((T > 12) && (T <= 18))
	{ retval = GPScrlStrpUpBtnArr[T - 12];
	}
	else if ((T > 6) && (T <= 12))
	{ retval = ScrollActivateButtonArr[T - 6];
	}
	else if (i6ok(T))
	{ retval = StripToGridButtonArr[T];
	}
	else if (i6ok(ii) && i6ok(jj))
	{ retval = GridButtonArr[ii, jj];
	}
	return retval;
}

} //GP3Form class
} //GP3 namespace
