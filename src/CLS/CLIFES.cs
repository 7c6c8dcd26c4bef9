using System;
using System.Drawing;
using System.Windows.Forms;

namespace CLS
{
	/// <summary>
	/// The engine of the program. Its roles (memory, computing, input, output, one cell) stand
	/// in the partial files CLIFES_*.cs and are called through the fields of the same names.
	/// </summary>
	[CLSCompliant(true)]
	public partial class CLIFES
	{
		public CLIFES_PROCS CLSProcs;
		public CLIFES CLifeS_SPVW, CLifeS_RECHNEN, CLifeS_EINGABE, CLifeS_AUSGABE, CLifeS_ZELLAUSG;

		/// <summary>
		/// 0: a new generation 0 is being entered; 255: a stored start pattern is there.
		/// </summary>
		public int Gestalten_Neu;

		private zenraTra.BASIS_GLOBALS BGlobals;
		private CLIFES_GLOBALS CLSGlobals;

		public CLIFES(zenraTra.BASIS_GLOBALS BGlobals, CLIFES_GLOBALS CLSGlobals)
		{
			this.BGlobals = BGlobals;
			this.CLSGlobals = CLSGlobals;
		}


		/// <summary>
		/// The worker loop, until the window closes: layout, input modes, pause, else Schrittweite
		/// generations, the drawing and the status bar, each step taking at least Mindestzeit
		/// hundredths of a second.
		/// </summary>
		public void CLifeS()
		{
			COLORLIFESOUND CLS = CLSGlobals.ColorLIFESound;
			int Aktion = 0;

			while (!CLS.IsDisposed)
			{
				int Start = Environment.TickCount;
				bool Zeichnen = false, Nachfragen = false;

				CLS.ThreadSynchroStart();

				try
				{
					if (CLSGlobals.Gr_Init != 0)
					{
						CLifeS_SPVW.Fenster_Init();
					}

					if (CLSGlobals.GenNull && CLSGlobals.HzGenNull)
					{
						CLifeS_EINGABE.Generation_Null();
					}

					CLSGlobals.Aktion = CLSGlobals.GenNull ? 1 : CLSGlobals.AktGen ? 2 : BGlobals.Pause ? 3 : 4;

					if (CLSGlobals.Aktion == 4 && CLSGlobals.Gestalten && Gestalten_Neu == 0 && CLSGlobals.Generation == 0)
					{
						Generation0_aufzeichnen();
					}

					if (CLSGlobals.Aktion == 4 && !CLSGlobals.Ende)
					{
						for (int s = 0; s < CLSGlobals.Schrittweite && !CLSGlobals.Ende && !Nachfragen; s++)
						{
							CLifeS_RECHNEN.Generation_berechnen();

							if (CLSGlobals.Gestalten)
							{
								Rechenregel_wechseln();
								Nachfragen = Neustart_faellig() && CLSGlobals.Gen0_Nachfrage;

								if (Neustart_faellig() && !Nachfragen)
								{
									Generation0_Neustart();
								}
							}
						}

						CLifeS_SPVW.Groesse_anpassen();
						Zeichnen = true;
					}

					Zeichnen |= BGlobals.Pause_Aussetzen || Aktion != CLSGlobals.Aktion;
					Aktion = CLSGlobals.Aktion;

					if (Zeichnen)
					{
						CLSGlobals.Ausgabezwang = false;
						BGlobals.Pause_Aussetzen = false;
						CLifeS_AUSGABE.Ausgabe();
						CLSProcs.StatusBarText(0xFFFF, CLSGlobals.Aktion, CLSGlobals.konstant, CLSGlobals.alternierend, CLSGlobals.ausgestorben,
											   CLSGlobals.Generation, CLSGlobals.ZellenAnz, CLSGlobals.MausZellenPos, Gestalten_Neu);
					}
				}
				finally
				{
					CLS.ThreadSynchroEnde();
				}

				if (Zeichnen)
				{
					CLifeS_AUSGABE.Bild_ausgeben();
				}

				if (Nachfragen)
				{
					Gen0_nachfragen();
				}

				int Rest = CLSGlobals.Aktion == 4 && !CLSGlobals.Ende ? CLSGlobals.Mindestzeit * 10 - (Environment.TickCount - Start) : 0;
				if (CLS.ThreadWarten(Math.Max(10, Rest)))
				{
					break;
				}
			}
		}


		/// <summary>
		/// Asks before the run starts again from generation 0; no ends the run.
		/// </summary>
		private void Gen0_nachfragen()
		{
			COLORLIFESOUND CLS = CLSGlobals.ColorLIFESound;
			int L = BGlobals.User_Language - 1;
			object Antwort = CLS.Invoke(new Func<DialogResult>(delegate
			{
				return MessageBox.Show(CLS, CLIFES_TEXTE.MessageBoxTexte[L, 3], CLIFES_TEXTE.ProjektTexte[L, 0], MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			}));

			CLS.ThreadSynchroStart();
			try
			{
				if ((DialogResult)Antwort == DialogResult.Yes)
				{
					Generation0_Neustart();
				}
				else
				{
					CLSGlobals.Ende = true;
				}
			}
			finally
			{
				CLS.ThreadSynchroEnde();
			}
		}


		/// <summary>
		/// A final state (extinct, constant, alternating) ends the run and starts the tone signal.
		/// </summary>
		private void Endzustand()
		{
			if (!CLSGlobals.ausgestorben && !CLSGlobals.konstant && !CLSGlobals.alternierend)
			{
				return;
			}

			CLSGlobals.Ende = true;
			CLSGlobals.Tonsignal = 3;

			if (!CLSGlobals.Blinker)
			{
				CLSGlobals.BlinkerTimer = new System.Timers.Timer(CLIFES_GLOBALS.BLINKERZEIT);
				CLSGlobals.BlinkerTimer.Elapsed += new System.Timers.ElapsedEventHandler(CLSGlobals.ColorLIFESound.BlinkerTimerHandler);
				CLSGlobals.BlinkerTimer.Enabled = true;
				CLSGlobals.Blinker = true;
			}
		}
	}
}
