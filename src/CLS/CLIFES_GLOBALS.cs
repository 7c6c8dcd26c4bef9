/*
 * Holds the program-wide settings, limits and lookup tables as public fields on one object that
 * receives a ColorLIFESound reference when it is built. The tables tie each selectable cell size
 * to a ZPGr value and to a rounded edit-box value, and the class also holds twenty-five rule texts
 * and nine selectable 259-slot colour palettes. A few settings are properties: RRIndex and
 * Grafikmodus replace out-of-range values with a default, Hintergrund also points ZellenPal at the
 * palette for the chosen id, and GenNull, AktGen and Ausgabezwang push their value into menu check
 * marks or into BGlobals.Pause_Aussetzen. The constructor seeds the defaults in an order that
 * matters, because the GenNull setter it calls reaches through the stored ColorLIFESound
 * reference. Many settings have an Abbr-prefixed twin field, and the constructor ends by copying
 * each rule text into AbbrRRAdr as a string.
 */
using System;

namespace CLS
{
    /// <summary>
    /// Declares the public surface of this type CLS-compliant.
    /// </summary>
    [CLSCompliant(true)]  
	public class CLIFES_GLOBALS: CLIFES_TEXTE
	{
        /// <summary>
        /// Back reference passed to the constructor; the GenNull, AktGen and Ausgabezwang setters
        /// dereference its BGlobals, so it has to be assigned before any of those setters runs.
        /// </summary>
        public COLORLIFESOUND ColorLIFESound;

		public const int MAXNACHBARN = 8;
		/// <summary>
		/// Highest valid rule index: RRAdr and AbbrRRAdr get MAXRRINDEX + 1 = 25 slots, the RRIndex
		/// setter accepts 0 to 24, and the constructor's copy loop runs inclusive up to this value.
		/// </summary>
		public const int MAXRRINDEX = 24;
        /// <summary>
        /// Every rule builder is created with an initial capacity of MAXRRTEXTL + 2 = 102
        /// characters; a StringBuilder can still grow past its initial capacity.
        /// </summary>
        public const int MAXRRTEXTL = 100;
		/// <summary>
		/// Initial capacity of the six file name and title builders, 256 characters.
		/// </summary>
		public const int MAXDATEIL = 256;
        public const int ZELLEN_D_MAX = 30;
        public const int ZELLEN_D_MIN = 8;
        /// <summary>
        /// Matches the length of Z_D_EINF, ZPGR_EINF and EDITANZ_EINF, which each hold 40 entries
        /// read at the same index.
        /// </summary>
        public const int Z_D_ANZ_EINF = 40;
        /// <summary>
        /// Matches the length of Z_D_DEZI, ZPGR_DEZI and EDITANZ_DEZI, which each hold 67 entries
        /// read at the same index.
        /// </summary>
        public const int Z_D_ANZ_DEZI = 67;


        /// <summary>
        /// First value of both ZPGR tables: the nine sizes from 0.1 up to 0.5 map to Z_DMIN through
        /// Z_DMIN + 8, that is -10 to -2.
        /// </summary>
        public const int Z_DMIN = -10;
        public const int ZELLEN_D_DEZ = 4;
		/// <summary>
		/// Base for the positive ZPGR entries: ZD_LINIENFORM_MIN - 1 = 1 pairs with size 1 and
		/// ZD_LINIENFORM_MIN = 2 with size 2 in both table sets.
		/// </summary>
		public const int ZD_LINIENFORM_MIN = 2;
		public const int RRDLG_UD_MAX = 1000;
		public const int GESTDLG_UD_MAX = 1000;
		public const int SCHRW_LEBEN_MAX = 511;
		public const int SCHRW_NEUE_MAX = 255;
		/// <summary>
		/// Number of points allocated in Gen_0_Koord.
		/// </summary>
		public const int GEN_0_KOORDMAX = 100;
		public const int FARBWECHSELMAX = 32;
		/// <summary>
		/// Starting value the constructor gives Farbwechsel.
		/// </summary>
		public const int FARBWECHSELANF = 1;
		public const int FARBSCHRWMAX = 17;
		/// <summary>
		/// Starting value the constructor gives all three Farbschrw fields.
		/// </summary>
		public const int FARBSCHRWANF = -4;
		public const int BLINKERZEIT = 1000;
		public const int CLTRACKMINX = 140;
		public const int CLTRACKMINY = 220;
		public const int CLJOYTHRESHOLD = 32;
		/// <summary>
		/// ZELLFARBANF + FARBANZAHLMAX = 3 + 256 = ZELLENFARBEN = 259, so every palette array runs
		/// from index 0 to 258 with the last 256 slots following the first three.
		/// </summary>
		public const int ZELLFARBANF = 3;
		public const int ZELLENFARBEN = 259;
		public const int FARBANZAHLMAX = 256;
		public const int ZUSATZGROESSE = 15;
		public const int RBMIN = 3;
		public const int RBMAX = 2;
		public const int UMRBREITE = 4;
		public const int TEXTABSTANDX = 4;
		public const int TEXTABSTANDY = 2;
		/// <summary>
		/// The only three values the Grafikmodus setter stores as given; any other value is
		/// replaced by IDD_ZELLENFORM.
		/// </summary>
		public const int IDD_ZELLENFORM = 202;
		public const int IDD_LINIENFORM = 203;
		public const int IDD_BEIDE_MODI = 204;
		/// <summary>
		/// Ids 221 to 229 that the Hintergrund setter maps, in this order, onto ZPalHgrweiss,
		/// ZPalHgrgruen, ZPalHgrhellgrau, ZPalHgrschwarz, ZPalAnwender and ZSPal1 to ZSPal4.
		/// </summary>
		public const int IDD_WEISS = 221;
		public const int IDD_GRUEN = 222;
		public const int IDD_HELLGRAU = 223;
		public const int IDD_SCHWARZ = 224;
		public const int IDD_SELBSTDEFINIERT = 225;
		public const int IDD_ZSPAL1 = 226;
		public const int IDD_ZSPAL2 = 227;
		public const int IDD_ZSPAL3 = 228;
		public const int IDD_ZSPAL4 = 229;
        /// <summary>
        /// Choices for Farbmodus; the constructor starts with IDD_ZELLENALTER.
        /// </summary>
        public const int IDD_ZELLENALTER = 403;
        public const int IDD_GENERATION = 404;
        public const int IDH_GRUNDFARBENDIALOG = 300;
		public const int IDH_HINTERGRUNDDIALOG = 305;
		public const int IDH_PALETTENDIALOG = 310;
		public const int IDH_FARBEINGABE = 315;
        public const int IDM_CLKLANG_AUS = 602;
        public const int IDM_CLKLANG_1 = 603;
        public const int IDM_CLKLANG_2 = 604;
        public const int IDM_CLKLANG_3 = 605;
        public const int IDM_CLKLANG_4 = 606;

        public string   CLS_Daten_FilenamePath;

        public int Zellenausgabemodus;
        public int Gr_Init;
        /// <summary>
        /// Dialog page numbers and init flags; the constructor clears both _Init flags and leaves
        /// the page numbers at 0.
        /// </summary>
        public int AblaufDialogSeite;
        public bool Ablaufdialog_Init;
        public int DarstellungDialogSeite;
        public bool Darstellungdialog_Init;

