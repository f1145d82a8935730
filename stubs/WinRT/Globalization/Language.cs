// Stands in for Windows.Globalization.Language: a language named by its BCP-47 tag.
namespace Windows.Globalization
{
    public class Language
    {
        public string LanguageTag { get; private set; }

        public Language(string languageTag)
        {
            LanguageTag = languageTag;
        }
    }
}
