/*
 * Extends XmlDocument so that constructing it loads an XML file, and adds thin XPath helpers that
 * return the first matching node, its text, its children or all matching nodes.
 */
using System.Xml;

/// <summary>
///XmlFiles对XML文档有选取及修改操作的类
/// </summary>
namespace BillSystem
{
    public class XmlFiles : XmlDocument
    {
        private string _xmlFileName;


        /// <summary>
        ///     XML文件路径
        /// </summary>
        public string XmlFileName
        {
            get { return _xmlFileName; }

            set { _xmlFileName = value; }
        }

        /// <summary>
        ///     构造函数
        /// </summary>
        /// <param name="xmlFile">XML文件路径</param>
        public XmlFiles(string xmlFile)
        {
            // The path is only remembered; assigning XmlFileName later does not reload the
            // document.
            XmlFileName = xmlFile;
            // Cleared before Load so that external DTDs and entities referenced by the file are
            // not resolved.
            XmlResolver = null;
            Load(xmlFile);
        }


        /// <summary>
        ///     查找指定路径XML节点
        /// </summary>
        /// <param name="xPath">路径</param>
        /// <returns>对应的XMLNode</returns>
        public XmlNode FindNode(string xPath)
        {
            XmlNode childNode = SelectSingleNode(xPath);
            return childNode;
        }

        /// <summary>
        ///     获取指定节点的值
        /// </summary>
        /// <param name="xPath">指定的XML路径</param>
        /// <returns>节点值string</returns>
        public string GetNodeValue(string xPath)
        {
            XmlNode childNode = SelectSingleNode(xPath);

            // SelectSingleNode returns null when nothing matches, so an unmatched path throws
            // NullReferenceException here; the same applies in GetNodeList.
            return childNode.InnerText;
        }

        /// <summary>
        ///     获取指定节点的值
        /// </summary>
        /// <param name="xPath">指定的XML路径</param>
        /// <returns>指定节点XmlNodeList</returns>
        public XmlNodeList GetNodeList(string xPath)
        {
            // Returns the children of the first match. For example, /config/items yields the nodes
            // inside items, whereas GetNodeListNode with /config/items/item returns every matching
            // item.
            XmlNodeList nodes = SelectSingleNode(xPath).ChildNodes;

            return nodes;
        }

        /// <summary>
        ///     获取指定节点的值
        /// </summary>
        /// <param name="xPath">指定的XML路径</param>
        /// <returns>指定节点XmlNodeList</returns>
        public XmlNodeList GetNodeListNode(string xPath)
        {
            XmlNodeList nodes = SelectNodes(xPath);

            return nodes;
        }
    }
}