        public System.Windows.Forms.StatusBar CLifeS_StBar;

        public float MinStatustextPixel;

        /// <summary>
        /// Cell sizes in whole steps: the single-precision values of 1/10, 1/9, 1/8, 1/7, 1/6, 1/5,
        /// 1/4 and 1/3, then 0.5, then 1 to 31, so from index 9 on the size equals index - 8, e.g.
        /// index 39 holds 31.
        /// </summary>
        public readonly float[] Z_D_EINF = {  0.1f,    0.11111111f, 0.125f, 0.14285715f, 0.16666667f,  0.2f, 0.25f, 0.33333334f,
									           0.5f, 1, 2, 3,  4, 5, 6, 7,  8, 9, 10, 11,  12, 13, 14,  15,
								              16, 17, 18, 19,  20, 21, 22, 23,  24, 25, 26, 27,  28, 29, 30,  31  };

	    /// <summary>
	    /// One int per Z_D_EINF size: -10 to -2 for the nine sizes up to 0.5, and from size 1 on
	    /// the value equals size + size / 4 in integer division, so 1 gives 1, 3 gives 3, 4 gives
	    /// 5, 8 gives 10 and 31 gives 38. The ZD_LINIENFORM_MIN offsets produce this by skipping 2,
	    /// 7, 12 and so on in steps of five.
	    /// </summary>
	    public readonly int[] ZPGR_EINF = {  Z_DMIN, Z_DMIN + 1, Z_DMIN + 2, Z_DMIN + 3,
                                                      Z_DMIN + 4, Z_DMIN + 5, Z_DMIN + 6, Z_DMIN + 7, Z_DMIN + 8,
                                             ZD_LINIENFORM_MIN - 1, ZD_LINIENFORM_MIN     , ZD_LINIENFORM_MIN    + 1,
                                                      ZD_LINIENFORM_MIN     + 3, ZD_LINIENFORM_MIN     + 4, ZD_LINIENFORM_MIN     + 5, ZD_LINIENFORM_MIN     + 6,
                                                      ZD_LINIENFORM_MIN     + 8, ZD_LINIENFORM_MIN     + 9, ZD_LINIENFORM_MIN     + 10, ZD_LINIENFORM_MIN     + 11,
                                                      ZD_LINIENFORM_MIN     + 13, ZD_LINIENFORM_MIN     + 14, ZD_LINIENFORM_MIN     + 15, ZD_LINIENFORM_MIN     + 16,
                                                      ZD_LINIENFORM_MIN     + 18, ZD_LINIENFORM_MIN     + 19, ZD_LINIENFORM_MIN     + 20, ZD_LINIENFORM_MIN     + 21,
                                                      ZD_LINIENFORM_MIN     + 23, ZD_LINIENFORM_MIN     + 24, ZD_LINIENFORM_MIN     + 25, ZD_LINIENFORM_MIN     + 26,
                                                      ZD_LINIENFORM_MIN     + 28, ZD_LINIENFORM_MIN     + 29, ZD_LINIENFORM_MIN     + 30, ZD_LINIENFORM_MIN     + 31,
                                                      ZD_LINIENFORM_MIN     + 33, ZD_LINIENFORM_MIN     + 34, ZD_LINIENFORM_MIN     + 35, ZD_LINIENFORM_MIN     + 36  };

        /// <summary>
        /// Display counterpart of Z_D_EINF at the same 40 positions: the fractions appear rounded
        /// to three decimals (0.111, 0.143, 0.167, 0.333) and the whole sizes are unchanged.
        /// </summary>
        public readonly float[]EDITANZ_EINF = {  0.1f,    0.111f, 0.125f, 0.143f, 0.167f,  0.2f, 0.25f, 0.333f, 
								           0.5f, 1, 2, 3,  4, 5, 6, 7,  8, 9, 10, 11,  12, 13, 14,  15,
								          16, 17, 18, 19,  20, 21, 22, 23,  24, 25, 26, 27,  28, 29, 30,  31  };

		/// <summary>
		/// Finer size steps: the same eight fractions, then 0.4167, then 0.5 to 3 in steps of 0.1,
		/// 3.2 to 4 in steps of 0.2, and 5 to 31 in whole steps, 67 entries in all.
		/// </summary>
		public readonly float[] Z_D_DEZI = {  0.1f,    0.11111111f, 0.125f, 0.14285715f, 0.16666667f,  0.2f, 0.25f, 0.33333334f,
									 0.4167f, 0.5f, 0.6f, 0.7f, 0.8f, 0.9f, 1, 1.1f,
                                     1.2f, 1.3f, 1.4f, 1.5f, 1.6f, 1.7f, 1.8f, 1.9f,
                                     2, 2.1f, 2.2f, 2.3f, 2.4f, 2.5f, 2.6f, 2.7f,
                                     2.8f, 2.9f, 3, 3.2f, 3.4f, 3.6f, 3.8f, 4,
                                     5, 6, 7, 8, 9, 10, 11, 12,
                                     13, 14, 15, 16, 17, 18, 19, 20,
                                     21, 22, 23, 24, 25, 26, 27, 28,
                                     29, 30, 31 };

        /// <summary>
        /// Parallel to Z_D_DEZI, with neighbouring sizes sharing a value. Traced: 0.4167 and 0.5
        /// give -2, 0.6 to 0.9 give -1, 1 to 1.9 give 1, 2 gives 2, 2.1 to 3 give 3, 3.2 to 3.8
        /// give 4, and from 4 on the values match ZPGR_EINF, so 4 gives 5 and 31 gives 38.
        /// </summary>
        public readonly int[] ZPGR_DEZI = {  Z_DMIN, Z_DMIN + 1, Z_DMIN + 2, Z_DMIN + 3,
                                                    Z_DMIN + 4, Z_DMIN + 5, Z_DMIN + 6, Z_DMIN + 7, Z_DMIN + 8,
                                                    Z_DMIN + 8, Z_DMIN + 9, Z_DMIN + 9, Z_DMIN + 9, Z_DMIN + 9,
                                                    ZD_LINIENFORM_MIN - 1, ZD_LINIENFORM_MIN - 1, ZD_LINIENFORM_MIN - 1, ZD_LINIENFORM_MIN - 1, ZD_LINIENFORM_MIN - 1,
                                                    ZD_LINIENFORM_MIN - 1, ZD_LINIENFORM_MIN - 1, ZD_LINIENFORM_MIN - 1, ZD_LINIENFORM_MIN - 1, ZD_LINIENFORM_MIN - 1,
                                                    ZD_LINIENFORM_MIN,
                                                    ZD_LINIENFORM_MIN + 1, ZD_LINIENFORM_MIN + 1, ZD_LINIENFORM_MIN + 1, ZD_LINIENFORM_MIN + 1, ZD_LINIENFORM_MIN + 1,
                                                    ZD_LINIENFORM_MIN + 1, ZD_LINIENFORM_MIN + 1, ZD_LINIENFORM_MIN + 1, ZD_LINIENFORM_MIN + 1, ZD_LINIENFORM_MIN + 1,
                                                    ZD_LINIENFORM_MIN + 2, ZD_LINIENFORM_MIN + 2, ZD_LINIENFORM_MIN + 2, ZD_LINIENFORM_MIN + 2,
                                                    ZD_LINIENFORM_MIN + 3, ZD_LINIENFORM_MIN + 4, ZD_LINIENFORM_MIN + 5, ZD_LINIENFORM_MIN + 6,
                                                    ZD_LINIENFORM_MIN + 8, ZD_LINIENFORM_MIN + 9, ZD_LINIENFORM_MIN + 10, ZD_LINIENFORM_MIN + 11,
                                                    ZD_LINIENFORM_MIN + 13, ZD_LINIENFORM_MIN + 14, ZD_LINIENFORM_MIN + 15, ZD_LINIENFORM_MIN + 16,
                                                    ZD_LINIENFORM_MIN + 18, ZD_LINIENFORM_MIN + 19, ZD_LINIENFORM_MIN + 20, ZD_LINIENFORM_MIN + 21,
                                                    ZD_LINIENFORM_MIN + 23, ZD_LINIENFORM_MIN + 24, ZD_LINIENFORM_MIN + 25, ZD_LINIENFORM_MIN + 26,
                                                    ZD_LINIENFORM_MIN + 28, ZD_LINIENFORM_MIN + 29, ZD_LINIENFORM_MIN + 30, ZD_LINIENFORM_MIN + 31,
                                                    ZD_LINIENFORM_MIN + 33, ZD_LINIENFORM_MIN + 34, ZD_LINIENFORM_MIN + 35, ZD_LINIENFORM_MIN + 36  };

