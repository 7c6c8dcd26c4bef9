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
			ClientSize = new Size(420, 260);

			logoPictureBox.SetBounds(10, 10, 120, 200);
			logoPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
			labelProductName.SetBounds(140, 10, 270, 20);
			textBoxDescription.SetBounds(140, 40, 270, 170);
			textBoxDescription.Multiline = true;
			textBoxDescription.ReadOnly = true;
			okButton.SetBounds(335, 225, 75, 25);
			okButton.Text = "OK";
			okButton.DialogResult = DialogResult.OK;
			AcceptButton = CancelButton = okButton;

			Controls.AddRange(new Control[] { logoPictureBox, labelProductName, textBoxDescription, okButton });
		}
	}
}
