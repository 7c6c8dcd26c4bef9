using System;
using System.Drawing;
using System.Windows.Forms;

namespace CLS
{
	/// <summary>
	/// Procedures of the program that the main window, the engine and the dialogs share.
	/// </summary>
	[CLSCompliant(true)]
	public class CLIFES_PROCS
	{
		private delegate void StatusBarTextDelegate(int Felder, int Aktion, bool konstant, bool alternierend, bool ausgestorben,
													int Generation, long ZellenAnz, Point MausZellenPos, int Gestalten_Neu);

		private zenraTra.BASIS_GLOBALS BGlobals;
		private CLIFES_GLOBALS CLSGlobals;

		public CLIFES_PROCS(zenraTra.BASIS_GLOBALS BGlobals, CLIFES_GLOBALS CLSGlobals)
		{
			this.BGlobals = BGlobals;
			this.CLSGlobals = CLSGlobals;
		}


		/// <summary>
		/// Creates the program's status bar at the top of the form on the first call; every call sizes
		/// its panels to their texts, none narrower than MinStatustextPixel.
		/// </summary>
		public void ErzeugeCLifeSStatusBar(ref StatusBar CLifeS_StBar)
		{
			if (CLifeS_StBar == null)
			{
				CLifeS_StBar = new StatusBar();
				CLifeS_StBar.Dock = DockStyle.Top;
				CLifeS_StBar.ShowPanels = true;
				CLifeS_StBar.SizingGrip = false;

				for (int p = 0; p < 6; p++)
				{
					CLifeS_StBar.Panels.Add(new StatusBarPanel());
					CLifeS_StBar.Panels[p].AutoSize = StatusBarPanelAutoSize.Contents;
				}

				CLSGlobals.ColorLIFESound.Controls.Add(CLifeS_StBar);
				CLSGlobals.MinStatustextPixel = TextRenderer.MeasureText("000000000", CLifeS_StBar.Font).Width;
			}

			foreach (StatusBarPanel SBP in CLifeS_StBar.Panels)
			{
				SBP.MinWidth = (int)CLSGlobals.MinStatustextPixel;
			}
		}


		/// <summary>
		/// Writes the panels chosen by the bits of Felder (bit 0 the action, 1 the final state, 2 the
		/// generation, 3 the cell count, 4 the cell under the mouse, 5 the Gestalten mark). Safe from
		/// any thread.
		/// </summary>
		public void StatusBarText(int Felder, int Aktion, bool konstant, bool alternierend, bool ausgestorben,
								  int Generation, long ZellenAnz, Point MausZellenPos, int Gestalten_Neu)
		{
			StatusBar SB = CLSGlobals.CLifeS_StBar;

			if (SB == null || SB.IsDisposed || !SB.IsHandleCreated)
			{
				return;
			}

			if (SB.InvokeRequired)
			{
				SB.BeginInvoke(new StatusBarTextDelegate(StatusBarText), new object[] { Felder, Aktion, konstant, alternierend, ausgestorben,
																						 Generation, ZellenAnz, MausZellenPos, Gestalten_Neu });
				return;
			}

			int L = BGlobals.User_Language - 1;
			string[] Texte = { CLIFES_TEXTE.StatusTexte[L, Aktion - 1],
							   konstant ? CLIFES_TEXTE.StatusTexte[L, 4] : alternierend ? CLIFES_TEXTE.StatusTexte[L, 5]
									: ausgestorben ? CLIFES_TEXTE.StatusTexte[L, 6] : "",
							   CLIFES_TEXTE.StatusTexte[L, 7] + Generation,
							   CLIFES_TEXTE.StatusTexte[L, 8] + ZellenAnz,
							   MausZellenPos.X + ", " + MausZellenPos.Y,
							   CLSGlobals.Gestalten ? CLIFES_TEXTE.StatusTexte[L, 9] + (Gestalten_Neu == 255 ? " (0)" : "") : "" };

			for (int p = 0; p < Texte.Length; p++)
			{
				if ((Felder & (1 << p)) != 0)
				{
					SB.Panels[p].Text = Texte[p];
				}
			}
		}