        /// <summary>
        /// Display counterpart of Z_D_DEZI at the same 67 positions, with the fractions rounded to
        /// three decimals, so 0.4167 shows as 0.417.
        /// </summary>
        public readonly float[] EDITANZ_DEZI = {  0.1f,    0.111f, 0.125f, 0.143f, 0.167f,  0.2f, 0.25f, 0.333f, 
                                          0.417f, 0.5f, 0.6f, 0.7f, 0.8f, 0.9f, 1, 1.1f,
								            1.2f, 1.3f, 1.4f,   1.5f,   1.6f, 1.7f, 1.8f, 1.9f, 
											2, 2.1f, 2.2f, 2.3f, 2.4f, 2.5f, 2.6f, 2.7f,
                                          2.8f, 2.9f, 3, 3.2f, 3.4f, 3.6f, 3.8f, 4,
                                          5, 6, 7, 8, 9, 10, 11, 12,
                                          13, 14, 15, 16, 17, 18, 19, 20,
                                          21, 22, 23, 24, 25, 26, 27, 28,
                                          29, 30, 31  };

        private int RRIndex_Privat;     // hier nicht anfassen, nur mit der Eigenschaft arbeiten
        /// <summary>
        /// Index into RRAdr and AbbrRRAdr; the constructor never assigns it, so it starts at 0.
        /// </summary>
        public int RRIndex
        {
            get
            {
                return this.RRIndex_Privat;
            }
            set
            {
                // Values 0 to 24 are stored as given; anything else, such as -1 or 25, resets the
                // index to 0, so the getter only returns valid slot numbers.
                if (value >= 0 && value <= MAXRRINDEX)
                {
                    this.RRIndex_Privat = value;
                }
                else
                {
                    this.RRIndex_Privat = 0;
                }
            }
        }

		/// <summary>
		/// Twenty-five rule builders plus Gen_0_RR. RR1 to RR18 each hold a rule text, a semicolon
		/// and a German description, and RR19 to RR25 hold only the bare pattern "Leben Neue".
		/// RRAdr stores these same objects, so editing a builder through RRAdr changes the field
		/// too, but it does not change the AbbrRRAdr string taken in the constructor.
		/// </summary>
		public System.Text.StringBuilder
                                               RR1 = new System.Text.StringBuilder("Leben 2,3 Neue 3                      ;Standard RR für 16 Farben", MAXRRTEXTL + 2),

                                               RR2 = new System.Text.StringBuilder("Leben2,3 Neue3,4                     ;meist karoförmige Muster. Gut für Linienform mit 16 Farben", MAXRRTEXTL + 2),

                                               RR3 = new System.Text.StringBuilder("Leben1-3 Neue3                        ;schöne Muster für beide Ausgabeformen mit 16 Farben", MAXRRTEXTL + 2),

                                               RR4 = new System.Text.StringBuilder("Leben2,3,6 Neue3                     ;längere Abläufe als bei der Standard RR für 16 Farben", MAXRRTEXTL + 2),

                                               RR5 = new System.Text.StringBuilder("Leben1,3,5,7 Neue1,3,5,7        ;das Eingabemuster bleibt in anderer Umgebung erhalten", MAXRRTEXTL + 2),

                                               RR6 = new System.Text.StringBuilder("Leben2-5 Neue1-3                    ;Raummuster 1", MAXRRTEXTL + 2),

                                               RR7 = new System.Text.StringBuilder("Leben1,2,4-6 Neue1-3              ;Raummuster 2", MAXRRTEXTL + 2),
                                               
                                               RR8 = new System.Text.StringBuilder("Leben1-5 Neue1                        ;Mosaikmuster 1", MAXRRTEXTL + 2),

                                               RR9 = new System.Text.StringBuilder("Leben2-4,6-8 Neue1,2              ;Mosaikmuster 2", MAXRRTEXTL + 2),

                                              RR10 = new System.Text.StringBuilder("Leben5-8 Neue2-5                    ;geometrische Formen", MAXRRTEXTL + 2),

                                              RR11 = new System.Text.StringBuilder("Leben2-6 Neue3                        ;Schmetterlingsmuster 1", MAXRRTEXTL + 2),

                                              RR12 = new System.Text.StringBuilder("Leben1-5 Neue3                        ;Schmetterlingsmuster 2", MAXRRTEXTL + 2),

                                              RR13 = new System.Text.StringBuilder("Leben2-8 Neue3,4                     ;Achtecke 1", MAXRRTEXTL + 2),

                                              RR14 = new System.Text.StringBuilder("Leben2-5 Neue3,4,8                 ;Achtecke 2", MAXRRTEXTL + 2),

                                              RR15 = new System.Text.StringBuilder("Leben3-4,6-8 Neue1-3,5,7-8   ;quadratische Kunstmuster", MAXRRTEXTL + 2),

                                              RR16 = new System.Text.StringBuilder("Leben3-4,6-8 Neue1-2,4-8      ;instabile Raummuster", MAXRRTEXTL + 2),

                                              RR17 = new System.Text.StringBuilder("Leben5-8 Neue1-3,5                 ;kunstvolle Raummuster", MAXRRTEXTL + 2),

                                              RR18 = new System.Text.StringBuilder("Leben Neue           ;Platz für Ihre neuen Rechenregeln", MAXRRTEXTL + 2),

                                                RR19 = new System.Text.StringBuilder("Leben Neue", MAXRRTEXTL + 2),

                                                RR20 = new System.Text.StringBuilder("Leben Neue", MAXRRTEXTL + 2),

                                                RR21 = new System.Text.StringBuilder("Leben Neue", MAXRRTEXTL + 2),

                                                RR22 = new System.Text.StringBuilder("Leben Neue", MAXRRTEXTL + 2),

                                                RR23 = new System.Text.StringBuilder("Leben Neue", MAXRRTEXTL + 2),

                                                RR24 = new System.Text.StringBuilder("Leben Neue", MAXRRTEXTL + 2),

