using System;
using System.Collections.Generic;
using System.Drawing;

namespace CLS
{
	/// <summary>
	/// Computing and input: generations by the rule, generation 0 and the cells entered.
	/// </summary>
	public partial class CLIFES
	{
		private HashSet<long> Stand;			// the live cells of this generation, null after input
		private HashSet<long> Stand_vorher;		// and of the one before


		/// <summary>
		/// One generation: a live cell with n live neighbours stays if bit n of RRLeben is set, a
		/// dead one is born if bit n (n > 0) of RRNeue is set; then the final states are checked.
		/// </summary>
		public void Generation_berechnen()
		{
			if (Stand == null)
			{
				Stand = Lebende();
				Stand_vorher = null;
			}

			int[,] NeuAlter = new int[MatrGr.X, MatrGr.Y];
			int[,] NeuGebGen = new int[MatrGr.X, MatrGr.Y];
			HashSet<long> Neu = new HashSet<long>();
			Rectangle Bereich = Lebensraum;

			Bereich.Inflate(1, 1);
			Bereich.Intersect(new Rectangle(0, 0, MatrGr.X, MatrGr.Y));
			Lebensraum = Rectangle.Empty;

			for (int x = Bereich.Left; x < Bereich.Right; x++)
			{
				for (int y = Bereich.Top; y < Bereich.Bottom; y++)
				{
					int n = Nachbarn(x, y);

					if (Alter[x, y] > 0 && (CLSGlobals.RRLeben >> n & 1) != 0)
					{
						NeuAlter[x, y] = Alter[x, y] + 1;
						NeuGebGen[x, y] = GebGen[x, y];
					}
					else if (Alter[x, y] == 0 && n > 0 && (CLSGlobals.RRNeue >> n & 1) != 0)
					{
						NeuAlter[x, y] = 1;
						NeuGebGen[x, y] = CLSGlobals.Generation + 1;
					}

					if (NeuAlter[x, y] > 0)
					{
						Neu.Add(Schluessel(x, y));
						Lebensraum_erweitern(x, y);
					}
				}
			}

			Alter = NeuAlter;
			GebGen = NeuGebGen;
			CLSGlobals.Generation++;
			CLSGlobals.ZellenAnz = Neu.Count;
			CLSGlobals.ausgestorben = Neu.Count == 0;
			CLSGlobals.konstant = Neu.SetEquals(Stand);
			CLSGlobals.alternierend = !CLSGlobals.konstant && Stand_vorher != null && Neu.SetEquals(Stand_vorher);
			Stand_vorher = Stand;
			Stand = Neu;

			if (CLSGlobals.Grundfarben_fortlaufend)
			{
				CLSProcs.Grundfarben_fortschreiben(CLSGlobals.ZellenPal);
			}

			Rand_pruefen();
			Endzustand();
		}


		private int Nachbarn(int x, int y)
		{
			int n = 0;

			for (int nx = Math.Max(0, x - 1); nx <= Math.Min(MatrGr.X - 1, x + 1); nx++)
			{
				for (int ny = Math.Max(0, y - 1); ny <= Math.Min(MatrGr.Y - 1, y + 1); ny++)
				{
					if ((nx != x || ny != y) && Alter[nx, ny] > 0)
					{
						n++;
					}
				}
			}

			return n;
		}


		/// <summary>
		/// A cell's place independent of the matrix's growth.
		/// </summary>
		private long Schluessel(int x, int y)
		{
			return ((long)(x - Verschiebung.X) << 32) | (uint)(y - Verschiebung.Y);
		}


		private HashSet<long> Lebende()
		{
			HashSet<long> Zellen = new HashSet<long>();

			for (int x = Lebensraum.Left; x < Lebensraum.Right; x++)
			{
				for (int y = Lebensraum.Top; y < Lebensraum.Bottom; y++)
				{
					if (Alter[x, y] > 0)
					{
						Zellen.Add(Schluessel(x, y));
					}
				}
			}

			return Zellen;
		}


		/// <summary>
		/// GenNull with HzGenNull: the field is cleared once and generation 0 begins.
		/// </summary>
		public void Generation_Null()
		{
			Matrix_Init();
			CLSGlobals.HzGenNull = false;
			CLSGlobals.Generation = 0;
			CLSGlobals.konstant = CLSGlobals.alternierend = CLSGlobals.ausgestorben = CLSGlobals.Ende = false;
			CLSGlobals.Ausgabezwang = true;
		}


		/// <summary>
		/// Brings a cell to life in the current generation, or removes it.
		/// </summary>
		public void Zelle_eingeben(Point Z, bool Leben)
		{
			if (Z.X < 0 || Z.Y < 0 || Z.X >= MatrGr.X || Z.Y >= MatrGr.Y || lebt(Z) == Leben)
			{
				return;
			}

			Alter[Z.X, Z.Y] = Leben ? 1 : 0;
			GebGen[Z.X, Z.Y] = CLSGlobals.Generation;
			CLSGlobals.ZellenAnz += Leben ? 1 : -1;
			CLSGlobals.konstant = CLSGlobals.alternierend = CLSGlobals.ausgestorben = false;
			Stand = null;

			Lebensraum_ermitteln();
			Rand_pruefen();
			CLSGlobals.Ausgabezwang = true;
		}
	}
}
