using System;
using System.Windows.Forms;

[assembly: CLSCompliant(true)]

namespace CLS
{
	public class START
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new COLORLIFESOUND());
		}
	}
}