                                                RR25 = new System.Text.StringBuilder("Leben Neue", MAXRRTEXTL + 2),

                                                Gen_0_RR = new System.Text.StringBuilder("Leben 2,3 Neue 3", MAXRRTEXTL + 2);


        /// <summary>
        /// Lookup table for RRIndex: after the constructor slot i holds RR(i+1), e.g. RRAdr[0] is
        /// RR1 and RRAdr[24] is RR25; until then every slot is null.
        /// </summary>
        public System.Text.StringBuilder[] RRAdr = new System.Text.StringBuilder[MAXRRINDEX + 1];

		public bool Ende;
        public System.Drawing.Point TextAnf;
	
        private bool GenNull_Privat;   // hier nicht anfassen, nur mit der Eigenschaft arbeiten

		/// <summary>
		/// Stored flag mirrored into two check marks: item 4 under the first main menu entry and
		/// item 8 of the context menu. The mirror only happens when both menus in BGlobals exist;
		/// if either is null the value is stored alone, and a later assignment after the menus
		/// exist is what brings the check marks in line.
		/// </summary>
		public bool GenNull
        {
            get
            {
                return this.GenNull_Privat;
            }
            set
            {
                this.GenNull_Privat = value;

                // Ziel: Der Menuepunkt zeigt das Chek-Zeichen wenn die Variable = true ist

                if (ColorLIFESound.BGlobals.BasisHauptMenue != null && ColorLIFESound.BGlobals.BasisKontextMenue != null)
                {
                    // Menu positions are fixed indices, so inserting or reordering entries in
                    // either menu makes these lines tick the wrong item or fail when the index no
                    // longer exists.
                    this.ColorLIFESound.BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[4].Checked = value;
                    this.ColorLIFESound.BGlobals.BasisKontextMenue.MenuItems[8].Checked = value;
                }
            }
        }

		public bool HzGenNull;

        private bool AktGen_Privat;     // hier nicht anfassen, nur mit der Eigenschaft arbeiten

        /// <summary>
        /// Same pattern as GenNull, tied to item 2 under the first main menu entry and item 6 of
        /// the context menu; the constructor does not assign it, so it starts false and sets no
        /// check mark.
        /// </summary>
        public bool AktGen
        {
            get
            {
                return this.AktGen_Privat;
            }
            set
            {
                this.AktGen_Privat = value;

                // Ziel: Der Menuepunkt zeigt das Chek-Zeichen wenn die Variable = true ist

                if (ColorLIFESound.BGlobals.BasisHauptMenue != null && ColorLIFESound.BGlobals.BasisKontextMenue != null)
                {
                    this.ColorLIFESound.BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[2].Checked = value;
                    this.ColorLIFESound.BGlobals.BasisKontextMenue.MenuItems[6].Checked = value;
                }
            }
        }

		public int Mindestzeit;
		public int Schrittweite;
		public int RRLeben;
		public int RRNeue;

		/// <summary>
		/// Abbr twins of the rule and timing settings; the constructor gives RRLeben, RRNeue,
		/// Mindestzeit and Schrittweite the same starting values as these twins.
		/// </summary>
		public int AbbrRRLeben;
		public int AbbrRRNeue;
		public int AbbrRRIndex;
		public int AbbrMindestzeit;
		public int AbbrSchrittweite;

        /// <summary>
        /// String snapshots of the 25 rule texts, filled by the constructor's last loop; being
        /// strings, they keep the text of that moment even when a builder in RRAdr is edited later.
        /// </summary>
        public string[] AbbrRRAdr = new string[MAXRRINDEX + 1];

		public bool Gestalten;
		public bool ausRRListe;
		public int Gen0_RRLeben;
		public int Gen0_RRNeue;

		public int Gen_Wechsel;
		public int Gen_Ende;
		
		public int Schrw_Leben;
		public int Schrw_Neue;
		public bool Schrw_Zufall;
		public bool Gen0_Nachfrage;

		/// <summary>
		/// Abbr twins of the flow settings; the constructor assigns none of them, so they start at
		/// false or 0.
		/// </summary>
		public bool AbbrGestalten;
		public bool AbbrausRRListe;
		public bool AbbrSchrw_Zufall;
		public bool AbbrGen0_Nachfrage;

		public int AbbrSchrw_Leben;
		public int AbbrSchrw_Neue;
		public int AbbrGen_Wechsel;
		public int AbbrGen_Ende;
	    
        private bool Ausgabezwang_Privat;     // hier nicht anfassen, nur mit der Eigenschaft arbeiten

        /// <summary>
        /// Setting true also sets BGlobals.Pause_Aussetzen to true; setting false only stores the
        /// flag and leaves Pause_Aussetzen as it was.
        /// </summary>
        public bool Ausgabezwang
        {
            get
            {
                return this.Ausgabezwang_Privat;
            }
            set
            {
                this.Ausgabezwang_Privat = value;
                if (this.Ausgabezwang_Privat == true)
                {
                    this.ColorLIFESound.BGlobals.Pause_Aussetzen = true;

                }
            }
        }

        private int Grafikmodus_Privat;     // hier nicht anfassen, nur mit der Eigenschaft arbeiten

        /// <summary>
        /// Accepts only the three ids 202 to 204 and never throws on other input.
        /// </summary>
        public int Grafikmodus
        {
            get
            {
                return this.Grafikmodus_Privat;
            }
            set
            {
                // Example: 203 is stored as is, while 0 or 999 becomes 202.
                if (value == IDD_ZELLENFORM || value == IDD_LINIENFORM || value == IDD_BEIDE_MODI)
                {
                    this.Grafikmodus_Privat = value;
                }
                else
                {
                    this.Grafikmodus_Privat = IDD_ZELLENFORM;
                }
            }
        }


		public int ClHalbe2;
		public bool Dezimaler_Z_d;
		
		/// <summary>
		/// Current positions in the EINF and DEZI table sets; the constructor starts them at 24 and
		/// 47.
		/// </summary>
		public int Z_d_Einf_Index;
	    public int Z_d_Dezi_Index;


        public float Z_d_EditMin;
        public float Z_d_EditMax;

        /// <summary>
        /// Current cell size and its ZPGr partner; the constructor reads both from the EINF tables
        /// at the same index.
        /// </summary>
        public float Zellen_d;
        public int ZPGr;
        public bool ZPGrvar;
		public bool ZPGrkleiner1;


	    private int Hintergrund_Privat;     // hier nicht anfassen, nur mit der Eigenschaft arbeiten

