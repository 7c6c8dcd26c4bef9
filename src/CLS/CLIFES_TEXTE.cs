// CLIFES_TEXTE.cs: the program's texts in six languages


namespace CLS
{
  /// <summary>
  /// The constructor writes into static tables, so each instance rewrites the same shared entries
  /// with the same strings. Until the first instance is built, every entry is null.
  /// </summary>
  [System.CLSCompliant(true)]
  public class CLIFES_TEXTE : CLIFES_MENUE_TEXTE
  {

  /// <summary>
  /// Fills the static tables in all six languages, as CLIFES_MENUE_TEXTE does for the menus.
  /// </summary>
  public CLIFES_TEXTE()
  {
  // German
	ProjektTexte[0,0] = "Color LIFE Sound";
	// The first index is the language. The dialog reads these tables with User_Language - 1, so
	// this German row 0 belongs to language 1.
	ProjektTexte[0,1] = "Die Vollversion gibt es im Download-Shop von www.vendor.example. Fragen und Anregungen bitte an die Entwickler.";
	ProjektTexte[0,2] = "Bereit";
	ProjektTexte[0,3] = "Color LIFE Sound - Testversion";
	// Entry 2 is the one DARSTELLUNG_DIALOG.Palettendatei shows when Palette_laden returns false.
	MessageBoxTexte[0,1] = "Zellen können nur bei einer ganzzahligen Zellengröße gesetzt werden.";
	MessageBoxTexte[0,2] = "Die Datei ist keine Palettendatei (.PAL).";
	MessageBoxTexte[0,3] = "Neu mit der gespeicherten Generation 0 beginnen?";
	// Entries 4 to 6 name the final states that Generation_berechnen records in konstant,
	// alternierend and ausgestorben.
	StatusTexte[0,0] = "Generation 0 eingeben";
	StatusTexte[0,1] = "Zelleneingabe";
	StatusTexte[0,2] = "Pause";
	StatusTexte[0,3] = "Berechnung";
	StatusTexte[0,4] = "konstant";
	StatusTexte[0,5] = "alternierend";
	StatusTexte[0,6] = "ausgestorben";
	// Entries 7 and 8 keep a trailing space, here and in every other language.
	StatusTexte[0,7] = "Generation ";
	StatusTexte[0,8] = "Zellen ";
	StatusTexte[0,9] = "Gestalten";
  //
  // English
  //
	ProjektTexte[1,0] = "Color LIFE Sound";
	// English is row 1, read when User_Language is 2.
	ProjektTexte[1,1] = "The full version is in the Download-Shop of www.vendor.example. Questions and suggestions please to the developers.";
	ProjektTexte[1,2] = "Ready";
	ProjektTexte[1,3] = "Color LIFE Sound - test version";
	// Entry 1 speaks of a whole-number cell size, which matters because Zellengroesse_eingeben
	// also accepts sizes from 0.1.
	MessageBoxTexte[1,1] = "Cells can be set only with a whole-number cell size.";
	MessageBoxTexte[1,2] = "The file is no palette file (.PAL).";
	MessageBoxTexte[1,3] = "Start again with the stored generation 0?";
	StatusTexte[1,0] = "Generation 0 input";
	StatusTexte[1,1] = "Cell input";
	StatusTexte[1,2] = "Pause";
	StatusTexte[1,3] = "Computing";
	StatusTexte[1,4] = "constant";
	StatusTexte[1,5] = "alternating";
	StatusTexte[1,6] = "extinct";
	StatusTexte[1,7] = "Generation ";
	StatusTexte[1,8] = "Cells ";
	StatusTexte[1,9] = "Shaping";
  //
  // Spanish
  //
	ProjektTexte[2,0] = "Color LIFE Sound";
	// Spanish is row 2, read when User_Language is 3.
	ProjektTexte[2,1] = "La versión completa está en la Descargar-tienda de www.vendor.example. Preguntas y sugerencias a los diseñadores.";
	ProjektTexte[2,2] = "Listo";
	ProjektTexte[2,3] = "Color LIFE Sound - versión de prueba";
	MessageBoxTexte[2,1] = "Las células sólo se pueden poner con un tamaño de célula entero.";
	MessageBoxTexte[2,2] = "El archivo no es un archivo de paleta (.PAL).";
	MessageBoxTexte[2,3] = "¿Empezar de nuevo con la generación 0 guardada?";
	StatusTexte[2,0] = "Generación 0 entrada";
	StatusTexte[2,1] = "Célula-entrada";
	StatusTexte[2,2] = "Pausa";
	StatusTexte[2,3] = "Cálculo";
	StatusTexte[2,4] = "constante";
	StatusTexte[2,5] = "alternante";
	StatusTexte[2,6] = "extinguido";
	StatusTexte[2,7] = "Generación ";
	StatusTexte[2,8] = "Células ";
	StatusTexte[2,9] = "Formar";
  //
  // Portuguese
  //
	ProjektTexte[3,0] = "Color LIFE Sound";
	// Portuguese is row 3, read when User_Language is 4.
	ProjektTexte[3,1] = "A versão completa está na Baixar-loja de www.vendor.example. Perguntas e sugestões ao fomentador.";
	ProjektTexte[3,2] = "Pronto";
	ProjektTexte[3,3] = "Color LIFE Sound - versão de teste";
	MessageBoxTexte[3,1] = "As celas só podem ser postas com um tamanho de cela inteiro.";
	MessageBoxTexte[3,2] = "O arquivo não é um arquivo de paleta (.PAL).";
	MessageBoxTexte[3,3] = "Começar de novo com a geração 0 guardada?";
	StatusTexte[3,0] = "Geração 0 introduzir";
	StatusTexte[3,1] = "Cela-introduzir";
	StatusTexte[3,2] = "Pausa";
	StatusTexte[3,3] = "Cálculo";
	StatusTexte[3,4] = "constante";
	StatusTexte[3,5] = "alternante";
	StatusTexte[3,6] = "extinto";
	StatusTexte[3,7] = "Geração ";
	StatusTexte[3,8] = "Celas ";
	StatusTexte[3,9] = "Formar";
  //
  // Italian
  //
	ProjektTexte[4,0] = "Color LIFE Sound";
	// Italian is row 4, read when User_Language is 5.
	ProjektTexte[4,1] = "La versione completa è nel Scarica-negozio di www.vendor.example. Domande e suggerimenti allo sviluppatore.";
	ProjektTexte[4,2] = "Pronto";
	ProjektTexte[4,3] = "Color LIFE Sound - versione di prova";
	MessageBoxTexte[4,1] = "Le celle si possono mettere solo con una grandezza di cella intera.";
	MessageBoxTexte[4,2] = "Il file non è un file di tavolozza (.PAL).";
	MessageBoxTexte[4,3] = "Ricominciare con la generazione 0 salvata?";
	StatusTexte[4,0] = "Generazione 0 entrata";
	StatusTexte[4,1] = "Cella-entrata";
	StatusTexte[4,2] = "Pausa";
	StatusTexte[4,3] = "Calcolo";
	StatusTexte[4,4] = "costante";
	StatusTexte[4,5] = "alternante";
	StatusTexte[4,6] = "estinto";
	StatusTexte[4,7] = "Generazione ";
	StatusTexte[4,8] = "Celle ";
	StatusTexte[4,9] = "Formare";
  //
  // French
  //
	ProjektTexte[5,0] = "Color LIFE Sound";
	// French is row 5, the last row of the six that each table provides.
	ProjektTexte[5,1] = "La version complète: Téléchargez le magasin de www.vendor.example. Questions et suggestions aux développeurs.";
	ProjektTexte[5,2] = "Prêt";
	ProjektTexte[5,3] = "Color LIFE Sound - version d'essai";
	MessageBoxTexte[5,1] = "Les cellules ne peuvent être posées qu'avec une taille de cellule entière.";
	MessageBoxTexte[5,2] = "Le fichier n'est pas un fichier de palette (.PAL).";
	MessageBoxTexte[5,3] = "Recommencer avec la génération 0 enregistrée?";
	StatusTexte[5,0] = "Génération 0 entrée";
	StatusTexte[5,1] = "Donnée de cellule";
	StatusTexte[5,2] = "Pause";
	StatusTexte[5,3] = "Calcul";
	StatusTexte[5,4] = "constant";
	StatusTexte[5,5] = "alternant";
	StatusTexte[5,6] = "éteint";
	StatusTexte[5,7] = "Génération ";
	StatusTexte[5,8] = "Cellules ";
	// Each language fills the same slots: ProjektTexte 0 to 3, MessageBoxTexte 1 to 3 and
	// StatusTexte 0 to 9.
	StatusTexte[5,9] = "Former";
  }

   /// <summary>
   /// [language, entry]: 0 title, 1 about text with its links, 2 ready text, 3 test version title.
   /// </summary>
   public static string[,] ProjektTexte = new string[6,4];

   /// <summary>
   /// [language, entry]: 1 whole cell size needed, 2 no palette file, 3 restart with generation 0.
   /// </summary>
   public static string[,] MessageBoxTexte = new string[6,4];

   /// <summary>
   /// [language, entry] of the program's status bar: 0..3 the action (Aktion 1..4), 4..6 the final
   /// state, 7 generation, 8 cell count, 9 the Gestalten mark.
   /// </summary>
   public static string[,] StatusTexte = new string[6,10];

  }; // public class CLIFES_TEXTE
} // namespace CLS
