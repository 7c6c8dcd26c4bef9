/*
 * Starts the program by running a COLORLIFESOUND form's message loop until that form closes.
 */
using System;
using System.Windows.Forms;

[assembly: CLSCompliant(true)]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("CLS.Tests")]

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