		public void StatusBarText_Init()
		{
			BGlobals.StBar.Panels[0].Text = CLIFES_TEXTE.ProjektTexte[BGlobals.User_Language - 1, 2];
		}


		/// <summary>
		/// After loading: sets up the field for the window, the scroll bars and a full redraw.
		/// </summary>
		public void Aufbauen()
		{
			CLSGlobals.ColorLIFESound.ThreadSynchroStart();

			try
			{
				// The menus exist now, so their check marks follow the input modes.
				CLSGlobals.GenNull = CLSGlobals.GenNull;
				CLSGlobals.AktGen = CLSGlobals.AktGen;

				// Without a settings file the defaults are checked and the shades derived here.
				Programm_Init_Kontrolle();
				BGlobals.GDIPlusClientSize = BGlobals.FormPanel.ClientSize;
				CLSGlobals.ColorLIFESound.CLifeS.CLifeS_SPVW.Matrix_Init();
				CLSGlobals.Ausgabezwang = true;
			}
			finally
			{
				CLSGlobals.ColorLIFESound.ThreadSynchroEnde();
			}
		}


		/// <summary>
		/// After the settings are read: values out of range go back to the defaults, the cell size
		/// and rule follow their tables, the palettes' shades are derived again and the Abbr copies
		/// are taken.
		/// </summary>
		public void Programm_Init_Kontrolle()
		{
			CLIFES_GLOBALS G = CLSGlobals;

			G.Mindestzeit = Bereich(G.Mindestzeit, 0, CLIFES_GLOBALS.RRDLG_UD_MAX, 5);
			G.Schrittweite = Bereich(G.Schrittweite, 1, CLIFES_GLOBALS.RRDLG_UD_MAX, 1);
			G.Gen_Wechsel = Bereich(G.Gen_Wechsel, 1, CLIFES_GLOBALS.GESTDLG_UD_MAX, 30);
			G.Gen_Ende = Bereich(G.Gen_Ende, 1, CLIFES_GLOBALS.GESTDLG_UD_MAX, 300);
			G.Schrw_Leben = Bereich(G.Schrw_Leben, 0, CLIFES_GLOBALS.SCHRW_LEBEN_MAX, 2);
			G.Schrw_Neue = Bereich(G.Schrw_Neue, 0, CLIFES_GLOBALS.SCHRW_NEUE_MAX, 2);
			G.Gen0_RRLeben = Bereich(G.Gen0_RRLeben, 0, 511, 12);
			G.Gen0_RRNeue = Bereich(G.Gen0_RRNeue, 0, 511, 8);
			G.Farbanzahl = Bereich(G.Farbanzahl, 1, CLIFES_GLOBALS.FARBANZAHLMAX, 16);
			G.Farbwechsel = Bereich(G.Farbwechsel, CLIFES_GLOBALS.FARBWECHSELANF, CLIFES_GLOBALS.FARBWECHSELMAX, CLIFES_GLOBALS.FARBWECHSELANF);
			G.Farbmischung = Bereich(G.Farbmischung, 0, 1, 0);
			G.Farbschrw_rot = Bereich(G.Farbschrw_rot, -CLIFES_GLOBALS.FARBSCHRWMAX, CLIFES_GLOBALS.FARBSCHRWMAX, CLIFES_GLOBALS.FARBSCHRWANF);
			G.Farbschrw_gruen = Bereich(G.Farbschrw_gruen, -CLIFES_GLOBALS.FARBSCHRWMAX, CLIFES_GLOBALS.FARBSCHRWMAX, CLIFES_GLOBALS.FARBSCHRWANF);
			G.Farbschrw_blau = Bereich(G.Farbschrw_blau, -CLIFES_GLOBALS.FARBSCHRWMAX, CLIFES_GLOBALS.FARBSCHRWMAX, CLIFES_GLOBALS.FARBSCHRWANF);

			// The test version has no Gestalten, decimal sizes, true colours or colour dialog.
			if (BGlobals.TESTVERSION)
			{
				G.Dezimaler_Z_d = G.Gestalten = G.WindowsFarbendialog = false;
				G.Farbmischung = 0;
			}

			if (G.Farbmodus != CLIFES_GLOBALS.IDD_ZELLENALTER && G.Farbmodus != CLIFES_GLOBALS.IDD_GENERATION)
			{
				G.Farbmodus = CLIFES_GLOBALS.IDD_ZELLENALTER;
			}

			Zellen_d_Array_Index(ref G.Zellen_d, 0);

			if (!Rechenregel_lesen(G.RRAdr[G.RRIndex].ToString(), out G.RRLeben, out G.RRNeue))
			{
				G.RRIndex = 0;
				Rechenregel_lesen(G.RRAdr[0].ToString(), out G.RRLeben, out G.RRNeue);
			}

			Paletten_ableiten();
			Ablauf_Abbr(true);
			Darstellung_Abbr(true);
		}


