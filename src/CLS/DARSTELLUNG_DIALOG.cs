using System;
using System.Drawing;
using System.Windows.Forms;

namespace CLS
{
	/// <summary>
	/// The representation dialog: pages Grafik, Farben, Palette and Klanggrafik.
	/// </summary>
	[CLSCompliant(true)]
	public class DARSTELLUNG_DIALOG : CLIFES_DIALOG
	{
		private DARSTELLUNG_DIALOG_TEXTE DT;

		public DARSTELLUNG_DIALOG(CLIFES_GLOBALS CLSGlobals, zenraTra.BASIS_GLOBALS BGlobals)
			: this(CLSGlobals, BGlobals, new DARSTELLUNG_DIALOG_TEXTE())
		{
		}

		private DARSTELLUNG_DIALOG(CLIFES_GLOBALS CLSGlobals, zenraTra.BASIS_GLOBALS BGlobals, DARSTELLUNG_DIALOG_TEXTE DT)
			: base(CLSGlobals, BGlobals, DT.Dialogtexte, 4)
		{
			this.DT = DT;
			Seiten.SelectedIndex = CLSGlobals.DarstellungDialogSeite;
			Grafik_Init(false, true);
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
		}


		protected override void Abbrechen()
		{
			CLSProcs.Darstellung_Abbr(false);
		}


		protected override void OnFormClosed(FormClosedEventArgs fcea)
		{
			CLSGlobals.DarstellungDialogSeite = Seiten.SelectedIndex;
			CLSGlobals.ColorLIFESound.Darstellung_Dialog = null;
			base.OnFormClosed(fcea);
		}
	}
}
