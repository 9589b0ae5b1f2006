/*
 * Pairs an XML node with a relative XPath so that derived holders look up their target node afresh
 * on every access.
 */
using System;
using System.Xml;

namespace DataHolders
{
    public class XmlRef
    {
        protected XmlNode m_xml_node;
        protected string m_xpath;

        public XmlRef(XmlNode xml_node, string xpath)
        {
            m_xml_node = xml_node;
            m_xpath = xpath;
        }

        public bool Exist
        {
            get
            {
                // An empty path refers to the stored node itself; any other path is evaluated
                // against it.
                XmlNode test = (m_xpath.Equals("")) ? m_xml_node : m_xml_node.SelectSingleNode(m_xpath);
                return (test == null) ? false : true;
            }
        }

        public string Path
        {
            get { return m_xpath; }
        }

        public XmlNode XmlNode
        {
            get { return m_xml_node; }
        }
    }
}