		private static int Bereich(int Wert, int Min, int Max, int Vorgabe)
		{
			return Wert < Min || Wert > Max ? Vorgabe : Wert;
		}


		private static void Abbr<T>(bool Sichern, ref T Wert, ref T AbbrWert)
		{
			if (Sichern)
			{
				AbbrWert = Wert;
			}
			else
			{
				Wert = AbbrWert;
			}
		}


		/// <summary>
		/// Sichern takes the course values as their Abbr copies; else they are restored from them.
		/// </summary>
		public void Ablauf_Abbr(bool Sichern)
		{
			CLIFES_GLOBALS G = CLSGlobals;
			int Index = G.RRIndex;

			Abbr(Sichern, ref Index, ref G.AbbrRRIndex);
			G.RRIndex = Index;
			Abbr(Sichern, ref G.RRLeben, ref G.AbbrRRLeben);
			Abbr(Sichern, ref G.RRNeue, ref G.AbbrRRNeue);
			Abbr(Sichern, ref G.Mindestzeit, ref G.AbbrMindestzeit);
			Abbr(Sichern, ref G.Schrittweite, ref G.AbbrSchrittweite);
			Abbr(Sichern, ref G.Gestalten, ref G.AbbrGestalten);
			Abbr(Sichern, ref G.ausRRListe, ref G.AbbrausRRListe);
			Abbr(Sichern, ref G.Schrw_Zufall, ref G.AbbrSchrw_Zufall);
			Abbr(Sichern, ref G.Gen0_Nachfrage, ref G.AbbrGen0_Nachfrage);
			Abbr(Sichern, ref G.Schrw_Leben, ref G.AbbrSchrw_Leben);
			Abbr(Sichern, ref G.Schrw_Neue, ref G.AbbrSchrw_Neue);
			Abbr(Sichern, ref G.Gen_Wechsel, ref G.AbbrGen_Wechsel);
			Abbr(Sichern, ref G.Gen_Ende, ref G.AbbrGen_Ende);

			for (int i = 0; i <= CLIFES_GLOBALS.MAXRRINDEX; i++)
			{
				if (Sichern)
				{
					G.AbbrRRAdr[i] = G.RRAdr[i].ToString();
				}
				else
				{
					G.RRAdr[i].Remove(0, G.RRAdr[i].Length).Append(G.AbbrRRAdr[i]);
				}
			}
		}


