using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CLS
{
	/// <summary>
	/// Output: the visible part of the field drawn into an off-screen bitmap, which is put on the
	/// panel on the UI thread; and the drawing of one cell.
	/// </summary>
	public partial class CLIFES
	{
		internal Bitmap Bild;


		public void Ausgabe()
		{
			Size C = BGlobals.GDIPlusClientSize;

			if (C.Width <= 0 || C.Height <= 0)
			{
				return;
			}

			if (Bild == null || Bild.Size != C)
			{
				if (Bild != null)
				{
					Bild.Dispose();
				}
				Bild = new Bitmap(C.Width, C.Height);
			}

			bool Pixelweise = CLSGlobals.ZPGr < 0 || CLSGlobals.Dezimaler_Z_d && CLSGlobals.Zellen_d < 3;
			Dictionary<Point, List<int>> Pixel = new Dictionary<Point, List<int>>();

			using (Graphics G = Graphics.FromImage(Bild))
			{
				G.Clear(CLSGlobals.ZellenPal[0]);

				int Rand = CLSGlobals.ZPGr < 0 ? 1 : 2;

				for (int x = Math.Max(0, CLSGlobals.MatrAusgNp.X); x < Math.Min(MatrGr.X, CLSGlobals.MatrAusgNp.X + CLSGlobals.FensterGr.X + Rand); x++)
				{
					for (int y = Math.Max(0, CLSGlobals.MatrAusgNp.Y); y < Math.Min(MatrGr.Y, CLSGlobals.MatrAusgNp.Y + CLSGlobals.FensterGr.Y + Rand); y++)
					{
						if (Alter[x, y] == 0)
						{
							continue;
						}

						if (Pixelweise)
						{
							CLifeS_ZELLAUSG.Zellpixel(Pixel, x, y);
						}
						else
						{
							CLifeS_ZELLAUSG.Zellausgabe(G, x, y);
						}
					}
				}
			}

			foreach (KeyValuePair<Point, List<int>> P in Pixel)
			{
				if (P.Key.X < C.Width && P.Key.Y < C.Height)
				{
					Bild.SetPixel(P.Key.X, P.Key.Y, Pixelfarbe(P.Value));
				}
			}
		}


		/// <summary>
		/// The colour of a pixel that several cells share: with decimal sizes the median palette
		/// index of the cells, or their mean colour with Farbmischung; else the last cell's.
		/// </summary>
		public Color Pixelfarbe(List<int> Indizes)
		{
			Color[] Pal = CLSGlobals.ZellenPal;

			if (!CLSGlobals.Dezimaler_Z_d)
			{
				return Pal[Indizes[Indizes.Count - 1]];
			}

			if (CLSGlobals.Farbmischung == 0)
			{
				Indizes.Sort();
				return Pal[Indizes[Indizes.Count / 2]];
			}

			int R = 0, Gr = 0, B = 0;

			foreach (int i in Indizes)
			{
				R += Pal[i].R;
				Gr += Pal[i].G;
				B += Pal[i].B;
			}

			return Color.FromArgb(R / Indizes.Count, Gr / Indizes.Count, B / Indizes.Count);
		}


		/// <summary>
		/// Puts the bitmap on the panel on the UI thread; nothing once the window is gone.
		/// </summary>
		public void Bild_ausgeben()
		{
			Panel P = BGlobals.FormPanel;

			try
			{
				P.Invoke(new MethodInvoker(delegate
				{
					using (Graphics G = P.CreateGraphics())
					{
						G.DrawImageUnscaled(Bild, 0, 0);
					}
				}));
			}
			catch (Exception) when (P.IsDisposed || !P.IsHandleCreated)
			{
			}
		}


		/// <summary>
		/// The palette slot of a cell: colour n = (age, or generation of birth) / Farbwechsel, modulo
		/// Farbanzahl; up to 16 colours the base colours, beyond them their shades.
		/// </summary>
		public int Palettenindex(int ZellAlter, int Geburt)
		{
			int n = (CLSGlobals.Farbmodus == CLIFES_GLOBALS.IDD_GENERATION ? Geburt : ZellAlter - 1) / CLSGlobals.Farbwechsel % CLSGlobals.Farbanzahl;

			return CLIFES_GLOBALS.ZELLFARBANF + 16 * (n % 16) + n / 16;
		}


		/// <summary>
		/// The top left pixel of a cell: at pitch ZPGr, or below one pixel -ZPGr cells to a pixel.
		/// </summary>
		public Point ZellenPixel(int x, int y)
		{
			int ZPGr = CLSGlobals.ZPGr;
			int dx = x - CLSGlobals.MatrAusgNp.X, dy = y - CLSGlobals.MatrAusgNp.Y;

			return ZPGr < 0 ? new Point(dx / -ZPGr, dy / -ZPGr) : new Point(dx * ZPGr, dy * ZPGr);
		}


		/// <summary>
		/// Notes a cell's palette slot on each pixel it covers (a decimal size may cover several).
		/// </summary>
		public void Zellpixel(Dictionary<Point, List<int>> Pixel, int x, int y)
		{
			Point P = ZellenPixel(x, y);
			int Bis = CLSGlobals.Dezimaler_Z_d ? Math.Max(1, (int)Math.Ceiling(CLSGlobals.Zellen_d - 0.001f)) : 1;

			for (int px = P.X; px < P.X + Bis; px++)
			{
				for (int py = P.Y; py < P.Y + Bis; py++)
				{
					Point Q = new Point(px, py);

					if (!Pixel.ContainsKey(Q))
					{
						Pixel[Q] = new List<int>();
					}

					Pixel[Q].Add(Palettenindex(Alter[x, y], GebGen[x, y]));
				}
			}
		}


		/// <summary>
		/// One cell: cell form a filled circle of diameter Zellen_d; line form a point with a line to
		/// each live neighbour; both modes: cell form left of ClHalbe2, line form right of it.
		/// </summary>
		public void Zellausgabe(Graphics G, int x, int y)
		{
			Color Farbe = CLSGlobals.ZellenPal[Palettenindex(Alter[x, y], GebGen[x, y])];
			Point P = ZellenPixel(x, y);
			int ZPGr = CLSGlobals.ZPGr;
			float d = CLSGlobals.Zellen_d;

			if (CLSGlobals.Grafikmodus == CLIFES_GLOBALS.IDD_ZELLENFORM
				|| CLSGlobals.Grafikmodus == CLIFES_GLOBALS.IDD_BEIDE_MODI && P.X < CLSGlobals.ClHalbe2)
			{
				using (SolidBrush Pinsel = new SolidBrush(Farbe))
				{
					if (d < 2)
					{
						G.FillRectangle(Pinsel, P.X, P.Y, Math.Max(1, d), Math.Max(1, d));
					}
					else
					{
						G.FillEllipse(Pinsel, P.X, P.Y, d, d);
					}
				}
				return;
			}

			Point M = new Point(P.X + ZPGr / 2, P.Y + ZPGr / 2);

			using (Pen Stift = new Pen(Farbe))
			{
				G.FillRectangle(Stift.Brush, M.X, M.Y, 1, 1);

				foreach (Point R in new Point[] { new Point(1, 0), new Point(1, 1), new Point(0, 1), new Point(-1, 1) })
				{
					if (lebt(new Point(x + R.X, y + R.Y)))
					{
						G.DrawLine(Stift, M.X, M.Y, M.X + R.X * ZPGr, M.Y + R.Y * ZPGr);
					}
				}
			}
		}
	}
}
