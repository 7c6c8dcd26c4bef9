// Stand-in for the vendor's base library zenraTra: the texts of the base's message boxes.
namespace zenraTra
{
	public class BASIS_TEXTE
	{
		/// <summary>
		/// [language, 0]: caption of the base's message boxes.
		/// </summary>
		public static string[,] BasisTexte = { { "Hinweis" }, { "Note" }, { "Aviso" }, { "Aviso" }, { "Avviso" }, { "Avis" } };

		/// <summary>
		/// [language, 2]: the settings could not be read, [language, 3]: they could not be saved.
		/// </summary>
		public static string[,] MessageBoxTexte = {
			{ "", "", "Die Einstellungen konnten nicht gelesen werden.", "Die Einstellungen konnten nicht gespeichert werden." },
			{ "", "", "The settings could not be read.", "The settings could not be saved." },
			{ "", "", "No se pudieron leer los ajustes.", "No se pudieron guardar los ajustes." },
			{ "", "", "Não foi possível ler as configurações.", "Não foi possível guardar as configurações." },
			{ "", "", "Non è stato possibile leggere le impostazioni.", "Non è stato possibile salvare le impostazioni." },
			{ "", "", "Les réglages n'ont pas pu être lus.", "Les réglages n'ont pas pu être enregistrés." } };
	}
}
