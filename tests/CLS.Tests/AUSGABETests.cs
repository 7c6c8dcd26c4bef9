using System.Collections.Generic;
using System.Drawing;
using Xunit;

namespace CLS.Tests
{
	public class AUSGABETests
	{
		[Fact]
		public void Palettenplatz_nach_Alter_oder_Geburt_und_Farbanzahl()
		{
			COLORLIFESOUND CLS = PROGRAMM.Starten();
			CLIFES C = CLS.CLifeS;
			CLIFES_GLOBALS G = CLS.CLSGlobals;

			Assert.Equal(3, C.Palettenindex(1, 0));
			Assert.Equal(19, C.Palettenindex(2, 0));
			Assert.Equal(3, C.Palettenindex(17, 0));		// 16 colours: the 17th is the first again

			G.Farbanzahl = 32;
			Assert.Equal(4, C.Palettenindex(17, 0));		// beyond 16: the first shade of the base colours
			Assert.Equal(20, C.Palettenindex(18, 0));
			Assert.Equal(3, C.Palettenindex(33, 0));

			G.Farbwechsel = 4;
			Assert.Equal(3, C.Palettenindex(4, 0));
			Assert.Equal(19, C.Palettenindex(5, 0));

			G.Farbwechsel = 1;
			G.Farbmodus = CLIFES_GLOBALS.IDD_GENERATION;
			Assert.Equal(83, C.Palettenindex(1, 5));
			CLS.Close();
		}

		[Fact]
		public void Farbtoene_aus_Grundfarbe_und_Schrittweiten()
		{
			COLORLIFESOUND CLS = PROGRAMM.Starten();
			CLIFES_GLOBALS G = CLS.CLSGlobals;
			Color[] Pal = G.ZPalAnwender;

			Pal[3] = Color.FromArgb(250, 5, 128);
			Pal[19] = Color.FromArgb(10, 20, 30);
			G.Farbschrw_rot = 4;
			G.Farbschrw_gruen = -4;
			G.Farbschrw_blau = 0;
			CLS.CLSProcs.Farbtoene_ableiten(Pal);
			Assert.Equal(Color.FromArgb(254, 1, 128), Pal[4]);
			Assert.Equal(Color.FromArgb(255, 0, 128), Pal[5]);	// kept within 0..255
			Assert.Equal(Color.FromArgb(255, 0, 128), Pal[18]);
			Assert.Equal(Color.FromArgb(14, 16, 30), Pal[20]);

			G.eine_Grundfarbe = true;
			CLS.CLSProcs.Farbtoene_ableiten(Pal);
			Assert.Equal(Color.FromArgb(254, 1, 128), Pal[20]);	// all shades from the first base colour
			Assert.Equal(Color.FromArgb(10, 20, 30), Pal[19]);

			// Continuously: the base colour moves on, running past 255 from 0.
			CLS.CLSProcs.Grundfarben_fortschreiben(Pal);
			Assert.Equal(Color.FromArgb(254, 1, 128), Pal[3]);
			CLS.CLSProcs.Grundfarben_fortschreiben(Pal);
			Assert.Equal(Color.FromArgb(2, 253, 128), Pal[3]);
			Assert.Equal(Color.FromArgb(10, 20, 30), Pal[19]);
			CLS.Close();
		}

		[Fact]
		public void Variable_Zellengroesse_verkleinert_bis_alle_Zellen_passen()
		{
			COLORLIFESOUND CLS = PROGRAMM.Starten();
			CLIFES_GLOBALS G = CLS.CLSGlobals;
			CLIFES C = CLS.CLifeS;
			int Fenster = G.FensterGr.X;
			float Vorher = G.Zellen_d;

			// Three cells wider apart than the window; the field grows on the right for them.
			CLS.ThreadSynchroStart();
			C.CLifeS_EINGABE.Zelle_eingeben(new Point(G.MatrAusgNp.X + 5, G.MatrAusgNp.Y + 5), true);
			C.CLifeS_EINGABE.Zelle_eingeben(new Point(G.MatrAusgNp.X + Fenster - 2, G.MatrAusgNp.Y + 5), true);
			C.CLifeS_EINGABE.Zelle_eingeben(new Point(G.MatrAusgNp.X + Fenster + 10, G.MatrAusgNp.Y + 6), true);
			Point Links = new Point(G.MatrAusgNp.X + 5, G.MatrAusgNp.Y + 5);
			C.CLifeS_SPVW.Groesse_anpassen();
			CLS.ThreadSynchroEnde();

			// The first size of the table that fits: the one before it did not.
			int Breite = Fenster + 6;
			Assert.True(G.Zellen_d < Vorher);
			Assert.Equal(G.ZPGR_EINF[G.Z_d_Einf_Index], G.ZPGr);
			Assert.True(G.FensterGr.X >= Breite);
			Assert.True(CLS.BGlobals.GDIPlusClientSize.Width / G.ZPGR_EINF[G.Z_d_Einf_Index + 1] < Breite);
			Assert.InRange(C.ZellenPixel(Links.X, Links.Y).X, 0, CLS.BGlobals.GDIPlusClientSize.Width - G.ZPGr);
			Assert.InRange(C.ZellenPixel(Links.X + Breite - 1, Links.Y).X, 0, CLS.BGlobals.GDIPlusClientSize.Width - G.ZPGr);

			// Not below one pixel without "smaller than one".
			CLS.ThreadSynchroStart();
			for (int x = 3; x <= CLS.BGlobals.GDIPlusClientSize.Width; x += 3)
			{
				C.CLifeS_EINGABE.Zelle_eingeben(new Point(Links.X + Fenster + 5 + x, Links.Y + 1), true);
			}
			C.CLifeS_SPVW.Groesse_anpassen();
			CLS.ThreadSynchroEnde();
			Assert.Equal(1f, G.Zellen_d);
			CLS.Close();
		}

