using System.Xml.Serialization;

namespace SAW
{
    /// <summary>
    /// One translated text: its key and, in the language that holds it, its value.
    /// </summary>
    public class Word
    {
        [XmlAttribute]
        public string key;

        [XmlAttribute]
        public string value;
    }
}