		/// <summary>
		/// Sichern takes the representation values as their Abbr copies; else they are restored.
		/// </summary>
		public void Darstellung_Abbr(bool Sichern)
		{
			CLIFES_GLOBALS G = CLSGlobals;
			int Hintergrund = G.Hintergrund;
			int Grafikmodus = G.Grafikmodus;

			Abbr(Sichern, ref Hintergrund, ref G.AbbrHintergrund);
			Abbr(Sichern, ref Grafikmodus, ref G.AbbrGrafikmodus);
			Abbr(Sichern, ref G.Zellen_d, ref G.AbbrZellen_d);
			Abbr(Sichern, ref G.Dezimaler_Z_d, ref G.AbbrDezimaler_Z_d);
			Abbr(Sichern, ref G.ZPGrvar, ref G.AbbrZPGrvar);
			Abbr(Sichern, ref G.ZPGrkleiner1, ref G.AbbrZPGrkleiner1);
			Abbr(Sichern, ref G.Farbmodus, ref G.AbbrFarbmodus);
			Abbr(Sichern, ref G.Farbanzahl, ref G.AbbrFarbanzahl);
			Abbr(Sichern, ref G.Farbmischung, ref G.AbbrFarbmischung);
			Abbr(Sichern, ref G.Farbwechsel, ref G.AbbrFarbwechsel);
			Abbr(Sichern, ref G.Farbschrw_rot, ref G.AbbrFarbschrw_rot);
			Abbr(Sichern, ref G.Farbschrw_gruen, ref G.AbbrFarbschrw_gruen);
			Abbr(Sichern, ref G.Farbschrw_blau, ref G.AbbrFarbschrw_blau);
			Abbr(Sichern, ref G.eine_Grundfarbe, ref G.Abbreine_Grundfarbe);
			Abbr(Sichern, ref G.Grundfarben_fortlaufend, ref G.AbbrGrundfarben_fortlaufend);
			Abbr(Sichern, ref G.WindowsFarbendialog, ref G.AbbrWindowsFarbendialog);
			G.Grafikmodus = Grafikmodus;
			G.Hintergrund = Hintergrund;

			if (Sichern)
			{
				Array.Copy(G.ZPalAnwender, G.AbbrGesamtZPalAnwender, CLIFES_GLOBALS.ZELLENFARBEN);
			}
			else
			{
				Paletten_ableiten();
				Array.Copy(G.AbbrGesamtZPalAnwender, G.ZPalAnwender, CLIFES_GLOBALS.ZELLENFARBEN);
				Zellen_d_Array_Index(ref G.Zellen_d, 0);
				G.Ausgabezwang = true;
			}
		}


		/// <summary>
		/// Sets Zellen_d to the entry of the active size table nearest to it (Schritt -1 / +1: the
		/// next smaller / bigger one), sizes below 1 only with ZPGrkleiner1, ZPGr to the parallel
		/// entry, and asks for a new layout and redraw.
		/// </summary>
		public void Zellen_d_Array_Index(ref float Zellen_d, int Schritt)
		{
			CLIFES_GLOBALS G = CLSGlobals;
			float[] Tabelle = G.Dezimaler_Z_d ? G.Z_D_DEZI : G.Z_D_EINF;
			int Min = G.ZPGrkleiner1 ? 0 : Array.IndexOf(Tabelle, 1f);
			int Index = Min;

			for (int i = Min; i < Tabelle.Length; i++)
			{
				if (Math.Abs(Tabelle[i] - Zellen_d) < Math.Abs(Tabelle[Index] - Zellen_d))
				{
					Index = i;
				}
			}

			Index = Math.Max(Min, Math.Min(Tabelle.Length - 1, Index + Schritt));
			Zellen_d = Tabelle[Index];

			if (G.Dezimaler_Z_d)
			{
				G.Z_d_Dezi_Index = Index;
				G.ZPGr = G.ZPGR_DEZI[Index];
			}
			else
			{
				G.Z_d_Einf_Index = Index;
				G.ZPGr = G.ZPGR_EINF[Index];
			}

			G.Gr_Init = 0xFFFF;
			G.Ausgabezwang = true;
		}


