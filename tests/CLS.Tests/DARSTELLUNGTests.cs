/*
 * These tests drive the display dialog (menu entry 7) through its controls and check that every
 * change reaches CLIFES_GLOBALS at once. Cancel restores the values held before the dialog opened,
 * while OK keeps them. They cover the graphics page, the cell size input and its limits, and the
 * palette page with its colour editing and paging. They also save, load and refuse palette files.
 * Each test starts the program with a fresh settings file and closes it at the end.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CLS.Tests
{
	public class DARSTELLUNGTests
	{
		/// <summary>
		/// Finds a control of type T by its caption anywhere inside the dialog. First throws if no
		/// control has that text, so a changed dialog text fails the test here.
		/// </summary>
		private static T Kontrolle<T>(Form D, string Text) where T : Control
		{
			return PROGRAMM.Kontrollen<T>(D).First(K => K.Text == Text);
		}

		[Fact]
		public void Darstellungsdialog_aendert_sofort_und_Abbrechen_stellt_wieder_her()
		{
			COLORLIFESOUND CLS = PROGRAMM.Starten();
			CLIFES_GLOBALS G = CLS.CLSGlobals;
			DARSTELLUNG_DIALOG_TEXTE T = new DARSTELLUNG_DIALOG_TEXTE();

			// Entry 7 of the first menu opens the dialog and stores it in Darstellung_Dialog; the
			// pumping lets it finish showing before its title is read.
			PROGRAMM.Menue(CLS, 7).PerformClick();
			DARSTELLUNG_DIALOG D = CLS.Darstellung_Dialog;
			PROGRAMM.Pumpen(100);
			Assert.Equal("Representation Graphics", D.Text);

			// Checking a radio button applies its mode straight away, with no OK. The line form
			// takes the black-background palette, and the first two NumericUpDown controls feed
			// Farbanzahl and Farbwechsel.
			Kontrolle<RadioButton>(D, T.GrafikDlg_Texte[1, 2, 0]).Checked = true;
			Kontrolle<RadioButton>(D, T.GrafikDlg_Texte[1, 14, 0]).Checked = true;
			PROGRAMM.Kontrollen<NumericUpDown>(D)[0].Value = 32;
			PROGRAMM.Kontrollen<NumericUpDown>(D)[1].Value = 4;
			Assert.Equal(CLIFES_GLOBALS.IDD_LINIENFORM, G.Grafikmodus);
			Assert.Same(G.ZPalHgrschwarz, G.ZellenPal);
			Assert.Equal(new[] { 32, 4 }, new[] { G.Farbanzahl, G.Farbwechsel });
			// In line form these two check boxes are disabled.
			Assert.False(Kontrolle<CheckBox>(D, T.GrafikDlg_Texte[1, 7, 0]).Enabled);
			Assert.False(Kontrolle<CheckBox>(D, T.FarbenDlg_Texte[1, 5, 0]).Enabled);

			// A new generation 0 ticks "variable" again in the open dialog.
			CheckBox Variabel = Kontrolle<CheckBox>(D, T.GrafikDlg_Texte[1, 5, 0]);
			Variabel.Checked = false;
			Assert.False(G.ZPGrvar);
			// Clicking the generation 0 entry twice sets ZPGrvar again, and the open dialog shows
			// it on its check box.
			PROGRAMM.Menue(CLS, 4).PerformClick();
			PROGRAMM.Menue(CLS, 4).PerformClick();
			Assert.True(Variabel.Checked);

			((Button)D.CancelButton).PerformClick();
			Assert.Null(CLS.Darstellung_Dialog);
			Assert.Equal(CLIFES_GLOBALS.IDD_ZELLENFORM, G.Grafikmodus);
			Assert.Same(G.ZPalHgrhellgrau, G.ZellenPal);
			Assert.Equal(new[] { 16, 1 }, new[] { G.Farbanzahl, G.Farbwechsel });

			// OK keeps them.
			PROGRAMM.Menue(CLS, 7).PerformClick();
			D = CLS.Darstellung_Dialog;
			// After OK the chosen mode stays in force.
			Kontrolle<RadioButton>(D, T.GrafikDlg_Texte[1, 3, 0]).Checked = true;
			((Button)D.AcceptButton).PerformClick();
			Assert.Null(CLS.Darstellung_Dialog);
			Assert.Equal(CLIFES_GLOBALS.IDD_BEIDE_MODI, G.Grafikmodus);
			CLS.Close();
		}

		[Fact]
		public void Zellengroesse_wird_angenommen_oder_abgewiesen()
		{
			COLORLIFESOUND CLS = PROGRAMM.Starten();
			CLIFES_GLOBALS G = CLS.CLSGlobals;
			PROGRAMM.Menue(CLS, 7).PerformClick();
			DARSTELLUNG_DIALOG D = CLS.Darstellung_Dialog;
			TextBox Feld = PROGRAMM.Kontrollen<TextBox>(D)[0];

			// An accepted size is stored in Zellen_d, fixes the cell size (ZPGrvar false) and is
			// written back into the text box; "8" gives ZPGr 10.
			Assert.True(D.Zellengroesse_eingeben("8"));
			Assert.Equal(8f, G.Zellen_d);
			Assert.Equal(10, G.ZPGr);
			Assert.False(G.ZPGrvar);
			Assert.Equal("8", Feld.Text);

			// Text, a size above the limit, a fraction and zero are all refused; Zellen_d keeps 8
			// and the box is reset to "8".
			foreach (string Falsch in new[] { "abc", "45", "0,5", "0" })
			{
				Feld.Text = Falsch;
				Assert.False(D.Zellengroesse_eingeben(Falsch));
				Assert.Equal(8f, G.Zellen_d);
				Assert.Equal("8", Feld.Text);
			}

			// With "smaller than one" down to 0.1.
			G.ZPGrkleiner1 = true;
			// Once ZPGrkleiner1 allows fractions, a comma is read as the decimal point and the box
			// shows it with a point. 0.05 lies below the lowest size of 0.1 and is refused.
			Assert.True(D.Zellengroesse_eingeben("0,5"));
			Assert.Equal(-2, G.ZPGr);
			Assert.Equal("0.5", Feld.Text);
			Assert.False(D.Zellengroesse_eingeben("0.05"));
			Assert.Equal(0.5f, G.Zellen_d);
			D.Close();
			CLS.Close();
		}

		[Fact]
		public void Palettenseite_aendert_Grundfarbe_und_Abbrechen_stellt_wieder_her()
		{
			COLORLIFESOUND CLS = PROGRAMM.Starten();
			CLIFES_GLOBALS G = CLS.CLSGlobals;
			DARSTELLUNG_DIALOG_TEXTE T = new DARSTELLUNG_DIALOG_TEXTE();
			// A copy of the user palette, taken before the dialog opens, is compared against the
			// palette after Cancel.
			Color[] Vorher = (Color[])G.ZPalAnwender.Clone();

			PROGRAMM.Menue(CLS, 7).PerformClick();
			DARSTELLUNG_DIALOG D = CLS.Darstellung_Dialog;
			PROGRAMM.Kontrollen<TabControl>(D)[0].SelectedIndex = 2;
			PROGRAMM.Pumpen(100);
			Kontrolle<Button>(D, T.PaletteDlg_Texte[1, 6, 0]).PerformClick();
			// Clicking this button selects user colour 1, and the group with six controls shows
			// its number in its caption.
			Assert.Equal(T.PaletteDlg_Texte[1, 2, 0] + "1", PROGRAMM.Kontrollen<GroupBox>(D).Last(K => K.Controls.Count == 6).Text);

			NumericUpDown[] RGB = PROGRAMM.Kontrollen<NumericUpDown>(D).Skip(2).Take(3).ToArray();
			// Setting the RGB fields to pure red rewrites entry 3 and derives the next entry from
			// it, here 251 red. The user palette also becomes the active cell palette.
			RGB[0].Value = 255;
			RGB[1].Value = 0;
			RGB[2].Value = 0;
			Assert.Equal(Color.FromArgb(255, 0, 0), G.ZPalAnwender[3]);
			Assert.Equal(Color.FromArgb(251, 0, 0), G.ZPalAnwender[4]);		// its shades derived again
			Assert.Same(G.ZPalAnwender, G.ZellenPal);

			// Palette... pages through the palette colours.
			Button Palette = Kontrolle<Button>(D, T.PaletteDlg_Texte[1, 11, 0]);
			// Each click moves the colour view on by one page; after two clicks Farbfeldanzeige is
			// 2 and the group shows colours 17 to 32.
			Palette.PerformClick();
			Palette.PerformClick();
			Assert.Equal(2, G.Farbfeldanzeige);
			Assert.Contains(PROGRAMM.Kontrollen<GroupBox>(D), K => K.Text == T.PaletteDlg_Texte[1, 4, 0] + "17 - 32");

			((Button)D.CancelButton).PerformClick();
			Assert.Equal(Vorher.Select(F => F.ToArgb()), G.ZPalAnwender.Select(F => F.ToArgb()));
			Assert.Same(G.ZPalHgrhellgrau, G.ZellenPal);

			// Opened again, the RGB group edits the step widths.
			PROGRAMM.Menue(CLS, 7).PerformClick();
			D = CLS.Darstellung_Dialog;
			Assert.Contains(PROGRAMM.Kontrollen<GroupBox>(D), K => K.Text == T.PaletteDlg_Texte[1, 0, 0]);
			// With the RGB group shown, the third NumericUpDown edits the red step width
			// Farbschrw_rot.
			PROGRAMM.Kontrollen<NumericUpDown>(D)[2].Value = 7;
			Assert.Equal(7, G.Farbschrw_rot);
			CLS.Close();
		}

		[Fact]
		public void Palettendatei_speichern_laden_und_abweisen()
		{
			COLORLIFESOUND CLS = PROGRAMM.Starten();
			CLIFES_GLOBALS G = CLS.CLSGlobals;
			string Datei = Path.Combine(G.ProgOrdnerpfad, "Test.PAL");
			Color[] Gespeichert = (Color[])G.ZPalAnwender.Clone();

			CLS.CLSProcs.Palette_speichern(Datei);
			// The file holds a 24-byte header followed by 259 colours of 4 bytes each, and the
			// title is kept with a leading slash.
			Assert.Equal(24 + 4 * 259, new FileInfo(Datei).Length);
			Assert.Equal("/Test.PAL", G.Pal_Dateititel.ToString());

			G.ZPalAnwender[3] = Color.FromArgb(1, 2, 3);
			G.ZPalAnwender[258] = Color.FromArgb(4, 5, 6);
			// Loading overwrites both changed entries with the saved colours, switches the
			// background to the self-defined palette and records the file name.
			Assert.True(CLS.CLSProcs.Palette_laden(Datei));
			Assert.Equal(Gespeichert.Select(F => F.ToArgb()), G.ZPalAnwender.Select(F => F.ToArgb()));
			Assert.Equal(CLIFES_GLOBALS.IDD_SELBSTDEFINIERT, G.Hintergrund);
			Assert.Equal(Datei, G.Pal_Dateiname.ToString());

			// A text file named .PAL is refused and changes nothing.
			string Text = Path.Combine(G.ProgOrdnerpfad, "Text.PAL");
			// The text starts with "RIFF", so the loader must check more than those four bytes. It
			// returns false and leaves both the palette and the remembered file name as they were.
			File.WriteAllText(Text, "RIFF but no palette, just some words of text in a file");
			G.ZPalAnwender[3] = Color.FromArgb(1, 2, 3);
			Assert.False(CLS.CLSProcs.Palette_laden(Text));
			Assert.Equal(Color.FromArgb(1, 2, 3), G.ZPalAnwender[3]);
			Assert.Equal(Datei, G.Pal_Dateiname.ToString());

			// Saving into a folder that does not exist shows the error and changes nothing.
			string Meldung = null;
			// The timer closes the modal error box that the failed save shows, and it records that
			// box's title. Warten then waits up to ten seconds for it.
			Timer Schliessen = new Timer();
			Schliessen.Tick += delegate
			{
				Form F = Application.OpenForms.Cast<Form>().FirstOrDefault(K => K.Modal);
				if (F != null)
				{
					Meldung = F.Text;
					F.Close();
				}
			};
			Schliessen.Start();
			PROGRAMM.Menue(CLS, 7).PerformClick();
			CLS.Darstellung_Dialog.Palettendatei(Path.Combine(G.ProgOrdnerpfad, "fehlt", "Test.PAL"), true);
			Assert.True(PROGRAMM.Warten(() => Meldung != null));
			Schliessen.Stop();
			Assert.Equal(Color.FromArgb(1, 2, 3), G.ZPalAnwender[3]);
			Assert.Equal(Datei, G.Pal_Dateiname.ToString());
			CLS.Close();
		}
	}
}
