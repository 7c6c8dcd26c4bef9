// Stand-in for the vendor's base library zenraTra: the base form of the program with its panel,
// scroll bars, hint bar, menus, settings file, worker thread and exception log. The licence check
// stays: this stand-in has no way to enter a key and accepts none, so TESTVERSION stays true.
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace zenraTra
{
	public class BASISPROJEKT : Form
	{
		public BASIS_GLOBALS BGlobals;

		private readonly object ThreadSperre = new object();
		private readonly ManualResetEvent Programmende = new ManualResetEvent(false);
		private Thread ProgrammThread;
		private static readonly string[] Sprachkuerzel = { "de", "en", "es", "pt", "it", "fr" };

		public BASISPROJEKT(string[] Passwoerter, bool Mehrfachlizenz)
		{
			BGlobals = new BASIS_GLOBALS();
			BGlobals.BPrj = new Microsoft.VisualBasic.ApplicationServices.AssemblyInfo(GetType().Assembly);
			BGlobals.TESTVERSION = true;

			BGlobals.FormPanel = new Panel();
			BGlobals.FormPanel.Dock = DockStyle.Fill;
			BGlobals.VSProps = new VScrollBar();
			BGlobals.VSProps.Dock = DockStyle.Right;
			BGlobals.VSProps.Visible = false;
			BGlobals.HSProps = new HScrollBar();
			BGlobals.HSProps.Dock = DockStyle.Bottom;
			BGlobals.HSProps.Visible = false;
			BGlobals.StBar = new StatusBar();
			BGlobals.StBar.ShowPanels = true;
			BGlobals.StBar.Panels.Add(new StatusBarPanel());
			BGlobals.StBar.Panels[0].AutoSize = StatusBarPanelAutoSize.Spring;

			// Docking goes from the last control to the first, so the panel takes what is left.
			Controls.AddRange(new Control[] { BGlobals.FormPanel, BGlobals.VSProps, BGlobals.HSProps, BGlobals.StBar });

			BGlobals.FormPanel.Resize += new EventHandler(PanelOnResize);
			BGlobals.FormPanel.Paint += new PaintEventHandler(PanelOnPaint);
			BGlobals.FormPanel.MouseDown += new MouseEventHandler(PanelOnMouseDown);
			BGlobals.FormPanel.MouseMove += new MouseEventHandler(PanelOnMouseMove);
			BGlobals.VSProps.Scroll += delegate(object obj, ScrollEventArgs sea) { Rollen(obj, sea, ScrollOrientation.VerticalScroll); };
			BGlobals.HSProps.Scroll += delegate(object obj, ScrollEventArgs sea) { Rollen(obj, sea, ScrollOrientation.HorizontalScroll); };
			MenuComplete += new EventHandler(MenuCompleteHandler);

			KeyPreview = true;
		}

		private void Rollen(object obj, ScrollEventArgs sea, ScrollOrientation Richtung)
		{
			ScrollEventArgs Rsea = new ScrollEventArgs(sea.Type, sea.OldValue, sea.NewValue, Richtung);
			PanelOnScroll(obj, Rsea);
			sea.NewValue = Rsea.NewValue;
		}

		public virtual void InitializeComponent() { }

		public virtual void Programm() { }

		public virtual void Titeltext() { }

		/// <summary>
		/// The layout is set here and not in the constructor: its resize events reach the derived
		/// form, whose own fields exist only after the constructors have run.
		/// </summary>
		protected override void OnLoad(EventArgs ea)
		{
			InitializeComponent();
			Programm_Init(1, "");
			ErzeugeFormMenues(ref BGlobals.BasisHauptMenue, ref BGlobals.BasisKontextMenue, BGlobals.User_Language);
			Titeltext();
			base.OnLoad(ea);
		}

		protected override void OnShown(EventArgs ea)
		{
			base.OnShown(ea);
			ProgrammThread = new Thread(new ThreadStart(Programm));
			ProgrammThread.IsBackground = true;
			ProgrammThread.Start();
		}

		protected override void OnFormClosing(FormClosingEventArgs fcea)
		{
			ThreadSynchroStart();
			try
			{
				Programm_Init(2, "");
			}
			finally
			{
				ThreadSynchroEnde();
			}

			// The worker ends at its next wait; the calls it makes to this thread meanwhile go through.
			Programmende.Set();
			while (ProgrammThread != null && !ProgrammThread.Join(10))
			{
				Application.DoEvents();
			}
			base.OnFormClosing(fcea);
		}

		/// <summary>
		/// The worker's wait between two steps; true, at once, when the window closes.
		/// </summary>
		public bool ThreadWarten(int Millisekunden)
		{
			return Programmende.WaitOne(Millisekunden);
		}

		protected override void OnResize(EventArgs ea)
		{
			BGlobals.SymbolSize = WindowState == FormWindowState.Minimized;
			base.OnResize(ea);
		}

		public void ThreadSynchroStart()
		{
			Monitor.Enter(ThreadSperre);
		}

		public void ThreadSynchroEnde()
		{
			Monitor.Exit(ThreadSperre);
		}

		/// <summary>
		/// Aktion 1 reads the base block (languages) of the settings file, Aktion 2 writes the file
		/// anew with it; the program's own block follows at FileStreamPos. Returns the path.
		/// </summary>
		public virtual string Programm_Init(int Aktion, string Filename)
		{
			string Pfad = Path.Combine(BGlobals.BPrj.DirectoryPath, Filename.TrimStart('\\'));

			if (Aktion == 1)
			{
				int Sprache = Array.IndexOf(Sprachkuerzel, CultureInfo.CurrentUICulture.TwoLetterISOLanguageName);
				BGlobals.User_Language = Sprache < 0 ? 2 : Sprache + 1;
				BGlobals.Help_Language = Sprache < 0 ? 7 : Sprache + 1;
				BGlobals.FileStreamPos = 0;

				try
				{
					using (BinaryReader Br = new BinaryReader(File.OpenRead(Pfad)))
					{
						int UL = Br.ReadInt32();
						int HL = Br.ReadInt32();
						BGlobals.FileStreamPos = Br.BaseStream.Position;

						if (UL >= 1 && UL <= 6 && HL >= 1 && HL <= 7)
						{
							BGlobals.User_Language = UL;
							BGlobals.Help_Language = HL;
						}
					}
				}
				catch (IOException)
				{
				}
			}
			else if (Aktion == 2)
			{
				try
				{
					using (BinaryWriter Bw = new BinaryWriter(File.Create(Pfad)))
					{
						Bw.Write(BGlobals.User_Language);
						Bw.Write(BGlobals.Help_Language);
					}
				}
				catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
				{
					Ausnahmeprotokollierung(ex, false);
				}
			}

			return Pfad;
		}

		public virtual void ErzeugeFormMenues(ref MainMenu BasisHauptMenue, ref ContextMenu BasisKontextMenue, int User_Language)
		{
			int L = User_Language - 1;

			BasisHauptMenue = new MainMenu();
			MenuItem ProgrammMenue = BasisHauptMenue.MenuItems.Add("");
			MenuItem HilfeMenue = BasisHauptMenue.MenuItems.Add(BASIS_MENUE_TEXTE.HilfeMenueTitel[L]);

			for (int m = 0; m < BASIS_MENUE_TEXTE.ProgrammMenueTexte.GetLength(1); m++)
			{
				MenuItem Mi = ProgrammMenue.MenuItems.Add(BASIS_MENUE_TEXTE.ProgrammMenueTexte[L, m, 0], new EventHandler(ProgrammMenueOnClick));
				Mi.Select += new EventHandler(ProgrammMenueOnSelect);
			}
			ProgrammMenue.Popup += delegate { ProgrammMenue.MenuItems[0].Checked = BGlobals.Pause; };

			for (int m = 0; m < BASIS_MENUE_TEXTE.HilfeMenueTexte.GetLength(1); m++)
			{
				MenuItem Mi = HilfeMenue.MenuItems.Add(BASIS_MENUE_TEXTE.HilfeMenueTexte[L, m, 0]);
				string Hinweis = BASIS_MENUE_TEXTE.HilfeMenueTexte[L, m, 1];
				Mi.Select += delegate { BGlobals.StBar.Panels[0].Text = Hinweis; };
				if (m > 1)
				{
					Mi.Click += new EventHandler(HilfeMenueOnClick);
				}
			}

			for (int s = 0; s < BASIS_MENUE_TEXTE.SprachMenueTexte.Length; s++)
			{
				MenuItem Mi = HilfeMenue.MenuItems[0].MenuItems.Add(BASIS_MENUE_TEXTE.SprachMenueTexte[s], new EventHandler(SpracheOnClick));
				Mi.RadioCheck = true;
				Mi.Checked = s == L;
			}

			Menu = BasisHauptMenue;
			ErzeugeKontextMenue(ref BasisKontextMenue, User_Language);
			Titeltext();
		}

		private void SpracheOnClick(object obj, EventArgs ea)
		{
			BGlobals.User_Language = BGlobals.Help_Language = ((MenuItem)obj).Index + 1;
			ErzeugeFormMenues(ref BGlobals.BasisHauptMenue, ref BGlobals.BasisKontextMenue, BGlobals.User_Language);
		}

		public virtual void ErzeugeKontextMenue(ref ContextMenu BasisKontextMenue, int User_Language)
		{
			BasisKontextMenue = new ContextMenu();

			for (int m = 0; m < BASIS_MENUE_TEXTE.KontextMenueTexte.GetLength(1); m++)
			{
				MenuItem Mi = BasisKontextMenue.MenuItems.Add(BASIS_MENUE_TEXTE.KontextMenueTexte[User_Language - 1, m, 0], new EventHandler(KontextMenueOnClick));
				Mi.Select += new EventHandler(KontextMenueOnSelect);
			}

			ContextMenu Kontext = BasisKontextMenue;
			Kontext.Popup += delegate { Kontext.MenuItems[0].Checked = BGlobals.Pause; };
			BGlobals.FormPanel.ContextMenu = BasisKontextMenue;
		}

		public virtual void ProgrammMenueOnClick(object obj, EventArgs ea)
		{
			if (((MenuItem)obj).Index == 0)
			{
				BGlobals.Pause = !BGlobals.Pause;
			}
		}

		protected virtual void ProgrammMenueOnSelect(object obj, EventArgs ea)
		{
			BGlobals.StBar.Panels[0].Text = BASIS_MENUE_TEXTE.ProgrammMenueTexte[BGlobals.User_Language - 1, ((MenuItem)obj).Index, 1];
		}

		protected virtual void KontextMenueOnClick(object obj, EventArgs ea)
		{
			System.Windows.Forms.Menu.MenuItemCollection Hilfe = BGlobals.BasisHauptMenue.MenuItems[1].MenuItems;

			switch (((MenuItem)obj).Index)
			{
				case 0:
					BGlobals.Pause = !BGlobals.Pause;
					break;
				case 2:
					HilfeMenueOnClick(Hilfe[2], ea);
					break;
				case 3:
					HilfeMenueOnClick(Hilfe[5], ea);
					break;
				case 4:
					Close();
					break;
			}
		}

		protected virtual void KontextMenueOnSelect(object obj, EventArgs ea)
		{
			BGlobals.StBar.Panels[0].Text = BASIS_MENUE_TEXTE.KontextMenueTexte[BGlobals.User_Language - 1, ((MenuItem)obj).Index, 1];
		}

		public virtual void HilfeMenueOnClick(object obj, EventArgs ea) { }

		public virtual void MenuCompleteHandler(object obj, EventArgs ea) { }

		protected virtual void PanelOnResize(object obj, EventArgs ea)
		{
			BGlobals.GDIPlusClientSize = BGlobals.FormPanel.ClientSize;
		}

		/// <summary>
		/// The stand-in shows no images (Image_Anzeige stays false), so these draw and move nothing.
		/// </summary>
		protected virtual void PanelOnPaint(object obj, PaintEventArgs pea) { }

		protected virtual void PanelOnScroll(object obj, ScrollEventArgs sea) { }

		protected virtual void PanelOnMouseDown(object obj, MouseEventArgs mea) { }

		protected virtual void PanelOnMouseMove(object obj, MouseEventArgs mea) { }

		/// <summary>
		/// Writes the exception with the time to standard error and to the log file in the program
		/// folder; with Anzeigen also in a message box on the UI thread.
		/// </summary>
		public void Ausnahmeprotokollierung(Exception ex, bool Anzeigen)
		{
			string Eintrag = DateTime.Now.ToString("s") + " " + ex + Environment.NewLine;
			Console.Error.Write(Eintrag);

			try
			{
				File.AppendAllText(Path.Combine(BGlobals.BPrj.DirectoryPath, "zenraTra_Ausnahmen.log"), Eintrag);
			}
			catch (IOException)
			{
			}

			if (Anzeigen && IsHandleCreated && !IsDisposed)
			{
				BeginInvoke(new MethodInvoker(delegate
				{
					MessageBox.Show(this, ex.Message, BASIS_TEXTE.BasisTexte[BGlobals.User_Language - 1, 0],
									MessageBoxButtons.OK, MessageBoxIcon.Error);
				}));
			}
		}
	}
}
