using System.IO;
using System.Xml.Linq;

namespace FENTERIO.Common
{
    /// <summary>
    /// The program's own options (IsPrompt, IsExit, Isonline), kept as elements of Config in
    /// ClientConfig.xml in the working directory.
    /// </summary>
    public static class DefineFileReadWrite
    {
        private const string FileName = "ClientConfig.xml";

        /// <summary>
        /// Returns null when the file or the key is missing.
        /// </summary>
        public static string GetConfigValue(string key)
        {
            if (!File.Exists(FileName))
            {
                return null;
            }
            XElement value = XDocument.Load(FileName).Root.Element(key);
            return value == null ? null : value.Value;
        }

        public static void UpdateConfigValue(string key, string value)
        {
            XDocument doc = File.Exists(FileName) ? XDocument.Load(FileName) : new XDocument(new XElement("Config"));
            doc.Root.SetElementValue(key, value);
            doc.Save(FileName);
        }
    }
}
