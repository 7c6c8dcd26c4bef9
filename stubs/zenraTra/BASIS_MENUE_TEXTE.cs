// Stand-in for the vendor's base library zenraTra: the texts of the base's menus.
namespace zenraTra
{
	public class BASIS_MENUE_TEXTE
	{
		/// <summary>
		/// [language, item, 0 caption / 1 hint] of the program menu: Pause and a separator.
		/// </summary>
		public static string[,,] ProgrammMenueTexte = {
			{ { "&Pause", "hält die Berechnung an oder setzt sie fort" }, { "-", "" } },
			{ { "&Pause", "stops or continues the computing" }, { "-", "" } },
			{ { "&Pausa", "detiene o continúa el cálculo" }, { "-", "" } },
			{ { "&Pausa", "pára ou continua o cálculo" }, { "-", "" } },
			{ { "&Pausa", "ferma o continua il calcolo" }, { "-", "" } },
			{ { "&Pause", "arrête ou continue le calcul" }, { "-", "" } } };

		/// <summary>
		/// [language, item, 0 caption / 1 hint] of the context menu: Pause, -, Help, Info, End, -.
		/// </summary>
		public static string[,,] KontextMenueTexte = {
			{ { "&Pause", "hält die Berechnung an oder setzt sie fort" }, { "-", "" }, { "&Hilfe", "öffnet die Hilfe" },
			  { "&Info...", "zeigt das Infofenster" }, { "&Beenden", "beendet das Programm" }, { "-", "" } },
			{ { "&Pause", "stops or continues the computing" }, { "-", "" }, { "&Help", "opens the help" },
			  { "&Info...", "shows the info window" }, { "&End", "ends the program" }, { "-", "" } },
			{ { "&Pausa", "detiene o continúa el cálculo" }, { "-", "" }, { "&Ayuda", "abre la ayuda" },
			  { "&Info...", "muestra la ventana de información" }, { "&Terminar", "termina el programa" }, { "-", "" } },
			{ { "&Pausa", "pára ou continua o cálculo" }, { "-", "" }, { "&Ajuda", "abre a ajuda" },
			  { "&Info...", "mostra a janela de informação" }, { "&Terminar", "termina o programa" }, { "-", "" } },
			{ { "&Pausa", "ferma o continua il calcolo" }, { "-", "" }, { "&Aiuto", "apre l'aiuto" },
			  { "&Info...", "mostra la finestra di informazioni" }, { "&Fine", "termina il programma" }, { "-", "" } },
			{ { "&Pause", "arrête ou continue le calcul" }, { "-", "" }, { "&Aide", "ouvre l'aide" },
			  { "&Info...", "montre la fenêtre d'information" }, { "&Fin", "termine le programme" }, { "-", "" } } };

		/// <summary>
		/// [language]: caption of the help menu.
		/// </summary>
		public static string[] HilfeMenueTitel = { "&Hilfe", "&Help", "&Ayuda", "&Ajuda", "&Aiuto", "&Aide" };

		/// <summary>
		/// [language, item, 0 caption / 1 hint] of the help menu: Language, -, Help, Documentation, -, Info.
		/// </summary>
		public static string[,,] HilfeMenueTexte = {
			{ { "&Sprache", "wählt die Sprache" }, { "-", "" }, { "&Hilfe", "öffnet die Hilfe" },
			  { "&Dokumentation", "öffnet die Dokumentation" }, { "-", "" }, { "&Info...", "zeigt das Infofenster" } },
			{ { "&Language", "chooses the language" }, { "-", "" }, { "&Help", "opens the help" },
			  { "&Documentation", "opens the documentation" }, { "-", "" }, { "&Info...", "shows the info window" } },
			{ { "&Idioma", "elige el idioma" }, { "-", "" }, { "&Ayuda", "abre la ayuda" },
			  { "&Documentación", "abre la documentación" }, { "-", "" }, { "&Info...", "muestra la ventana de información" } },
			{ { "&Idioma", "escolhe o idioma" }, { "-", "" }, { "&Ajuda", "abre a ajuda" },
			  { "&Documentação", "abre a documentação" }, { "-", "" }, { "&Info...", "mostra a janela de informação" } },
			{ { "&Lingua", "sceglie la lingua" }, { "-", "" }, { "&Aiuto", "apre l'aiuto" },
			  { "&Documentazione", "apre la documentazione" }, { "-", "" }, { "&Info...", "mostra la finestra di informazioni" } },
			{ { "&Langue", "choisit la langue" }, { "-", "" }, { "&Aide", "ouvre l'aide" },
			  { "&Documentation", "ouvre la documentation" }, { "-", "" }, { "&Info...", "montre la fenêtre d'information" } } };

		/// <summary>
		/// The six languages, each in its own language.
		/// </summary>
		public static string[] SprachMenueTexte = { "&Deutsch", "&English", "E&spañol", "&Português", "&Italiano", "&Français" };
	}
}
