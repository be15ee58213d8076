/*
 * Reads client settings from an XML file with XPath. GetConfigValue looks up
 * Config/ClientPara/<name> and returns the first match's text, or "" when the file, node or value
 * is missing. GetXmlString returns the text of every matching node in document order.
 */
using System;
using System.Collections;
using System.Xml.XPath;

namespace ChatTCPP2PCLIENT
{
	/// <summary>
	/// 配置文件读取
	/// </summary>
	public class ConfigReader
	{
		/// <summary>
		/// 读取配置参数
		/// </summary>
		/// <param name="fileName">配置文件名</param>
		/// <param name="nodePathName">参数名路径</param>
		public static string GetConfigValue(string fileName,string nodePathName)
		{			
			try
			{					
				ArrayList arr = null;
				arr = GetXmlString(fileName,"Config/ClientPara/"+nodePathName);
				
				// With no match, arr[0] throws, and the catch turns that into "".
				string sVal = (string)arr[0];
				
				return sVal;			
			}
			catch(Exception)
			{
				return "";
			}								
		}

		/// <summary>
		/// 从XML文件中，获取特定的节点内容，返回一个ArrayList
		/// </summary>
		/// <param name="fileName">XML文件名称</param>
		/// <param name="nodePathName">节点路径明明</param>
		public static ArrayList GetXmlString(string fileName,string nodePathName)
		{
			XPathDocument doc = null;
			XPathNavigator nav = null;
			XPathNodeIterator item = null;

			ArrayList arr = new ArrayList();
			
			try
			{
				doc = new XPathDocument(fileName);
				nav = doc.CreateNavigator();
				item = nav.Select(nodePathName);
				// On a load or query error, the list comes back with whatever was gathered so far,
				// which is empty if the file did not load.
				for (int i=0; i<item.Count; i++)
				{
					item.MoveNext();
					arr.Add(item.Current.Value);
				}
			}
			catch(Exception ex)
			{
				ex.ToString();
                item = null; 
				nav = null; 
				doc = null; 
			}
            item = null; 
			nav = null; 
			doc = null; 
			return arr;
		}
	}

}