        /// <summary>
        /// Storing an id also selects the palette: ZellenPal is pointed at the matching array, not
        /// copied, so writing ZellenPal[i] changes that palette itself, and later changes to the
        /// palette show through ZellenPal.
        /// </summary>
        public int Hintergrund
        {
            get
            {
                return this.Hintergrund_Privat;
            }
            set
            {
                this.Hintergrund_Privat = value;

                switch (this.Hintergrund_Privat)
                {
                    case IDD_WEISS:
                        {
                            this.ZellenPal = ZPalHgrweiss;
                            break;
                        }

                    case IDD_GRUEN:
                        {
                            this.ZellenPal = ZPalHgrgruen;
                            break;
                        }

                    case IDD_HELLGRAU:
                        {
                            this.ZellenPal = ZPalHgrhellgrau;
                            break;
                        }

                    case IDD_SCHWARZ:
                        {
                            this.ZellenPal = ZPalHgrschwarz;
                            break;
                        }

                    case IDD_SELBSTDEFINIERT:
                        {
                            this.ZellenPal = ZPalAnwender;
                            break;
                        }

                    case IDD_ZSPAL1:
                        {
                            this.ZellenPal = ZSPal1;
                            break;
                        }

                    case IDD_ZSPAL2:
                        {
                            this.ZellenPal = ZSPal2;
                            break;
                        }

                    case IDD_ZSPAL3:
                        {
                            this.ZellenPal = ZSPal3;
                            break;
                        }

                    case IDD_ZSPAL4:
                        {
                            this.ZellenPal = ZSPal4;
                            break;
                        }

                    // Any id outside 221 to 229 is replaced by IDD_HELLGRAU, so after any
                    // assignment the getter returns one of the nine ids and ZellenPal refers to
                    // one of the nine palettes.
                    default:
                        {
                            this.Hintergrund_Privat = IDD_HELLGRAU;
                            this.ZellenPal = ZPalHgrhellgrau;
                            break;
                        }


                }//end switch

            }
        }

		/// <summary>
		/// Nine selectable palettes of 259 slots each; a new Color array starts with every slot at
		/// default(Color), which is Color.Empty, and the constructor fills only slots 0 to 3 and
		/// every sixteenth slot from 19 to 243.
		/// </summary>
		public System.Drawing.Color[] ZPalHgrhellgrau = new System.Drawing.Color[ZELLENFARBEN];
		public System.Drawing.Color[] ZPalHgrschwarz = new System.Drawing.Color[ZELLENFARBEN];
		public System.Drawing.Color[] ZPalHgrweiss = new System.Drawing.Color[ZELLENFARBEN];
		public System.Drawing.Color[] ZPalHgrgruen = new System.Drawing.Color[ZELLENFARBEN];
		public System.Drawing.Color[] ZPalAnwender = new System.Drawing.Color[ZELLENFARBEN];
		public System.Drawing.Color[] ZSPal1 = new System.Drawing.Color[ZELLENFARBEN];
		public System.Drawing.Color[] ZSPal2 = new System.Drawing.Color[ZELLENFARBEN];
		public System.Drawing.Color[] ZSPal3 = new System.Drawing.Color[ZELLENFARBEN];
		public System.Drawing.Color[] ZSPal4 = new System.Drawing.Color[ZELLENFARBEN];

		/// <summary>
		/// Placeholder of length 1 until the constructor's Hintergrund assignment points it at a
		/// full palette; reading any index above 0 before that fails.
		/// </summary>
		public System.Drawing.Color[] ZellenPal = new System.Drawing.Color[1];
		public int AbbrHintergrund;
		public int AbbrGrafikmodus;
		public float AbbrZellen_d;
		public bool AbbrDezimaler_Z_d;
		public bool AbbrZPGrvar;
		public bool AbbrZPGrkleiner1;
		/// <summary>
		/// A separate 259-slot array, not the ZPalAnwender object; the constructor leaves all of
		/// its slots at Color.Empty.
		/// </summary>
		public System.Drawing.Color[] AbbrGesamtZPalAnwender = new System.Drawing.Color[ZELLENFARBEN];
		/// <summary>
		/// Colour settings; the constructor sets Farbmodus, Farbanzahl, the three Farbschrw steps
		/// and Farbwechsel, while Farbmischung, Grundfarbenzuwachs and Farbendialog keep 0.
		/// </summary>
		public int Farbmodus;
		public int Farbanzahl;
		public int Farbmischung;
		public int Farbwechsel;
		public int AbbrFarbmodus;
		public int AbbrFarbanzahl;
		public int AbbrFarbmischung;
		public int AbbrFarbwechsel;
		public bool eine_Grundfarbe;
		public bool Grundfarben_fortlaufend;
		public int Grundfarbenzuwachs;
		public int Farbschrw_rot;
		public int Farbschrw_gruen;
		public int Farbschrw_blau;
		public int Farbendialog;
		public bool WindowsFarbendialog;
		public int Farbfeldindex;
		public int Farbfeldanzeige;
		public int AbbrFarbschrw_rot;
		public int AbbrFarbschrw_gruen;
		public int AbbrFarbschrw_blau;
		public bool Abbreine_Grundfarbe;
		public bool AbbrGrundfarben_fortlaufend;
		public bool AbbrWindowsFarbendialog;
		public int ClGrafikklangInit;
		/// <summary>
		/// The constructor sets FensterGr to (0, 0) and MatrAusgNp to (3, 3).
		/// </summary>
		public System.Drawing.Point FensterGr;
		public int Z_dDef;
		public System.Drawing.Point MatrAusgNp;

        public System.Drawing.Point MausZellenPos;
		public bool LMTaste;
		public System.Drawing.Point CursorPos;
		public bool Blinker;
		public int Tonsignal;

        /// <summary>
        /// Declared only; the constructor neither creates nor starts a timer.
        /// </summary>
        public System.Timers.Timer BlinkerTimer;
		

		public int Aktion;
		public bool konstant;
		public bool ausgestorben;
		public bool alternierend;
		public int Generation;
		public long ZellenAnz;

        /// <summary>
        /// File name builders with initial capacity MAXDATEIL; the constructor writes text only
        /// into RRDateiname, and the others start empty.
        /// </summary>
        public System.Text.StringBuilder BmDateiname = new System.Text.StringBuilder(MAXDATEIL);
        public System.Text.StringBuilder RRDateiname = new System.Text.StringBuilder(MAXDATEIL);
        public System.Text.StringBuilder RRDateititel = new System.Text.StringBuilder(MAXDATEIL);

        public System.Text.StringBuilder Pal_Dateiname = new System.Text.StringBuilder(MAXDATEIL);
        public System.Text.StringBuilder Pal_Dateititel = new System.Text.StringBuilder(MAXDATEIL);

        public System.Text.StringBuilder Gen_Dateiname = new System.Text.StringBuilder(MAXDATEIL);

        public string ProgOrdnerpfad;

        /// <summary>
        /// One hundred points, all (0, 0) when the array is created.
        /// </summary>
        public System.Drawing.Point[] Gen_0_Koord = new System.Drawing.Point[GEN_0_KOORDMAX];



