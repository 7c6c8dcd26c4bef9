/*
 * Hosts the main window of a generation-based cell simulation with colour and sound options, and
 * ties together three shared objects: CLSGlobals holds the settings and run state, CLSProcs holds
 * helper routines, and CLifeS runs the simulation itself. Programm_Init writes or reads the
 * settings as one binary block that is padded to absolute file position 2800, and the load order
 * mirrors the save order field for field. Menu, mouse, wheel, scroll and key handlers change the
 * view offset MatrAusgNp or the placing and deleting modes (AktGen, GenNull), clamp the offset to
 * the scrollbar ranges and set Ausgabezwang to ask for a redraw. Most input handlers that change
 * the view run between ThreadSynchroStart and ThreadSynchroEnde, and handlers that may be called
 * off the UI thread re-post themselves through BeginInvoke.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Timers;
using System.ComponentModel;
using System.Diagnostics;
using System.Media;

namespace CLS
{
	/// <summary>
	/// Derives from the base form, overrides its menu, paint, input and persistence hooks, and
	/// passes base items through to it by index.
	/// </summary>
	[CLSCompliant(true)]
	public class COLORLIFESOUND : zenraTra.BASISPROJEKT
	{
		/// <summary>
		/// Delegate types let the matching handlers re-enter themselves on the UI thread through
		/// BeginInvoke when InvokeRequired is true.
		/// </summary>
		private delegate void ErzeugeFormMenuesDelegate(ref MainMenu BasisHauptMenue,	ref ContextMenu BasisKontextMenue, int User_Language);
		private delegate void ProgrammMenueOnClickDelegate(object obj, EventArgs ea);
		private delegate void BlinkerTimerDelegate(object obj, ElapsedEventArgs eea);

		/// <summary>
		/// Handed to the base constructor, together with true, in the order declared.
		/// </summary>
		private static string[] Passwort = { "PASSWORD_PLACEHOLDER_1",
											   "PASSWORD_PLACEHOLDER_2",
											   "PASSWORD_PLACEHOLDER_3",
											   "PASSWORD_PLACEHOLDER_4",
											   "PASSWORD_PLACEHOLDER_5",
										   };

		private static int[] MehrfachLizenzen = { 1, 5, 10, 20, 50 };

		/// <summary>
		/// Programm_Init compares only the file-name part, and Path.GetFileName drops the leading
		/// backslash, so this compares as "CLifeS_Daten.bin".
		/// </summary>
		private string Init_Dateiname = "\\CLifeS_Daten.bin";

		/// <summary>
		/// Stays null unless a component is added to it; Dispose checks it for null before
		/// disposing it.
		/// </summary>
		private Container components = null ;

		/// <summary>
		/// The globals, procedures and simulation objects are created once in the constructor and
		/// shared with both settings dialogs.
		/// </summary>
		public CLIFES_GLOBALS CLSGlobals;
		public CLIFES CLifeS;
		public CLIFES_PROCS CLSProcs;

		/// <summary>
		/// Both dialogs are created the first time they are chosen from a menu and reused after
		/// that; menu rebuilding refreshes them while they are non-null.
		/// </summary>
		public ABLAUF_DIALOG  Ablauf_Dialog  = null;
		public DARSTELLUNG_DIALOG Darstellung_Dialog = null;

		/// <summary>
		/// Runs after the base constructor, so BGlobals already exists when it is passed to
		/// CLIFES_PROCS and CLIFES.
		/// </summary>
		public COLORLIFESOUND() : base(Passwort, true) // Von der Base-Klasse aufgerufener Konstruktor
		{
			// Created first because both objects below take CLSGlobals in their constructors.
			CLSGlobals = new CLIFES_GLOBALS(this);		// Globale CLifeS-Variable erzeugen
			CLSProcs = new CLIFES_PROCS(BGlobals, CLSGlobals);		// Prozeduren erzeugen
			CLifeS = new CLIFES(BGlobals, CLSGlobals);				// CLifeS-Klasse erzeugen
			CLifeS.CLSProcs = CLSProcs;
			// All five role fields point back at the same CLIFES object, so any call made through
			// them ends up in this one instance.
			CLifeS.CLifeS_SPVW = CLifeS;
			CLifeS.CLifeS_RECHNEN =  CLifeS;
			CLifeS.CLifeS_EINGABE = CLifeS;
			CLifeS.CLifeS_AUSGABE = CLifeS;
			CLifeS.CLifeS_ZELLAUSG = CLifeS;
		}


		/// <summary>
		/// Sets only the form's own size and caption; ClientSize starts at 490 by 520 and cannot be
		/// shrunk below 100 by 150.
		/// </summary>
		public override void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// COLORLIFESOUND
			// 
			AutoScaleBaseSize = new Size(5, 13);
			MinimumSize = new Size(100, 150);
			StartPosition = FormStartPosition.CenterScreen;
			ClientSize = new Size(490, 520);
			Name = "COLORLIFESOUND";
			Text = "Color LIFE Sound";
			this.ResumeLayout(false);
		}


		/// <summary>
		/// Runs the simulation through CLifeS.CLifeS(); any exception it throws is passed to
		/// Ausnahmeprotokollierung instead of leaving this method.
		/// </summary>
		public override void Programm()
		{
			try
			{
				CLifeS.CLifeS();
			}
			catch(Exception ex)
			{
				Ausnahmeprotokollierung(ex, true);
			}
		}



		/// <summary>
		/// Aktion 1 loads the settings block and Aktion 2 appends it; any other value only resolves
		/// the path. The method returns the path chosen by the base call in every case, including a
		/// failed open.
		/// </summary>
		public override string Programm_Init(int Aktion, string Filename)
		{
			// Supplies the padding bytes written on save; on load it only receives the padding
			// bytes as they are skipped.
			bool Fueller = true;
			string Pfad;

			// A name other than the data file is swapped for Init_Dateiname; for example
			// "D:\x\foo.bin" becomes "\CLifeS_Daten.bin" before the base resolves it.
			if (System.IO.Path.GetFileName(Filename) != System.IO.Path.GetFileName(Init_Dateiname))
			{
				Pfad = base.Programm_Init(Aktion, Init_Dateiname);
			}
			else
			{
				Pfad = base.Programm_Init(Aktion, Filename);
			}

			// Kept so that later code can reach the same settings file.
			CLSGlobals.CLS_Daten_FilenamePath = Pfad;

			System.IO.BinaryReader Dr = null;
			System.IO.BinaryWriter Dw = null;

			// Set before reading, because the palette title below strips this folder from the
			// palette file name.
			CLSGlobals.ProgOrdnerpfad = BGlobals.BPrj.DirectoryPath;

			System.IO.FileStream FStream = null;

			try
			{
				if (Aktion == 1) //Daten vom Datenträger holen
				{
					FStream = new System.IO.FileStream(Pfad, System.IO.FileMode.Open, System.IO.FileAccess.Read);
					// Reading starts at the offset held in BGlobals.FileStreamPos, so this block
					// is read from the point in the file that value names.
					FStream.Position = BGlobals.FileStreamPos;
				}
				else if (Aktion == 2) // Daten auf Datenträger speichern
				{
					// Append mode puts every write at the current end of the file; the padding
					// check below uses the absolute stream position, so the block ends at byte
					// 2800 of the whole file.
					FStream = new System.IO.FileStream(Pfad, System.IO.FileMode.Append, System.IO.FileAccess.Write);
				}
			}
			catch
			{
				// If the file cannot be opened, no setting is changed and the path is still
				// returned; only a failed save is reported.
				if (Aktion == 2)
				{
					MessageBox.Show(zenraTra.BASIS_TEXTE.MessageBoxTexte[BGlobals.User_Language-1, 3],
						zenraTra.BASIS_TEXTE.BasisTexte[BGlobals.User_Language-1, 0],
						MessageBoxButtons.OK,
						MessageBoxIcon.Exclamation,
						MessageBoxDefaultButton.Button1 );
				}
				return Pfad;
			}
			
			try
			{
				if(Aktion == 1) //Daten vom Datenträger holen
				{
					Dr = new System.IO.BinaryReader(FStream);

					// Fields are read in exactly the order the save branch writes them. A field
					// added or moved on one side must be changed on the other, or every value
					// after it shifts.
					CLSGlobals.Grafikmodus = Dr.ReadInt32();
					CLSGlobals.Hintergrund = Dr.ReadInt32();
					CLSGlobals.ZPGrkleiner1 = Dr.ReadBoolean();
					CLSGlobals.Dezimaler_Z_d = Dr.ReadBoolean();

					CLSGlobals.Mindestzeit = Dr.ReadInt32();
					CLSGlobals.Schrittweite = Dr.ReadInt32();

					// The existing buffer is emptied and refilled instead of being replaced, so
					// every reference to it sees the loaded text.
					CLSGlobals.RRDateiname.Remove(0, CLSGlobals.RRDateiname.Length);
					CLSGlobals.RRDateiname.Insert(0, Dr.ReadString());
					CLSGlobals.RRIndex = Dr.ReadInt32();
					CLSGlobals.Gestalten = Dr.ReadBoolean();
					CLSGlobals.ausRRListe = Dr.ReadBoolean();
					CLSGlobals.Schrw_Leben = Dr.ReadInt32();
					CLSGlobals.Schrw_Neue = Dr.ReadInt32();
					CLSGlobals.Schrw_Zufall = Dr.ReadBoolean();

					CLSGlobals.Gen_Wechsel = Dr.ReadInt32();
					CLSGlobals.Gen_Ende = Dr.ReadInt32();
					CLSGlobals.Gen0_Nachfrage = Dr.ReadBoolean();

					// The shape block exists only if Gestalten was true when saving, and that flag
					// has already been read from the same file, so the reader knows whether to
					// expect the block.
					if(CLSGlobals.Gestalten)
					{
						CLSGlobals.Gen_Dateiname.Remove(0, CLSGlobals.Gen_Dateiname.Length);
						CLSGlobals.Gen_Dateiname.Insert(0, Dr.ReadString());
						CLSGlobals.Gen0_RRLeben = Dr.ReadInt32();
						CLSGlobals.Gen0_RRNeue = Dr.ReadInt32();
						CLSGlobals.Gen_0_RR.Remove(0, CLSGlobals.Gen_0_RR.Length);
						CLSGlobals.Gen_0_RR.Insert(0, Dr.ReadString());

						int i = 0;

						// The coordinate list ends with the first entry whose X is -1, that entry
						// included, or after GEN_0_KOORDMAX entries. The save loop uses the same
						// rule, so both sides stay in step.
						do
						{
							CLSGlobals.Gen_0_Koord[i].X = Dr.ReadInt32();
							CLSGlobals.Gen_0_Koord[i].Y = Dr.ReadInt32();
							i++;
						}
						while(CLSGlobals.Gen_0_Koord[i-1].X != -1 && i < CLIFES_GLOBALS.GEN_0_KOORDMAX);

						// Set to 255 only after a shape block has been loaded; both delete-cells
						// handlers set it back to 0.
						CLifeS.Gestalten_Neu = 255;
					}

					// Colour settings follow the optional shape block on both load and save, so
					// their position depends on whether Gestalten was set.
					CLSGlobals.Farbmodus = Dr.ReadInt32();
					CLSGlobals.Farbwechsel = Dr.ReadInt32();
					CLSGlobals.Farbanzahl = Dr.ReadInt32();
					CLSGlobals.Farbmischung = Dr.ReadInt32();
					CLSGlobals.eine_Grundfarbe = Dr.ReadBoolean();
					CLSGlobals.Grundfarben_fortlaufend = Dr.ReadBoolean();
					CLSGlobals.WindowsFarbendialog = Dr.ReadBoolean();
					CLSGlobals.Grundfarbenzuwachs = Dr.ReadInt32();
					CLSGlobals.Farbschrw_rot = Dr.ReadInt32();
					CLSGlobals.Farbschrw_gruen = Dr.ReadInt32();
					CLSGlobals.Farbschrw_blau = Dr.ReadInt32();

					// All ZELLENFARBEN (259) user palette entries are stored, each as one ARGB
					// Int32.
					for(int i = 0; i < CLIFES_GLOBALS.ZELLENFARBEN; i++)
					{
						CLSGlobals.ZPalAnwender[i] = Color.FromArgb(Dr.ReadInt32());
					}

					// The palette file name is stored after the palette entries.
					CLSGlobals.Pal_Dateiname.Remove(0, CLSGlobals.Pal_Dateiname.Length);
					CLSGlobals.Pal_Dateiname.Insert(0, Dr.ReadString());
					// A stored name of zero or one character is treated as no palette file and
					// left empty.
					if (CLSGlobals.Pal_Dateiname.Length <= 1)
					{
						CLSGlobals.Pal_Dateiname.Remove(0, CLSGlobals.Pal_Dateiname.Length);
					}

					// The title is the palette file name with every occurrence of the program
					// folder removed; with folder "C:\P" and name "C:\P\pal\a.pal" it becomes
					// "\pal\a.pal".
					CLSGlobals.Pal_Dateititel.Remove(0, CLSGlobals.Pal_Dateititel.Length);
					CLSGlobals.Pal_Dateititel.Insert(0, CLSGlobals.Pal_Dateiname.ToString());
					CLSGlobals.Pal_Dateititel.Replace(CLSGlobals.ProgOrdnerpfad, "");

					// Each ReadBoolean consumes one byte, so this skips the padding up to absolute
					// position 2800; if the data already ends past 2800, nothing is skipped.
					while(FStream.Position < 2800)
					{
						Fueller = Dr.ReadBoolean(); //Auf Bild der Basisdaten warten
					}

					// Runs only when every read above succeeded, because an exception jumps
					// straight to the catch.
					CLSProcs.Programm_Init_Kontrolle();
				}
				else if (Aktion == 2) // Daten auf Datenträger speichern
				{
					// Writes go through the append-mode stream opened above.
					Dw = new System.IO.BinaryWriter(FStream);

					Dw.Write(CLSGlobals.Grafikmodus);
					Dw.Write(CLSGlobals.Hintergrund);
					Dw.Write(CLSGlobals.ZPGrkleiner1);
					Dw.Write(CLSGlobals.Dezimaler_Z_d);

					Dw.Write(CLSGlobals.Mindestzeit);

					// A step width of 0 is stored as 1, and it is also changed in memory, not only
					// in the file.
					if(CLSGlobals.Schrittweite == 0)
					{ 
						CLSGlobals.Schrittweite = 1;
					}

					Dw.Write(CLSGlobals.Schrittweite);

					Dw.Write(CLSGlobals.RRDateiname.ToString());
					Dw.Write(CLSGlobals.RRIndex);
					Dw.Write(CLSGlobals.Gestalten);
					Dw.Write(CLSGlobals.ausRRListe);

					Dw.Write(CLSGlobals.Schrw_Leben);
					Dw.Write(CLSGlobals.Schrw_Neue);
					Dw.Write(CLSGlobals.Schrw_Zufall);

					Dw.Write(CLSGlobals.Gen_Wechsel);
					Dw.Write(CLSGlobals.Gen_Ende);
					Dw.Write(CLSGlobals.Gen0_Nachfrage);

					// Mirrors the load branch: the shape block, ended by X == -1 or by
					// GEN_0_KOORDMAX entries, is written only when Gestalten is true.
					if(CLSGlobals.Gestalten)
					{
						Dw.Write(CLSGlobals.Gen_Dateiname.ToString());
						Dw.Write(CLSGlobals.Gen0_RRLeben);
						Dw.Write(CLSGlobals.Gen0_RRNeue);
						Dw.Write(CLSGlobals.Gen_0_RR.ToString());
						int i = 0;

						do 
						{
							Dw.Write(CLSGlobals.Gen_0_Koord[i].X);
							Dw.Write(CLSGlobals.Gen_0_Koord[i].Y);
							i++;
						}
						while(CLSGlobals.Gen_0_Koord[i-1].X != -1 && i < CLIFES_GLOBALS.GEN_0_KOORDMAX);

					}

					Dw.Write(CLSGlobals.Farbmodus);
					Dw.Write(CLSGlobals.Farbwechsel);
					Dw.Write(CLSGlobals.Farbanzahl);
					Dw.Write(CLSGlobals.Farbmischung);

					Dw.Write(CLSGlobals.eine_Grundfarbe);
					Dw.Write(CLSGlobals.Grundfarben_fortlaufend);
					Dw.Write(CLSGlobals.WindowsFarbendialog);
					Dw.Write(CLSGlobals.Grundfarbenzuwachs);
						
					Dw.Write(CLSGlobals.Farbschrw_rot);
					Dw.Write(CLSGlobals.Farbschrw_gruen);
					Dw.Write(CLSGlobals.Farbschrw_blau);

					// Each palette colour goes out as one Int32 from ToArgb, matching
					// Color.FromArgb on load.
					for(int i = 0; i < CLIFES_GLOBALS.ZELLENFARBEN; i++)
					{
						Dw.Write(CLSGlobals.ZPalAnwender[i].ToArgb());
					}

					Dw.Write(CLSGlobals.Pal_Dateiname.ToString());

					// Pads with one-byte booleans until the absolute position reaches 2800, so the
					// next block starts at a fixed offset; with the stream at 2790, ten bytes are
					// written.
					while(FStream.Position < 2800)
					{
						Dw.Write(Fueller);
					}
				}
			}
			catch
			{
				// Text index 2 of the base message table reports a read error and index 3 a write
				// error; User_Language is 1-based, so one is subtracted for the row.
				if(Aktion == 1)
				{
					MessageBox.Show(zenraTra.BASIS_TEXTE.MessageBoxTexte[BGlobals.User_Language-1, 2],
						zenraTra.BASIS_TEXTE.BasisTexte[BGlobals.User_Language-1, 0],
						MessageBoxButtons.OK,
						MessageBoxIcon.Exclamation,
						MessageBoxDefaultButton.Button1 );
				}
				else if(Aktion == 2)
				{
					MessageBox.Show(zenraTra.BASIS_TEXTE.MessageBoxTexte[BGlobals.User_Language-1, 3],
						zenraTra.BASIS_TEXTE.BasisTexte[BGlobals.User_Language-1, 0],
						MessageBoxButtons.OK,
						MessageBoxIcon.Exclamation,
						MessageBoxDefaultButton.Button1 );
				}
			}
			finally
			{
				// Closing the reader or writer also closes the FileStream beneath it.
				if(Aktion == 1)
				{
					Dr.Close();
				}
				else if(Aktion == 2)
				{
					Dw.Close();
				}
			}

			return Pfad;
		}


		/// <summary>
		/// Uses title text column 3 in the test version and column 0 otherwise, taken from the row
		/// for the current language.
		/// </summary>
		public override void Titeltext() //Von der Base-klasse aufgerufener Befehl zur Aktualisierung des Texts auf der Titelleiste.
		{
			string TitelText; 

			if (BGlobals.TESTVERSION)
			{
				TitelText = CLIFES_TEXTE.ProjektTexte[BGlobals.User_Language-1, 3];
			}
			else
			{
				TitelText = CLIFES_TEXTE.ProjektTexte[BGlobals.User_Language-1, 0];
			}

			Text = TitelText;
		}



		/// <summary>
		/// Rebuilds the program menu and context extras after the base menus. When it is called off
		/// the UI thread it re-posts itself and returns at once, so the caller goes on before the
		/// menus exist.
		/// </summary>
		public override void ErzeugeFormMenues(ref MainMenu BasisHauptMenue, 
											   ref ContextMenu BasisKontextMenue,
											   int User_Language)
		{
			try
			{
				if (InvokeRequired)
				{
					ErzeugeFormMenuesDelegate EFMd = new ErzeugeFormMenuesDelegate(ErzeugeFormMenues);
					BeginInvoke(EFMd, new object[] {BasisHauptMenue, BasisKontextMenue, User_Language});

					return;
				}

				// The base builds its own items first; the program items here are appended after
				// them under main menu entry 0.
				base.ErzeugeFormMenues(ref BasisHauptMenue, ref BasisKontextMenue, User_Language);

				int Language = User_Language - 1;

				BGlobals.StBar.Panels[0].Text = CLIFES_TEXTE.ProjektTexte[Language, 2];

				// Menü Programm
				BasisHauptMenue.MenuItems[0].Text = "&" + CLIFES_TEXTE.ProjektTexte[Language, 0];

				System.EventHandler ClickHandler = new EventHandler(ProgrammMenueOnClick);
				System.EventHandler SelectHandler = new EventHandler(ProgrammMenueOnSelect);
				// One item is made per entry in the second dimension of CLifeSMenueTexte, and each
				// shares one click handler and one select handler that tell items apart by index.
				MenuItem[] ProgrammMenuesAdd = new MenuItem[CLIFES_MENUE_TEXTE.CLifeSMenueTexte.GetLength(1)];

				for(int m = 0; m < CLIFES_MENUE_TEXTE.CLifeSMenueTexte.GetLength(1); m++)
				{
					ProgrammMenuesAdd[m] = new MenuItem();
					ProgrammMenuesAdd[m].Text = CLIFES_MENUE_TEXTE.CLifeSMenueTexte[Language, m, 0];
					ProgrammMenuesAdd[m].Click += ClickHandler;
					ProgrammMenuesAdd[m].Select += SelectHandler;
					BasisHauptMenue.MenuItems[0].MenuItems.Add(ProgrammMenuesAdd[m]);
				}

				// Shortcuts are tied to positions: items 0, 1, 2, 4 and 5 get F2, F4, F5, Ctrl+A
				// and Ctrl+D, item 3 gets none, and the table needs at least six entries.
				ProgrammMenuesAdd[0].Shortcut = Shortcut.F2;
				ProgrammMenuesAdd[1].Shortcut = Shortcut.F4;
				ProgrammMenuesAdd[2].Shortcut = Shortcut.F5;

				ProgrammMenuesAdd[4].Shortcut = Shortcut.CtrlA;
				ProgrammMenuesAdd[5].Shortcut = Shortcut.CtrlD;
				
				// While not paused, the cross cursor is restored if a placing or deleting mode is
				// active, since rebuilding the menus may have changed it.
				if(!BGlobals.Pause)//Da bewegter Cursor beim CreateMenues auch aufgerufen wird
				{
					if(CLSGlobals.GenNull || CLSGlobals.AktGen)
					{
						BGlobals.FormPanel.Cursor = Cursors.Cross;
					}
				}

				CLSProcs.StatusBarText(0xFFFF, CLSGlobals.Aktion, CLSGlobals.konstant, CLSGlobals.alternierend, CLSGlobals.ausgestorben, CLSGlobals.Generation,
															CLSGlobals.ZellenAnz, CLSGlobals.MausZellenPos, CLifeS.Gestalten_Neu);
				
				// Open dialogs re-run their load handler so they are refreshed together with the
				// rebuilt menus.
				if(Darstellung_Dialog != null)
				{
					Darstellung_Dialog.LoadHandler(null, EventArgs.Empty);
				}
				
				if(Ablauf_Dialog  != null)
				{
					Ablauf_Dialog.LoadHandler(null, EventArgs.Empty);
				}

				// Runs after the dialogs are refreshed.
				CLSProcs.StatusBarText_Init();
			}
			catch(Exception ex)
			{
				Ausnahmeprotokollierung(ex, true);
			}
		}


		/// <summary>
		/// Adds one item fewer than the program menu, so the last entry of CLifeSMenueTexte has no
		/// context-menu counterpart.
		/// </summary>
		public override void ErzeugeKontextMenue(ref ContextMenu BasisKontextMenue, int User_Language)
		{
			try
			{
				base.ErzeugeKontextMenue(ref BasisKontextMenue, User_Language);
				int Language = User_Language - 1;

				System.EventHandler ClickHandler = new EventHandler(KontextMenueOnClick);
				System.EventHandler SelectHandler = new EventHandler(KontextMenueOnSelect);
				int KontextMenuesCnt = CLIFES_MENUE_TEXTE.CLifeSMenueTexte.GetLength(1)-1;
				MenuItem[] KontextMenuesAdd = new MenuItem[KontextMenuesCnt];

				for(int m = 0; m < KontextMenuesCnt; m++)
				{
					KontextMenuesAdd[m] = new MenuItem();
					KontextMenuesAdd[m].Text = CLIFES_MENUE_TEXTE.CLifeSMenueTexte[Language, m, 0];
					KontextMenuesAdd[m].Click += ClickHandler;
					KontextMenuesAdd[m].Select += SelectHandler;
					BasisKontextMenue.MenuItems.Add(KontextMenuesAdd[m]);
				}
			}
			catch(Exception ex)
			{
				Ausnahmeprotokollierung(ex, true);
			}
		}


		/// <summary>
		/// After base loading, the cursor is set by mode: an arrow when paused or when Gestalten is
		/// set, a cross otherwise; CLSProcs.Aufbauen runs last, after the icon is loaded.
		/// </summary>
		protected override void OnLoad(EventArgs ea)
		{
			try
			{
				base.OnLoad(ea);

				CLSProcs.StatusBarText_Init();

				if(BGlobals.Pause || CLSGlobals.Gestalten)
				{
					BGlobals.FormPanel.Cursor = Cursors.Arrow;
				}
				else
				{
					BGlobals.FormPanel.Cursor = Cursors.Cross;
				}



				// The window icon is read from this form's resources under the name "CLife1".
				System.ComponentModel.ComponentResourceManager Resources = new System.ComponentModel.ComponentResourceManager(typeof(COLORLIFESOUND));
			
				//Basisfenster-Ikone
				Icon = Resources.GetObject("CLife1") as System.Drawing.Icon;

				CLSProcs.Aufbauen();
			}
			catch(Exception ex)
			{
				Ausnahmeprotokollierung(ex, true);
			}
		}


		/// <summary>
		/// In minimized state only the title is refreshed; otherwise the simulation status bar is
		/// rebuilt after base resizing. A running blinker timer is stopped, detached and disposed,
		/// and the run is paused.
		/// </summary>
		protected override void OnResize(EventArgs ea)
		{
			try
			{
				ThreadSynchroStart(); 

				if(BGlobals.SymbolSize)
				{
					Titeltext();
				}

				base.OnResize(ea);

				if(!BGlobals.SymbolSize)
				{ 
					CLSProcs.ErzeugeCLifeSStatusBar(ref CLSGlobals.CLifeS_StBar);
				}

				if(CLSGlobals.Blinker)
				{
					CLSGlobals.BlinkerTimer.Enabled = false;
					// The handler is detached before disposal so that a queued tick does not run
					// BlinkerTimerHandler after the timer is gone.
					CLSGlobals.BlinkerTimer.Elapsed -= new System.Timers.ElapsedEventHandler(BlinkerTimerHandler);
					CLSGlobals.BlinkerTimer.Dispose();

					CLSGlobals.Blinker = false;
					BGlobals.Pause = true;
				}
			}
			catch(Exception ex)
			{
				Ausnahmeprotokollierung(ex, true);
			}
			finally
			{
				ThreadSynchroEnde();
			}
		}


		/// <summary>
		/// Recomputes the panel-dependent layout values under the thread lock and asks for full
		/// output again.
		/// </summary>
		protected override void PanelOnResize(object obj, EventArgs ea)
		{
			try
			{
				ThreadSynchroStart(); 

				base.PanelOnResize(obj, ea);

				BGlobals.GDIPlusClientSize = BGlobals.FormPanel.ClientSize;

				// With ZPGr negative, ClHalbe2 is half the width plus 1 (width 491 gives 246).
				// Otherwise half the width is rounded down to a multiple of ZPGr and one cell is
				// added: 245 - 245 % 4 + 4 = 248.
				if(CLSGlobals.ZPGr < 0)
				{
					CLSGlobals.ClHalbe2 = BGlobals.GDIPlusClientSize.Width/2+1;
				}
				else
				{
					CLSGlobals.ClHalbe2 = BGlobals.GDIPlusClientSize.Width/2-(BGlobals.GDIPlusClientSize.Width/2)%CLSGlobals.ZPGr
										+ CLSGlobals.ZPGr;
				}

				CLSGlobals.Gr_Init = 0xFFFF;
				CLSGlobals.ClGrafikklangInit = 1;
				// The simulation loop redraws the display when Ausgabezwang is set.
				CLSGlobals.Ausgabezwang = true;
			}
			catch(Exception ex)
			{
				Ausnahmeprotokollierung(ex, true);
			}
			finally
			{
				ThreadSynchroEnde();
			}
		}


		/// <summary>
		/// Timer ticks arrive off the UI thread and are posted back. Each tick with Tonsignal above
		/// zero plays one exclamation sound and lowers the count, so a count of 3 gives three
		/// sounds.
		/// </summary>
		public void BlinkerTimerHandler(object obj, ElapsedEventArgs eea)
		{
			try
			{
				if(InvokeRequired)
				{
					BlinkerTimerDelegate BTd = new BlinkerTimerDelegate(BlinkerTimerHandler);
					BeginInvoke(BTd, new object[] {obj, eea});

					return;
				}

				if(CLSGlobals.Tonsignal > 0)
				{
					SystemSounds.Exclamation.Play();
					CLSGlobals.Tonsignal -= 1;
				}
			}
			catch(Exception ex)
			{
				Ausnahmeprotokollierung(ex, true);
			}
		}


		/// <summary>
		/// Only image display is painted by the base; in simulation mode a paint request just flags
		/// a redraw, and nothing is flagged while minimized.
		/// </summary>
		protected override void PanelOnPaint(object obj, PaintEventArgs pea)
		{
			if (BGlobals.Image_Anzeige)
			{
				base.PanelOnPaint(obj, pea);
			}
			else
			{
				if(!BGlobals.SymbolSize)
				{ 
					CLSGlobals.Ausgabezwang = true;
				}
			}
		}


		/// <summary>
		/// A wheel turn in the upper half of the panel scrolls vertically and one in the lower half
		/// scrolls horizontally, each by the raw wheel delta (usually ±120 per notch). The result
		/// is clamped to the scrollbar range.
		/// </summary>
		protected override void OnMouseWheel(MouseEventArgs mea)
		{
			if (BGlobals.Image_Anzeige)
			{
				base.OnMouseWheel(mea);
			}
			else
			{
				ThreadSynchroStart(); 

				if(mea.Y <= BGlobals.GDIPlusClientSize.Height/2)
				{
					CLSGlobals.MatrAusgNp.Y += mea.Delta;
				}
				else
				{
					CLSGlobals.MatrAusgNp.X += mea.Delta;
				}

				if (CLSGlobals.MatrAusgNp.Y < BGlobals.VSProps.Minimum)
				{
					CLSGlobals.MatrAusgNp.Y = BGlobals.VSProps.Minimum;
				}

				if (CLSGlobals.MatrAusgNp.Y > BGlobals.VSProps.Maximum)
				{
					CLSGlobals.MatrAusgNp.Y = BGlobals.VSProps.Maximum;
				}

				// The scrollbar value is written back and a redraw is flagged only when the
				// clamped offset really differs from it.
				if(CLSGlobals.MatrAusgNp.Y != BGlobals.VSProps.Value)
				{
					BGlobals.VSProps.Value = CLSGlobals.MatrAusgNp.Y;
					CLSGlobals.Ausgabezwang = true;
				}

				if (CLSGlobals.MatrAusgNp.X < BGlobals.HSProps.Minimum)
				{
					CLSGlobals.MatrAusgNp.X = BGlobals.HSProps.Minimum;
				}

				if (CLSGlobals.MatrAusgNp.X > BGlobals.HSProps.Maximum)
				{
					CLSGlobals.MatrAusgNp.X = BGlobals.HSProps.Maximum;
				}

				if(CLSGlobals.MatrAusgNp.X != BGlobals.HSProps.Value)
				{
					BGlobals.HSProps.Value = CLSGlobals.MatrAusgNp.X;
					CLSGlobals.Ausgabezwang = true;
				}

				ThreadSynchroEnde();
			}
		}



		/// <summary>
		/// The base handles the press first; left and right buttons then go to their own
		/// procedures, and other buttons are not handled here.
		/// </summary>
		protected override void PanelOnMouseDown(object obj, MouseEventArgs mea)
		{
			base.PanelOnMouseDown(obj, mea);

			if (mea.Button == MouseButtons.Left)
			{
				CLSProcs.LMausTaste(mea);
			}
			else if (mea.Button == MouseButtons.Right)
			{
				CLSProcs.RMausTaste(mea);
			}
		}


		/// <summary>
		/// Every move is passed on, whatever the display mode.
		/// </summary>
		protected override void PanelOnMouseMove(object obj, MouseEventArgs mea)
		{
			CLSProcs.Mausbewegung(mea);
		}


		/// <summary>
		/// In simulation mode the scroll helpers decide whether the view moved; a redraw is
		/// requested only if they report a change.
		/// </summary>
		protected override void PanelOnScroll(object obj, ScrollEventArgs sea)
		{
			if (BGlobals.Image_Anzeige)
			{
				base.PanelOnScroll(obj, sea);
			}
			else
			{
				ThreadSynchroStart(); 

				bool Geaendert = false;
				if(sea.ScrollOrientation == ScrollOrientation.VerticalScroll)
				{
					// The scroll helpers update MatrAusgNp and report through Geaendert whether a
					// redraw is needed.
					CLSProcs.VertRollbalken(sea, CLSGlobals.FensterGr, ref CLSGlobals.MatrAusgNp, out Geaendert);
				}
				else if(sea.ScrollOrientation == ScrollOrientation.HorizontalScroll)
				{
					CLSProcs.HorzRollbalken(sea, CLSGlobals.FensterGr, ref CLSGlobals.MatrAusgNp, out Geaendert);
				}

				if(Geaendert)
				{
					CLSGlobals.Ausgabezwang = true;
				}

				ThreadSynchroEnde();
			}
		}


		/// <summary>
		/// In simulation mode, arrow keys move the view by one when the matching scrollbar is
		/// visible, and otherwise move the mouse cursor by one cell (ZPGr pixels, or 1 if ZPGr is
		/// negative). The offset is then clamped and synced as for the wheel.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs kea)
		{
			if (BGlobals.Image_Anzeige)
			{
				base.OnKeyDown(kea);
			}
			else
			{
				ThreadSynchroStart(); 

				// The cursor is copied here, changed by the arrow cases and written back at the
				// end, even for keys that leave it unchanged.
				Point PT = Cursor.Position;

				int SchrittA;

				if(CLSGlobals.ZPGr < 0)
				{
					SchrittA = 1;
				}
				else
				{
					SchrittA = CLSGlobals.ZPGr;
				}

				switch (kea.KeyCode)
				{
					case Keys.Pause: //Pause
						BGlobals.Pause = true;

						break;

					case Keys.Home: //ganz nach links
						if (BGlobals.HSProps.Visible == true)
						{
							CLSGlobals.MatrAusgNp.X = BGlobals.HSProps.Minimum;
						}

						if (BGlobals.VSProps.Visible == true)
						{
							CLSGlobals.MatrAusgNp.Y = BGlobals.VSProps.Minimum;
						}

						break;
					case Keys.End: //ganz nach rechts
						if (BGlobals.HSProps.Visible == true)
						{
							CLSGlobals.MatrAusgNp.X = BGlobals.HSProps.Maximum;
						}

						if (BGlobals.VSProps.Visible == true)
						{
							CLSGlobals.MatrAusgNp.Y = BGlobals.VSProps.Maximum;
						}

						break;
					case Keys.PageDown:
						if (BGlobals.VSProps.Visible == true)
						{
							CLSGlobals.MatrAusgNp.Y = Math.Min(BGlobals.VSProps.Maximum, 
															   CLSGlobals.MatrAusgNp.Y + BGlobals.VSProps.LargeChange);
						}

						break;
					case Keys.PageUp :
						if (BGlobals.VSProps.Visible == true)
						{
							CLSGlobals.MatrAusgNp.Y = Math.Max(BGlobals.VSProps.Minimum, 
															   CLSGlobals.MatrAusgNp.Y - BGlobals.VSProps.LargeChange);
						}

						break;
					case Keys.NumPad6:
					case Keys.Right:
						if(BGlobals.HSProps.Visible)
						{
							CLSGlobals.MatrAusgNp.X = Math.Min(BGlobals.HSProps.Maximum, CLSGlobals.MatrAusgNp.X + 1);
						}
						else
						{
							PT.X += SchrittA;
						}

						break;
	
					case Keys.NumPad4:
					case Keys.Left:
						if (BGlobals.HSProps.Visible == true)
						{
							CLSGlobals.MatrAusgNp.X = Math.Max(BGlobals.HSProps.Minimum, CLSGlobals.MatrAusgNp.X - 1);
						}
						else
						{
							PT.X -= SchrittA;
						}

						break;
					
					case Keys.NumPad2:
					case Keys.Down :
						if (BGlobals.VSProps.Visible == true)
						{
							CLSGlobals.MatrAusgNp.Y = Math.Min(BGlobals.VSProps.Maximum, CLSGlobals.MatrAusgNp.Y + 1);
						}
						else
						{
							PT.Y += SchrittA;
						}

						break;
					case Keys.NumPad8:
					case Keys.Up :
						if (BGlobals.VSProps.Visible == true)
						{
							CLSGlobals.MatrAusgNp.Y = Math.Max(BGlobals.VSProps.Minimum, CLSGlobals.MatrAusgNp.Y - 1);
						}
						else
						{
							PT.Y -= SchrittA;
						}

						break;

					// Pause is cleared before the click so that the first program menu item acts
					// on a running state, then Pause_Aussetzen is set.
					case Keys.Space : 
						BGlobals.Pause = false; //falls man direkt aus dem Pausenzustand Zellen setzen will.
						BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[0].PerformClick();
						BGlobals.Pause_Aussetzen = true;

						break;
					case Keys.Enter:
						// Simulates a left click at the mouse position: screen coordinates become
						// client coordinates, then the status bar height is subtracted to reach
						// panel coordinates.
						Point Pos = PointToClient(PT);
					
						Pos.Y -= CLSGlobals.CLifeS_StBar.Height;
						MouseEventArgs mea = new MouseEventArgs(MouseButtons.Left, 1, Pos.X, Pos.Y, 0);
						CLSProcs.LMausTaste(mea);

						break;

					case Keys.D0:
					case Keys.D1:
					case Keys.D2:
					case Keys.D3:
					case Keys.D4:
					case Keys.D5:
					case Keys.D6:
					case Keys.D7:
					case Keys.D8:
					case Keys.D9:
						// Key 0 selects the default cell size Z_dDef.
						CLSGlobals.Zellen_d = kea.KeyCode - Keys.D0;

						if (kea.KeyCode == Keys.D0)
						{
							CLSGlobals.Zellen_d = CLSGlobals.Z_dDef;
						}

						CLSGlobals.ZPGrvar = false;
						CLSGlobals.Ausgabezwang = true;

						CLSProcs.Zellen_d_Array_Index(ref CLSGlobals.Zellen_d, 0);

						break;

					// The keys listed from here on are matched but do nothing in this handler.
					case Keys.Capital :
						break;
					case Keys.KanaMode :
						break;
					case (Keys)0x16 : //IME ein
						break;
					case Keys.JunjaMode :
						break;
					case Keys.FinalMode :
						break;
					case Keys.HanjaMode :
						break;
					case (Keys)0x1A : //IME aus
						break;
					case Keys.Escape :
						break;
					case Keys.IMEConvert :
						break;
					case Keys.IMENonconvert :
						break;
					case Keys.IMEAccept :
						break;
					case Keys.IMEModeChange :
						break;
					case Keys.Select :
						break;
					case Keys.Print :
						break;
					case Keys.Execute :
						break;
					case Keys.Snapshot :
						break;
					case Keys.Insert :
						break;
					case Keys.Delete :
						break;
					case Keys.Help  :
						break;
					case Keys.NumPad3 :
						break;
					case Keys.NumPad5 :
						break;
					case Keys.NumPad7 :
						break;
				}

				if (CLSGlobals.MatrAusgNp.Y < BGlobals.VSProps.Minimum)
				{
					CLSGlobals.MatrAusgNp.Y = BGlobals.VSProps.Minimum;
				}

				if (CLSGlobals.MatrAusgNp.Y > BGlobals.VSProps.Maximum)
				{
					CLSGlobals.MatrAusgNp.Y = BGlobals.VSProps.Maximum;
				}

				if(CLSGlobals.MatrAusgNp.Y != BGlobals.VSProps.Value)
				{
					BGlobals.VSProps.Value = CLSGlobals.MatrAusgNp.Y;
					CLSGlobals.Ausgabezwang = true;
				}

				if (CLSGlobals.MatrAusgNp.X < BGlobals.HSProps.Minimum)
				{
					CLSGlobals.MatrAusgNp.X = BGlobals.HSProps.Minimum;
				}

				if (CLSGlobals.MatrAusgNp.X > BGlobals.HSProps.Maximum)
				{
					CLSGlobals.MatrAusgNp.X = BGlobals.HSProps.Maximum;
				}

				if(CLSGlobals.MatrAusgNp.X != BGlobals.HSProps.Value)
				{
					BGlobals.HSProps.Value = CLSGlobals.MatrAusgNp.X;
					CLSGlobals.Ausgabezwang = true;
				}

				// The cursor is written back after the offset is clamped, which moves the mouse in
				// the cases where PT changed.
				Cursor.Position = PT;

				ThreadSynchroEnde();
			}
		}


		/// <summary>
		/// The status bar is disposed after base closing and set to null, so a second close does
		/// not dispose it again.
		/// </summary>
		protected override void OnClosed(EventArgs ea)
		{
			base.OnClosed(ea);

			if(CLSGlobals.CLifeS_StBar != null)
			{
				CLSGlobals.CLifeS_StBar.Dispose();
				CLSGlobals.CLifeS_StBar = null;
			}
		}


		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// When a menu closes, the status bar goes back to its normal text.
		/// </summary>
		public override void MenuCompleteHandler(object obj, EventArgs ea)
		{
			CLSProcs.StatusBarText_Init();
		}


		/// <summary>
		/// Unlike menu creation, a call from another thread here waits in EndInvoke until the click
		/// has been handled on the UI thread.
		/// </summary>
		public override void ProgrammMenueOnClick(object obj, EventArgs ea)
		{
			try
			{
				if (InvokeRequired)
				{
					ProgrammMenueOnClickDelegate PGMd = new ProgrammMenueOnClickDelegate(ProgrammMenueOnClick);
					IAsyncResult iar = BeginInvoke(PGMd, new object[] {obj, ea});
					EndInvoke(iar);

					return;
				}

				// The test version turns these options off again before each menu click.
				if (BGlobals.TESTVERSION)
				{
					CLSGlobals.Dezimaler_Z_d = CLSGlobals.Gestalten = false;
					CLSGlobals.WindowsFarbendialog = false;
					CLSGlobals.Farbmischung = 0;
				}

				MenuItem MenuItemT = (MenuItem)obj;
				
				int ProgrammMenueLength = zenraTra.BASIS_MENUE_TEXTE.ProgrammMenueTexte.GetLength(1);
				int MenuItemIndex = MenuItemT.Index;

				// Indices below the base program menu length belong to the base. If the base
				// leaves the program paused, placing and deleting modes are ended and the arrow
				// cursor is restored.
				if(MenuItemIndex < ProgrammMenueLength)
				{
					base.ProgrammMenueOnClick(obj, ea);

					if(BGlobals.Pause)
					{
						CLSGlobals.GenNull = CLSGlobals.HzGenNull = false;
						CLSGlobals.AktGen = CLSGlobals.Ende = false;
						BGlobals.FormPanel.Cursor = Cursors.Arrow;
					}
				}
				else
				{
					switch(MenuItemIndex)
					{
						case 2 : //Zellen setzen

							// Cells can be set only at a whole-number cell size: at 2.5 the
							// remainder 0.5 exceeds 0.001, so the program pauses, shows a message
							// and does not change mode.
							if (CLSGlobals.Zellen_d - (int)CLSGlobals.Zellen_d > 0.001f)
							{
								BGlobals.Pause = true;
								MessageBox.Show(CLIFES_TEXTE.MessageBoxTexte[BGlobals.User_Language-1, 1],
												CLIFES_TEXTE.ProjektTexte[BGlobals.User_Language-1, 0],
												MessageBoxButtons.OK,
												MessageBoxIcon.Asterisk,
												MessageBoxDefaultButton.Button1 );
								break;
							}

							// Choosing set cells toggles the mode: if placing or deleting is
							// already active, both end; otherwise placing starts and the pause is
							// lifted.
							if(CLSGlobals.AktGen || CLSGlobals.GenNull)
							{
								CLSGlobals.GenNull = CLSGlobals.HzGenNull = false;
								CLSGlobals.AktGen = CLSGlobals.Ende = false;
								BGlobals.FormPanel.Cursor = Cursors.Arrow;
							}
							else
							{
								CLSGlobals.GenNull = false;
								CLSGlobals.HzGenNull = BGlobals.Pause = false;
								CLSGlobals.AktGen = true;
								BGlobals.FormPanel.Cursor = Cursors.Cross;
							}

							break;
						
						case 3 : //Einzelgenerationsschritt
							// The single-step item only plays a beep here.
							SystemSounds.Beep.Play();
							
							break;
						
						case 4 : //Zellen löschen 

							// Deleting ends only when it is active and the program is not paused;
							// in any other case the delete mode starts, shape state is reset and
							// the display is set up again.
							if(CLSGlobals.GenNull && !BGlobals.Pause)
							{
									CLSGlobals.GenNull = CLSGlobals.HzGenNull = false;
									CLSGlobals.Ende = CLSGlobals.AktGen = false;
									BGlobals.FormPanel.Cursor = Cursors.Arrow;
							}
							else
							{
								CLSGlobals.AktGen = BGlobals.Pause = false;
								CLSGlobals.GenNull = CLSGlobals.HzGenNull = true;
								CLifeS.Gestalten_Neu = 0;
								BGlobals.FormPanel.Cursor = Cursors.Cross;
							
								CLSGlobals.ZPGrvar = true;
								CLSGlobals.Ausgabezwang = true;

								if(Darstellung_Dialog != null)
								{
									Darstellung_Dialog.Grafik_Init(true, false);
								}
							}
						
							break;
						
						// A dialog is created the first time it is chosen and only brought to the
						// front after that; Owner keeps it tied to this window.
						case 6 : //Ablaufeinstellungen

							if(Ablauf_Dialog == null)
							{
								Ablauf_Dialog = new ABLAUF_DIALOG(CLSGlobals, BGlobals);
								Ablauf_Dialog.Owner = this;
								Ablauf_Dialog.Show();
							}
							else
							{
								Ablauf_Dialog.Activate();
							}
							
							break;

						case 7 : //Darstellungseinstellungen

							if(Darstellung_Dialog == null)
							{
								Darstellung_Dialog = new DARSTELLUNG_DIALOG(CLSGlobals, BGlobals);
								Darstellung_Dialog.Owner = this;
								Darstellung_Dialog.Show();
							}
							else
							{
								Darstellung_Dialog.Activate();
							}

							break;
						
						// Closes the form and then ends the message loop of the application.
						case 9  : //Programmende
							Close();
							Application.Exit();
							
							break;
					}
				}
			}
			catch(Exception ex)
			{
				Ausnahmeprotokollierung(ex, true);
			}
		}


		/// <summary>
		/// Items 0 and 1 go to the base; for the others the status text is taken from
		/// CLifeSMenueTexte at Index - 2, so item 5 shows the help text of entry 3.
		/// </summary>
		protected override void ProgrammMenueOnSelect(object obj, EventArgs ea)
		{
			MenuItem MenuItemT = (MenuItem)obj;

			if(MenuItemT.Index < 2)
			{
				base.ProgrammMenueOnSelect(obj, ea); // Falls Grafikmodus oder Hintergrund gewählt wurde.
			}
			else
			{
				BGlobals.StBar.Panels[0].Text = CLIFES_MENUE_TEXTE.CLifeSMenueTexte[BGlobals.User_Language-1, MenuItemT.Index-2, 1];
			}
		}


		/// <summary>
		/// Uses the same actions as the program menu with indices four higher (6, 7, 8, 10, 11);
		/// here delete cells ends the mode whenever it is active, without checking for a pause, and
		/// there is no exit entry.
		/// </summary>
		protected override void KontextMenueOnClick(object obj, EventArgs ea)
		{
			try
			{
				if (BGlobals.TESTVERSION)
				{
					CLSGlobals.Dezimaler_Z_d = CLSGlobals.Gestalten = false;
					CLSGlobals.WindowsFarbendialog = false;
				}

				MenuItem MenuItemT = (MenuItem)obj;

				int KontextMenueLength = zenraTra.BASIS_MENUE_TEXTE.KontextMenueTexte.GetLength(1);
				int MenuItemIndex = MenuItemT.Index;

				if(MenuItemIndex < KontextMenueLength)
				{
					base.KontextMenueOnClick(obj, ea); // Kontextmenü hat nur das Programm-Menü aufzuweisen.
				}
				else
				{
					switch(MenuItemIndex)
					{
						case 6 : //Zellen setzen
							if (CLSGlobals.Zellen_d - (int)CLSGlobals.Zellen_d > 0.001f)
							{
								BGlobals.Pause = true;
								MessageBox.Show(CLIFES_TEXTE.MessageBoxTexte[BGlobals.User_Language-1, 1],
												CLIFES_TEXTE.ProjektTexte[BGlobals.User_Language-1, 0],
												MessageBoxButtons.OK,
												MessageBoxIcon.Asterisk,
												MessageBoxDefaultButton.Button1 );
								break;
							}

							if(CLSGlobals.AktGen || CLSGlobals.GenNull)
							{
								CLSGlobals.GenNull = CLSGlobals.HzGenNull = false;
								CLSGlobals.AktGen = CLSGlobals.Ende = false;
								BGlobals.FormPanel.Cursor = Cursors.Arrow;
							}
							else
							{
								CLSGlobals.GenNull = false;
								CLSGlobals.HzGenNull = BGlobals.Pause = false;
								CLSGlobals.AktGen = true;
								BGlobals.FormPanel.Cursor = Cursors.Cross;
							}

							break;

						case 7 : //Einzelgenerationsschritt
							SystemSounds.Beep.Play();
							
							break;
						
						case 8 : //Zellen löschen 

							if(CLSGlobals.GenNull)
							{
								CLSGlobals.GenNull = CLSGlobals.HzGenNull = false;
								CLSGlobals.Ende = CLSGlobals.AktGen = false;
								
								BGlobals.FormPanel.Cursor = Cursors.Arrow;
							}
							else
							{
								CLSGlobals.AktGen = BGlobals.Pause = false;
								CLSGlobals.GenNull = CLSGlobals.HzGenNull = true;
								CLifeS.Gestalten_Neu = 0;

								BGlobals.FormPanel.Cursor = Cursors.Cross;
							
								CLSGlobals.ZPGrvar = true;
								CLSGlobals.Ausgabezwang = true;

								if(Darstellung_Dialog != null)
								{
									Darstellung_Dialog.Grafik_Init(true, false);
								}
							}
						
							break;
						
						case 10 : //Ablaufeinstellungen

							if(Ablauf_Dialog == null)
							{
								Ablauf_Dialog = new ABLAUF_DIALOG(CLSGlobals, BGlobals);
								Ablauf_Dialog.Owner = this;
								Ablauf_Dialog.Show();
							}
							else
							{
								Ablauf_Dialog.Activate();
							}
							
							break;

						case 11 : //Darstellungseinstellungen

							if(Darstellung_Dialog == null)
							{
								Darstellung_Dialog = new DARSTELLUNG_DIALOG(CLSGlobals, BGlobals);
								Darstellung_Dialog.Owner = this;
								Darstellung_Dialog.Show();
							}
							else
							{
								Darstellung_Dialog.Activate();
							}

							break;
					}
				}
			}
			catch(Exception ex)
			{
				Ausnahmeprotokollierung(ex, true);
			}
		}


		/// <summary>
		/// Context items below 6 go to the base; item 8, for example, shows the help text of
		/// CLifeSMenueTexte entry 2.
		/// </summary>
		protected override void KontextMenueOnSelect(object obj, EventArgs ea)
		{
			MenuItem MenuItemT = (MenuItem)obj;

			if(MenuItemT.Index < 6)
			{
				base.KontextMenueOnSelect(obj, ea); // Falls Grafikmodus oder Hintergrund gewählt wurde.
			}
			else
			{
				BGlobals.StBar.Panels[0].Text = CLIFES_MENUE_TEXTE.CLifeSMenueTexte[BGlobals.User_Language-1, MenuItemT.Index-6, 1];
			}
		}


		/// <summary>
		/// Help_Language 1 to 7 selects the help file, and any other value opens nothing. Item 2
		/// opens its table of contents, item 3 opens one fixed page in it, and item 5 shows the
		/// about box.
		/// </summary>
		public override void HilfeMenueOnClick(object obj, EventArgs ea)
		{
			MenuItem MenuItemT = (MenuItem)obj;

			switch(MenuItemT.Index)
			{
				case 2 : //Hilfe
					switch(BGlobals.Help_Language)
					{
						case 1 :
							Help.ShowHelp(this, "CLife_5_0_Deutsch.chm", HelpNavigator.TableOfContents);
							break;

						case 2 :
							Help.ShowHelp(this, "CLife_5_0_English.chm", HelpNavigator.TableOfContents);
							break;

						case 3 :
							Help.ShowHelp(this, "CLife_5_0_Spanish.chm", HelpNavigator.TableOfContents);
							break;

						case 4 :
							Help.ShowHelp(this, "CLife_5_0_Portuguese.chm", HelpNavigator.TableOfContents);
							break;

						case 5 :
							Help.ShowHelp(this, "CLife_5_0_Italian.chm", HelpNavigator.TableOfContents);
							break;

						case 6 :
							Help.ShowHelp(this, "CLife_5_0_French.chm", HelpNavigator.TableOfContents);
							break;

						case 7 :
							Help.ShowHelp(this, "CLife_5_0_other.chm", HelpNavigator.TableOfContents);
							break;
					}
					break;
				
				case 3 :  //CLifeS-Dokumentation
					switch(BGlobals.Help_Language)
					{
						case 1 :
							Help.ShowHelp(this, "CLife_5_0_Deutsch.chm", "html/clif7011.htm");
							break;

						case 2 :
							Help.ShowHelp(this, "CLife_5_0_English.chm", "html/clif7011.htm");
							break;

						case 3 :
							Help.ShowHelp(this, "CLife_5_0_Spanish.chm", "html/clif7011.htm");
							break;

						case 4 :
							Help.ShowHelp(this, "CLife_5_0_Portuguese.chm", "html/clif7011.htm");
							break;

						case 5 :
							Help.ShowHelp(this, "CLife_5_0_Italian.chm", "html/clif7011.htm");
							break;

						case 6 :
							Help.ShowHelp(this, "CLife_5_0_French.chm", "html/clif7011.htm");
							break;

						case 7 :
							Help.ShowHelp(this, "CLife_5_0_other.chm", "html/clif7011.htm");
							break;
					}
					break;
	
				case 5 :  //Infofenster
					zenraTra.ABOUTBOX AboutBox = new zenraTra.ABOUTBOX();

					// The about box uses the current window title as its caption and product name.
					AboutBox.Text = AboutBox.labelProductName.Text = this.Text;

					System.ComponentModel.ComponentResourceManager Resources 
						= new System.ComponentModel.ComponentResourceManager(typeof(COLORLIFESOUND));

					AboutBox.logoPictureBox.Image = Resources.GetObject("Fuzzy-Text-Logo") as System.Drawing.Image;

					// A link label placed over the description box carries the site text; each
					// link is placed by finding its word in that localized text with IndexOf.
					LinkLabel WebLinkLabel = new LinkLabel();
					WebLinkLabel.Parent = AboutBox.textBoxDescription;
					WebLinkLabel.Dock = DockStyle.Fill;
					WebLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(WebLinkLabel_LinkClicked);
					WebLinkLabel.Text = CLIFES_TEXTE.ProjektTexte[BGlobals.User_Language-1, 1];
					WebLinkLabel.TextAlign = ContentAlignment.MiddleCenter;
					string linkwort = "www.vendor.example";
					WebLinkLabel.Links.Add(WebLinkLabel.Text.IndexOf(linkwort), linkwort.Length, 
											"http://www.vendor.example");
					
					AboutBox.textBoxDescription.Text = "";

					// Languages 1 to 6 get two more links, for the shop and the developer page;
					// language 7 keeps only the main site link.
					switch(BGlobals.User_Language)
					{
						case 1:
							linkwort = "Download-Shop";
							WebLinkLabel.Links.Add(WebLinkLabel.Text.IndexOf(linkwort), linkwort.Length, 
												   "http://www.vendor.example/Download-Shop.htm");

							linkwort = "Entwickler";
							WebLinkLabel.Links.Add(WebLinkLabel.Text.IndexOf(linkwort), linkwort.Length, 
												   "http://www.vendor.example/Entwicklung.htm");
							break;

						case 2:
							linkwort = "Download-Shop";
							WebLinkLabel.Links.Add(WebLinkLabel.Text.IndexOf(linkwort), linkwort.Length, 
												   "http://www.vendor.example/English/Download-Shop-English.htm");

							linkwort = "developers";
							WebLinkLabel.Links.Add(WebLinkLabel.Text.IndexOf(linkwort), linkwort.Length, 
												   "http://www.vendor.example/English/Development.htm");
							break;

						case 3:
							linkwort = "Descargar-tienda";
							WebLinkLabel.Links.Add(WebLinkLabel.Text.IndexOf(linkwort), linkwort.Length, 
												   "http://www.vendor.example/Spanish/Download-Shop-Spanish.htm");

							linkwort = "diseñadores";
							WebLinkLabel.Links.Add(WebLinkLabel.Text.IndexOf(linkwort), linkwort.Length, 
												   "http://www.vendor.example/Spanish/Development.htm");
							break;

						case 4:
							linkwort = "Baixar-loja";
							WebLinkLabel.Links.Add(WebLinkLabel.Text.IndexOf(linkwort), linkwort.Length, 
												   "http://www.vendor.example/Portuguese/Download-Shop-Portuguese.htm");

							linkwort = "fomentador";
							WebLinkLabel.Links.Add(WebLinkLabel.Text.IndexOf(linkwort), linkwort.Length, 
												   "http://www.vendor.example/Portuguese/Development.htm");
							break;

						case 5:
							linkwort = "Scarica-negozio";
							WebLinkLabel.Links.Add(WebLinkLabel.Text.IndexOf(linkwort), linkwort.Length, 
												   "http://www.vendor.example/Italian/Download-Shop-Italian.htm");

							linkwort = "sviluppatore";
							WebLinkLabel.Links.Add(WebLinkLabel.Text.IndexOf(linkwort), linkwort.Length, 
												   "http://www.vendor.example/Italian/Development.htm");
							break;

						case 6:
							linkwort = "Téléchargez le magasin";
							WebLinkLabel.Links.Add(WebLinkLabel.Text.IndexOf(linkwort), linkwort.Length, 
												   "http://www.vendor.example/French/Download-Shop-French.htm");

							linkwort = "développeurs";
							WebLinkLabel.Links.Add(WebLinkLabel.Text.IndexOf(linkwort), linkwort.Length, 
												   "http://www.vendor.example/French/Development.htm");
							break;
					}
					
					// The font is shared by the label and the description box and is disposed in
					// the finally block after the modal dialog has closed.
					Font LiLaFont = new Font("Arial", 12, FontStyle.Bold, GraphicsUnit.Pixel);

					try
					{
						WebLinkLabel.Font = LiLaFont;
						AboutBox.textBoxDescription.Font = LiLaFont;
						AboutBox.Owner = this;
						AboutBox.ShowDialog();
						AboutBox.Dispose();
					}
					finally
					{
						if (LiLaFont != null)
						{
							LiLaFont.Dispose();
						}
					}

					break;
			}
		}


		/// <summary>
		/// Opens the target stored in the clicked link's LinkData with the shell's default handler.
		/// </summary>
		private void WebLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs ea) //InfoFormLink
		{
			Process.Start(ea.Link.LinkData as string);
		}

	}
}
