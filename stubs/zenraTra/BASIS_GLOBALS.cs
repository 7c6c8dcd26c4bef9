// Stand-in for the vendor's base library zenraTra: the base's settings and state.
using System;
using System.Drawing;
using System.Windows.Forms;

[assembly: CLSCompliant(true)]

namespace zenraTra
{
	public class BASIS_GLOBALS
	{
		public MainMenu BasisHauptMenue = null;
		public ContextMenu BasisKontextMenue = null;

		public bool Pause;
		public bool Pause_Aussetzen;
		public bool TESTVERSION = true;
		public bool SymbolSize;
		public bool Image_Anzeige = false;

		public int User_Language = 2;
		public int Help_Language = 2;

		public Microsoft.VisualBasic.ApplicationServices.AssemblyInfo BPrj;
		public long FileStreamPos;

		public StatusBar StBar;
		public Panel FormPanel;
		public Size GDIPlusClientSize;
		public VScrollBar VSProps;
		public HScrollBar HSProps;
	}
}
