/*
 * Exposes the text of an XML attribute or element as a string property, locating the node by XPath
 * under a base node. Reads and writes select the node again each time, so the holder follows later
 * edits to the document. Writes can trim the input first. They raise ValueChanged with the old
 * text only when the stored text actually differs.
 */
using System;
using System.Xml;

namespace DataHolders
{
    public class XmlStringHolder : XmlRef, IStringHolder
    {
        public XmlStringHolder(XmlNode xml_node, string xpath)
            : base(xml_node, xpath)
        {
        }

        #region IStringHolder Members

        private event EventHandler<ValueChangedArgs> m_value_changed_event;

        public event EventHandler<ValueChangedArgs> ValueChanged
        {
            add { m_value_changed_event += value; }
            remove { m_value_changed_event -= value; }
        }
        
        public string Value
        {
            get
            {
                // The path must select a node: no match fails on node.NodeType, and node kinds
                // other than attribute or element throw. Elements return their concatenated inner
                // text.
                XmlNode node = this.m_xml_node.SelectSingleNode(this.m_xpath);
                switch (node.NodeType)
                {
                    case XmlNodeType.Attribute:
                        return node.Value;
                    case XmlNodeType.Element:
                        return node.InnerText;
                    default:
                        throw new Exception("Unknown XmlNodeType.");
                }
            }
            set
            {
                XmlNode node = m_xml_node.SelectSingleNode(m_xpath);
				if (m_trim)
					value = value.Trim();

                // The comparison is made after trimming, so with Trim on, setting " a " over a
                // stored "a" raises no event.
                bool changed = false;
				string prev_val = null;

				string val = value;
				
                switch (node.NodeType)
                {
                    case XmlNodeType.Attribute:
                        prev_val = node.Value;
                        changed = node.Value != val;
                        node.Value = val;
                        break;
                    case XmlNodeType.Element:
                        prev_val = node.InnerText;
                        changed = node.InnerText != val;
                        node.InnerText = val;
                        break;
                    default:
                        throw new Exception("Unknown XmlNodeType.");
                }

                if (changed && m_value_changed_event != null)
                    m_value_changed_event(this, new ValueChangedArgs(prev_val));
            }
        }

        #endregion

        /// <summary>
        /// Trimming is on by default; with trimming on, assigning null throws on the Trim call.
        /// </summary>
        private bool m_trim = true;

        public bool Trim
        {
            get { return m_trim; }
            set { m_trim = value; }
        }
    }
}
