// CLIFES_MENUE_TEXTE.cs: the texts of the program menu in six languages


namespace CLS
{
  /// <summary>
  /// Holds the menu captions and their help texts for six languages in one static table, which the
  /// constructor fills. The first index picks the language, in the order German, English, Spanish,
  /// Portuguese, Italian, French (0 to 5). The second index picks one of eight menu positions. The
  /// third index holds the caption at 0 and the help text at 1.
  /// </summary>
  [System.CLSCompliant(true)]
  public class CLIFES_MENUE_TEXTE
  {

  /// <summary>
  /// Writes every text into the static table, so each new instance rewrites the same shared
  /// strings. Until one instance has been created, every slot stays null. Slots not assigned here,
  /// the help texts of the "-" rows, stay null even after construction, so readers of index 1 must
  /// handle null.
  /// </summary>
  public CLIFES_MENUE_TEXTE()
  {
  // German
    //
    // Field Input
    //
    CLifeSMenueTexte[0,0,0] = "&Zelleneingabe";
	// The help text sits in the same language and position as its caption, with only the last
	// index changed from 0 to 1.
	CLifeSMenueTexte[0,0,1] = "ermöglicht die Eingabe von Zellen in die Generation";
	// A "-" row gets only a caption, so [0,1,1] remains null; German and English both keep
	// position 1 as such a row.
	CLifeSMenueTexte[0,1,0] = "-";
	CLifeSMenueTexte[0,2,0] = "&Generation 0 eingeben !";
	CLifeSMenueTexte[0,2,1] = "löscht alle auf dem Spielfeld vorhandenen Zellen";
	CLifeSMenueTexte[0,3,0] = "-";
	CLifeSMenueTexte[0,4,0] = "&Ablauf...";
	CLifeSMenueTexte[0,4,1] = "öffnet das Dialogfenster zum Ablauf der Generationen";
	CLifeSMenueTexte[0,5,0] = "&Darstellung...";
	CLifeSMenueTexte[0,5,1] = "öffnet das Dialogfenster zur Darstellung der Generationen";
	CLifeSMenueTexte[0,6,0] = "-";
	CLifeSMenueTexte[0,7,0] = "&Beenden !";
	CLifeSMenueTexte[0,7,1] = "beendet Color LIFE";
  //
  // English
  //
	CLifeSMenueTexte[1,0,0] = "Cell &input";
	// Example lookup: CLifeSMenueTexte[1,4,0] is "&Course..." and CLifeSMenueTexte[1,4,1] is its
	// help line, the English entry at position 4.
	CLifeSMenueTexte[1,0,1] = "makes possible the input of cells in the generation";
	CLifeSMenueTexte[1,1,0] = "-";
	CLifeSMenueTexte[1,2,0] = "&Generation 0 input !";
	CLifeSMenueTexte[1,2,1] = "deletes all present cells on the game field";
	CLifeSMenueTexte[1,3,0] = "-";
	CLifeSMenueTexte[1,4,0] = "&Course...";
	CLifeSMenueTexte[1,4,1] = "opens the dialog-window to the course of the generations";
	CLifeSMenueTexte[1,5,0] = "&Representation...";
	CLifeSMenueTexte[1,5,1] = "opens the dialog-window to the representation of the generations";
	CLifeSMenueTexte[1,6,0] = "-";
	CLifeSMenueTexte[1,7,0] = "&End !";
	CLifeSMenueTexte[1,7,1] = "terminates Color LIFE";
  //
  // Spanish
  //
	CLifeSMenueTexte[2,0,0] = "Célula-&entrada";
	CLifeSMenueTexte[2,0,1] = "las hechuras posible la entrada de células en la generación";
	// From Spanish onward, position 1 is a captioned item with help text, not a "-" row as in
	// German and English. A loop that treats "-" as a separator will therefore find one fewer
	// separator here.
	CLifeSMenueTexte[2,1,0] = "&Sonido-rendimiento";
	CLifeSMenueTexte[2,1,1] = "las salidas el sonido-rendimiento para la generación";
	CLifeSMenueTexte[2,2,0] = "&Generación 0 entrada !";
	CLifeSMenueTexte[2,2,1] = "anula todas las células del presente en el campo juego";
	// In these four languages position 3 is the only "-" row before position 6; German and English
	// have three such rows (1, 3 and 6).
	CLifeSMenueTexte[2,3,0] = "-";
	CLifeSMenueTexte[2,4,0] = "&Curso...";
	CLifeSMenueTexte[2,4,1] = "abre el diálogo-ventana al curso de las generaciones";
	CLifeSMenueTexte[2,5,0] = "&Representación...";
	CLifeSMenueTexte[2,5,1] = "abre el diálogo-ventana a la representación de las generaciones";
	CLifeSMenueTexte[2,6,0] = "-";
	CLifeSMenueTexte[2,7,0] = "E&xtremo !";
	CLifeSMenueTexte[2,7,1] = "termina el Color LIFE";
  //
  // Portuguese
  //
	CLifeSMenueTexte[3,0,0] = "Cela-&introduzir";
	CLifeSMenueTexte[3,0,1] = "torna possível a introduzir de celas na geração";
	CLifeSMenueTexte[3,1,0] = "&Som-produção";
	CLifeSMenueTexte[3,1,1] = "começos a som-produção da geração";
	CLifeSMenueTexte[3,2,0] = "&Geração 0 introduzir !";
	CLifeSMenueTexte[3,2,1] = "apaga todas as celas de presente no campo de jogo";
	CLifeSMenueTexte[3,3,0] = "-";
	CLifeSMenueTexte[3,4,0] = "&Curso...";
	CLifeSMenueTexte[3,4,1] = "abre o dialogar-janela ao curso das gerações";
	CLifeSMenueTexte[3,5,0] = "&Representação...";
	CLifeSMenueTexte[3,5,1] = "abre o dialogar-janela à representação das gerações";
	CLifeSMenueTexte[3,6,0] = "-";
	CLifeSMenueTexte[3,7,0] = "&Fim !";
	CLifeSMenueTexte[3,7,1] = "termina de Color LIFE";
  //
  // Italian
  //
	CLifeSMenueTexte[4,0,0] = "Cella-&entrata";
	CLifeSMenueTexte[4,0,1] = "fa possibile l'immissione dati di celle nella generazione";
	CLifeSMenueTexte[4,1,0] = "&Suono-produzione";
	CLifeSMenueTexte[4,1,1] = "inizi la produzione di suono per la generazione";
	CLifeSMenueTexte[4,2,0] = "&Generazione 0 entrata !";
	CLifeSMenueTexte[4,2,1] = "cancella tutte le celle di presente sul campo gioco";
	CLifeSMenueTexte[4,3,0] = "-";
	CLifeSMenueTexte[4,4,0] = "&Corso...";
	CLifeSMenueTexte[4,4,1] = "apre la dialogo-finestra al corso delle generazioni";
	CLifeSMenueTexte[4,5,0] = "&Rappresentazione...";
	CLifeSMenueTexte[4,5,1] = "apre la dialogo-finestra alla rappresentazione delle generazioni";
	CLifeSMenueTexte[4,6,0] = "-";
	CLifeSMenueTexte[4,7,0] = "&Fine !";
	CLifeSMenueTexte[4,7,1] = "termina Color LIFE";
  //
  // French
  //
	CLifeSMenueTexte[5,0,0] = "Donnée de &cellule";
	CLifeSMenueTexte[5,0,1] = "fait possible l'entrée de cellules dans la génération";
	CLifeSMenueTexte[5,1,0] = "Dépense de &son";
	CLifeSMenueTexte[5,1,1] = "starts the sound output for the generation";
	CLifeSMenueTexte[5,2,0] = "&Génération 0 entrée!";
	CLifeSMenueTexte[5,2,1] = "efface toutes les cellules du présent sur le champ de jeu";
	CLifeSMenueTexte[5,3,0] = "-";
	CLifeSMenueTexte[5,4,0] = "&Déroulement...";
	CLifeSMenueTexte[5,4,1] = "ouvre la dialogue fenêtre au cours des générations";
	CLifeSMenueTexte[5,5,0] = "&Représentation...";
	CLifeSMenueTexte[5,5,1] = "ouvre la dialogue fenêtre à la représentation des générations";
	CLifeSMenueTexte[5,6,0] = "-";
	CLifeSMenueTexte[5,7,0] = "&Fin !";
	CLifeSMenueTexte[5,7,1] = "termine le Color LIFE";
  }

   /// <summary>
   /// Sized 6 by 8 by 2 to match the languages, menu positions and caption/help pair written above;
   /// an index outside these bounds throws IndexOutOfRangeException. Because the field is static
   /// and public, any code can read or replace entries without an instance.
   /// </summary>
   public static string[,,]
   CLifeSMenueTexte = new string[6,8,2];

  }; // public class CLIFES_MENUE_TEXTE
} // namespace CLS
