using System.Xml;

namespace PadSubmitAssistant
{
    /// <summary>
    /// Reads the program's own XML files in the working directory.
    /// </summary>
    public class XmlHelper
    {
        /// <summary>
        /// The registration key stored as the text of license.xml's root element.
        /// </summary>
        public string ReadLicense()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(System.Environment.CurrentDirectory + "\\license.xml");
            return doc.DocumentElement.InnerText.Trim();
        }
    }
}