        /// <summary>
        /// Seeds every default. Order matters in two places: ColorLIFESound is stored before the
        /// GenNull setter runs, and the Hintergrund setter runs before the palettes are filled,
        /// which works because ZellenPal receives a reference to ZPalHgrhellgrau rather than a
        /// copy.
        /// </summary>
        public CLIFES_GLOBALS(COLORLIFESOUND ColorLIFESound)
        {
            // Needed first: the GenNull assignment below reaches ColorLIFESound.BGlobals, so a
            // null argument or a null BGlobals makes the constructor throw a
            // NullReferenceException there.
            this.ColorLIFESound = ColorLIFESound;

            // A short is enough for the copy loop at the end, which only counts from 0 to 24.
            short y;

            Ablaufdialog_Init = false;
            Darstellungdialog_Init = false;

            Zellenausgabemodus = 1;

            // Goes through the setter, which also updates the two menu check marks if both menus
            // already exist.
            GenNull = true;
            HzGenNull = true;

            // Chained assignment: each twin receives the same value, 12 for the RRLeben pair and 8
            // for the RRNeue pair.
            RRLeben = AbbrRRLeben = 12;
            RRNeue = AbbrRRNeue = 8;
            // Inserting at position 0 into the empty builder leaves it holding exactly this
            // relative path.
            RRDateiname.Insert(0, "\\Rechnen\\Start.RR");

            // The Gen0 pair starts equal to RRLeben and RRNeue, 12 and 8.
            Gen0_RRLeben = 12;
            Gen0_RRNeue = 8;


            Mindestzeit = AbbrMindestzeit = 5;
            Schrittweite = AbbrSchrittweite = 1;


            Gen_Wechsel = 30;
            Gen_Ende = 300;

            Schrw_Leben = 2;
            Schrw_Neue = 2;
            Schrw_Zufall = true;
            Gen0_Nachfrage = false;
            Gestalten = false;
            ausRRListe = false;


            // Goes through the setter; IDD_ZELLENFORM passes its check unchanged.
            Grafikmodus = IDD_ZELLENFORM;

            ZPGrkleiner1 = false;

            Dezimaler_Z_d = false;

            // Index 24 in Z_D_EINF is size 16.
            Z_d_Einf_Index = 24;
            // Zellen_d, Z_dDef and ZPGr below all follow from this one index, so the starting size
            // is changed by changing Z_d_Einf_Index alone.
            Zellen_d = Z_D_EINF[Z_d_Einf_Index];

            // Independent of the EINF index: Z_D_DEZI[47] is 12, and the constructor does not read
            // any DEZI table with this index.
            Z_d_Dezi_Index = 47;

            // The cast truncates toward zero: 16f gives 16, and a fractional start size such as
            // 0.5 would give 0.
            Z_dDef = (int)Zellen_d;

            // ZPGR_EINF[24] is 20, matching the size + size / 4 rule: 16 + 4.
            ZPGr = ZPGR_EINF[Z_d_Einf_Index];
            ZPGrvar = true;

            // The setter also points ZellenPal at ZPalHgrhellgrau, so the colours written into
            // that array further down are visible through ZellenPal as well.
            Hintergrund = IDD_HELLGRAU;

            Farbmodus = IDD_ZELLENALTER;
            Farbanzahl = 16;
            eine_Grundfarbe = false;
            Grundfarben_fortlaufend = false;
            // All three colour steps start at FARBSCHRWANF, which is -4.
            Farbschrw_rot = FARBSCHRWANF;
            Farbschrw_gruen = FARBSCHRWANF;
            Farbschrw_blau = FARBSCHRWANF;
            Farbwechsel = FARBWECHSELANF;
            WindowsFarbendialog = false;

            Farbfeldanzeige = 1;
            Farbfeldindex = 1;


            FensterGr.X = FensterGr.Y = 0;

            MatrAusgNp.X = MatrAusgNp.Y = 3;
            TextAnf.X = TextAnf.Y = 0;

            Aktion = 4;

            // Only the first of the 100 points gets (-1, -1); the other 99 keep (0, 0).
            this.Gen_0_Koord[0].X = this.Gen_0_Koord[0].Y = -1;

            // Index 0 is the background slot. Slots 1 and 2 are black and white
            // in every palette, and the cell colours start at slot 3.
            this.ZPalHgrhellgrau[0] = System.Drawing.Color.FromArgb(191, 191, 191);
            // Anchor slots sit 16 apart starting at 3, that is 3 + 16k for k = 0 to 15, ending at
            // 243. Each of the sixteen 16-slot blocks from 3 to 258 gets its first colour here,
            // and the other fifteen slots of each block stay Color.Empty in this constructor.
            this.ZPalHgrhellgrau[1] = System.Drawing.Color.FromArgb(0, 0, 0);
            this.ZPalHgrhellgrau[2] = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ZPalHgrhellgrau[3] = System.Drawing.Color.FromArgb(0, 255, 255);
            this.ZPalHgrhellgrau[19] = System.Drawing.Color.FromArgb(255, 0, 255);
            this.ZPalHgrhellgrau[35] = System.Drawing.Color.FromArgb(127, 0, 127);
            this.ZPalHgrhellgrau[51] = System.Drawing.Color.FromArgb(0, 0, 159);
            this.ZPalHgrhellgrau[67] = System.Drawing.Color.FromArgb(0, 0, 255);
            this.ZPalHgrhellgrau[83] = System.Drawing.Color.FromArgb(255, 255, 127);
            this.ZPalHgrhellgrau[99] = System.Drawing.Color.FromArgb(255, 255, 0);
            this.ZPalHgrhellgrau[115] = System.Drawing.Color.FromArgb(255, 0, 0);
            this.ZPalHgrhellgrau[131] = System.Drawing.Color.FromArgb(191, 0, 63);
            this.ZPalHgrhellgrau[147] = System.Drawing.Color.FromArgb(127, 255, 127);
            this.ZPalHgrhellgrau[163] = System.Drawing.Color.FromArgb(0, 127, 0);
            this.ZPalHgrhellgrau[179] = System.Drawing.Color.FromArgb(0, 127, 127);
            this.ZPalHgrhellgrau[195] = System.Drawing.Color.FromArgb(0, 127, 63);
            this.ZPalHgrhellgrau[211] = System.Drawing.Color.FromArgb(0, 63, 0);
            this.ZPalHgrhellgrau[227] = System.Drawing.Color.FromArgb(191, 191, 255);
            this.ZPalHgrhellgrau[243] = System.Drawing.Color.FromArgb(255, 255, 255);

            // Black-background palette with the same anchor layout; its slot 3 is white, the same
            // colour as slot 2.
            this.ZPalHgrschwarz[0] = System.Drawing.Color.FromArgb(0, 0, 0);
            this.ZPalHgrschwarz[1] = System.Drawing.Color.FromArgb(0, 0, 0);
            this.ZPalHgrschwarz[2] = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ZPalHgrschwarz[3] = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ZPalHgrschwarz[19] = System.Drawing.Color.FromArgb(255, 0, 127);
            this.ZPalHgrschwarz[35] = System.Drawing.Color.FromArgb(191, 0, 63);
            this.ZPalHgrschwarz[51] = System.Drawing.Color.FromArgb(255, 0, 255);
            this.ZPalHgrschwarz[67] = System.Drawing.Color.FromArgb(255, 127, 191);
            this.ZPalHgrschwarz[83] = System.Drawing.Color.FromArgb(127, 0, 127);
            this.ZPalHgrschwarz[99] = System.Drawing.Color.FromArgb(191, 255, 255);
            this.ZPalHgrschwarz[115] = System.Drawing.Color.FromArgb(0, 255, 255);
            this.ZPalHgrschwarz[131] = System.Drawing.Color.FromArgb(0, 0, 255);
            this.ZPalHgrschwarz[147] = System.Drawing.Color.FromArgb(63, 0, 191);
            this.ZPalHgrschwarz[163] = System.Drawing.Color.FromArgb(127, 127, 63);
            this.ZPalHgrschwarz[179] = System.Drawing.Color.FromArgb(255, 255, 0);
            this.ZPalHgrschwarz[195] = System.Drawing.Color.FromArgb(0, 191, 0);
            this.ZPalHgrschwarz[211] = System.Drawing.Color.FromArgb(0, 127, 0);
            this.ZPalHgrschwarz[227] = System.Drawing.Color.FromArgb(0, 127, 127);
            this.ZPalHgrschwarz[243] = System.Drawing.Color.FromArgb(191, 191, 191);

            // White-background palette; its last anchor, slot 243, is black like slot 1.
            this.ZPalHgrweiss[0] = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ZPalHgrweiss[1] = System.Drawing.Color.FromArgb(0, 0, 0);
            this.ZPalHgrweiss[2] = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ZPalHgrweiss[3] = System.Drawing.Color.FromArgb(0, 0, 255);
            this.ZPalHgrweiss[19] = System.Drawing.Color.FromArgb(0, 255, 255);
            this.ZPalHgrweiss[35] = System.Drawing.Color.FromArgb(255, 255, 127);
            this.ZPalHgrweiss[51] = System.Drawing.Color.FromArgb(255, 255, 0);
            this.ZPalHgrweiss[67] = System.Drawing.Color.FromArgb(255, 127, 63);
            this.ZPalHgrweiss[83] = System.Drawing.Color.FromArgb(255, 0, 0);
            this.ZPalHgrweiss[99] = System.Drawing.Color.FromArgb(191, 0, 63);
            this.ZPalHgrweiss[115] = System.Drawing.Color.FromArgb(255, 63, 255);
            this.ZPalHgrweiss[131] = System.Drawing.Color.FromArgb(127, 0, 127);
            this.ZPalHgrweiss[147] = System.Drawing.Color.FromArgb(63, 63, 255);
            this.ZPalHgrweiss[163] = System.Drawing.Color.FromArgb(0, 0, 159);
            this.ZPalHgrweiss[179] = System.Drawing.Color.FromArgb(0, 255, 0);
            this.ZPalHgrweiss[195] = System.Drawing.Color.FromArgb(191, 191, 191);
            this.ZPalHgrweiss[211] = System.Drawing.Color.FromArgb(0, 127, 127);
            this.ZPalHgrweiss[227] = System.Drawing.Color.FromArgb(0, 127, 0);
            this.ZPalHgrweiss[243] = System.Drawing.Color.FromArgb(0, 0, 0);

            // Green-background palette with the same sixteen anchors.
            this.ZPalHgrgruen[0] = System.Drawing.Color.FromArgb(0, 63, 63);
            this.ZPalHgrgruen[1] = System.Drawing.Color.FromArgb(0, 0, 0);
            this.ZPalHgrgruen[2] = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ZPalHgrgruen[3] = System.Drawing.Color.FromArgb(255, 0, 255);
            this.ZPalHgrgruen[19] = System.Drawing.Color.FromArgb(191, 255, 191);
            this.ZPalHgrgruen[35] = System.Drawing.Color.FromArgb(255, 255, 0);
            this.ZPalHgrgruen[51] = System.Drawing.Color.FromArgb(127, 127, 0);
            this.ZPalHgrgruen[67] = System.Drawing.Color.FromArgb(0, 127, 0);
            this.ZPalHgrgruen[83] = System.Drawing.Color.FromArgb(0, 255, 127);
            this.ZPalHgrgruen[99] = System.Drawing.Color.FromArgb(0, 255, 255);
            this.ZPalHgrgruen[115] = System.Drawing.Color.FromArgb(127, 255, 255);
            this.ZPalHgrgruen[131] = System.Drawing.Color.FromArgb(0, 0, 255);
            this.ZPalHgrgruen[147] = System.Drawing.Color.FromArgb(0, 63, 127);
            this.ZPalHgrgruen[163] = System.Drawing.Color.FromArgb(255, 0, 0);
            this.ZPalHgrgruen[179] = System.Drawing.Color.FromArgb(127, 63, 0);
            this.ZPalHgrgruen[195] = System.Drawing.Color.FromArgb(127, 63, 127);
            this.ZPalHgrgruen[211] = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ZPalHgrgruen[227] = System.Drawing.Color.FromArgb(191, 191, 191);
            this.ZPalHgrgruen[243] = System.Drawing.Color.FromArgb(0, 0, 0);

            // ZPalAnwender, selected by IDD_SELBSTDEFINIERT, starts with its own preset anchors;
            // AbbrGesamtZPalAnwender does not receive a copy of them here.
            this.ZPalAnwender[0]  =  System.Drawing.Color.FromArgb(63, 0, 127);
            this.ZPalAnwender[1]  =  System.Drawing.Color.FromArgb(0, 0, 0);
            this.ZPalAnwender[2]  =  System.Drawing.Color.FromArgb(255, 255, 255);
            this.ZPalAnwender[3]  =  System.Drawing.Color.FromArgb(255, 255, 255);
            this.ZPalAnwender[19] =  System.Drawing.Color.FromArgb(255, 255, 0);
            this.ZPalAnwender[35] =  System.Drawing.Color.FromArgb(0, 255, 0);
            this.ZPalAnwender[51] =  System.Drawing.Color.FromArgb(0, 191, 0);
            this.ZPalAnwender[67] =  System.Drawing.Color.FromArgb(127, 191, 191);
            this.ZPalAnwender[83] =  System.Drawing.Color.FromArgb(191, 191, 191);
            this.ZPalAnwender[99] =  System.Drawing.Color.FromArgb(127, 255, 255);
            this.ZPalAnwender[115] = System.Drawing.Color.FromArgb(0, 255, 255);
            this.ZPalAnwender[131] = System.Drawing.Color.FromArgb(0, 0, 255);
            this.ZPalAnwender[147] = System.Drawing.Color.FromArgb(0, 127, 127);
            this.ZPalAnwender[163] = System.Drawing.Color.FromArgb(0, 0, 127);
            this.ZPalAnwender[179] = System.Drawing.Color.FromArgb(127, 0, 127);
            this.ZPalAnwender[195] = System.Drawing.Color.FromArgb(255, 63, 255);
            this.ZPalAnwender[211] = System.Drawing.Color.FromArgb(255, 0, 0);
            this.ZPalAnwender[227] = System.Drawing.Color.FromArgb(191, 0, 63);
            this.ZPalAnwender[243] = System.Drawing.Color.FromArgb(127, 127, 0);

            // ZSPal1 to ZSPal4 use the same slot layout and are selected by IDD_ZSPAL1 to
            // IDD_ZSPAL4.
            this.ZSPal1[0]   =  System.Drawing.Color.FromArgb(0, 0, 128);
            this.ZSPal1[1]   =  System.Drawing.Color.FromArgb(0, 0, 0);
            this.ZSPal1[2]   =  System.Drawing.Color.FromArgb(255, 255, 255);
            this.ZSPal1[3]   = System.Drawing.Color.FromArgb(205, 118, 114);
            this.ZSPal1[19]  = System.Drawing.Color.FromArgb(253, 230, 162);
            this.ZSPal1[35]  = System.Drawing.Color.FromArgb(205, 160, 210);
            this.ZSPal1[51]  = System.Drawing.Color.FromArgb(157, 48, 252);
            this.ZSPal1[67]  = System.Drawing.Color.FromArgb(109, 76, 204);
            this.ZSPal1[83]  = System.Drawing.Color.FromArgb(61, 188, 156);
            this.ZSPal1[99]  = System.Drawing.Color.FromArgb(13, 202, 108);
            this.ZSPal1[115] = System.Drawing.Color.FromArgb(37, 90, 59);
            this.ZSPal1[131] = System.Drawing.Color.FromArgb(85, 34, 12);
            this.ZSPal1[147] = System.Drawing.Color.FromArgb(133, 146, 36);
            this.ZSPal1[163] = System.Drawing.Color.FromArgb(181, 244, 84);
            this.ZSPal1[179] = System.Drawing.Color.FromArgb(129, 132, 132);
            this.ZSPal1[195] = System.Drawing.Color.FromArgb(129, 20, 180);
            this.ZSPal1[211] = System.Drawing.Color.FromArgb(181, 104, 128);
            this.ZSPal1[227] = System.Drawing.Color.FromArgb(133, 216, 234);
            this.ZSPal1[243] = System.Drawing.Color.FromArgb(85, 174, 186);

            this.ZSPal2[0]   = System.Drawing.Color.FromArgb(255, 128, 64);
            this.ZSPal2[1]   = System.Drawing.Color.FromArgb(0, 0, 0);
            this.ZSPal2[2]   = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ZSPal2[3]   = System.Drawing.Color.FromArgb(0, 0, 255);
            this.ZSPal2[19]  =  System.Drawing.Color.FromArgb(64, 64, 191);
            this.ZSPal2[35]  =  System.Drawing.Color.FromArgb(128, 128, 127);
            this.ZSPal2[51]  =  System.Drawing.Color.FromArgb(192, 192, 63);
            this.ZSPal2[67]  =  System.Drawing.Color.FromArgb(248, 248, 7);
            this.ZSPal2[83]  =  System.Drawing.Color.FromArgb(71, 184, 71);
            this.ZSPal2[99]  =  System.Drawing.Color.FromArgb(120, 120, 135);
            this.ZSPal2[115] =  System.Drawing.Color.FromArgb(56, 56, 199);
            this.ZSPal2[131] =  System.Drawing.Color.FromArgb(8, 8, 247);
            this.ZSPal2[147] =  System.Drawing.Color.FromArgb(72, 72, 183);
            this.ZSPal2[163] =  System.Drawing.Color.FromArgb(136, 136, 119);
            this.ZSPal2[179] =  System.Drawing.Color.FromArgb(200, 200, 55);
            this.ZSPal2[195] =  System.Drawing.Color.FromArgb(240, 240, 15);
            this.ZSPal2[211] =  System.Drawing.Color.FromArgb(176, 176, 79);
            this.ZSPal2[227] =  System.Drawing.Color.FromArgb(112, 112, 143);
            this.ZSPal2[243]    =  System.Drawing.Color.FromArgb(48, 48, 207);

            this.ZSPal3[0] = System.Drawing.Color.FromArgb(192, 0, 0);
            this.ZSPal3[1] = System.Drawing.Color.FromArgb(0, 0, 0);
            this.ZSPal3[2] = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ZSPal3[3] = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ZSPal3[19] = System.Drawing.Color.FromArgb(223, 191, 17);
            this.ZSPal3[35] = System.Drawing.Color.FromArgb(191, 127, 221);
            this.ZSPal3[51] = System.Drawing.Color.FromArgb(159, 63, 51);
            this.ZSPal3[67] = System.Drawing.Color.FromArgb(127, 7, 187);
            this.ZSPal3[83] = System.Drawing.Color.FromArgb(95, 71, 85);
            this.ZSPal3[99] = System.Drawing.Color.FromArgb(63, 135, 153);
            this.ZSPal3[115] = System.Drawing.Color.FromArgb(31, 199, 119);
            this.ZSPal3[131] = System.Drawing.Color.FromArgb(3, 247, 119);
            this.ZSPal3[147] = System.Drawing.Color.FromArgb(35, 183, 153);
            this.ZSPal3[163] = System.Drawing.Color.FromArgb(67, 119, 85);
            this.ZSPal3[179] = System.Drawing.Color.FromArgb(99, 55, 187);
            this.ZSPal3[195] = System.Drawing.Color.FromArgb(131, 15, 51);
            this.ZSPal3[211] = System.Drawing.Color.FromArgb(163, 79, 221);
            this.ZSPal3[227] = System.Drawing.Color.FromArgb(195, 143, 17);
            this.ZSPal3[243] = System.Drawing.Color.FromArgb(180, 207, 255);

            this.ZSPal4[0] = System.Drawing.Color.FromArgb(128, 64, 0);
            this.ZSPal4[1] = System.Drawing.Color.FromArgb(0, 0, 0);
            this.ZSPal4[2] = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ZSPal4[3] = System.Drawing.Color.FromArgb(0, 255, 255);
            this.ZSPal4[19] = System.Drawing.Color.FromArgb(128, 96, 240);
            this.ZSPal4[35] = System.Drawing.Color.FromArgb(240, 192, 144);
            this.ZSPal4[51] = System.Drawing.Color.FromArgb(112, 216, 48);
            this.ZSPal4[67] = System.Drawing.Color.FromArgb(16, 120, 48);
            this.ZSPal4[83] = System.Drawing.Color.FromArgb(144, 24, 144);
            this.ZSPal4[99] = System.Drawing.Color.FromArgb(224, 72, 240);
            this.ZSPal4[115] = System.Drawing.Color.FromArgb(96, 168, 168);
            this.ZSPal4[131] = System.Drawing.Color.FromArgb(32, 240, 72);
            this.ZSPal4[147] = System.Drawing.Color.FromArgb(160, 144, 24);
            this.ZSPal4[163] = System.Drawing.Color.FromArgb(208, 48, 120);
            this.ZSPal4[179] = System.Drawing.Color.FromArgb(80, 48, 216);
            this.ZSPal4[195] = System.Drawing.Color.FromArgb(48, 144, 192);
            this.ZSPal4[211] = System.Drawing.Color.FromArgb(176, 240, 96);
            this.ZSPal4[227] = System.Drawing.Color.FromArgb(192, 168, 0);
            this.ZSPal4[243] = System.Drawing.Color.FromArgb(64, 72, 96);

            // Slot i gets RR(i+1); all 25 slots have to be filled before the loop below, which
            // calls ToString on each slot and would fail on a null one.
            RRAdr[0] = RR1; RRAdr[1] = RR2; RRAdr[2] = RR3; RRAdr[3] = RR4; RRAdr[4] = RR5; RRAdr[5] = RR6;
            RRAdr[6] = RR7; RRAdr[7] = RR8; RRAdr[8] = RR9; RRAdr[9] = RR10; RRAdr[10] = RR11; RRAdr[11] = RR12;
            RRAdr[12] = RR13; RRAdr[13] = RR14; RRAdr[14] = RR15; RRAdr[15] = RR16; RRAdr[16] = RR17;
            RRAdr[17] = RR18; RRAdr[18] = RR19;    RRAdr[19]  = RR20;    RRAdr[20]  = RR21;
            RRAdr[21] = RR22;    RRAdr[22]  = RR23;    RRAdr[23]  = RR24;    RRAdr[MAXRRINDEX] = RR25;

            // The inclusive bound makes y run from 0 to 24, covering every slot of AbbrRRAdr; each
            // entry becomes a separate string holding the builder's text at this moment.
            for (y = 0; y <= MAXRRINDEX; y++)
 				AbbrRRAdr[y] = RRAdr[y].ToString();
        }


	}
}
