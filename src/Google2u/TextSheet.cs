using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace Google2u
{
    /// <summary>
    /// One of the game's text tables, read by key. Its data ships beside it as Google2u/NAME.txt, one
    /// key a line (with C# escapes): the real texts are not in the project, so each key's text, in
    /// every language, is the key itself. A key the table lacks gives no row.
    /// </summary>
    public class TextSheet
    {
        private readonly Dictionary<string, TextSheetRow> rows = new Dictionary<string, TextSheetRow>();

        protected TextSheet(string name)
        {
            using (Stream stream = typeof(TextSheet).Assembly.GetManifestResourceStream("Google2u." + name + ".txt"))
            using (StreamReader reader = new StreamReader(stream))
            {
                string key;
                while ((key = reader.ReadLine()) != null)
                {
                    key = Regex.Unescape(key);
                    rows[key] = new TextSheetRow(key);
                }
            }
        }

        public TextSheetRow GetRow(string key)
        {
            TextSheetRow row;
            rows.TryGetValue(key, out row);
            return row;
        }
    }

    public class TextSheetRow
    {
        public string _en;

        public TextSheetRow(string text)
        {
            _en = text;
        }

        public string GetStringData(string language)
        {
            return _en;
        }
    }
}
