/*
 * Builds four tab pages of controls, each tied to a field of CLSGlobals, and keeps them in step
 * with those fields in both directions. The Anzeige flag separates the two directions: while it is
 * true, controls are being filled from the globals and their change handlers write nothing back.
 * On the palette page, Farbendialog, Farbfeldanzeige and Farbfeldindex choose what the three RGB
 * boxes edit. Farbplatz turns them into a slot of ZPalAnwender, or -1 for the step widths, and
 * Palette_anzeigen and Farbwert_geaendert both read that choice. The constructor saves the Abbr
 * copies through Darstellung_Abbr(true), and Abbrechen restores them.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace CLS
{
	/// <summary>
	/// The representation dialog: pages Grafik, Farben, Palette and Klanggrafik.
	/// </summary>
	[CLSCompliant(true)]
	public class DARSTELLUNG_DIALOG : CLIFES_DIALOG
	{
		/// <summary>
		/// Button k sets Grafikmodi[k], and Grafik_Init checks the button whose entry equals the
		/// global, so this order must match the labels T entries 1 to 3.
		/// </summary>
		private static readonly int[] Grafikmodi = { CLIFES_GLOBALS.IDD_ZELLENFORM, CLIFES_GLOBALS.IDD_LINIENFORM, CLIFES_GLOBALS.IDD_BEIDE_MODI };
		/// <summary>
		/// Nine background values in button order, laid out three to a row at 603.
		/// </summary>
		private static readonly int[] Hintergruende = { CLIFES_GLOBALS.IDD_WEISS, CLIFES_GLOBALS.IDD_GRUEN, CLIFES_GLOBALS.IDD_HELLGRAU,
														CLIFES_GLOBALS.IDD_SCHWARZ, CLIFES_GLOBALS.IDD_SELBSTDEFINIERT, CLIFES_GLOBALS.IDD_ZSPAL1,
														CLIFES_GLOBALS.IDD_ZSPAL2, CLIFES_GLOBALS.IDD_ZSPAL3, CLIFES_GLOBALS.IDD_ZSPAL4 };
		private static readonly int[] Farbmodi = { CLIFES_GLOBALS.IDD_ZELLENALTER, CLIFES_GLOBALS.IDD_GENERATION };

		/// <summary>
		/// Kept for Palette_anzeigen, which reads PaletteDlg_Texte for the group captions.
		/// </summary>
		private DARSTELLUNG_DIALOG_TEXTE DT;
		private RadioButton[] Grafikknoepfe = new RadioButton[3], Hintergrundknoepfe = new RadioButton[9], Farbmodusknoepfe = new RadioButton[2];
		private TextBox Zellengroesse;
		private CheckBox ZPGrvar, ZPGrkleiner1, Dezimaler_Z_d, Farbmischung;
		private NumericUpDown Farbanzahl, Farbwechsel;
		private GroupBox RGBGruppe, Farbfeldgruppe;
		private NumericUpDown[] RGB = new NumericUpDown[3];
		/// <summary>
		/// With the palette target these show 16 consecutive palette colours; otherwise they show
		/// the base colours, spaced 16 slots apart.
		/// </summary>
		private Panel[] Farbfelder = new Panel[16];
		private CheckBox eine_Grundfarbe, Grundfarben_fortlaufend, WindowsFarbendialog;

		/// <summary>
		/// Creates the texts first and passes them through the private constructor, because the
		/// base constructor needs DT.Dialogtexte before this body runs.
		/// </summary>
		public DARSTELLUNG_DIALOG(CLIFES_GLOBALS CLSGlobals, zenraTra.BASIS_GLOBALS BGlobals)
			: this(CLSGlobals, BGlobals, new DARSTELLUNG_DIALOG_TEXTE())
		{
		}

		private DARSTELLUNG_DIALOG(CLIFES_GLOBALS CLSGlobals, zenraTra.BASIS_GLOBALS BGlobals, DARSTELLUNG_DIALOG_TEXTE DT)
			: base(CLSGlobals, BGlobals, DT.Dialogtexte, 4)
		{
			this.DT = DT;
			string[,,] T = DT.GrafikDlg_Texte;
			TabPage S = Seiten.TabPages[0];

			GroupBox Gruppe = Beschriften(new GroupBox(), S, T, 0, 6, 4, 190, 104);
			for (int k = 0; k < 3; k++)
			{
				// Grafikmodi[k] is evaluated at the call, so the handler keeps its own value
				// rather than the loop variable.
				Grafikknoepfe[k] = Knopf(Gruppe, T, k + 1, 10, 20 + 26 * k, Grafikmodi[k], delegate(int Wert) { CLSGlobals.Grafikmodus = Wert; });
			}

			Beschriften(new Label(), S, T, 4, 206, 12, 100, 20);
			Zellengroesse = Beschriften(new TextBox(), S, T, 4, 310, 10, 70, 22);
			// The size is taken when the box loses focus, not on each keystroke; refused text is
			// replaced by the current size.
			Zellengroesse.Leave += delegate { Zellengroesse_eingeben(Zellengroesse.Text); };
			ZPGrvar = Beschriften(new CheckBox(), S, T, 5, 206, 40, 180, 22);
			ZPGrvar.CheckedChanged += delegate { Uebernehmen(ref CLSGlobals.ZPGrvar, ZPGrvar); };
			ZPGrkleiner1 = Beschriften(new CheckBox(), S, T, 6, 206, 64, 180, 22);
			ZPGrkleiner1.CheckedChanged += delegate { Groessentabelle(ref CLSGlobals.ZPGrkleiner1, ZPGrkleiner1); };
			Dezimaler_Z_d = Beschriften(new CheckBox(), S, T, 7, 206, 88, 180, 22);
			Dezimaler_Z_d.CheckedChanged += delegate { Groessentabelle(ref CLSGlobals.Dezimaler_Z_d, Dezimaler_Z_d); };

			Gruppe = Beschriften(new GroupBox(), S, T, 10, 6, 116, 384, 110);
			for (int k = 0; k < 9; k++)
			{
				// Example: k = 4 gives column 4 % 3 = 1 (x 134) and row 4 / 3 = 1 (y 48).
				Hintergrundknoepfe[k] = Knopf(Gruppe, T, k + 11, 10 + 124 * (k % 3), 20 + 28 * (k / 3), Hintergruende[k], delegate(int Wert) { CLSGlobals.Hintergrund = Wert; });
			}

			T = DT.FarbenDlg_Texte;
			S = Seiten.TabPages[1];

			Gruppe = Beschriften(new GroupBox(), S, T, 0, 6, 4, 384, 78);
			for (int k = 0; k < 2; k++)
			{
				Farbmodusknoepfe[k] = Knopf(Gruppe, T, k + 1, 10, 20 + 26 * k, Farbmodi[k], delegate(int Wert) { CLSGlobals.Farbmodus = Wert; });
			}

			// Bounded 1 to FARBANZAHLMAX by the box, so the handler needs no range check.
			Farbanzahl = Zahl(S, T, 3, 8, 94, 1, CLIFES_GLOBALS.FARBANZAHLMAX, delegate { Uebernehmen(ref CLSGlobals.Farbanzahl, Farbanzahl); });
			Farbwechsel = Zahl(S, T, 4, 8, 122, CLIFES_GLOBALS.FARBWECHSELANF, CLIFES_GLOBALS.FARBWECHSELMAX, delegate { Uebernehmen(ref CLSGlobals.Farbwechsel, Farbwechsel); });
			Farbmischung = Beschriften(new CheckBox(), S, T, 5, 8, 156, 300, 22);
			Farbmischung.CheckedChanged += delegate
			{
				if (!Anzeige)
				{
					// The global is an int, stored as 1 or 0.
					CLSGlobals.Farbmischung = Farbmischung.Checked ? 1 : 0;
					CLSGlobals.Ausgabezwang = true;
				}
			};

			T = DT.PaletteDlg_Texte;
			S = Seiten.TabPages[2];

			RGBGruppe = Beschriften(new GroupBox(), S, T, 0, 6, 4, 250, 104);
			for (int k = 0; k < 3; k++)
			{
				// This range holds only until Palette_anzeigen sets the limits for the current
				// target.
				RGB[k] = Zahl(RGBGruppe, T, 12 + k, 8, 20 + 28 * k, -255, 255, new EventHandler(Farbwert_geaendert));
			}

			Beschriften(new Button(), S, T, 6, 266, 10, 124, 26).Click += delegate { Farbe_waehlen(CLIFES_GLOBALS.IDH_GRUNDFARBENDIALOG, CLSGlobals.Farbfeldanzeige); };
			Beschriften(new Button(), S, T, 10, 266, 44, 124, 26).Click += delegate { Farbe_waehlen(CLIFES_GLOBALS.IDH_HINTERGRUNDDIALOG, CLSGlobals.Farbfeldanzeige); };
			Beschriften(new Button(), S, T, 11, 266, 78, 124, 26).Click += delegate
			{
				// Pressed again while already on palette pages, it steps the page through 1 to 16
				// and wraps: page 3 goes to 4, page 16 goes to 1. From any other target it starts
				// at page 1.
				Farbe_waehlen(CLIFES_GLOBALS.IDH_PALETTENDIALOG, CLSGlobals.Farbendialog == CLIFES_GLOBALS.IDH_PALETTENDIALOG ? CLSGlobals.Farbfeldanzeige % 16 + 1 : 1);
			};

			Farbfeldgruppe = Beschriften(new GroupBox(), S, T, 1, 6, 114, 384, 52);
			for (int k = 0; k < 16; k++)
			{
				// The for variable is one variable for all iterations, so each handler captures
				// its own copy to keep field numbers 1 to 16.
				int Feld = k + 1;
				Farbfelder[k] = new Panel();
				Farbfelder[k].SetBounds(8 + 23 * k, 20, 20, 22);
				Farbfelder[k].BorderStyle = BorderStyle.FixedSingle;
				Farbfelder[k].Click += delegate
				{
					CLSGlobals.Farbfeldindex = Feld;
					// With no target chosen yet (0), a click on a field edits base colours.
					Farbe_waehlen(CLSGlobals.Farbendialog == 0 ? CLIFES_GLOBALS.IDH_GRUNDFARBENDIALOG : CLSGlobals.Farbendialog, CLSGlobals.Farbfeldanzeige);
				};
				Farbfeldgruppe.Controls.Add(Farbfelder[k]);
			}

			eine_Grundfarbe = Beschriften(new CheckBox(), S, T, 7, 8, 176, 250, 22);
			// A change in the single-base-colour choice derives the palettes again.
			eine_Grundfarbe.CheckedChanged += delegate { Uebernehmen(ref CLSGlobals.eine_Grundfarbe, eine_Grundfarbe); Palette_geaendert(true); };
			Grundfarben_fortlaufend = Beschriften(new CheckBox(), S, T, 8, 8, 200, 250, 22);
			Grundfarben_fortlaufend.CheckedChanged += delegate { Uebernehmen(ref CLSGlobals.Grundfarben_fortlaufend, Grundfarben_fortlaufend); };
			WindowsFarbendialog = Beschriften(new CheckBox(), S, T, 9, 8, 224, 250, 22);
			WindowsFarbendialog.CheckedChanged += delegate { Uebernehmen(ref CLSGlobals.WindowsFarbendialog, WindowsFarbendialog); };

			// Loading and saving share Palettendatei; the type of the dialog decides which one is
			// done at 783.
			Beschriften(new Button(), S, T, 15, 266, 176, 124, 26).Click += delegate { Palettendatei(new OpenFileDialog()); };
			Beschriften(new Button(), S, T, 16, 266, 210, 124, 26).Click += delegate { Palettendatei(new SaveFileDialog()); };

			// Target 0 makes Farbplatz return -1, so the RGB boxes first show the step widths.
			CLSGlobals.Farbendialog = 0;
			Seiten.SelectedIndex = CLSGlobals.DarstellungDialogSeite;
			// Only takes the Abbr copies; it fills no controls.
			Grafik_Init(false, true);
		}


		/// <summary>
		/// The slot of the user palette that the RGB boxes edit, or -1 for the step widths.
		/// </summary>
		private int Farbplatz()
		{
			switch (CLSGlobals.Farbendialog)
			{
				case CLIFES_GLOBALS.IDH_GRUNDFARBENDIALOG:
					// Example: Farbfeldindex 3 gives ZELLFARBANF + 32, the same slot that colour
					// field 3 shows outside palette mode.
					return CLIFES_GLOBALS.ZELLFARBANF + 16 * (CLSGlobals.Farbfeldindex - 1);
				case CLIFES_GLOBALS.IDH_HINTERGRUNDDIALOG:
					// Slot 0 holds the background colour.
					return 0;
				case CLIFES_GLOBALS.IDH_PALETTENDIALOG:
					// Example: page 2 and field 5 give ZELLFARBANF + 16 + 4.
					return CLIFES_GLOBALS.ZELLFARBANF + 16 * (CLSGlobals.Farbfeldanzeige - 1) + CLSGlobals.Farbfeldindex - 1;
			}

			// Target 0, or any other value, edits the step widths.
			return -1;
		}


		/// <summary>
		/// Base colours, background or palette colours (paged by 16) to edit; with the colour dialog
		/// it also opens on the colour chosen.
		/// </summary>
		internal void Farbe_waehlen(int Farbendialog, int Farbfeldanzeige)
		{
			CLSGlobals.Farbendialog = Farbendialog;
			CLSGlobals.Farbfeldanzeige = Farbfeldanzeige;
			Palette_anzeigen();

			if (CLSGlobals.WindowsFarbendialog)
			{
				ColorDialog Dialog = new ColorDialog();
				// The colour dialog opens on the slot's current colour. On OK the choice goes into
				// the RGB boxes, so it reaches the palette the same way a typed value does.
				Dialog.Color = CLSGlobals.ZPalAnwender[Farbplatz()];

				if (Dialog.ShowDialog(this) == DialogResult.OK)
				{
					RGB[0].Value = Dialog.Color.R;
					RGB[1].Value = Dialog.Color.G;
					RGB[2].Value = Dialog.Color.B;
				}
			}
		}


		private void Farbwert_geaendert(object obj, EventArgs ea)
		{
			// Values set while the page is being filled are not written back.
			if (Anzeige)
			{
				return;
			}

			int Platz = Farbplatz();

			if (Platz < 0)
			{
				// Step widths may be negative; Palette_anzeigen sets their range to ±FARBSCHRWMAX.
				CLSGlobals.Farbschrw_rot = (int)RGB[0].Value;
				CLSGlobals.Farbschrw_gruen = (int)RGB[1].Value;
				CLSGlobals.Farbschrw_blau = (int)RGB[2].Value;
			}
			else
			{
				CLSGlobals.ZPalAnwender[Platz] = Color.FromArgb((int)RGB[0].Value, (int)RGB[1].Value, (int)RGB[2].Value);
			}

			// Derives again only when base colours or step widths changed. Examples: background
			// slot 0 gives false, a palette page gives false, a base colour or the step widths
			// give true.
			Palette_geaendert(CLSGlobals.Farbendialog != CLIFES_GLOBALS.IDH_PALETTENDIALOG && Platz != 0);
		}


		/// <summary>
		/// The user palette changed: its shades derived again where the step widths or base colours
		/// changed, and the self-defined palette selected.
		/// </summary>
		private void Palette_geaendert(bool Ableiten)
		{
			if (Anzeige)
			{
				return;
			}

			// Deriving and switching Hintergrund happen inside ThreadSynchroStart/Ende; the
			// finally releases it even when Paletten_ableiten throws.
			CLSGlobals.ColorLIFESound.ThreadSynchroStart();
			try
			{
				if (Ableiten)
				{
					CLSProcs.Paletten_ableiten();
				}

				// Any edit switches the background to the self-defined palette.
				CLSGlobals.Hintergrund = CLIFES_GLOBALS.IDD_SELBSTDEFINIERT;
				CLSGlobals.Ausgabezwang = true;
			}
			finally
			{
				CLSGlobals.ColorLIFESound.ThreadSynchroEnde();
			}

			// Redisplays outside the synchronised part, which also checks the self-defined
			// background button.
			Anzeigen();
		}


		/// <summary>
		/// Load or save the user palette as a .PAL file.
		/// </summary>
		private void Palettendatei(FileDialog Dialog)
		{
			Dialog.Filter = "*.PAL|*.PAL;*.pal";
			Dialog.FileName = CLSGlobals.Pal_Dateiname.ToString();

			if (Dialog.ShowDialog(this) == DialogResult.OK)
			{
				// The direction follows from the dialog type, so one method serves both buttons.
				Palettendatei(Dialog.FileName, Dialog is SaveFileDialog);
			}
		}


		/// <summary>
		/// Saves or loads the file chosen; a file that can't be written or read is reported and
		/// changes nothing.
		/// </summary>
		internal void Palettendatei(string Datei, bool Speichern)
		{
			try
			{
				// A load that returns false shows a message, and any exception is logged. In every
				// case the pages are redisplayed afterwards.
				if (Speichern)
				{
					CLSProcs.Palette_speichern(Datei);
				}
				else if (!CLSProcs.Palette_laden(Datei))
				{
					// The row is User_Language - 1; entry 2 is the no-palette-file text.
					MessageBox.Show(this, CLIFES_TEXTE.MessageBoxTexte[BGlobals.User_Language - 1, 2], Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
			catch (Exception ex)
			{
				CLSGlobals.ColorLIFESound.Ausnahmeprotokollierung(ex, true);
			}

			Anzeigen();
		}


		/// <summary>
		/// The palette page: what the RGB boxes edit, and the 16 colour fields.
		/// </summary>
		private void Palette_anzeigen()
		{
			string[,,] T = DT.PaletteDlg_Texte;
			int L = BGlobals.User_Language - 1;
			int Platz = Farbplatz();
			bool Palette = CLSGlobals.Farbendialog == CLIFES_GLOBALS.IDH_PALETTENDIALOG;
			int Seite = Palette ? CLSGlobals.Farbfeldanzeige - 1 : 0;
			bool Vorher = Anzeige;

			// Vorher is restored at the end, so a call from inside Anzeigen leaves Anzeige true
			// for the rest of that method.
			Anzeige = true;
			// Caption: step widths, background, palette colour number (slot ZELLFARBANF + 17 shows
			// 18), or base colour with its field number.
			RGBGruppe.Text = Platz < 0 ? T[L, 0, 0] : Platz == 0 ? T[L, 3, 0]
							 : Palette ? T[L, 5, 0] + (Platz - CLIFES_GLOBALS.ZELLFARBANF + 1) : T[L, 2, 0] + CLSGlobals.Farbfeldindex;
			Farbfeldgruppe.Text = Palette ? T[L, 4, 0] + (16 * Seite + 1) + " - " + (16 * Seite + 16) : T[L, 1, 0];

			int[] Werte = Platz < 0 ? new int[] { CLSGlobals.Farbschrw_rot, CLSGlobals.Farbschrw_gruen, CLSGlobals.Farbschrw_blau }
									: new int[] { CLSGlobals.ZPalAnwender[Platz].R, CLSGlobals.ZPalAnwender[Platz].G, CLSGlobals.ZPalAnwender[Platz].B };
			for (int k = 0; k < 3; k++)
			{
				// The limits are set before Value, so the value fits the new range: ±FARBSCHRWMAX
				// for step widths, 0 to 255 for colours.
				RGB[k].Minimum = Platz < 0 ? -CLIFES_GLOBALS.FARBSCHRWMAX : 0;
				RGB[k].Maximum = Platz < 0 ? CLIFES_GLOBALS.FARBSCHRWMAX : 255;
				RGB[k].Value = Werte[k];
			}

			for (int k = 0; k < 16; k++)
			{
				// Example for k = 3: palette page 2 shows ZELLFARBANF + 19, otherwise it shows
				// ZELLFARBANF + 48.
				Farbfelder[k].BackColor = CLSGlobals.ZPalAnwender[CLIFES_GLOBALS.ZELLFARBANF + (Palette ? 16 * Seite + k : 16 * k)];
			}

			// While the background is being edited, the field group takes the background colour.
			Farbfeldgruppe.BackColor = CLSGlobals.Farbendialog == CLIFES_GLOBALS.IDH_HINTERGRUNDDIALOG ? CLSGlobals.ZPalAnwender[0] : RGBGruppe.BackColor;
			eine_Grundfarbe.Checked = CLSGlobals.eine_Grundfarbe;
			Grundfarben_fortlaufend.Checked = CLSGlobals.Grundfarben_fortlaufend;
			WindowsFarbendialog.Checked = CLSGlobals.WindowsFarbendialog;
			WindowsFarbendialog.Enabled = !BGlobals.TESTVERSION;
			Anzeige = Vorher;
		}


		private RadioButton Knopf(GroupBox Gruppe, string[,,] T, int i, int x, int y, int Wert, Action<int> Setzen)
		{
			// The handler ignores display-time changes and unchecking, so a switch within a group
			// calls Setzen once, for the newly checked button.
			RadioButton Knopf = Beschriften(new RadioButton(), Gruppe, T, i, x, y, 118, 24);

			Knopf.CheckedChanged += delegate
			{
				if (!Anzeige && Knopf.Checked)
				{
					Setzen(Wert);
					CLSGlobals.Ausgabezwang = true;
				}
			};

			return Knopf;
		}


		/// <summary>
		/// "smaller than one" and "decimal" choose the size table: the size goes to its nearest entry.
		/// </summary>
		private void Groessentabelle(ref bool Wert, CheckBox Feld)
		{
			if (!Anzeige)
			{
				Wert = Feld.Checked;
				// After the table choice changes, index 0 moves the size to the nearest entry of
				// the table now in use.
				CLSProcs.Zellen_d_Array_Index(ref CLSGlobals.Zellen_d, 0);
				Grafik_Init(true, false);
			}
		}


		/// <summary>
		/// A cell size entered: 1 to 30, or 0.1 to 30 with "smaller than one", goes through the size
		/// table and ends "variable"; any other entry is refused and the size shown again.
		/// </summary>
		internal bool Zellengroesse_eingeben(string Text)
		{
			float Groesse;

			// The lower bound depends on the smaller-than-one choice: 0.1 with it, 1 without.
			CLSGlobals.Z_d_EditMin = CLSGlobals.ZPGrkleiner1 ? 0.1f : 1;
			CLSGlobals.Z_d_EditMax = CLIFES_GLOBALS.ZELLEN_D_MAX;
			// A comma counts as the decimal point, so "2,5" reads as 2.5. Text that is not a
			// number, or out of range, is refused.
			bool Gueltig = float.TryParse(Text.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out Groesse)
						   && Groesse >= CLSGlobals.Z_d_EditMin && Groesse <= CLSGlobals.Z_d_EditMax;

			if (Gueltig)
			{
				CLSGlobals.ColorLIFESound.ThreadSynchroStart();
				try
				{
					CLSGlobals.Zellen_d = Groesse;
					// A size entered by hand turns off the variable size, so Groesse_anpassen
					// leaves it as entered.
					CLSGlobals.ZPGrvar = false;
					CLSProcs.Zellen_d_Array_Index(ref CLSGlobals.Zellen_d, 0);
				}
				finally
				{
					CLSGlobals.ColorLIFESound.ThreadSynchroEnde();
				}
			}

			// Runs whether the entry was accepted or not, so refused text is replaced by the
			// current size.
			Grafik_Init(true, false);
			return Gueltig;
		}


		/// <summary>
		/// Shows the current values on the Grafik page; with Sichern also takes them as the Abbr copies.
		/// </summary>
		public void Grafik_Init(bool Anzeigen, bool Sichern)
		{
			if (Sichern)
			{
				CLSProcs.Darstellung_Abbr(true);
			}

			if (!Anzeigen)
			{
				return;
			}

			bool Vorher = Anzeige;
			Anzeige = true;

			for (int k = 0; k < 3; k++)
			{
				Grafikknoepfe[k].Checked = CLSGlobals.Grafikmodus == Grafikmodi[k];
			}

			for (int k = 0; k < 9; k++)
			{
				Hintergrundknoepfe[k].Checked = CLSGlobals.Hintergrund == Hintergruende[k];
			}

			// The text comes from the table in use, indexed by its own index, and not from
			// Zellen_d.
			Zellengroesse.Text = (CLSGlobals.Dezimaler_Z_d ? CLSGlobals.EDITANZ_DEZI[CLSGlobals.Z_d_Dezi_Index]
										: CLSGlobals.EDITANZ_EINF[CLSGlobals.Z_d_Einf_Index]).ToString(CultureInfo.InvariantCulture);
			ZPGrvar.Checked = CLSGlobals.ZPGrvar;
			ZPGrkleiner1.Checked = CLSGlobals.ZPGrkleiner1;
			Dezimaler_Z_d.Checked = CLSGlobals.Dezimaler_Z_d;
			Dezimaler_Z_d.Enabled = !BGlobals.TESTVERSION;

			Anzeige = Vorher;
		}


		/// <summary>
		/// Shows the current values of all pages.
		/// </summary>
		protected override void Anzeigen()
		{
			// Stays true through every filling step; Grafik_Init and Palette_anzeigen restore it
			// to true, and it turns false only at the end.
			Anzeige = true;
			Grafik_Init(true, false);

			for (int k = 0; k < 2; k++)
			{
				Farbmodusknoepfe[k].Checked = CLSGlobals.Farbmodus == Farbmodi[k];
			}

			Farbanzahl.Value = CLSGlobals.Farbanzahl;
			Farbwechsel.Value = CLSGlobals.Farbwechsel;
			Farbmischung.Checked = CLSGlobals.Farbmischung != 0;
			Farbmischung.Enabled = !BGlobals.TESTVERSION;
			Palette_anzeigen();
			Anzeige = false;
		}


		protected override void Abbrechen()
		{
			// Cancel restores the copies taken at construction.
			CLSProcs.Darstellung_Abbr(false);
		}


		protected override void OnFormClosed(FormClosedEventArgs fcea)
		{
			// The open page is remembered for the next opening (see 669), and the program's
			// reference to this dialog is cleared.
			CLSGlobals.DarstellungDialogSeite = Seiten.SelectedIndex;
			CLSGlobals.ColorLIFESound.Darstellung_Dialog = null;
			base.OnFormClosed(fcea);
		}
	}
}
