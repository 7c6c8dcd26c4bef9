using System;

namespace CLS
{
    /// <summary>
    /// Texts of the course dialog, in the shape of DARSTELLUNG_DIALOG_TEXTE: every table indexed
    /// first by language (0 German, 1 English, 2 Spanish, 3 Portuguese, 4 Italian, 5 French). The
    /// OK, Cancel and Help buttons take DARSTELLUNG_DIALOG_TEXTE.Basistexte.
    /// </summary>
    [System.CLSCompliant(true)]
    public class ABLAUF_DIALOG_TEXTE
    {
        /// <summary>
        /// Indexed [language, entry]: 0 the dialog title (ending with a space), 1 and 2 the page
        /// names Rechenregeln and Gestalten, 3 the message shown in place of an extended help text.
        /// </summary>
        public string[,] Dialogtexte = new string[6, 4];

        public ABLAUF_DIALOG_TEXTE()
        {
            #region == DIALOGTEXTE ==
            Dialogtexte[0, 0] = "Ablauf ";
            Dialogtexte[0, 1] = "Rechenregeln";
            Dialogtexte[0, 2] = "Gestalten";
            Dialogtexte[0, 3] = "für diese Dialogauswahl steht kein\nerweiterter Hilfetext zur Verfügung.\n\nBitte verwenden Sie die Kontexthilfe\nmit dem Mauszeiger.";
            Dialogtexte[1, 0] = "Course ";
            Dialogtexte[1, 1] = "Calculation rules";
            Dialogtexte[1, 2] = "Shaping";
            Dialogtexte[1, 3] = "no extended help-text is available\nfor this dialog-selection.\n\nPlease use the context-help\nwith the mouse-pointer.";
            Dialogtexte[2, 0] = "Curso ";
            Dialogtexte[2, 1] = "Reglas de cálculo";
            Dialogtexte[2, 2] = "Formar";
            Dialogtexte[2, 3] = "ningún ayuda-texto extendido está disponible\npara este diálogo-selección.\n\nPor favor use el contexto-ayuda\ncon el ratón-indicador.";
            Dialogtexte[3, 0] = "Curso ";
            Dialogtexte[3, 1] = "Regras de cálculo";
            Dialogtexte[3, 2] = "Formar";
            Dialogtexte[3, 3] = "nenhum ajuda-texto estendido está disponível\npara esta diálogo-seleção.\n\nPor favor use o contexto-ajuda\ncom o rato-ponteiro.";
            Dialogtexte[4, 0] = "Corso ";
            Dialogtexte[4, 1] = "Regole di calcolo";
            Dialogtexte[4, 2] = "Formare";
            Dialogtexte[4, 3] = "nessun aiutare-testo steso è disponibile\nper questa dialogo-selezione.\n\nPer favore usi la contesto-aiuto\ncon la topo-cursore.";
            Dialogtexte[5, 0] = "Déroulement ";
            Dialogtexte[5, 1] = "Règles de calcul";
            Dialogtexte[5, 2] = "Former";
            Dialogtexte[5, 3] = "aucun aide texte étendu n'est disponible\npour cette dialogue sélection.\n\nS'il vous plaît utilisez la contexte aide\navec le souris chien d'arrêt.";
            #endregion
        }
    }
}
