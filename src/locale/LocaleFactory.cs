/*
 * Maps a language code to a Locale: "es" and "pt-br" use their own resources, and any other code
 * falls back to English, whose ResourceManager is created once and cached.
 */
using System.Resources;
using PocketLib2.Localization;

namespace PocketUno.locale {
	/// <summary>
	/// The locale for a language code of ProfileOptions.Language.
	/// </summary>
	public static class LocaleFactory {
		private static ResourceManager english;

		public static Locale Get(string language) {
			if (language == "es")
				return new Locale(es.ResourceManager);
			if (language == "pt-br")
				return new Locale(pt_br.ResourceManager);
			if (english == null)
				english = new ResourceManager("PocketUno.locale.en", typeof(LocaleFactory).Assembly);
			return new Locale(english);
		}
	}
}
