// Small working replacement for R2API's LanguageAPI: keeps each language's tokens, as the game reads them.
using System.Collections.Generic;

namespace R2API
{
    public static class LanguageAPI
    {
        public static readonly Dictionary<string, Dictionary<string, string>> Tokens = new Dictionary<string, Dictionary<string, string>>();

        public static void Add(string key, string value, string language)
        {
            if (!Tokens.TryGetValue(language, out var tokens))
            {
                tokens = new Dictionary<string, string>();
                Tokens[language] = tokens;
            }
            tokens[key] = value;
        }
    }
}
