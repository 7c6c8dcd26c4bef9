using System;
using System.Drawing;

namespace CLS
{
	/// <summary>
	/// Memory: the cell matrix (age and generation of birth of each cell), its growth and the
	/// window on it.
	/// </summary>
	public partial class CLIFES
	{
		private int[,] Alter = new int[1, 1];	// generations lived, 0: dead
		private int[,] GebGen = new int[1, 1];	// generation of birth
		private Point MatrGr = new Point(1, 1);
		private Point Verschiebung;				// how far growth moved the cells since generation 0
		private Rectangle Lebensraum;			// the live cells' bounding box


		/// <summary>
		/// A new empty field the size of the window.
		/// </summary>
		public void Matrix_Init()
		{
			Fenster_Init();
			MatrGr = new Point(Math.Max(1, CLSGlobals.FensterGr.X), Math.Max(1, CLSGlobals.FensterGr.Y));
			Alter = new int[MatrGr.X, MatrGr.Y];
			GebGen = new int[MatrGr.X, MatrGr.Y];
			CLSGlobals.MatrAusgNp = Verschiebung = Point.Empty;
			Lebensraum = Rectangle.Empty;
			CLSGlobals.ZellenAnz = 0;
			Stand = null;
			Rollbalken_setzen();
		}


		/// <summary>
		/// The layout for the window and ZPGr: FensterGr (cells visible), ClHalbe2, a matrix at least
		/// the window's size and the scroll bars.
		/// </summary>
		public void Fenster_Init()
		{
			Size C = BGlobals.GDIPlusClientSize;
			int ZPGr = CLSGlobals.ZPGr;

			if (ZPGr < 0)
			{
				CLSGlobals.FensterGr = new Point(C.Width * -ZPGr, C.Height * -ZPGr);
				CLSGlobals.ClHalbe2 = C.Width / 2 + 1;
			}
			else
			{
				CLSGlobals.FensterGr = new Point(C.Width / ZPGr, C.Height / ZPGr);
				CLSGlobals.ClHalbe2 = C.Width / 2 - (C.Width / 2) % ZPGr + ZPGr;
			}

			CLSGlobals.Gr_Init = 0;
			Matrix_vergroessern(0, Math.Max(0, CLSGlobals.FensterGr.X - MatrGr.X), 0, Math.Max(0, CLSGlobals.FensterGr.Y - MatrGr.Y));
			CLSGlobals.MatrAusgNp.X = Math.Max(0, Math.Min(CLSGlobals.MatrAusgNp.X, MatrGr.X - CLSGlobals.FensterGr.X));
			CLSGlobals.MatrAusgNp.Y = Math.Max(0, Math.Min(CLSGlobals.MatrAusgNp.Y, MatrGr.Y - CLSGlobals.FensterGr.Y));
			Rollbalken_setzen();
		}


		/// <summary>
		/// Adds cells on the sides; MatrAusgNp moves with them so the view stays on the same cells.
		/// </summary>
		private void Matrix_vergroessern(int Links, int Rechts, int Oben, int Unten)
		{
			if (Links + Rechts + Oben + Unten == 0)
			{
				return;
			}

			Point Gr = new Point(MatrGr.X + Links + Rechts, MatrGr.Y + Oben + Unten);
			int[,] NeuAlter = new int[Gr.X, Gr.Y];
			int[,] NeuGebGen = new int[Gr.X, Gr.Y];

			for (int x = 0; x < MatrGr.X; x++)
			{
				for (int y = 0; y < MatrGr.Y; y++)
				{
					NeuAlter[x + Links, y + Oben] = Alter[x, y];
					NeuGebGen[x + Links, y + Oben] = GebGen[x, y];
				}
			}

			Alter = NeuAlter;
			GebGen = NeuGebGen;
			MatrGr = Gr;
			Lebensraum.Offset(Links, Oben);
			Verschiebung.Offset(Links, Oben);
			CLSGlobals.MatrAusgNp.Offset(Links, Oben);
			Rollbalken_setzen();
		}