		/// <summary>
		/// Reads a rule text such as "Leben 2,3 Neue 3" or "Leben2-4,6-8 Neue1,2" (the text after ';'
		/// describes it) into bit masks: bit n set for n neighbours. False when it is no rule text.
		/// </summary>
		public bool Rechenregel_lesen(string Text, out int Leben, out int Neue)
		{
			Leben = Neue = 0;
			string Regel = Text.Split(';')[0].Replace(" ", "");
			int L = Regel.IndexOf("Leben", StringComparison.OrdinalIgnoreCase);
			int N = Regel.IndexOf("Neue", StringComparison.OrdinalIgnoreCase);

			if (L != 0 || N < 5 || N + 4 < Regel.Length && !char.IsDigit(Regel[N + 4]))
			{
				return false;
			}

			return Nachbarliste(Regel.Substring(5, N - 5), out Leben) && Nachbarliste(Regel.Substring(N + 4), out Neue);
		}


		/// <summary>
		/// The rule text of two bit masks, three or more neighbour counts in a row as a range:
		/// "Leben2,3 Neue3", "Leben1-3 Neue3".
		/// </summary>
		public string Rechenregel_Text(int Leben, int Neue)
		{
			return "Leben" + Nachbartext(Leben) + " Neue" + Nachbartext(Neue);
		}


		private static string Nachbartext(int Bits)
		{
			System.Collections.Generic.List<string> Teile = new System.Collections.Generic.List<string>();

			for (int n = 0; n <= CLIFES_GLOBALS.MAXNACHBARN; n++)
			{
				int Bis = n;

				if ((Bits >> n & 1) == 0)
				{
					continue;
				}

				while (Bis < CLIFES_GLOBALS.MAXNACHBARN && (Bits >> (Bis + 1) & 1) != 0)
				{
					Bis++;
				}

				Teile.Add(Bis - n >= 2 ? n + "-" + Bis : n.ToString());
				n = Bis - n >= 2 ? Bis : n;
			}

			return string.Join(",", Teile.ToArray());
		}


