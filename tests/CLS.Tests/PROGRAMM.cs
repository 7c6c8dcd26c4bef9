using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using CLS;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CLS.Tests
{
	/// <summary>
	/// Starts the main window as the program does and drives it as a user would.
	/// </summary>
	public static class PROGRAMM
	{
		public static string Datei
		{
			get { return Path.Combine(Path.GetDirectoryName(typeof(COLORLIFESOUND).Assembly.Location), "CLifeS_Daten.bin"); }
		}

		public static COLORLIFESOUND Starten(bool NeueDatei = true)
		{
			if (NeueDatei)
			{
				File.Delete(Datei);
			}

			COLORLIFESOUND CLS = new COLORLIFESOUND();
			CLS.Show();
			Pumpen(200);
			return CLS;
		}

		public static void Pumpen(int Millisekunden)
		{
			Stopwatch Uhr = Stopwatch.StartNew();

			while (Uhr.ElapsedMilliseconds < Millisekunden)
			{
				Application.DoEvents();
				Thread.Sleep(5);
			}
		}

		public static bool Warten(Func<bool> Bedingung)
		{
			Stopwatch Uhr = Stopwatch.StartNew();

			while (!Bedingung() && Uhr.ElapsedMilliseconds < 10000)
			{
				Pumpen(10);
			}

			return Bedingung();
		}

		public static MenuItem Menue(COLORLIFESOUND CLS, int Eintrag)
		{
			return CLS.BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[Eintrag];
		}

		/// <summary>
		/// A left click on a cell of the window, counted from its first visible cell.
		/// </summary>
		public static void Klick(COLORLIFESOUND CLS, int x, int y)
		{
			int ZPGr = CLS.CLSGlobals.ZPGr;
			CLS.CLSProcs.LMausTaste(new MouseEventArgs(MouseButtons.Left, 1, x * ZPGr + 1, y * ZPGr + 1, 0));
		}

		/// <summary>
		/// The controls of a type on a dialog, in the order they were placed.
		/// </summary>
		public static System.Collections.Generic.List<T> Kontrollen<T>(Control Eltern) where T : Control
		{
			System.Collections.Generic.List<T> Liste = new System.Collections.Generic.List<T>();

			foreach (Control K in Eltern.Controls)
			{
				if (K is T)
				{
					Liste.Add((T)K);
				}
				Liste.AddRange(Kontrollen<T>(K));
			}

			return Liste;
		}

		public static bool lebt(COLORLIFESOUND CLS, int x, int y)
		{
			Point Np = CLS.CLSGlobals.MatrAusgNp;
			return CLS.CLifeS.CLifeS_SPVW.lebt(new Point(Np.X + x, Np.Y + y));
		}
	}
}
