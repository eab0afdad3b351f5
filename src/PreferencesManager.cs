/*
 * Reads and writes the preference list as XML through XmlSerializer, using a Contenu root that
 * holds a Content element whose items are Config entries. Save and Load work on a UTF-8 file,
 * while LoadFromText parses XML already held in a string.
 */
using System.IO;
using System.Text;
using System.Xml.Serialization;

[XmlRootAttribute("Contenu")]
public class PreferencesManager
{
    [XmlArrayAttribute("Content")]
    [XmlArrayItemAttribute("Config")]
    public Config[] Content;

    public void Save(string path)
    {
        var serializer = new XmlSerializer(typeof(PreferencesManager));
        var encoding = Encoding.GetEncoding("UTF-8");

        // The false argument overwrites any existing file instead of appending to it.
        using (var stream = new StreamWriter(path, false, encoding))
        {
            serializer.Serialize(stream, this);
        }
    }

    public static PreferencesManager Load(string path)
    {
        var serializer = new XmlSerializer(typeof(PreferencesManager));
        var encoding = Encoding.GetEncoding("UTF-8");

        using (var stream = new StreamReader(path, encoding))
        {
            // Malformed XML makes Deserialize throw InvalidOperationException rather than return
            // null.
            return serializer.Deserialize(stream) as PreferencesManager;
        }
    }

    public static PreferencesManager LoadFromText(string text)
    {
        var serializer = new XmlSerializer(typeof(PreferencesManager));

        // No encoding is given because the input is already a decoded string.
        return serializer.Deserialize(new StringReader(text)) as PreferencesManager;
    }
}