		private static bool Nachbarliste(string Liste, out int Bits)
		{
			Bits = 0;

			foreach (string Teil in Liste.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
			{
				string[] Grenzen = Teil.Split('-');
				int Von, Bis;

				if (Grenzen.Length > 2 || !int.TryParse(Grenzen[0], out Von) || !int.TryParse(Grenzen[Grenzen.Length - 1], out Bis)
					|| Von < 0 || Bis > CLIFES_GLOBALS.MAXNACHBARN || Von > Bis)
				{
					return false;
				}

				for (int n = Von; n <= Bis; n++)
				{
					Bits |= 1 << n;
				}
			}

			return true;
		}


		/// <summary>
		/// Derives the 15 shades after each base colour (slots 3 + 16 k): shade j = base + j times the
		/// step widths, each part kept within 0..255; with eine_Grundfarbe all from the first base colour.
		/// </summary>
		public void Farbtoene_ableiten(Color[] Pal)
		{
			for (int k = 0; k < 16; k++)
			{
				Color Basis = Pal[CLIFES_GLOBALS.ZELLFARBANF + (CLSGlobals.eine_Grundfarbe ? 0 : 16 * k)];

				for (int j = 1; j < 16; j++)
				{
					Pal[CLIFES_GLOBALS.ZELLFARBANF + 16 * k + j] = Color.FromArgb(Farbteil(Basis.R + j * CLSGlobals.Farbschrw_rot),
																				  Farbteil(Basis.G + j * CLSGlobals.Farbschrw_gruen),
																				  Farbteil(Basis.B + j * CLSGlobals.Farbschrw_blau));
				}
			}
		}


		/// <summary>
		/// Moves the base colours (with eine_Grundfarbe the first) by the step widths, each part
		/// running on past 255 from 0, and derives their shades again.
		/// </summary>
		public void Grundfarben_fortschreiben(Color[] Pal)
		{
			for (int k = 0; k < (CLSGlobals.eine_Grundfarbe ? 1 : 16); k++)
			{
				int i = CLIFES_GLOBALS.ZELLFARBANF + 16 * k;

				Pal[i] = Color.FromArgb((Pal[i].R + CLSGlobals.Farbschrw_rot) & 255, (Pal[i].G + CLSGlobals.Farbschrw_gruen) & 255,
										(Pal[i].B + CLSGlobals.Farbschrw_blau) & 255);
			}

			Farbtoene_ableiten(Pal);
		}


		/// <summary>
		/// The shades of every palette from its base colours and the step widths.
		/// </summary>
		public void Paletten_ableiten()
		{
			CLIFES_GLOBALS G = CLSGlobals;

			foreach (Color[] Pal in new Color[][] { G.ZPalHgrhellgrau, G.ZPalHgrschwarz, G.ZPalHgrweiss, G.ZPalHgrgruen, G.ZPalAnwender,
													G.ZSPal1, G.ZSPal2, G.ZSPal3, G.ZSPal4 })
			{
				Farbtoene_ableiten(Pal);
			}
		}


		/// <summary>
		/// Saves the user palette as a RIFF palette file: "RIFF", size, "PAL ", a "data" chunk with
		/// version 0x300, the count and R, G, B, 0 of each slot in order.
		/// </summary>
		public void Palette_speichern(string Datei)
		{
			using (System.IO.BinaryWriter Bw = new System.IO.BinaryWriter(System.IO.File.Create(Datei)))
			{
				Bw.Write(System.Text.Encoding.ASCII.GetBytes("RIFF"));
				Bw.Write(4 + 8 + 4 + 4 * CLIFES_GLOBALS.ZELLENFARBEN);
				Bw.Write(System.Text.Encoding.ASCII.GetBytes("PAL data"));
				Bw.Write(4 + 4 * CLIFES_GLOBALS.ZELLENFARBEN);
				Bw.Write((short)0x300);
				Bw.Write((short)CLIFES_GLOBALS.ZELLENFARBEN);

				foreach (Color Farbe in CLSGlobals.ZPalAnwender)
				{
					Bw.Write(new byte[] { Farbe.R, Farbe.G, Farbe.B, 0 });
				}
			}

			Palettendatei(Datei);
		}


		/// <summary>
		/// Loads a RIFF palette file into the user palette and selects it; a file that is no such
		/// palette changes nothing and gives false.
		/// </summary>
		public bool Palette_laden(string Datei)
		{
			byte[] D = System.IO.File.ReadAllBytes(Datei);
			int Anzahl = D.Length < 24 ? 0 : BitConverter.ToInt16(D, 22);

			if (D.Length < 24 || System.Text.Encoding.ASCII.GetString(D, 0, 4) != "RIFF" || System.Text.Encoding.ASCII.GetString(D, 8, 8) != "PAL data"
				|| BitConverter.ToInt16(D, 20) != 0x300 || Anzahl < 1 || Anzahl > CLIFES_GLOBALS.ZELLENFARBEN || D.Length < 24 + 4 * Anzahl)
			{
				return false;
			}

			for (int i = 0; i < Anzahl; i++)
			{
				CLSGlobals.ZPalAnwender[i] = Color.FromArgb(D[24 + 4 * i], D[25 + 4 * i], D[26 + 4 * i]);
			}

			CLSGlobals.Hintergrund = CLIFES_GLOBALS.IDD_SELBSTDEFINIERT;
			CLSGlobals.Ausgabezwang = true;
			Palettendatei(Datei);
			return true;
		}


		private void Palettendatei(string Datei)
		{
			CLSGlobals.Pal_Dateiname.Remove(0, CLSGlobals.Pal_Dateiname.Length).Append(Datei);
			CLSGlobals.Pal_Dateititel.Remove(0, CLSGlobals.Pal_Dateititel.Length).Append(Datei);
			CLSGlobals.Pal_Dateititel.Replace(CLSGlobals.ProgOrdnerpfad, "");
		}


		private static int Farbteil(int Wert)
		{
			return Math.Max(0, Math.Min(255, Wert));
		}


		/// <summary>
		/// Left button: in an input mode the cell under the pointer comes alive, a live one is removed.
		/// </summary>
		public void LMausTaste(MouseEventArgs mea)
		{
			if (!CLSGlobals.GenNull && !CLSGlobals.AktGen)
			{
				return;
			}

			if (CLSGlobals.Zellen_d - (int)CLSGlobals.Zellen_d > 0.001f)
			{
				MessageBox.Show(CLIFES_TEXTE.MessageBoxTexte[BGlobals.User_Language - 1, 1],
								CLIFES_TEXTE.ProjektTexte[BGlobals.User_Language - 1, 0],
								MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			CLSGlobals.ColorLIFESound.ThreadSynchroStart();

			try
			{
				CLIFES CLifeS = CLSGlobals.ColorLIFESound.CLifeS;
				Point Zelle = CLifeS.CLifeS_SPVW.Zelle_an(mea.X, mea.Y);

				CLifeS.CLifeS_EINGABE.Zelle_eingeben(Zelle, !CLifeS.CLifeS_SPVW.lebt(Zelle));
			}
			finally
			{
				CLSGlobals.ColorLIFESound.ThreadSynchroEnde();
			}
		}


		/// <summary>
		/// Right button: ends an input mode in progress as choosing its menu entry again does.
		/// </summary>
		public void RMausTaste(MouseEventArgs mea)
		{
			if (CLSGlobals.GenNull || CLSGlobals.AktGen)
			{
				BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[CLSGlobals.GenNull ? 4 : 2].PerformClick();
			}
		}


		/// <summary>
		/// Shows the cell under the pointer; with the left button held in an input mode the cells
		/// passed over come alive.
		/// </summary>
		public void Mausbewegung(MouseEventArgs mea)
		{
			CLIFES CLifeS = CLSGlobals.ColorLIFESound.CLifeS;

			CLSGlobals.ColorLIFESound.ThreadSynchroStart();

			try
			{
				CLSGlobals.MausZellenPos = CLifeS.CLifeS_SPVW.Zelle_an(mea.X, mea.Y);
				CLSGlobals.LMTaste = mea.Button == MouseButtons.Left;

				if (CLSGlobals.LMTaste && (CLSGlobals.GenNull || CLSGlobals.AktGen) && CLSGlobals.Zellen_d - (int)CLSGlobals.Zellen_d <= 0.001f)
				{
					CLifeS.CLifeS_EINGABE.Zelle_eingeben(CLSGlobals.MausZellenPos, true);
				}
			}
			finally
			{
				CLSGlobals.ColorLIFESound.ThreadSynchroEnde();
			}

			StatusBarText(1 << 4, CLSGlobals.Aktion, false, false, false, 0, 0, CLSGlobals.MausZellenPos, 0);
		}


		public void VertRollbalken(ScrollEventArgs sea, Point FensterGr, ref Point MatrAusgNp, out bool Geaendert)
		{
			int Y = MatrAusgNp.Y;

			Rollbalken(BGlobals.VSProps, sea, ref Y, out Geaendert);
			MatrAusgNp.Y = Y;
		}


		public void HorzRollbalken(ScrollEventArgs sea, Point FensterGr, ref Point MatrAusgNp, out bool Geaendert)
		{
			int X = MatrAusgNp.X;

			Rollbalken(BGlobals.HSProps, sea, ref X, out Geaendert);
			MatrAusgNp.X = X;
		}


		/// <summary>
		/// The scroll bar's steps are one cell (SmallChange) and one window (LargeChange), so the new
		/// origin is its new value, kept within the range the bar can show.
		/// </summary>
		private static void Rollbalken(ScrollBar SB, ScrollEventArgs sea, ref int Ursprung, out bool Geaendert)
		{
			int Neu = Math.Max(SB.Minimum, Math.Min(SB.Maximum - SB.LargeChange + 1, sea.NewValue));

			sea.NewValue = Neu;
			Geaendert = Neu != Ursprung;
			Ursprung = Neu;
		}
	}
}