		[Fact]
		public void Zellen_unter_einem_Pixel_und_dezimale_Groessen()
		{
			COLORLIFESOUND CLS = PROGRAMM.Starten();
			CLIFES_GLOBALS G = CLS.CLSGlobals;
			CLIFES C = CLS.CLifeS;

			// Below one pixel only with "smaller than one".
			G.Zellen_d = 0.25f;
			CLS.CLSProcs.Zellen_d_Array_Index(ref G.Zellen_d, 0);
			Assert.Equal(1f, G.Zellen_d);
			G.ZPGrkleiner1 = true;
			G.Zellen_d = 0.25f;
			CLS.CLSProcs.Zellen_d_Array_Index(ref G.Zellen_d, 0);
			Assert.Equal(-4, G.ZPGr);
			Point Np = G.MatrAusgNp;
			Assert.Equal(new Point(1, 2), C.ZellenPixel(Np.X + 7, Np.Y + 8));
			Assert.Equal(new Point(Np.X + 4, Np.Y + 8), C.CLifeS_SPVW.Zelle_an(1, 2));

			// Cells sharing a pixel: the last one's colour, with decimal sizes the median palette
			// slot, or with true colours the mean colour.
			List<int> Slots = new List<int> { 35, 3, 19 };
			Assert.Equal(G.ZellenPal[19], C.Pixelfarbe(new List<int>(Slots)));
			CLS.BGlobals.TESTVERSION = false;
			G.Dezimaler_Z_d = true;
			Assert.Equal(G.ZellenPal[19], C.Pixelfarbe(new List<int>(Slots)));
			G.Farbmischung = 1;
			Color[] P = G.ZellenPal;
			Assert.Equal(Color.FromArgb((P[3].R + P[19].R + P[35].R) / 3, (P[3].G + P[19].G + P[35].G) / 3, (P[3].B + P[19].B + P[35].B) / 3),
						 C.Pixelfarbe(new List<int>(Slots)));

			// A decimal size of 1.5 at a pitch of one pixel covers two pixels each way.
			G.Zellen_d = 1.5f;
			CLS.CLSProcs.Zellen_d_Array_Index(ref G.Zellen_d, 0);
			Assert.Equal(1, G.ZPGr);
			Dictionary<Point, List<int>> Pixel = new Dictionary<Point, List<int>>();
			CLS.ThreadSynchroStart();
			C.CLifeS_EINGABE.Zelle_eingeben(new Point(G.MatrAusgNp.X + 10, G.MatrAusgNp.Y + 10), true);
			C.CLifeS_ZELLAUSG.Zellpixel(Pixel, G.MatrAusgNp.X + 10, G.MatrAusgNp.Y + 10);
			CLS.ThreadSynchroEnde();
			Assert.Equal(4, Pixel.Count);
			Assert.True(Pixel.ContainsKey(new Point(11, 11)));
			CLS.Close();
		}

		[Fact]
		public void Zellenform_Linienform_und_beide_Modi_im_Bild()
		{
			COLORLIFESOUND CLS = PROGRAMM.Starten();
			CLIFES_GLOBALS G = CLS.CLSGlobals;
			CLIFES C = CLS.CLifeS;
			Point Np = G.MatrAusgNp;
			int ZPGr = G.ZPGr;

			CLS.ThreadSynchroStart();
			foreach (int x in new[] { 4, 5, 16, 17 })
			{
				C.CLifeS_EINGABE.Zelle_eingeben(new Point(Np.X + x, Np.Y + 5), true);
			}

			// Between the centres of two neighbours: background in cell form, the line in line form.
			int Y = 5 * ZPGr + ZPGr / 2;
			int Links = 5 * ZPGr - 3, Rechts = 17 * ZPGr - 3;
			Color Hintergrund = G.ZellenPal[0];
			C.Ausgabe();
			Assert.Equal(Hintergrund.ToArgb(), C.Bild.GetPixel(Links, Y).ToArgb());
			Assert.Equal(G.ZellenPal[3].ToArgb(), C.Bild.GetPixel(Links + ZPGr / 2, Y - 2).ToArgb());

			G.Grafikmodus = CLIFES_GLOBALS.IDD_LINIENFORM;
			C.Ausgabe();
			Assert.Equal(G.ZellenPal[3].ToArgb(), C.Bild.GetPixel(Links, Y).ToArgb());
			Assert.Equal(G.ZellenPal[3].ToArgb(), C.Bild.GetPixel(Rechts, Y).ToArgb());

			G.Grafikmodus = CLIFES_GLOBALS.IDD_BEIDE_MODI;
			G.Hintergrund = CLIFES_GLOBALS.IDD_SCHWARZ;
			C.Ausgabe();
			CLS.ThreadSynchroEnde();
			Assert.True(Links < G.ClHalbe2 && Rechts > G.ClHalbe2);
			Assert.Equal(Color.Black.ToArgb(), C.Bild.GetPixel(Links, Y).ToArgb());
			Assert.Equal(G.ZellenPal[3].ToArgb(), C.Bild.GetPixel(Rechts, Y).ToArgb());
			CLS.Close();
		}
	}
}
