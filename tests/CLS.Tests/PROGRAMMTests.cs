/*
 * These tests run the main window as a user would and check the Life engine behind it. Settings
 * written on closing are read again at the next start, and blinkers, blocks and lone cells run to
 * their end state. A rule from the list decides births and deaths, the field grows at its edge
 * while the view moves with it, and menu entries switch input modes and open dialogs. The last
 * test parses rule texts into bit masks, where bit n set means n neighbours.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CLS.Tests
{
	public class PROGRAMMTests
	{
		[Fact]
		public void Einstellungen_werden_beim_Ende_gespeichert_und_beim_Start_gelesen()
		{
			// Each value set here differs from its default, so reading it back proves it came from
			// the saved file.
			COLORLIFESOUND CLS = PROGRAMM.Starten();
			CLS.BGlobals.User_Language = 3;
			CLS.CLSGlobals.Grafikmodus = CLIFES_GLOBALS.IDD_LINIENFORM;
			CLS.CLSGlobals.Hintergrund = CLIFES_GLOBALS.IDD_SCHWARZ;
			CLS.CLSGlobals.Mindestzeit = 40;
			CLS.CLSGlobals.RRIndex = 2;
			CLS.CLSGlobals.Farbanzahl = 32;
			CLS.CLSGlobals.ZPalAnwender[3] = Color.FromArgb(255, 1, 2, 3);
			string Palette = Path.Combine(CLS.CLSGlobals.ProgOrdnerpfad, "Test.PAL");
			CLS.CLSGlobals.Pal_Dateiname.Append(Palette);
			CLS.BGlobals.TESTVERSION = false;
			CLS.CLSGlobals.Gestalten = true;
			CLS.CLSGlobals.Gen_Dateiname.Append("Muster");
			CLS.Close();
			Assert.True(File.Exists(PROGRAMM.Datei));

			// Starten(false) keeps the file that Close wrote. Language 3 selects row 2 of
			// ProjektTexte for the window title.
			CLS = PROGRAMM.Starten(false);
			Assert.Equal(3, CLS.BGlobals.User_Language);
			Assert.Equal(CLIFES_TEXTE.ProjektTexte[2, 3], CLS.Text);
			Assert.Equal(CLIFES_GLOBALS.IDD_LINIENFORM, CLS.CLSGlobals.Grafikmodus);
			Assert.Same(CLS.CLSGlobals.ZPalHgrschwarz, CLS.CLSGlobals.ZellenPal);
			Assert.Equal(40, CLS.CLSGlobals.Mindestzeit);
			Assert.Equal(32, CLS.CLSGlobals.Farbanzahl);
			Assert.Equal(Color.FromArgb(255, 1, 2, 3).ToArgb(), CLS.CLSGlobals.ZPalAnwender[3].ToArgb());
			// Rule 3 of the list, "Leben1-3 Neue3", is the rule in force.
			Assert.Equal(2, CLS.CLSGlobals.RRIndex);
			Assert.Equal(0x0E, CLS.CLSGlobals.RRLeben);
			Assert.Equal(0x08, CLS.CLSGlobals.RRNeue);

			// Reading the settings again replaces the stored names.
			CLS.ThreadSynchroStart();
			CLS.Programm_Init(1, "");
			CLS.ThreadSynchroEnde();
			Assert.Equal("Muster", CLS.CLSGlobals.Gen_Dateiname.ToString());
			Assert.Equal(Palette, CLS.CLSGlobals.Pal_Dateiname.ToString());
			Assert.Equal("/Test.PAL", CLS.CLSGlobals.Pal_Dateititel.ToString());
			CLS.Close();
		}

		[Fact]
		public void Generationen_laufen_bis_zum_Endzustand()
		{
			COLORLIFESOUND CLS = PROGRAMM.Starten();
			// A minimum time of zero lets the generations run without delay, so Warten sees the
			// end state quickly.
			CLS.CLSGlobals.Mindestzeit = 0;
			Assert.True(CLS.CLSGlobals.GenNull);

			// Three cells in a row alternate.
			PROGRAMM.Klick(CLS, 4, 5);
			PROGRAMM.Klick(CLS, 5, 5);
			PROGRAMM.Klick(CLS, 6, 5);
			Assert.Equal(3, CLS.CLSGlobals.ZellenAnz);
			// A right click ends generation 0 input and starts the run.
			CLS.CLSProcs.RMausTaste(new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
			Assert.False(CLS.CLSGlobals.GenNull);
			Assert.True(PROGRAMM.Warten(() => CLS.CLSGlobals.Ende));
			// The horizontal row of three turns vertical and back, so the run stops as alternating
			// at generation 2. Either phase may be showing, which is why the check accepts a cell
			// of either line.
			Assert.True(CLS.CLSGlobals.alternierend);
			Assert.Equal(2, CLS.CLSGlobals.Generation);
			Assert.True(PROGRAMM.lebt(CLS, 5, 4) || PROGRAMM.lebt(CLS, 4, 5));

			// A 2x2 block added by cell input stays constant.
			PROGRAMM.Menue(CLS, 2).PerformClick();
			Assert.True(CLS.CLSGlobals.AktGen);
			PROGRAMM.Klick(CLS, 12, 12);
			PROGRAMM.Klick(CLS, 13, 12);
			PROGRAMM.Klick(CLS, 12, 13);
			PROGRAMM.Klick(CLS, 13, 13);
			// A click on a live cell removes it.
			PROGRAMM.Klick(CLS, 4, 5);
			PROGRAMM.Klick(CLS, 5, 5);
			PROGRAMM.Klick(CLS, 6, 5);
			Assert.Equal(4, CLS.CLSGlobals.ZellenAnz);
			PROGRAMM.Menue(CLS, 2).PerformClick();
			Assert.True(PROGRAMM.Warten(() => CLS.CLSGlobals.Ende));
			Assert.True(CLS.CLSGlobals.konstant);
			Assert.True(CLS.CLSGlobals.Blinker);

			// A new generation 0 clears the field; a lone cell dies out.
			PROGRAMM.Menue(CLS, 4).PerformClick();
			Assert.True(PROGRAMM.Warten(() => !CLS.CLSGlobals.HzGenNull));
			Assert.Equal(0, CLS.CLSGlobals.ZellenAnz);
			Assert.Equal(0, CLS.CLSGlobals.Generation);
			PROGRAMM.Klick(CLS, 3, 3);
			PROGRAMM.Menue(CLS, 4).PerformClick();
			Assert.True(PROGRAMM.Warten(() => CLS.CLSGlobals.Ende));
			Assert.True(CLS.CLSGlobals.ausgestorben);
			Assert.Equal(1, CLS.CLSGlobals.Generation);
			CLS.Close();
		}

		[Fact]
		public void Eine_Regel_der_Liste_bestimmt_die_naechste_Generation()
		{
			COLORLIFESOUND CLS = PROGRAMM.Starten();
			// Programm_Init_Kontrolle applies the rule chosen by RRIndex before any cells are set.
			CLS.CLSGlobals.RRIndex = 1;		// "Leben2,3 Neue3,4"
			CLS.CLSProcs.Programm_Init_Kontrolle();

			// Four corners give the middle cell four neighbours: born by Neue 4, the corners die.
			PROGRAMM.Klick(CLS, 5, 5);
			PROGRAMM.Klick(CLS, 7, 5);
			PROGRAMM.Klick(CLS, 5, 7);
			PROGRAMM.Klick(CLS, 7, 7);
			// Generation_berechnen runs directly here, not in the timed run, so exactly one
			// generation is checked.
			CLS.ThreadSynchroStart();
			CLS.CLifeS.CLifeS_RECHNEN.Generation_berechnen();
			CLS.ThreadSynchroEnde();

			Assert.Equal(1, CLS.CLSGlobals.ZellenAnz);
			Assert.True(PROGRAMM.lebt(CLS, 6, 6));
			CLS.Close();
		}

		[Fact]
		public void Das_Feld_waechst_am_Rand_und_die_Ansicht_bleibt_auf_den_Zellen()
		{
			COLORLIFESOUND CLS = PROGRAMM.Starten();
			Point Vorher = CLS.CLSGlobals.MatrAusgNp;

			// Column 1 is next to the left edge, so the field grows there and the view origin
			// moves by ZUSATZGROESSE. The cell keeps its place on screen, and only the horizontal
			// scroll bar appears.
			PROGRAMM.Klick(CLS, 1, 10);
			Assert.Equal(Vorher.X + CLIFES_GLOBALS.ZUSATZGROESSE, CLS.CLSGlobals.MatrAusgNp.X);
			Assert.Equal(Vorher.Y, CLS.CLSGlobals.MatrAusgNp.Y);
			Assert.True(PROGRAMM.lebt(CLS, 1, 10));
			Assert.True(CLS.BGlobals.HSProps.Visible);
			Assert.False(CLS.BGlobals.VSProps.Visible);

			// Scrolling one cell to the left, then past the start, which is clamped.
			bool Geaendert;
			// Scrolling one step left moves the view one cell, so the same cell now appears in
			// column 2. A thumb position of -40 is clamped to 0.
			CLS.CLSProcs.HorzRollbalken(new ScrollEventArgs(ScrollEventType.SmallDecrement, CLS.CLSGlobals.MatrAusgNp.X - 1),
										CLS.CLSGlobals.FensterGr, ref CLS.CLSGlobals.MatrAusgNp, out Geaendert);
			Assert.True(Geaendert);
			Assert.True(PROGRAMM.lebt(CLS, 2, 10));
			CLS.CLSProcs.HorzRollbalken(new ScrollEventArgs(ScrollEventType.ThumbTrack, -40),
										CLS.CLSGlobals.FensterGr, ref CLS.CLSGlobals.MatrAusgNp, out Geaendert);
			Assert.Equal(0, CLS.CLSGlobals.MatrAusgNp.X);
			CLS.Close();
		}

		[Fact]
		public void Eingabemodi_und_Dialoge_ueber_das_Menue()
		{
			COLORLIFESOUND CLS = PROGRAMM.Starten();
			// The program starts in generation 0 input, with entry 4 checked.
			Assert.True(PROGRAMM.Menue(CLS, 4).Checked);

			// Pause ends generation-0 input.
			PROGRAMM.Menue(CLS, 0).PerformClick();
			Assert.True(CLS.BGlobals.Pause);
			Assert.False(CLS.CLSGlobals.GenNull);
			Assert.False(PROGRAMM.Menue(CLS, 4).Checked);

			// Cell input (F2) runs on from the pause and is ended by its entry again.
			PROGRAMM.Menue(CLS, 2).PerformClick();
			Assert.True(CLS.CLSGlobals.AktGen);
			Assert.False(CLS.BGlobals.Pause);
			Assert.True(PROGRAMM.Menue(CLS, 2).Checked);
			PROGRAMM.Menue(CLS, 2).PerformClick();
			Assert.False(CLS.CLSGlobals.AktGen);

			// Generation 0 (F5) asks for a cleared field and a variable cell size.
			CLS.CLSGlobals.ZPGrvar = false;
			PROGRAMM.Menue(CLS, 4).PerformClick();
			Assert.True(CLS.CLSGlobals.GenNull && CLS.CLSGlobals.HzGenNull && CLS.CLSGlobals.ZPGrvar);

			// A language from the help menu changes the texts at once.
			CLS.BGlobals.BasisHauptMenue.MenuItems[1].MenuItems[0].MenuItems[0].PerformClick();
			Assert.Equal(1, CLS.BGlobals.User_Language);
			Assert.Equal(CLIFES_MENUE_TEXTE.CLifeSMenueTexte[0, 0, 0], PROGRAMM.Menue(CLS, 2).Text);
			Assert.Equal(CLIFES_TEXTE.ProjektTexte[0, 3], CLS.Text);

			// Ctrl+A and Ctrl+D open each dialog once, and again after it is closed.
			PROGRAMM.Menue(CLS, 6).PerformClick();
			ABLAUF_DIALOG Ablauf = CLS.Ablauf_Dialog;
			PROGRAMM.Menue(CLS, 6).PerformClick();
			Assert.Same(Ablauf, CLS.Ablauf_Dialog);
			Assert.Equal("Ablauf Rechenregeln", Ablauf.Text);
			Ablauf.Close();
			Assert.Null(CLS.Ablauf_Dialog);
			PROGRAMM.Menue(CLS, 7).PerformClick();
			Assert.NotNull(CLS.Darstellung_Dialog);
			CLS.Darstellung_Dialog.Close();
			PROGRAMM.Menue(CLS, 7).PerformClick();
			Assert.NotNull(CLS.Darstellung_Dialog);
			CLS.Close();
		}

		[Fact]
		public void Regeltexte_der_Liste_werden_gelesen()
		{
			COLORLIFESOUND CLS = PROGRAMM.Starten(false);
			CLIFES_PROCS P = CLS.CLSProcs;
			int Leben, Neue;

			// Every rule text in the list, up to MAXRRINDEX, must parse.
			for (int i = 0; i <= CLIFES_GLOBALS.MAXRRINDEX; i++)
			{
				Assert.True(P.Rechenregel_lesen(CLS.CLSGlobals.RRAdr[i].ToString(), out Leben, out Neue));
			}

			// Lists turn into bit masks, for example 2,3 gives 4+8=12 and 1-3 gives 2+4+8=14.
			// "2-4,6-8" gives 4+8+16+64+128+256=0x1DC and "1,2" gives 6. Text after ";" is
			// ignored, and empty lists give 0.
			Assert.True(P.Rechenregel_lesen("Leben 2,3 Neue 3", out Leben, out Neue));
			Assert.Equal(new[] { 12, 8 }, new[] { Leben, Neue });
			Assert.True(P.Rechenregel_lesen("Leben1-3 Neue3", out Leben, out Neue));
			Assert.Equal(new[] { 14, 8 }, new[] { Leben, Neue });
			Assert.True(P.Rechenregel_lesen("Leben2-4,6-8 Neue1,2   ;Mosaikmuster 2", out Leben, out Neue));
			Assert.Equal(new[] { 0x1DC, 6 }, new[] { Leben, Neue });
			Assert.True(P.Rechenregel_lesen("Leben Neue           ;Platz", out Leben, out Neue));
			Assert.Equal(new[] { 0, 0 }, new[] { Leben, Neue });

			// Refused are a count above 8, a range running backwards, Neue before Leben and a
			// misspelled keyword.
			Assert.False(P.Rechenregel_lesen("Leben 9 Neue 3", out Leben, out Neue));
			Assert.False(P.Rechenregel_lesen("Leben 3-2 Neue 3", out Leben, out Neue));
			Assert.False(P.Rechenregel_lesen("Neue 3 Leben 2", out Leben, out Neue));
			Assert.False(P.Rechenregel_lesen("Leben 2 Neuer 3", out Leben, out Neue));
			CLS.Close();
		}
	}
}
