/*
 * Holds the title, page names, captions, tooltips and extended help that ABLAUF_DIALOG lays out,
 * as three arrays filled once in the constructor. ABLAUF_DIALOG passes Dialogtexte to its base
 * class. It reads RechenregelnDlg_Texte for its first page and GestaltenDlg_Texte for its second,
 * picking a row by the number it passes with each control. The first index is the language, and
 * each language block repeats the German layout cell for cell.
 */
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
        /// <summary>
        /// Indexed [language, control, part]: 0 caption, 1 tooltip, 2 extended help ("" where there
        /// is none). Controls: 0 the rule list, 1 the rule text, 2 the Leben and 3 the Neue check
        /// boxes, 4 Mindestzeit, 5 Schrittweite.
        /// </summary>
        public string[,,] RechenregelnDlg_Texte = new string[6, 6, 3];
        /// <summary>
        /// Indexed [language, control, part] as RechenregelnDlg_Texte. Controls: 0 Gestalten,
        /// 1 Gen_Wechsel, 2 Gen_Ende, 3 Schrw_Leben, 4 Schrw_Neue, 5 Schrw_Zufall, 6 ausRRListe,
        /// 7 Gen0_Nachfrage.
        /// </summary>
        public string[,,] GestaltenDlg_Texte = new string[6, 8, 3];

        /// <summary>
        /// Fills the tables cell by cell, one language after another. The array sizes above bound
        /// every index. A seventh rule-page control would need new string[6, 7, 3] above, or its
        /// assignments throw IndexOutOfRangeException. It would also need a row in all six language
        /// blocks.
        /// </summary>
        public ABLAUF_DIALOG_TEXTE()
        {
            #region == DIALOGTEXTE ==
            // Language 0, German: title, the two page names and the message for missing extended
            // help. "Ablauf " keeps a trailing space, as every title in this table does.
            Dialogtexte[0, 0] = "Ablauf ";
            // Entries 1 and 2 name the pages in the order ABLAUF_DIALOG fills them: TabPages[0]
            // holds the rule controls and TabPages[1] the Gestalten controls.
            Dialogtexte[0, 1] = "Rechenregeln";
            Dialogtexte[0, 2] = "Gestalten";
            // The \n sequences break this message into five lines, one of them blank; the other
            // languages keep the same breaks.
            Dialogtexte[0, 3] = "für diese Dialogauswahl steht kein\nerweiterter Hilfetext zur Verfügung.\n\nBitte verwenden Sie die Kontexthilfe\nmit dem Mauszeiger.";
            // Language 1, English, with the same four entries.
            Dialogtexte[1, 0] = "Course ";
            Dialogtexte[1, 1] = "Calculation rules";
            Dialogtexte[1, 2] = "Shaping";
            Dialogtexte[1, 3] = "no extended help-text is available\nfor this dialog-selection.\n\nPlease use the context-help\nwith the mouse-pointer.";
            // Language 2, Spanish. It shares the title "Curso " and the page name "Formar" with
            // Portuguese; only entries 1 and 3 differ between the two.
            Dialogtexte[2, 0] = "Curso ";
            Dialogtexte[2, 1] = "Reglas de cálculo";
            Dialogtexte[2, 2] = "Formar";
            Dialogtexte[2, 3] = "ningún ayuda-texto extendido está disponible\npara este diálogo-selección.\n\nPor favor use el contexto-ayuda\ncon el ratón-indicador.";
            // Language 3, Portuguese.
            Dialogtexte[3, 0] = "Curso ";
            Dialogtexte[3, 1] = "Regras de cálculo";
            Dialogtexte[3, 2] = "Formar";
            Dialogtexte[3, 3] = "nenhum ajuda-texto estendido está disponível\npara esta diálogo-seleção.\n\nPor favor use o contexto-ajuda\ncom o rato-ponteiro.";
            // Language 4, Italian.
            Dialogtexte[4, 0] = "Corso ";
            Dialogtexte[4, 1] = "Regole di calcolo";
            Dialogtexte[4, 2] = "Formare";
            Dialogtexte[4, 3] = "nessun aiutare-testo steso è disponibile\nper questa dialogo-selezione.\n\nPer favore usi la contesto-aiuto\ncon la topo-cursore.";
            // Language 5, French, whose title is "Déroulement ".
            Dialogtexte[5, 0] = "Déroulement ";
            Dialogtexte[5, 1] = "Règles de calcul";
            Dialogtexte[5, 2] = "Former";
            Dialogtexte[5, 3] = "aucun aide texte étendu n'est disponible\npour cette dialogue sélection.\n\nS'il vous plaît utilisez la contexte aide\navec le souris chien d'arrêt.";
            #endregion

            #region == RECHENREGELNDLG_TEXTE ==
            // German rule page. Row 0 captions the group box that holds both the rule list and the
            // rule text box.
            RechenregelnDlg_Texte[0, 0, 0] = "Rechenregeln";
            // Only rows 0 and 4 end their tooltip with the pointer to ?-help, and in every
            // language they are the only rows on this page with a non-empty part 2.
            RechenregelnDlg_Texte[0, 0, 1] = "wählen Sie hier die Rechenregel für die Generationen. (-> ?-Hilfe)";
            // Describes the entry format that Kaestchen_geaendert relies on: neighbour numbers
            // before ';', free description after it, which the check boxes leave untouched.
            RechenregelnDlg_Texte[0, 0, 2] = "Die Einträge 18 bis 25 sind frei für Ihre eigenen Rechenregeln.\nDer Text vor ';' nennt die Nachbarzahlen, mit denen eine Zelle lebt und neu entsteht, der Text danach beschreibt die Regel.";
            // Row 1 is the rule TextBox inside the group. It shows no caption of its own, so part
            // 0 is empty in every language.
            RechenregelnDlg_Texte[0, 1, 0] = "";
            RechenregelnDlg_Texte[0, 1, 1] = "der Text der gewählten Rechenregel; er kann geändert werden.";
            RechenregelnDlg_Texte[0, 1, 2] = "";
            // Rows 2 and 3 caption the group boxes around the Leben and Neue check boxes. The
            // boxes themselves show only their neighbour count, set in Kaestchen.
            RechenregelnDlg_Texte[0, 2, 0] = "Leben";
            RechenregelnDlg_Texte[0, 2, 1] = "mit so vielen lebenden Nachbarn bleibt eine Zelle am Leben.";
            RechenregelnDlg_Texte[0, 2, 2] = "";
            RechenregelnDlg_Texte[0, 3, 0] = "Neue";
            RechenregelnDlg_Texte[0, 3, 1] = "mit so vielen lebenden Nachbarn entsteht eine neue Zelle.";
            RechenregelnDlg_Texte[0, 3, 2] = "";
            // In Windows Forms a '&' is not displayed; it underlines the next letter and makes it
            // the access key, here Alt+M for the Mindestzeit spin box.
            RechenregelnDlg_Texte[0, 4, 0] = "&Mindestzeit";
            RechenregelnDlg_Texte[0, 4, 1] = "die kürzeste Zeit für einen Schritt in Hundertstelsekunden. (-> ?-Hilfe)";
            // Traced through CLifeS, a step waits until Mindestzeit * 10 ms have passed. So 100
            // gives 1000 ms, one generation per second when Schrittweite is 1.
            RechenregelnDlg_Texte[0, 4, 2] = "Mit 100 wird etwa eine Generation in der Sekunde berechnet.";
            RechenregelnDlg_Texte[0, 5, 0] = "&Schrittweite";
            // Matches the loop in CLifeS, which computes Schrittweite generations before a single
            // drawing.
            RechenregelnDlg_Texte[0, 5, 1] = "so viele Generationen werden je Schritt berechnet, bevor sie angezeigt werden.";
            RechenregelnDlg_Texte[0, 5, 2] = "";

            // English rule page, rows and parts as in German.
            RechenregelnDlg_Texte[1, 0, 0] = "Calculation rules";
            RechenregelnDlg_Texte[1, 0, 1] = "choose the calculation rule for the generations here. (-> ?-Help)";
            RechenregelnDlg_Texte[1, 0, 2] = "The entries 18 to 25 are free for your own calculation rules.\nThe text before ';' names the neighbor numbers with which a cell lives and originates newly, the text after it describes the rule.";
            RechenregelnDlg_Texte[1, 1, 0] = "";
            RechenregelnDlg_Texte[1, 1, 1] = "the text of the chosen calculation rule; it can be altered.";
            RechenregelnDlg_Texte[1, 1, 2] = "";
            RechenregelnDlg_Texte[1, 2, 0] = "Life";
            RechenregelnDlg_Texte[1, 2, 1] = "with so many living neighbors a cell stays alive.";
            RechenregelnDlg_Texte[1, 2, 2] = "";
            RechenregelnDlg_Texte[1, 3, 0] = "New";
            RechenregelnDlg_Texte[1, 3, 1] = "with so many living neighbors a new cell originates.";
            RechenregelnDlg_Texte[1, 3, 2] = "";
            // The access keys move with the translation, here M and S.
            RechenregelnDlg_Texte[1, 4, 0] = "&Minimum time";
            RechenregelnDlg_Texte[1, 4, 1] = "the shortest time for a step in hundredths of a second. (-> ?-Help)";
            RechenregelnDlg_Texte[1, 4, 2] = "With 100 about one generation in the second is calculated.";
            RechenregelnDlg_Texte[1, 5, 0] = "&Step width";
            RechenregelnDlg_Texte[1, 5, 1] = "so many generations are calculated per step before they are shown.";
            RechenregelnDlg_Texte[1, 5, 2] = "";

            // Spanish rule page, rows and parts as in German.
            RechenregelnDlg_Texte[2, 0, 0] = "Reglas de cálculo";
            RechenregelnDlg_Texte[2, 0, 1] = "elija aquí la regla de cálculo para las generaciones. (-> ?-Ayuda)";
            RechenregelnDlg_Texte[2, 0, 2] = "Las entradas 18 a 25 están libres para sus propias reglas de cálculo.\nEl texto antes de ';' nombra los números de vecinos con que una célula vive y nace, el texto después describe la regla.";
            RechenregelnDlg_Texte[2, 1, 0] = "";
            RechenregelnDlg_Texte[2, 1, 1] = "el texto de la regla de cálculo elegida; se puede cambiar.";
            RechenregelnDlg_Texte[2, 1, 2] = "";
            RechenregelnDlg_Texte[2, 2, 0] = "Vida";
            RechenregelnDlg_Texte[2, 2, 1] = "con tantos vecinos vivos una célula sigue viva.";
            RechenregelnDlg_Texte[2, 2, 2] = "";
            RechenregelnDlg_Texte[2, 3, 0] = "Nuevas";
            RechenregelnDlg_Texte[2, 3, 1] = "con tantos vecinos vivos nace una célula nueva.";
            RechenregelnDlg_Texte[2, 3, 2] = "";
            RechenregelnDlg_Texte[2, 4, 0] = "&Tiempo mínimo";
            RechenregelnDlg_Texte[2, 4, 1] = "el tiempo más corto para un paso en centésimas de segundo. (-> ?-Ayuda)";
            RechenregelnDlg_Texte[2, 4, 2] = "Con 100 se calcula una generación por segundo aproximadamente.";
            RechenregelnDlg_Texte[2, 5, 0] = "&Paso";
            RechenregelnDlg_Texte[2, 5, 1] = "tantas generaciones se calculan por paso antes de mostrarlas.";
            RechenregelnDlg_Texte[2, 5, 2] = "";

            // Portuguese rule page, rows and parts as in German.
            RechenregelnDlg_Texte[3, 0, 0] = "Regras de cálculo";
            RechenregelnDlg_Texte[3, 0, 1] = "escolha aqui a regra de cálculo para as gerações. (-> ?-Ajuda)";
            RechenregelnDlg_Texte[3, 0, 2] = "As entradas 18 a 25 estão livres para as suas próprias regras de cálculo.\nO texto antes de ';' nomeia os números de vizinhos com que uma cela vive e nasce, o texto depois descreve a regra.";
            RechenregelnDlg_Texte[3, 1, 0] = "";
            RechenregelnDlg_Texte[3, 1, 1] = "o texto da regra de cálculo escolhida; pode ser alterado.";
            RechenregelnDlg_Texte[3, 1, 2] = "";
            RechenregelnDlg_Texte[3, 2, 0] = "Vida";
            RechenregelnDlg_Texte[3, 2, 1] = "com tantos vizinhos vivos uma cela fica viva.";
            RechenregelnDlg_Texte[3, 2, 2] = "";
            RechenregelnDlg_Texte[3, 3, 0] = "Novas";
            RechenregelnDlg_Texte[3, 3, 1] = "com tantos vizinhos vivos nasce uma cela nova.";
            RechenregelnDlg_Texte[3, 3, 2] = "";
            RechenregelnDlg_Texte[3, 4, 0] = "&Tempo mínimo";
            RechenregelnDlg_Texte[3, 4, 1] = "o tempo mais curto para um passo em centésimos de segundo. (-> ?-Ajuda)";
            RechenregelnDlg_Texte[3, 4, 2] = "Com 100 calcula-se cerca de uma geração por segundo.";
            RechenregelnDlg_Texte[3, 5, 0] = "&Passo";
            RechenregelnDlg_Texte[3, 5, 1] = "tantas gerações são calculadas por passo antes de serem mostradas.";
            RechenregelnDlg_Texte[3, 5, 2] = "";

            // Italian rule page, rows and parts as in German.
            RechenregelnDlg_Texte[4, 0, 0] = "Regole di calcolo";
            RechenregelnDlg_Texte[4, 0, 1] = "scelga qui la regola di calcolo per le generazioni. (-> ?-Aiuto)";
            RechenregelnDlg_Texte[4, 0, 2] = "Le voci 18 a 25 sono libere per le Sue regole di calcolo.\nIl testo prima di ';' nomina i numeri di vicini con cui una cella vive e nasce, il testo dopo descrive la regola.";
            RechenregelnDlg_Texte[4, 1, 0] = "";
            RechenregelnDlg_Texte[4, 1, 1] = "il testo della regola di calcolo scelta; si può cambiare.";
            RechenregelnDlg_Texte[4, 1, 2] = "";
            RechenregelnDlg_Texte[4, 2, 0] = "Vita";
            RechenregelnDlg_Texte[4, 2, 1] = "con tanti vicini vivi una cella resta viva.";
            RechenregelnDlg_Texte[4, 2, 2] = "";
            RechenregelnDlg_Texte[4, 3, 0] = "Nuove";
            RechenregelnDlg_Texte[4, 3, 1] = "con tanti vicini vivi nasce una cella nuova.";
            RechenregelnDlg_Texte[4, 3, 2] = "";
            RechenregelnDlg_Texte[4, 4, 0] = "&Tempo minimo";
            RechenregelnDlg_Texte[4, 4, 1] = "il tempo più breve per un passo in centesimi di secondo. (-> ?-Aiuto)";
            RechenregelnDlg_Texte[4, 4, 2] = "Con 100 si calcola circa una generazione al secondo.";
            RechenregelnDlg_Texte[4, 5, 0] = "&Passo";
            RechenregelnDlg_Texte[4, 5, 1] = "tante generazioni si calcolano per passo prima di mostrarle.";
            RechenregelnDlg_Texte[4, 5, 2] = "";

            // French rule page, rows and parts as in German.
            RechenregelnDlg_Texte[5, 0, 0] = "Règles de calcul";
            RechenregelnDlg_Texte[5, 0, 1] = "choisissez ici la règle de calcul pour les générations. (-> ?-Aide)";
            RechenregelnDlg_Texte[5, 0, 2] = "Les entrées 18 à 25 sont libres pour vos propres règles de calcul.\nLe texte avant ';' nomme les nombres de voisins avec lesquels une cellule vit et naît, le texte après décrit la règle.";
            RechenregelnDlg_Texte[5, 1, 0] = "";
            RechenregelnDlg_Texte[5, 1, 1] = "le texte de la règle de calcul choisie; il peut être modifié.";
            RechenregelnDlg_Texte[5, 1, 2] = "";
            RechenregelnDlg_Texte[5, 2, 0] = "Vie";
            RechenregelnDlg_Texte[5, 2, 1] = "avec autant de voisins vivants une cellule reste en vie.";
            RechenregelnDlg_Texte[5, 2, 2] = "";
            RechenregelnDlg_Texte[5, 3, 0] = "Nouvelles";
            RechenregelnDlg_Texte[5, 3, 1] = "avec autant de voisins vivants naît une nouvelle cellule.";
            RechenregelnDlg_Texte[5, 3, 2] = "";
            RechenregelnDlg_Texte[5, 4, 0] = "&Temps minimal";
            RechenregelnDlg_Texte[5, 4, 1] = "le temps le plus court pour un pas en centièmes de seconde. (-> ?-Aide)";
            RechenregelnDlg_Texte[5, 4, 2] = "Avec 100 environ une génération par seconde est calculée.";
            RechenregelnDlg_Texte[5, 5, 0] = "&Pas";
            RechenregelnDlg_Texte[5, 5, 1] = "autant de générations sont calculées par pas avant d'être montrées.";
            RechenregelnDlg_Texte[5, 5, 2] = "";
            #endregion

            #region == GESTALTENDLG_TEXTE ==
            // German Gestalten page. Row 0 is the check box bound to CLSGlobals.Gestalten, which
            // the worker loop tests before changing the rule and before checking for a restart.
            GestaltenDlg_Texte[0, 0, 0] = "&Gestalten";
            GestaltenDlg_Texte[0, 0, 1] = "wenn markiert, wechselt Color LIFE Sound die Rechenregel im Ablauf selbständig. (-> ?-Hilfe)";
            // In every language, this row's extended help is the only non-empty part 2 on the
            // Gestalten page; the page's other controls rely on entry 3 of Dialogtexte.
            GestaltenDlg_Texte[0, 0, 2] = "Nach der Generationenzahl 'Wechsel' wird die Rechenregel geändert, nach 'Ende' oder einem Endzustand beginnt der Ablauf wieder mit der gespeicherten Generation 0.";
            // Rows 1 and 2 feed Gen_Wechsel and Gen_Ende, whose spin boxes start at 1 and go up to
            // GESTDLG_UD_MAX.
            GestaltenDlg_Texte[0, 1, 0] = "&Wechsel";
            GestaltenDlg_Texte[0, 1, 1] = "nach so vielen Generationen wird die Rechenregel gewechselt.";
            GestaltenDlg_Texte[0, 1, 2] = "";
            GestaltenDlg_Texte[0, 2, 0] = "&Ende";
            GestaltenDlg_Texte[0, 2, 1] = "nach so vielen Generationen beginnt der Ablauf wieder mit Generation 0.";
            GestaltenDlg_Texte[0, 2, 2] = "";
            // Rows 3 and 4 feed the step widths for the Leben and Neue parts. Their spin boxes
            // start at 0, with upper limits SCHRW_LEBEN_MAX and SCHRW_NEUE_MAX.
            GestaltenDlg_Texte[0, 3, 0] = "Schrittweite &Leben";
            GestaltenDlg_Texte[0, 3, 1] = "um so viel wächst der Leben-Teil der Rechenregel bei jedem Wechsel.";
            GestaltenDlg_Texte[0, 3, 2] = "";
            GestaltenDlg_Texte[0, 4, 0] = "Schrittweite &Neue";
            GestaltenDlg_Texte[0, 4, 1] = "um so viel wächst der Neue-Teil der Rechenregel bei jedem Wechsel.";
            GestaltenDlg_Texte[0, 4, 2] = "";
            // Rows 5 to 7 are check boxes bound to Schrw_Zufall, ausRRListe and Gen0_Nachfrage.
            GestaltenDlg_Texte[0, 5, 0] = "&zufällig";
            GestaltenDlg_Texte[0, 5, 1] = "wenn markiert, wird um einen zufälligen Betrag bis zur Schrittweite gewechselt.";
            GestaltenDlg_Texte[0, 5, 2] = "";
            GestaltenDlg_Texte[0, 6, 0] = "aus der Rechenregel&liste";
            GestaltenDlg_Texte[0, 6, 1] = "wenn markiert, wird zur nächsten Rechenregel der Liste gewechselt.";
            GestaltenDlg_Texte[0, 6, 2] = "";
            // With Gen0_Nachfrage set, a due restart makes the worker loop show a Yes/No box. Yes
            // restarts from generation 0; No sets Ende and stops the run.
            GestaltenDlg_Texte[0, 7, 0] = "Generation 0 nach&fragen";
            GestaltenDlg_Texte[0, 7, 1] = "wenn markiert, wird vor dem Neubeginn mit Generation 0 nachgefragt.";
            GestaltenDlg_Texte[0, 7, 2] = "";

            // English Gestalten page, rows 0 to 7 in the German order.
            GestaltenDlg_Texte[1, 0, 0] = "&Shaping";
            GestaltenDlg_Texte[1, 0, 1] = "if mark, Color LIFE Sound changes the calculation rule in the course independently. (-> ?-Help)";
            GestaltenDlg_Texte[1, 0, 2] = "After the generation number 'Change' the calculation rule is altered, after 'End' or a final state the course begins again with the stored generation 0.";
            GestaltenDlg_Texte[1, 1, 0] = "&Change";
            GestaltenDlg_Texte[1, 1, 1] = "after so many generations the calculation rule is changed.";
            GestaltenDlg_Texte[1, 1, 2] = "";
            GestaltenDlg_Texte[1, 2, 0] = "&End";
            GestaltenDlg_Texte[1, 2, 1] = "after so many generations the course begins again with generation 0.";
            GestaltenDlg_Texte[1, 2, 2] = "";
            GestaltenDlg_Texte[1, 3, 0] = "Step width &Life";
            GestaltenDlg_Texte[1, 3, 1] = "by so much the life part of the calculation rule grows with each change.";
            GestaltenDlg_Texte[1, 3, 2] = "";
            GestaltenDlg_Texte[1, 4, 0] = "Step width &New";
            GestaltenDlg_Texte[1, 4, 1] = "by so much the new part of the calculation rule grows with each change.";
            GestaltenDlg_Texte[1, 4, 2] = "";
            GestaltenDlg_Texte[1, 5, 0] = "&random";
            GestaltenDlg_Texte[1, 5, 1] = "if mark, the change is a random amount up to the step width.";
            GestaltenDlg_Texte[1, 5, 2] = "";
            GestaltenDlg_Texte[1, 6, 0] = "from the calculation rule &list";
            GestaltenDlg_Texte[1, 6, 1] = "if mark, the next calculation rule of the list is taken.";
            GestaltenDlg_Texte[1, 6, 2] = "";
            GestaltenDlg_Texte[1, 7, 0] = "&ask for generation 0";
            GestaltenDlg_Texte[1, 7, 1] = "if mark, you are asked before the new beginning with generation 0.";
            GestaltenDlg_Texte[1, 7, 2] = "";

            // Spanish Gestalten page, rows 0 to 7 in the German order.
            GestaltenDlg_Texte[2, 0, 0] = "&Formar";
            GestaltenDlg_Texte[2, 0, 1] = "si marcado, Color LIFE Sound cambia la regla de cálculo en el curso por sí mismo. (-> ?-Ayuda)";
            GestaltenDlg_Texte[2, 0, 2] = "Tras el número de generaciones 'Cambio' se altera la regla de cálculo, tras 'Fin' o un estado final el curso empieza de nuevo con la generación 0 guardada.";
            GestaltenDlg_Texte[2, 1, 0] = "&Cambio";
            GestaltenDlg_Texte[2, 1, 1] = "tras tantas generaciones se cambia la regla de cálculo.";
            GestaltenDlg_Texte[2, 1, 2] = "";
            GestaltenDlg_Texte[2, 2, 0] = "&Fin";
            GestaltenDlg_Texte[2, 2, 1] = "tras tantas generaciones el curso empieza de nuevo con la generación 0.";
            GestaltenDlg_Texte[2, 2, 2] = "";
            GestaltenDlg_Texte[2, 3, 0] = "Paso &Vida";
            GestaltenDlg_Texte[2, 3, 1] = "tanto crece la parte vida de la regla de cálculo en cada cambio.";
            GestaltenDlg_Texte[2, 3, 2] = "";
            GestaltenDlg_Texte[2, 4, 0] = "Paso &Nuevas";
            GestaltenDlg_Texte[2, 4, 1] = "tanto crece la parte nuevas de la regla de cálculo en cada cambio.";
            GestaltenDlg_Texte[2, 4, 2] = "";
            GestaltenDlg_Texte[2, 5, 0] = "&aleatorio";
            GestaltenDlg_Texte[2, 5, 1] = "si marcado, el cambio es una cantidad aleatoria hasta el paso.";
            GestaltenDlg_Texte[2, 5, 2] = "";
            GestaltenDlg_Texte[2, 6, 0] = "de la &lista de reglas";
            GestaltenDlg_Texte[2, 6, 1] = "si marcado, se toma la siguiente regla de cálculo de la lista.";
            GestaltenDlg_Texte[2, 6, 2] = "";
            GestaltenDlg_Texte[2, 7, 0] = "&preguntar generación 0";
            GestaltenDlg_Texte[2, 7, 1] = "si marcado, se pregunta antes de empezar de nuevo con la generación 0.";
            GestaltenDlg_Texte[2, 7, 2] = "";

            // Portuguese Gestalten page, rows 0 to 7 in the German order.
            GestaltenDlg_Texte[3, 0, 0] = "&Formar";
            GestaltenDlg_Texte[3, 0, 1] = "se marcado, Color LIFE Sound muda a regra de cálculo no curso por si mesmo. (-> ?-Ajuda)";
            GestaltenDlg_Texte[3, 0, 2] = "Após o número de gerações 'Mudança' a regra de cálculo é alterada, após 'Fim' ou um estado final o curso começa de novo com a geração 0 guardada.";
            GestaltenDlg_Texte[3, 1, 0] = "&Mudança";
            GestaltenDlg_Texte[3, 1, 1] = "após tantas gerações a regra de cálculo é mudada.";
            GestaltenDlg_Texte[3, 1, 2] = "";
            GestaltenDlg_Texte[3, 2, 0] = "&Fim";
            GestaltenDlg_Texte[3, 2, 1] = "após tantas gerações o curso começa de novo com a geração 0.";
            GestaltenDlg_Texte[3, 2, 2] = "";
            GestaltenDlg_Texte[3, 3, 0] = "Passo &Vida";
            GestaltenDlg_Texte[3, 3, 1] = "tanto cresce a parte vida da regra de cálculo em cada mudança.";
            GestaltenDlg_Texte[3, 3, 2] = "";
            GestaltenDlg_Texte[3, 4, 0] = "Passo &Novas";
            GestaltenDlg_Texte[3, 4, 1] = "tanto cresce a parte novas da regra de cálculo em cada mudança.";
            GestaltenDlg_Texte[3, 4, 2] = "";
            GestaltenDlg_Texte[3, 5, 0] = "&aleatório";
            GestaltenDlg_Texte[3, 5, 1] = "se marcado, a mudança é uma quantia aleatória até ao passo.";
            GestaltenDlg_Texte[3, 5, 2] = "";
            GestaltenDlg_Texte[3, 6, 0] = "da &lista de regras";
            GestaltenDlg_Texte[3, 6, 1] = "se marcado, é tomada a regra de cálculo seguinte da lista.";
            GestaltenDlg_Texte[3, 6, 2] = "";
            GestaltenDlg_Texte[3, 7, 0] = "&perguntar geração 0";
            GestaltenDlg_Texte[3, 7, 1] = "se marcado, pergunta-se antes de recomeçar com a geração 0.";
            GestaltenDlg_Texte[3, 7, 2] = "";

            // Italian Gestalten page, rows 0 to 7 in the German order.
            GestaltenDlg_Texte[4, 0, 0] = "&Formare";
            GestaltenDlg_Texte[4, 0, 1] = "se marcato, Color LIFE Sound cambia la regola di calcolo nel corso da sé. (-> ?-Aiuto)";
            GestaltenDlg_Texte[4, 0, 2] = "Dopo il numero di generazioni 'Cambio' la regola di calcolo viene cambiata, dopo 'Fine' o uno stato finale il corso ricomincia con la generazione 0 salvata.";
            GestaltenDlg_Texte[4, 1, 0] = "&Cambio";
            GestaltenDlg_Texte[4, 1, 1] = "dopo tante generazioni la regola di calcolo viene cambiata.";
            GestaltenDlg_Texte[4, 1, 2] = "";
            GestaltenDlg_Texte[4, 2, 0] = "&Fine";
            GestaltenDlg_Texte[4, 2, 1] = "dopo tante generazioni il corso ricomincia con la generazione 0.";
            GestaltenDlg_Texte[4, 2, 2] = "";
            GestaltenDlg_Texte[4, 3, 0] = "Passo &Vita";
            GestaltenDlg_Texte[4, 3, 1] = "tanto cresce la parte vita della regola di calcolo a ogni cambio.";
            GestaltenDlg_Texte[4, 3, 2] = "";
            GestaltenDlg_Texte[4, 4, 0] = "Passo &Nuove";
            GestaltenDlg_Texte[4, 4, 1] = "tanto cresce la parte nuove della regola di calcolo a ogni cambio.";
            GestaltenDlg_Texte[4, 4, 2] = "";
            GestaltenDlg_Texte[4, 5, 0] = "&casuale";
            GestaltenDlg_Texte[4, 5, 1] = "se marcato, il cambio è una quantità casuale fino al passo.";
            GestaltenDlg_Texte[4, 5, 2] = "";
            GestaltenDlg_Texte[4, 6, 0] = "dalla &lista delle regole";
            GestaltenDlg_Texte[4, 6, 1] = "se marcato, si prende la regola di calcolo seguente della lista.";
            GestaltenDlg_Texte[4, 6, 2] = "";
            GestaltenDlg_Texte[4, 7, 0] = "&chiedere generazione 0";
            GestaltenDlg_Texte[4, 7, 1] = "se marcato, si chiede prima di ricominciare con la generazione 0.";
            GestaltenDlg_Texte[4, 7, 2] = "";

            // French Gestalten page, rows 0 to 7 in the German order; this is the last block the
            // constructor fills.
            GestaltenDlg_Texte[5, 0, 0] = "&Former";
            GestaltenDlg_Texte[5, 0, 1] = "si marqué, Color LIFE Sound change la règle de calcul dans le déroulement lui-même. (-> ?-Aide)";
            GestaltenDlg_Texte[5, 0, 2] = "Après le nombre de générations 'Changement' la règle de calcul est modifiée, après 'Fin' ou un état final le déroulement recommence avec la génération 0 enregistrée.";
            GestaltenDlg_Texte[5, 1, 0] = "&Changement";
            GestaltenDlg_Texte[5, 1, 1] = "après autant de générations la règle de calcul est changée.";
            GestaltenDlg_Texte[5, 1, 2] = "";
            GestaltenDlg_Texte[5, 2, 0] = "&Fin";
            GestaltenDlg_Texte[5, 2, 1] = "après autant de générations le déroulement recommence avec la génération 0.";
            GestaltenDlg_Texte[5, 2, 2] = "";
            GestaltenDlg_Texte[5, 3, 0] = "Pas &Vie";
            GestaltenDlg_Texte[5, 3, 1] = "de tant croît la partie vie de la règle de calcul à chaque changement.";
            GestaltenDlg_Texte[5, 3, 2] = "";
            GestaltenDlg_Texte[5, 4, 0] = "Pas &Nouvelles";
            GestaltenDlg_Texte[5, 4, 1] = "de tant croît la partie nouvelles de la règle de calcul à chaque changement.";
            GestaltenDlg_Texte[5, 4, 2] = "";
            GestaltenDlg_Texte[5, 5, 0] = "&aléatoire";
            GestaltenDlg_Texte[5, 5, 1] = "si marqué, le changement est un montant aléatoire jusqu'au pas.";
            GestaltenDlg_Texte[5, 5, 2] = "";
            GestaltenDlg_Texte[5, 6, 0] = "de la &liste des règles";
            GestaltenDlg_Texte[5, 6, 1] = "si marqué, la règle de calcul suivante de la liste est prise.";
            GestaltenDlg_Texte[5, 6, 2] = "";
            GestaltenDlg_Texte[5, 7, 0] = "&demander génération 0";
            GestaltenDlg_Texte[5, 7, 1] = "si marqué, on demande avant de recommencer avec la génération 0.";
            GestaltenDlg_Texte[5, 7, 2] = "";
            #endregion
        }
    }
}
