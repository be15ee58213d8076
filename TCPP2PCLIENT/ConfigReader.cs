/*
 * Reads text values out of an XML file by XPath. GetConfigValue builds the path
 * Config/ClientPara/<name>, asks GetXmlString for the text of every matching node and returns the
 * first one. Both methods swallow errors, so a missing file or node yields an empty string or an
 * empty list rather than an exception.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.XPath;


namespace TCPP2PCLIENT
{
    public class ConfigReader
    {
        /// <summary>
        /// 读取Config/ClientPara下指定节点的值
        /// </summary>
        /// <param name="fileName">xml文件名</param>
        /// <param name="nodePathName">节点名称</param>
        /// <returns>返回相应字符串</returns>
        public static string GetConfigValue(string fileName, string nodePathName)
        {
            // Any failure returns "", including no matching node, where arraylist[0] on an empty
            // list throws ArgumentOutOfRangeException.
            try
            {
                ArrayList arraylist = null;

                arraylist = GetXmlString(fileName, "Config/ClientPara/" + nodePathName);
                // When several nodes share the path, only the first match in document order is
                // returned.
                string connectionString = (string)arraylist[0];

                return connectionString;
            }
            catch (Exception)
            {
                return "";
            }


        }

        /// <summary>
        /// 读取XML文档中的数据
        /// </summary>
        /// <param name="fileName">XML文件名称</param>
        /// <param name="nodePathName">节点全路径名称，以"/"分隔</param>
        /// <returns>返回相应节点的值集合</returns>
        public static ArrayList GetXmlString(string fileName, string nodePathName)
        {
            XPathDocument xmldocument;
            XPathNavigator xnav;
            XPathNodeIterator xnode;

            //声明一个动态集合        
            ArrayList arrayStr = new ArrayList();

            try
            {
                //读取XML文件           
                XmlReaderSettings settings = new XmlReaderSettings();
                // DTDs are skipped and no resolver is set, so resources named in the file are not
                // fetched while it is read.
                settings.DtdProcessing = DtdProcessing.Ignore;
                settings.XmlResolver = null;
                // The reader is disposed once XPathDocument has loaded the whole file into memory.
                using (XmlReader reader = XmlReader.Create(fileName, settings))
                {
                    xmldocument = new XPathDocument(reader);
                }
                xnav = xmldocument.CreateNavigator();

                //取得一个指定节点名称的节点集合          
                xnode = xnav.Select(nodePathName);

                //循环节点集合取值          
                int i;
                // Each pass calls MoveNext before reading Current, and Current.Value is the node's
                // full text, including the text of its descendants.
                for (i = 0; i < xnode.Count; i++)
                {
                    //移动至下一个节点          
                    xnode.MoveNext();

                    //将所取值赋于动态集合          
                    arrayStr.Add(xnode.Current.Value);
                }
            }
            catch (Exception ex)
            {
                //取得错误信息        
                ex.ToString();
                // A missing file, malformed XML or a bad path ends up here, and the list collected
                // so far, usually empty, is still returned.
                xnode = null;
                xnav = null;
                xmldocument = null;
            }
            xnode = null;
            xnav = null;
            xmldocument = null;

            return arrayStr;
        }
    }
}
