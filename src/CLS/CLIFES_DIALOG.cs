using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CLS
{
	/// <summary>
	/// The frame both settings dialogs share: a form owned by the main window, a page per part, OK,
	/// Cancel and Help, tooltips from part 1 of each control's text, F1 with part 2.
	/// </summary>
	[CLSCompliant(true)]
	public abstract class CLIFES_DIALOG : Form
	{
		private static readonly string[] Hilfedateien = { "Deutsch", "English", "Spanish", "Portuguese", "Italian", "French", "other" };

		protected CLIFES_GLOBALS CLSGlobals;
		protected zenraTra.BASIS_GLOBALS BGlobals;
		protected CLIFES_PROCS CLSProcs;
		protected TabControl Seiten = new TabControl();
		protected ToolTip Tipps = new ToolTip();
		protected Button OKKnopf = new Button(), AbbrechenKnopf = new Button(), HilfeKnopf = new Button();
		protected bool Anzeige;		// while the values are shown, the controls' events change nothing

		private string[,] Dialogtexte;
		private DARSTELLUNG_DIALOG_TEXTE Basis = new DARSTELLUNG_DIALOG_TEXTE();
		private Dictionary<Control, KeyValuePair<string[,,], int>> Beschriftungen = new Dictionary<Control, KeyValuePair<string[,,], int>>();

		protected CLIFES_DIALOG(CLIFES_GLOBALS CLSGlobals, zenraTra.BASIS_GLOBALS BGlobals, string[,] Dialogtexte, int Seitenanzahl)
		{
			this.CLSGlobals = CLSGlobals;
			this.BGlobals = BGlobals;
			this.Dialogtexte = Dialogtexte;
			CLSProcs = CLSGlobals.ColorLIFESound.CLSProcs;

			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			KeyPreview = true;
			ClientSize = new Size(420, 400);

			Seiten.SetBounds(8, 8, 404, 346);
			for (int s = 0; s < Seitenanzahl; s++)
			{
				Seiten.TabPages.Add(new TabPage());
			}

			Button[] Knoepfe = { OKKnopf, AbbrechenKnopf, HilfeKnopf };
			for (int k = 0; k < 3; k++)
			{
				Knoepfe[k].SetBounds(176 + 80 * k, 364, 75, 26);
				Controls.Add(Knoepfe[k]);
			}

			Controls.Add(Seiten);
			AcceptButton = OKKnopf;
			CancelButton = AbbrechenKnopf;

			OKKnopf.Click += delegate { Close(); };
			AbbrechenKnopf.Click += delegate
			{
				CLSGlobals.ColorLIFESound.ThreadSynchroStart();
				try
				{
					Abbrechen();
				}
				finally
				{
					CLSGlobals.ColorLIFESound.ThreadSynchroEnde();
				}
				Close();
			};
			HilfeKnopf.Click += delegate
			{
				Help.ShowHelp(this, "CLife_5_0_" + Hilfedateien[BGlobals.Help_Language - 1] + ".chm", HelpNavigator.KeywordIndex, Seiten.SelectedTab.Text);
			};
			Seiten.SelectedIndexChanged += delegate { Text = Dialogtexte[BGlobals.User_Language - 1, 0] + Seiten.SelectedTab.Text; };
			Load += new EventHandler(LoadHandler);
		}


		/// <summary>
		/// Restores the values from their Abbr copies (Cancel).
		/// </summary>
		protected abstract void Abbrechen();


		/// <summary>
		/// Shows the current values on the pages.
		/// </summary>
		protected abstract void Anzeigen();


		/// <summary>
		/// Sets every text in the current language and shows the current values.
		/// </summary>
		public void LoadHandler(object obj, EventArgs ea)
		{
			int L = BGlobals.User_Language - 1;

			for (int s = 0; s < Seiten.TabCount; s++)
			{
				Seiten.TabPages[s].Text = Dialogtexte[L, s + 1];
			}

			Text = Dialogtexte[L, 0] + Seiten.SelectedTab.Text;

			Button[] Knoepfe = { OKKnopf, AbbrechenKnopf, HilfeKnopf };
			for (int k = 0; k < 3; k++)
			{
				Knoepfe[k].Text = Basis.Basistexte[L, k, 0];
				Tipps.SetToolTip(Knoepfe[k], Basis.Basistexte[L, k, 1]);
			}

			foreach (KeyValuePair<Control, KeyValuePair<string[,,], int>> B in Beschriftungen)
			{
				if (!(B.Key is NumericUpDown || B.Key is TextBox || B.Key is ListBox))
				{
					B.Key.Text = B.Value.Key[L, B.Value.Value, 0];
				}

				Tipps.SetToolTip(B.Key, B.Value.Key[L, B.Value.Value, 1]);
			}

			Anzeigen();
		}


		/// <summary>
		/// Places a control on a page; its texts are entry i of the table.
		/// </summary>
		protected T Beschriften<T>(T Kontrolle, Control Seite, string[,,] Tabelle, int i, int x, int y, int Breite, int Hoehe) where T : Control
		{
			Kontrolle.SetBounds(x, y, Breite, Hoehe);
			Seite.Controls.Add(Kontrolle);
			Beschriftungen[Kontrolle] = new KeyValuePair<string[,,], int>(Tabelle, i);

			return Kontrolle;
		}


		/// <summary>
		/// A control's new value takes effect at once.
		/// </summary>
		protected void Uebernehmen(ref int Wert, NumericUpDown Feld)
		{
			if (!Anzeige)
			{
				Wert = (int)Feld.Value;
				CLSGlobals.Ausgabezwang = true;
			}
		}


		protected void Uebernehmen(ref bool Wert, CheckBox Feld)
		{
			if (!Anzeige)
			{
				Wert = Feld.Checked;
				CLSGlobals.Ausgabezwang = true;
			}
		}


		/// <summary>
		/// A number box with its caption before it; both take the texts of entry i.
		/// </summary>
		protected NumericUpDown Zahl(Control Seite, string[,,] Tabelle, int i, int x, int y, int Min, int Max, EventHandler Geaendert)
		{
			Beschriften(new Label(), Seite, Tabelle, i, x, y + 2, 150, 20);
			NumericUpDown Feld = Beschriften(new NumericUpDown(), Seite, Tabelle, i, x + 150, y, 70, 22);
			Feld.Minimum = Min;
			Feld.Maximum = Max;
			Feld.ValueChanged += Geaendert;

			return Feld;
		}


		/// <summary>
		/// F1 shows part 2 of the focused control's text, or the fallback text where it has none.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs kea)
		{
			if (kea.KeyCode == Keys.F1)
			{
				int L = BGlobals.User_Language - 1;
				Control K = ActiveControl;
				string Hilfe = null;

				while (K is ContainerControl && ((ContainerControl)K).ActiveControl != null)
				{
					K = ((ContainerControl)K).ActiveControl;
				}

				KeyValuePair<string[,,], int> B = new KeyValuePair<string[,,], int>();

				while (K != null && !Beschriftungen.TryGetValue(K, out B))
				{
					K = K.Parent;
				}

				if (K != null)
				{
					Hilfe = B.Key[L, B.Value, 2];
				}

				MessageBox.Show(this, string.IsNullOrEmpty(Hilfe) ? Dialogtexte[L, Seiten.TabCount + 1] : Hilfe, Text);
				kea.Handled = true;
			}

			base.OnKeyDown(kea);
		}
	}
}
