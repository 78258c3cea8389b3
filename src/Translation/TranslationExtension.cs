using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;

namespace MovieMaker.Translation
{
    public static class TranslationExtension
    {
        /// <summary>
        /// The English table, read once from the en.json resource shipped in this assembly.
        /// </summary>
        private static readonly Dictionary<string, string> English = LoadTable("MovieMaker.Translation.en.json");

        private static Dictionary<string, string> LoadTable(string resourceName)
        {
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            using (StreamReader reader = new StreamReader(stream))
            {
                return JsonConvert.DeserializeObject<Dictionary<string, string>>(reader.ReadToEnd());
            }
        }

        /// <summary>
        /// The text for a key, or the key itself where the table has none.
        /// </summary>
        public static string _T(this string key)
        {
            if (key != null && English.TryGetValue(key, out string text))
            {
                return text;
            }
            return key;
        }
    }
}