		/// <summary>
		/// Grows the matrix by ZUSATZGROESSE cells on each side that a live cell came within RBMIN
		/// cells of.
		/// </summary>
		private void Rand_pruefen()
		{
			if (CLSGlobals.ZellenAnz == 0)
			{
				return;
			}

			int Z = CLIFES_GLOBALS.ZUSATZGROESSE, R = CLIFES_GLOBALS.RBMIN;

			Matrix_vergroessern(Lebensraum.Left < R ? Z : 0, Lebensraum.Right > MatrGr.X - R ? Z : 0,
								Lebensraum.Top < R ? Z : 0, Lebensraum.Bottom > MatrGr.Y - R ? Z : 0);
		}


		private void Lebensraum_ermitteln()
		{
			Lebensraum = Rectangle.Empty;

			for (int x = 0; x < MatrGr.X; x++)
			{
				for (int y = 0; y < MatrGr.Y; y++)
				{
					if (Alter[x, y] > 0)
					{
						Lebensraum_erweitern(x, y);
					}
				}
			}
		}


		private void Lebensraum_erweitern(int x, int y)
		{
			Rectangle Z = new Rectangle(x, y, 1, 1);
			Lebensraum = Lebensraum.IsEmpty ? Z : Rectangle.Union(Lebensraum, Z);
		}


		/// <summary>
		/// With ZPGrvar the cell size steps down the table until all live cells fit the window, and
		/// the view moves onto them.
		/// </summary>
		public void Groesse_anpassen()
		{
			if (!CLSGlobals.ZPGrvar || CLSGlobals.ZellenAnz == 0)
			{
				return;
			}

			while (Lebensraum.Width > CLSGlobals.FensterGr.X || Lebensraum.Height > CLSGlobals.FensterGr.Y)
			{
				float Vorher = CLSGlobals.Zellen_d;

				CLSProcs.Zellen_d_Array_Index(ref CLSGlobals.Zellen_d, -1);
				Fenster_Init();

				if (CLSGlobals.Zellen_d == Vorher)
				{
					break;
				}
			}

			Point Np = CLSGlobals.MatrAusgNp;
			Np.X = Math.Max(Math.Min(Np.X, Lebensraum.Left), Lebensraum.Right - CLSGlobals.FensterGr.X);
			Np.Y = Math.Max(Math.Min(Np.Y, Lebensraum.Top), Lebensraum.Bottom - CLSGlobals.FensterGr.Y);

			if (Np != CLSGlobals.MatrAusgNp)
			{
				CLSGlobals.MatrAusgNp = Np;
				Rollbalken_setzen();
			}
		}


		/// <summary>
		/// The cell under a point of the panel.
		/// </summary>
		public Point Zelle_an(int X, int Y)
		{
			int ZPGr = CLSGlobals.ZPGr;
			Point Np = CLSGlobals.MatrAusgNp;

			return ZPGr < 0 ? new Point(Np.X + X * -ZPGr, Np.Y + Y * -ZPGr) : new Point(Np.X + X / ZPGr, Np.Y + Y / ZPGr);
		}


		public bool lebt(Point Z)
		{
			return Z.X >= 0 && Z.Y >= 0 && Z.X < MatrGr.X && Z.Y < MatrGr.Y && Alter[Z.X, Z.Y] > 0;
		}


		/// <summary>
		/// The scroll bars show the matrix: a step is one cell, a large step one window; they are
		/// visible while the matrix is bigger than the window. Set on the UI thread.
		/// </summary>
		private void Rollbalken_setzen()
		{
			if (BGlobals.FormPanel.InvokeRequired)
			{
				if (BGlobals.FormPanel.IsHandleCreated)
				{
					BGlobals.FormPanel.BeginInvoke(new System.Windows.Forms.MethodInvoker(Rollbalken_setzen));
				}
				return;
			}

			Rollbalken(BGlobals.HSProps, MatrGr.X, CLSGlobals.FensterGr.X, CLSGlobals.MatrAusgNp.X);
			Rollbalken(BGlobals.VSProps, MatrGr.Y, CLSGlobals.FensterGr.Y, CLSGlobals.MatrAusgNp.Y);
		}


		private static void Rollbalken(System.Windows.Forms.ScrollBar SB, int Matrix, int Fenster, int Wert)
		{
			SB.Minimum = 0;
			SB.Maximum = Math.Max(0, Matrix - 1);
			SB.SmallChange = 1;
			SB.LargeChange = Math.Max(1, Fenster);
			SB.Value = Math.Max(0, Math.Min(Wert, SB.Maximum));
			SB.Visible = Matrix > Fenster;
		}
	}
}
