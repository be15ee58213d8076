using System.Xml;

namespace FENTERIO.Common
{
    /// <summary>
    /// An XML file loaded from its path, read by XPath.
    /// </summary>
    public class XmlFiles : XmlDocument
    {
        public XmlFiles(string path)
        {
            Load(path);
        }

        public XmlNodeList GetNodeList(string xpath)
        {
            return SelectNodes(xpath);
        }
    }
}
