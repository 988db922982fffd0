// Stand-in for the Gapi client of an online translation service, which can't be reached from
// here. It holds only the members that Tarzmah calls. Translate does no machine translation: it
// returns the text marked with the language codes that the request would carry.
using System;

namespace Gapi.Language
{
	public enum Language
	{
		English,
		Indonesian,
		Malay,
		Dutch,
		German,
		French,
		Spanish,
		Arabic
	}

	public static class LanguageHelper
	{
		private static readonly string[] codes = { "en", "id", "ms", "nl", "de", "fr", "es", "ar" };

		public static string GetLanguageString(Language language)
		{
			return codes[(int)language];
		}

		public static Language GetLanguage(string code)
		{
			int i = Array.IndexOf(codes, code);
			if (i < 0)
				throw new ArgumentException("Unknown language code: " + code);
			return (Language)i;
		}
	}
}

namespace Gapi
{
	using Gapi.Language;

	public static class Translator
	{
		public static string Translate(string text, Language.Language to)
		{
			return Translate(text, "auto", LanguageHelper.GetLanguageString(to));
		}

		public static string Translate(string text, Language.Language from, Language.Language to)
		{
			return Translate(text, LanguageHelper.GetLanguageString(from), LanguageHelper.GetLanguageString(to));
		}

		private static string Translate(string text, string from, string to)
		{
			if (string.IsNullOrEmpty(text) || text.Trim() == "")
				throw new ArgumentException("There is no text to translate.");
			return "[" + from + " > " + to + "] " + text;
		}
	}
}
