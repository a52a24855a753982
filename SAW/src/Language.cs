/*
 * XML-serializable language entry: the name attribute plus its repeated word elements.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace SAW
{
    public class Language
    {
        [XmlAttribute]
        public string name;

        [XmlElement("word")]
        public List<Word> words;
    }
}
