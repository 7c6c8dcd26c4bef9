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
			CLIFES C = CLS.CLifeS;
			CLS.BGlobals.TESTVERSION = false;
			G.Gestalten = true;
			G.Gen_Ende = 3;

			// An R-pentomino recorded with the standard rule, then run under another rule.
			foreach (Point Z in new[] { new Point(7, 7), new Point(8, 7), new Point(6, 8), new Point(7, 8), new Point(7, 9) })
			{
				PROGRAMM.Klick(CLS, Z.X, Z.Y);
			}
			CLS.ThreadSynchroStart();
			C.Generation0_aufzeichnen();
			Assert.Equal(255, C.Gestalten_Neu);
			Assert.Equal(new Point(6, 8), G.Gen_0_Koord[0]);
			Assert.Equal(-1, G.Gen_0_Koord[5].X);
			Assert.False(C.Neustart_faellig());

			G.RRLeben = 14;
			for (int i = 0; i < 3; i++)
			{
				C.CLifeS_RECHNEN.Generation_berechnen();
			}
			Assert.True(C.Neustart_faellig());
			C.Generation0_Neustart();
			CLS.ThreadSynchroEnde();

			Assert.Equal(0, G.Generation);
			Assert.Equal(5, G.ZellenAnz);
			Assert.True(PROGRAMM.lebt(CLS, 6, 8) && PROGRAMM.lebt(CLS, 8, 7) && PROGRAMM.lebt(CLS, 7, 9));
			Assert.Equal(new[] { 12, 8 }, new[] { G.RRLeben, G.RRNeue });

			// Run by the program: a lone cell dies out, and the field starts again from it.
			CLS.CLSProcs.RMausTaste(new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
			PROGRAMM.Menue(CLS, 4).PerformClick();
			G.Gestalten = true;
			G.Mindestzeit = 0;
			Assert.True(PROGRAMM.Warten(() => !G.HzGenNull));
			PROGRAMM.Klick(CLS, 4, 4);
			PROGRAMM.Menue(CLS, 4).PerformClick();
			Assert.True(PROGRAMM.Warten(() => C.Gestalten_Neu == 255));
			PROGRAMM.Pumpen(300);
			Assert.Equal(new Point(4, 4), G.Gen_0_Koord[0]);
			Assert.Equal(-1, G.Gen_0_Koord[1].X);
			Assert.InRange(G.Generation, 0, 1);
			Assert.False(G.Ende && G.ZellenAnz == 1);
			CLS.Close();
		}
	}
}
