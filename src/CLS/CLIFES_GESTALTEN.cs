using System;
using System.Drawing;

namespace CLS
{
	/// <summary>
	/// Gestalten: the rule changes in the run, which starts again from the recorded generation 0.
	/// </summary>
	public partial class CLIFES
	{
		private Random Zufall = new Random();


		/// <summary>
		/// A generation 0 entered while Gestalten is on: its cells (from the first visible cell, at
		/// most GEN_0_KOORDMAX - 1 and then X = -1) and its rule are recorded.
		/// </summary>
		public void Generation0_aufzeichnen()
		{
			int i = 0;

			for (int x = Lebensraum.Left; x < Lebensraum.Right; x++)
			{
				for (int y = Lebensraum.Top; y < Lebensraum.Bottom && i < CLIFES_GLOBALS.GEN_0_KOORDMAX - 1; y++)
				{
					if (Alter[x, y] > 0)
					{
						CLSGlobals.Gen_0_Koord[i++] = new Point(x - CLSGlobals.MatrAusgNp.X, y - CLSGlobals.MatrAusgNp.Y);
					}
				}
			}

			CLSGlobals.Gen_0_Koord[i].X = -1;
			CLSGlobals.Gen0_RRLeben = CLSGlobals.RRLeben;
			CLSGlobals.Gen0_RRNeue = CLSGlobals.RRNeue;
			CLSGlobals.Gen_0_RR.Remove(0, CLSGlobals.Gen_0_RR.Length).Append(CLSProcs.Rechenregel_Text(CLSGlobals.RRLeben, CLSGlobals.RRNeue));
			Gestalten_Neu = 255;
		}


		/// <summary>
		/// Every Gen_Wechsel generations: the next filled entry of the list with ausRRListe, else
		/// the rule grows by the step widths (random amounts up to them with Schrw_Zufall), kept
		/// within 9 bits.
		/// </summary>
		public void Rechenregel_wechseln()
		{
			if (CLSGlobals.Generation % CLSGlobals.Gen_Wechsel != 0)
			{
				return;
			}

			if (!CLSGlobals.ausRRListe)
			{
				CLSGlobals.RRLeben = (CLSGlobals.RRLeben + (CLSGlobals.Schrw_Zufall ? Zufall.Next(CLSGlobals.Schrw_Leben + 1) : CLSGlobals.Schrw_Leben)) & 0x1FF;
				CLSGlobals.RRNeue = (CLSGlobals.RRNeue + (CLSGlobals.Schrw_Zufall ? Zufall.Next(CLSGlobals.Schrw_Neue + 1) : CLSGlobals.Schrw_Neue)) & 0x1FF;
				return;
			}

			for (int i = 1; i <= CLIFES_GLOBALS.MAXRRINDEX + 1; i++)
			{
				int Index = (CLSGlobals.RRIndex + i) % (CLIFES_GLOBALS.MAXRRINDEX + 1);
				int L, N;

				if (CLSProcs.Rechenregel_lesen(CLSGlobals.RRAdr[Index].ToString(), out L, out N) && (L | N) != 0)
				{
					CLSGlobals.RRIndex = Index;
					CLSGlobals.RRLeben = L;
					CLSGlobals.RRNeue = N;
					return;
				}
			}
		}


		/// <summary>
		/// After Gen_Ende generations or at a final state the field starts again from the recorded
		/// generation 0.
		/// </summary>
		public bool Neustart_faellig()
		{
			return CLSGlobals.Gestalten && Gestalten_Neu == 255 && (CLSGlobals.Ende || CLSGlobals.Generation >= CLSGlobals.Gen_Ende);
		}


		public void Generation0_Neustart()
		{
			Generation_Null();

			for (int i = 0; i < CLIFES_GLOBALS.GEN_0_KOORDMAX && CLSGlobals.Gen_0_Koord[i].X != -1; i++)
			{
				Point Z = CLSGlobals.Gen_0_Koord[i];

				Z.Offset(CLSGlobals.MatrAusgNp);

				Matrix_vergroessern(0, Math.Max(0, Z.X + 1 - MatrGr.X), 0, Math.Max(0, Z.Y + 1 - MatrGr.Y));
				Zelle_eingeben(Z, true);
			}

			CLSGlobals.RRLeben = CLSGlobals.Gen0_RRLeben;
			CLSGlobals.RRNeue = CLSGlobals.Gen0_RRNeue;
		}
	}
}
