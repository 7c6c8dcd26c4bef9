using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace CLS.Tests
{
	public class ABLAUFTests
	{
		[Fact]
		public void Ablaufdialog_waehlt_Regel_und_Abbrechen_stellt_alles_wieder_her()
		{
			COLORLIFESOUND CLS = PROGRAMM.Starten();
			CLIFES_GLOBALS G = CLS.CLSGlobals;
			string Regel2 = G.RRAdr[1].ToString();

			PROGRAMM.Menue(CLS, 6).PerformClick();
			ABLAUF_DIALOG D = CLS.Ablauf_Dialog;
			PROGRAMM.Pumpen(100);

			PROGRAMM.Kontrollen<ListBox>(D)[0].SelectedIndex = 1;		// "Leben2,3 Neue3,4"
			Assert.Equal(1, G.RRIndex);
			Assert.Equal(new[] { 12, 24 }, new[] { G.RRLeben, G.RRNeue });

			// Ticking Neue 6 rewrites the rule part of the entry and the rule.
			CheckBox Neue6 = PROGRAMM.Kontrollen<GroupBox>(D)[2].Controls[5] as CheckBox;
			Assert.Equal("6", Neue6.Text);
			Neue6.Checked = true;
			Assert.StartsWith("Leben2,3 Neue3,4,6   ;meist", G.RRAdr[1].ToString());
			Assert.Equal(24 + 64, G.RRNeue);

			// An own rule typed into entry 18.
			PROGRAMM.Kontrollen<ListBox>(D)[0].SelectedIndex = 17;
			PROGRAMM.Kontrollen<TextBox>(D)[0].Text = "Leben1-3 Neue2 ;eigene";
			Assert.Equal(new[] { 14, 4 }, new[] { G.RRLeben, G.RRNeue });
			Assert.Equal("Leben1-3 Neue2 ;eigene", PROGRAMM.Kontrollen<ListBox>(D)[0].Items[17]);

			PROGRAMM.Kontrollen<NumericUpDown>(D)[0].Value = 100;
			Assert.Equal(100, G.Mindestzeit);
			Assert.All(PROGRAMM.Kontrollen<Control>(PROGRAMM.Kontrollen<TabControl>(D)[0].TabPages[1]), K => Assert.False(K.Enabled));

			((Button)D.CancelButton).PerformClick();
			Assert.Null(CLS.Ablauf_Dialog);
			Assert.Equal(0, G.RRIndex);
			Assert.Equal(new[] { 12, 8 }, new[] { G.RRLeben, G.RRNeue });
			Assert.Equal(5, G.Mindestzeit);
			Assert.Equal(Regel2, G.RRAdr[1].ToString());
			Assert.Equal("Leben Neue", G.RRAdr[17].ToString().Substring(0, 10));
			CLS.Close();
		}

		[Fact]
		public void Gestalten_wechselt_die_Regel_nach_Schrittweiten_oder_Liste()
		{
			COLORLIFESOUND CLS = PROGRAMM.Starten();
			CLIFES_GLOBALS G = CLS.CLSGlobals;
			CLIFES C = CLS.CLifeS;
			CLS.BGlobals.TESTVERSION = false;
			G.Gestalten = true;
			G.Schrw_Zufall = false;
			G.Gen_Wechsel = 2;

			G.Generation = 3;
			C.Rechenregel_wechseln();
			Assert.Equal(new[] { 12, 8 }, new[] { G.RRLeben, G.RRNeue });
			G.Generation = 4;
			C.Rechenregel_wechseln();
			Assert.Equal(new[] { 14, 10 }, new[] { G.RRLeben, G.RRNeue });

			G.RRLeben = 510;
			G.Schrw_Leben = 3;
			C.Rechenregel_wechseln();
			Assert.Equal(1, G.RRLeben);		// kept within 9 bits

			G.Schrw_Zufall = true;
			for (int i = 0; i < 20; i++)
			{
				int Vorher = G.RRNeue;
				C.Rechenregel_wechseln();
				Assert.InRange(G.RRNeue - Vorher, 0, G.Schrw_Neue);
			}

			// From the list: the next filled entry, past the empty ones back to the first.
			G.ausRRListe = true;
			G.RRIndex = 3;
			C.Rechenregel_wechseln();
			Assert.Equal(4, G.RRIndex);
			Assert.Equal(new[] { 0xAA, 0xAA }, new[] { G.RRLeben, G.RRNeue });
			G.RRIndex = 16;
			C.Rechenregel_wechseln();
			Assert.Equal(0, G.RRIndex);
			Assert.Equal(new[] { 12, 8 }, new[] { G.RRLeben, G.RRNeue });
			CLS.Close();
		}

		[Fact]
		public void Gestalten_beginnt_wieder_mit_der_aufgezeichneten_Generation_0()
		{
			COLORLIFESOUND CLS = PROGRAMM.Starten();
			CLIFES_GLOBALS G = CLS.CLSGlobals;
			CLS.BGlobals.TESTVERSION = false;
			G.Gestalten = G.ausRRListe = true;
			G.Gen_Wechsel = 2;
			// Each step of the loop runs up to Gen_Ende, so between two steps it is at generation 0.
			G.Gen_Ende = G.Schrittweite = 4;
			G.Mindestzeit = 0;

			// An R-pentomino entered as generation 0 with the standard rule, then run.
			foreach (Point Z in new[] { new Point(7, 7), new Point(8, 7), new Point(6, 8), new Point(7, 8), new Point(7, 9) })
			{
				PROGRAMM.Klick(CLS, Z.X, Z.Y);
			}
			CLS.CLSProcs.RMausTaste(new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));

			// The rules of the list took turns, and the run went back to the recorded cells and rule.
			Assert.True(PROGRAMM.Warten(() => G.RRIndex != 0));
			CLS.ThreadSynchroStart();
			Assert.Equal(255, CLS.CLifeS.Gestalten_Neu);
			Assert.Equal(new Point(6, 8), G.Gen_0_Koord[0]);
			Assert.Equal(-1, G.Gen_0_Koord[5].X);
			Assert.Equal(0, G.Generation);
			Assert.Equal(5, G.ZellenAnz);
			Assert.True(PROGRAMM.lebt(CLS, 6, 8) && PROGRAMM.lebt(CLS, 8, 7) && PROGRAMM.lebt(CLS, 7, 9));
			Assert.Equal(new[] { 12, 8 }, new[] { G.RRLeben, G.RRNeue });
			CLS.ThreadSynchroEnde();
			CLS.Close();
		}
	}
}
