/*
 * Builds the two-page course dialog and binds its controls to the shared CLSGlobals settings. The
 * rule list, the rule text and the neighbour check boxes all lead into Regel_setzen. Regel_setzen
 * rewrites the chosen RRAdr entry and RRLeben/RRNeue under the same lock the worker loop takes,
 * then calls Anzeigen to redraw every control from CLSGlobals. Anzeigen raises Anzeige while it
 * writes, so the rule handlers it triggers return early. Closing the dialog stores the open page
 * for the next one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CLS
{
	/// <summary>
	/// The course dialog: pages Rechenregeln (the rule, Mindestzeit, Schrittweite) and Gestalten.
	/// </summary>
	[CLSCompliant(true)]
	public class ABLAUF_DIALOG : CLIFES_DIALOG
	{
		private ABLAUF_DIALOG_TEXTE AT;
		private ListBox Regelliste = new ListBox();
		private TextBox Regeltext = new TextBox();
		/// <summary>
		/// Index n is a neighbour count and also bit n of RRLeben or RRNeue, so each array holds
		/// MAXNACHBARN + 1 boxes.
		/// </summary>
		private CheckBox[] Leben = new CheckBox[CLIFES_GLOBALS.MAXNACHBARN + 1];
		/// <summary>
		/// Neue[0] is a bare box placed in no group. Anzeigen still sets it from bit 0 of RRNeue,
		/// and Kaestchen_geaendert reads it back, so that bit survives a check-box edit.
		/// </summary>
		private CheckBox[] Neue = new CheckBox[CLIFES_GLOBALS.MAXNACHBARN + 1];
		private NumericUpDown Mindestzeit, Schrittweite, Gen_Wechsel, Gen_Ende, Schrw_Leben, Schrw_Neue;
		private CheckBox Gestalten, Schrw_Zufall, ausRRListe, Gen0_Nachfrage;

		public ABLAUF_DIALOG(CLIFES_GLOBALS CLSGlobals, zenraTra.BASIS_GLOBALS BGlobals)
			: this(CLSGlobals, BGlobals, new ABLAUF_DIALOG_TEXTE())
		{
		}

		/// <summary>
		/// The constructors are chained so that one text instance serves both the base call and the
		/// AT field.
		/// </summary>
		private ABLAUF_DIALOG(CLIFES_GLOBALS CLSGlobals, zenraTra.BASIS_GLOBALS BGlobals, ABLAUF_DIALOG_TEXTE AT)
			: base(CLSGlobals, BGlobals, AT.Dialogtexte, 2)
		{
			this.AT = AT;
			string[,,] T = AT.RechenregelnDlg_Texte;
			TabPage R = Seiten.TabPages[0];

			// The row number passed with each control (0 to 5 on this page) selects its captions
			// in RechenregelnDlg_Texte.
			GroupBox Liste = Beschriften(new GroupBox(), R, T, 0, 6, 4, 384, 166);
			Beschriften(Regelliste, Liste, T, 0, 8, 18, 368, 108).SelectedIndexChanged += new EventHandler(Regel_gewaehlt);
			Beschriften(Regeltext, Liste, T, 1, 8, 134, 368, 22).TextChanged += new EventHandler(Regeltext_geaendert);
			Regeltext.MaxLength = CLIFES_GLOBALS.MAXRRTEXTL;

			GroupBox LebenGruppe = Beschriften(new GroupBox(), R, T, 2, 6, 174, 384, 44);
			GroupBox NeueGruppe = Beschriften(new GroupBox(), R, T, 3, 6, 222, 384, 44);
			// Box n sits at x = 8 + 41·n. For n = 3 that is 131, and the 38-pixel width leaves a
			// 3-pixel gap to the next box.
			for (int n = 0; n <= CLIFES_GLOBALS.MAXNACHBARN; n++)
			{
				Leben[n] = Kaestchen(LebenGruppe, n);
				Neue[n] = n > 0 ? Kaestchen(NeueGruppe, n) : new CheckBox();
			}

			Mindestzeit = Zahl(R, T, 4, 8, 274, 0, CLIFES_GLOBALS.RRDLG_UD_MAX, delegate { Uebernehmen(ref CLSGlobals.Mindestzeit, Mindestzeit); });
			// Schrittweite starts at 1 because CLifeS computes that many generations per step.
			// Mindestzeit is in hundredths of a second, so 100 makes a step last at least 1000 ms.
			Schrittweite = Zahl(R, T, 5, 8, 300, 1, CLIFES_GLOBALS.RRDLG_UD_MAX, delegate { Uebernehmen(ref CLSGlobals.Schrittweite, Schrittweite); });

			T = AT.GestaltenDlg_Texte;
			TabPage G = Seiten.TabPages[1];

			Gestalten = Beschriften(new CheckBox(), G, T, 0, 8, 10, 300, 22);
			Gestalten.CheckedChanged += delegate { Uebernehmen(ref CLSGlobals.Gestalten, Gestalten); };
			Gen_Wechsel = Zahl(G, T, 1, 8, 44, 1, CLIFES_GLOBALS.GESTDLG_UD_MAX, delegate { Uebernehmen(ref CLSGlobals.Gen_Wechsel, Gen_Wechsel); });
			Gen_Ende = Zahl(G, T, 2, 8, 72, 1, CLIFES_GLOBALS.GESTDLG_UD_MAX, delegate { Uebernehmen(ref CLSGlobals.Gen_Ende, Gen_Ende); });
			Schrw_Leben = Zahl(G, T, 3, 8, 110, 0, CLIFES_GLOBALS.SCHRW_LEBEN_MAX, delegate { Uebernehmen(ref CLSGlobals.Schrw_Leben, Schrw_Leben); });
			Schrw_Neue = Zahl(G, T, 4, 8, 138, 0, CLIFES_GLOBALS.SCHRW_NEUE_MAX, delegate { Uebernehmen(ref CLSGlobals.Schrw_Neue, Schrw_Neue); });
			Schrw_Zufall = Beschriften(new CheckBox(), G, T, 5, 8, 170, 300, 22);
			Schrw_Zufall.CheckedChanged += delegate { Uebernehmen(ref CLSGlobals.Schrw_Zufall, Schrw_Zufall); };
			ausRRListe = Beschriften(new CheckBox(), G, T, 6, 8, 196, 300, 22);
			ausRRListe.CheckedChanged += delegate { Uebernehmen(ref CLSGlobals.ausRRListe, ausRRListe); };
			Gen0_Nachfrage = Beschriften(new CheckBox(), G, T, 7, 8, 222, 300, 22);
			Gen0_Nachfrage.CheckedChanged += delegate { Uebernehmen(ref CLSGlobals.Gen0_Nachfrage, Gen0_Nachfrage); };

			Seiten.SelectedIndex = CLSGlobals.AblaufDialogSeite;
			// Paired with the false call in Abbrechen.
			CLSProcs.Ablauf_Abbr(true);
		}


		private CheckBox Kaestchen(GroupBox Gruppe, int n)
		{
			CheckBox K = new CheckBox();

			K.Text = n.ToString();
			K.SetBounds(8 + 41 * n, 16, 38, 22);
			K.CheckedChanged += new EventHandler(Kaestchen_geaendert);
			Gruppe.Controls.Add(K);

			return K;
		}


		/// <summary>
		/// A rule text in force: RRAdr of the chosen entry, and the rule when the text is one.
		/// </summary>
		private void Regel_setzen(string Text)
		{
			int L, N;

			// The worker loop in CLifeS takes the same lock, so it never reads a half-written
			// rule.
			CLSGlobals.ColorLIFESound.ThreadSynchroStart();
			try
			{
				// Empties the entry and appends the new text, keeping the same object in RRAdr.
				CLSGlobals.RRAdr[CLSGlobals.RRIndex].Remove(0, CLSGlobals.RRAdr[CLSGlobals.RRIndex].Length).Append(Text);

				// A text that doesn't parse is still stored, but RRLeben and RRNeue keep their
				// last values.
				if (CLSProcs.Rechenregel_lesen(Text, out L, out N))
				{
					CLSGlobals.RRLeben = L;
					CLSGlobals.RRNeue = N;
				}
			}
			finally
			{
				CLSGlobals.ColorLIFESound.ThreadSynchroEnde();
			}

			Anzeigen();
		}


		private void Regel_gewaehlt(object obj, EventArgs ea)
		{
			// When Anzeigen sets SelectedIndex, this handler runs; the guard stops it from acting
			// then. SelectedIndex is -1 when nothing is chosen.
			if (!Anzeige && Regelliste.SelectedIndex >= 0)
			{
				CLSGlobals.RRIndex = Regelliste.SelectedIndex;
				Regel_setzen(CLSGlobals.RRAdr[CLSGlobals.RRIndex].ToString());
			}
		}


		private void Regeltext_geaendert(object obj, EventArgs ea)
		{
			if (!Anzeige)
			{
				Regel_setzen(Regeltext.Text);
			}
		}


		/// <summary>
		/// The check boxes rewrite the rule part of the chosen entry; its description stays.
		/// </summary>
		private void Kaestchen_geaendert(object obj, EventArgs ea)
		{
			if (Anzeige)
			{
				return;
			}

			int L = 0, N = 0;
			for (int n = 0; n <= CLIFES_GLOBALS.MAXNACHBARN; n++)
			{
				// Each checked box sets its bit. For example, Leben boxes 2 and 3 checked give L =
				// 4 | 8 = 12.
				L |= Leben[n].Checked ? 1 << n : 0;
				N |= Neue[n].Checked ? 1 << n : 0;
			}

			string Text = CLSGlobals.RRAdr[CLSGlobals.RRIndex].ToString();
			// The description runs from ';' onward and keeps the ';'. With no ';', only the new
			// rule text is stored; with one, the rule text is followed by three spaces and that
			// tail.
			int Beschreibung = Text.IndexOf(';');

			Regel_setzen(CLSProcs.Rechenregel_Text(L, N) + (Beschreibung < 0 ? "" : "   " + Text.Substring(Beschreibung)));
		}


		/// <summary>
		/// Shows the current values; the Gestalten page is disabled in the test version.
		/// </summary>
		protected override void Anzeigen()
		{
			// Set first so that the Text, SelectedIndex and Checked writes below don't run the
			// rule handlers.
			Anzeige = true;

			// The list holds MAXRRINDEX + 1 entries. Existing items are overwritten and missing
			// ones appended, so only the first call adds items.
			for (int i = 0; i <= CLIFES_GLOBALS.MAXRRINDEX; i++)
			{
				if (i < Regelliste.Items.Count)
				{
					Regelliste.Items[i] = CLSGlobals.RRAdr[i].ToString();
				}
				else
				{
					Regelliste.Items.Add(CLSGlobals.RRAdr[i].ToString());
				}
			}

			Regelliste.SelectedIndex = CLSGlobals.RRIndex;
			// Writing only on a difference means that text typed in the box, which comes back here
			// through Regel_setzen, is not set anew.
			if (Regeltext.Text != CLSGlobals.RRAdr[CLSGlobals.RRIndex].ToString())
			{
				Regeltext.Text = CLSGlobals.RRAdr[CLSGlobals.RRIndex].ToString();
			}

			for (int n = 0; n <= CLIFES_GLOBALS.MAXNACHBARN; n++)
			{
				// The reverse of Kaestchen_geaendert: RRLeben = 12 checks Leben boxes 2 and 3.
				Leben[n].Checked = (CLSGlobals.RRLeben >> n & 1) != 0;
				Neue[n].Checked = (CLSGlobals.RRNeue >> n & 1) != 0;
			}

			Mindestzeit.Value = CLSGlobals.Mindestzeit;
			Schrittweite.Value = CLSGlobals.Schrittweite;
			Gestalten.Checked = CLSGlobals.Gestalten;
			Gen_Wechsel.Value = CLSGlobals.Gen_Wechsel;
			Gen_Ende.Value = CLSGlobals.Gen_Ende;
			Schrw_Leben.Value = CLSGlobals.Schrw_Leben;
			Schrw_Neue.Value = CLSGlobals.Schrw_Neue;
			Schrw_Zufall.Checked = CLSGlobals.Schrw_Zufall;
			ausRRListe.Checked = CLSGlobals.ausRRListe;
			Gen0_Nachfrage.Checked = CLSGlobals.Gen0_Nachfrage;

			foreach (Control K in Seiten.TabPages[1].Controls)
			{
				K.Enabled = !BGlobals.TESTVERSION;
			}

			Anzeige = false;
		}


		protected override void Abbrechen()
		{
			CLSProcs.Ablauf_Abbr(false);
		}


		/// <summary>
		/// Saves the page for the next constructor and drops the main window's reference to this
		/// closed dialog.
		/// </summary>
		protected override void OnFormClosed(FormClosedEventArgs fcea)
		{
			CLSGlobals.AblaufDialogSeite = Seiten.SelectedIndex;
			CLSGlobals.ColorLIFESound.Ablauf_Dialog = null;
			base.OnFormClosed(fcea);
		}
	}
}
