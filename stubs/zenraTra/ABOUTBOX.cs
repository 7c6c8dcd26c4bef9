// Stand-in for the vendor's base library zenraTra: the about box.
using System.Drawing;
using System.Windows.Forms;

namespace zenraTra
{
	public class ABOUTBOX : Form
	{
		public Label labelProductName = new Label();
		public PictureBox logoPictureBox = new PictureBox();
		public TextBox textBoxDescription = new TextBox();
		private Button okButton = new Button();

		public ABOUTBOX()
		{
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(560, 280);

			logoPictureBox.SetBounds(10, 10, 120, 220);
			logoPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
			labelProductName.SetBounds(140, 10, 410, 20);
			textBoxDescription.SetBounds(140, 40, 410, 190);
			textBoxDescription.Multiline = true;
			textBoxDescription.ReadOnly = true;
			okButton.SetBounds(475, 245, 75, 25);
			okButton.Text = "OK";
			okButton.DialogResult = DialogResult.OK;
			AcceptButton = CancelButton = okButton;

			Controls.AddRange(new Control[] { logoPictureBox, labelProductName, textBoxDescription, okButton });
		}

		/// <summary>
		/// Mono draws a wrapped LinkLabel with centred text nowhere, so the stand-in shows the
		/// description's links from the top left.
		/// </summary>
		protected override void OnShown(System.EventArgs ea)
		{
			foreach (Control Kontrolle in textBoxDescription.Controls)
			{
				if (Kontrolle is LinkLabel)
				{
					((LinkLabel)Kontrolle).TextAlign = ContentAlignment.TopLeft;
				}
			}
			base.OnShown(ea);
		}
	}
}
