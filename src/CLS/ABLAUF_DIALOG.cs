using System;
using System.Drawing;
using System.Windows.Forms;

namespace CLS
{
	/// <summary>
	/// The course dialog: pages Rechenregeln and Gestalten.
	/// </summary>
	[CLSCompliant(true)]
	public class ABLAUF_DIALOG : CLIFES_DIALOG
	{
		private ABLAUF_DIALOG_TEXTE AT;

		public ABLAUF_DIALOG(CLIFES_GLOBALS CLSGlobals, zenraTra.BASIS_GLOBALS BGlobals)
			: this(CLSGlobals, BGlobals, new ABLAUF_DIALOG_TEXTE())
		{
		}

		private ABLAUF_DIALOG(CLIFES_GLOBALS CLSGlobals, zenraTra.BASIS_GLOBALS BGlobals, ABLAUF_DIALOG_TEXTE AT)
			: base(CLSGlobals, BGlobals, AT.Dialogtexte, 2)
		{
			this.AT = AT;
			Seiten.SelectedIndex = CLSGlobals.AblaufDialogSeite;
			CLSProcs.Ablauf_Abbr(true);
		}


		protected override void Abbrechen()
		{
			CLSProcs.Ablauf_Abbr(false);
		}


		protected override void OnFormClosed(FormClosedEventArgs fcea)
		{
			CLSGlobals.AblaufDialogSeite = Seiten.SelectedIndex;
			CLSGlobals.ColorLIFESound.Ablauf_Dialog = null;
			base.OnFormClosed(fcea);
		}
	}
}
