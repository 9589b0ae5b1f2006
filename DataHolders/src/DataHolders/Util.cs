using System;
using System.Xml;

namespace DataHolders
{
    /// <summary>
    /// Static helpers for comparing XML nodes, and for finding or creating a node under a parent
    /// and binding a holder object to it.
    /// </summary>
    public sealed class Util
    {
        // It tests each node for the equality. 
        public static bool CompareXmlNodes(XmlNode x1, XmlNode x2)
        {
            /// Quick Test
            if (x1.Equals(x2)) return true;

            /// Straight Test
            if (x1.Attributes != null && x2.Attributes != null && x1.Attributes.Count != x2.Attributes.Count) return false;
            // When either side has no attribute collection, both must lack one; an element with
            // zero attributes still differs from a text node here.
            if (x1.Attributes == null || x2.Attributes == null) { if (x1.Attributes != x2.Attributes) return false; }

            if (x1.ChildNodes != null && x2.ChildNodes != null && x1.ChildNodes.Count != x2.ChildNodes.Count) return false;
            if (x1.ChildNodes == null || x2.ChildNodes == null) { if (x1.ChildNodes != x2.ChildNodes) return false; }

            /// check all attributes
            if (x1.Attributes != null)
            {
                // Attributes are looked up by name on the other node, so their order does not
                // matter, only names and values.
                foreach (XmlAttribute cx in x1.Attributes)
                {
                    // Names are looked up in the other node's attribute collection by qualified
                    // name, which also covers namespace declarations.
                    XmlNode cx2 = x2.Attributes[cx.Name];
                    if (cx2 == null) return false;
                    if (cx2.Value != cx.Value) return false;
                }
            }

            /// Check children order
            if (x1.ChildNodes != null)
            {
                // Children are compared by index, so the same children in a different order make
                // the nodes unequal.
                for (int i = 0; i < x1.ChildNodes.Count; ++i)
                {
                    // The counts already match, so the index stays in range on both sides.
                    XmlNode c1 = x1.ChildNodes[i];
                    XmlNode c2 = x2.ChildNodes[i];
                    if (c2 == null) return false;
                    // This checks only node values; element children have a null Value and are
                    // compared in the deep pass below.
                    if (c2.Value != c1.Value) return false;
                }

                /// Check deep
                for (int i = 0; i < x1.ChildNodes.Count; ++i)
                {
                    XmlNode c1 = x1.ChildNodes[i];
                    XmlNode c2 = x2.ChildNodes[i];
                    // Recursion depth follows the document depth.
                    if (!CompareXmlNodes(c2, c1)) return false;
                }
            }

            return true;
        }

        /// <summary>
        /// If node does not exist - create one with desired type
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="node_name"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static XmlNode CreateOrFindXmlNode(XmlNode parent, string node_name, XmlNodeType type)
        {
            // Overload for callers that do not need to know whether a node was created.
            bool nouse = false;
            return CreateOrFindXmlNode(parent, node_name, type, out nouse);
        }

        /// <summary>
        /// Element form: finds or creates the child element node_name.
        /// </summary>
        public static XmlNode CreateOrFindXmlNode(XmlNode parent, string node_name)
        {
            return CreateOrFindXmlNode(parent, node_name, XmlNodeType.Element);
        }

        /// <summary>
        /// Returns the first node matching node_name, or creates, appends and returns a new one,
        /// setting node_created to true only in that case.
        /// </summary>
        public static XmlNode CreateOrFindXmlNode(XmlNode parent, string node_name, XmlNodeType type,
                                                  out bool node_created)
        {
            XmlNode found_node = null;
            node_created = false;
            /// Look for existing node.
            switch (type)
            {
                case XmlNodeType.Attribute:
                    // Attributes need the "@" axis; any other type is searched as a child path.
                    found_node = parent.SelectSingleNode("@" + node_name);
                    break;
                default:
                    found_node = parent.SelectSingleNode(node_name);
                    break;
            }

            if (found_node != null)
            {
                return found_node;
            }

            ///Header node was not found. Now create one.
            found_node = parent.OwnerDocument.CreateNode(type, node_name, null);
            node_created = true;

            switch (type)
            {
                case XmlNodeType.Attribute:
                    // The cast holds only for the Attribute type; other non-element types go
                    // through AppendChild.
                    parent.Attributes.Append((XmlAttribute) found_node);
                    break;
                default:
                    parent.AppendChild(found_node);
                    break;
            }
            return found_node;
        }

        /// <summary>
        /// Makes sure the node exists, then builds the holder through a constructor taking
        /// (XmlNode, string) with the parent and the name as the path.
        /// </summary>
        public static T_XmlHolder CreateXmlNodeAndXmlHolder<T_XmlHolder>(
            XmlNode parent,
            string node_name,
            XmlNodeType type)
            where T_XmlHolder : class
        {
            XmlNode node = CreateOrFindXmlNode(parent, node_name, type);
            // The holder is given parent and node_name, not the found node, so it resolves its
            // value through the path each time.
            return Activator.CreateInstance(typeof (T_XmlHolder), parent, node_name) as T_XmlHolder;
        }

        /// <summary>
        /// Element form of the above.
        /// </summary>
        public static T_XmlHolder CreateXmlNodeAndXmlHolder<T_XmlHolder>(XmlNode parent, string node_name)
            where T_XmlHolder : class
        {
            return CreateXmlNodeAndXmlHolder<T_XmlHolder>(parent, node_name, XmlNodeType.Element);
        }

        /// <summary>
        /// Same as above, but hands the holder back through the out parameter and returns whether
        /// the node had to be created.
        /// </summary>
        public static bool CreateXmlNodeAndXmlHolder<T_XmlHolder>(
            XmlNode parent,
            string node_name,
            XmlNodeType type,
            out T_XmlHolder holder)
            where T_XmlHolder : class
        {
            bool node_create = false;
            XmlNode node = CreateOrFindXmlNode(parent, node_name, type, out node_create);
            holder = Activator.CreateInstance(typeof (T_XmlHolder), parent, node_name) as T_XmlHolder;
            return node_create;
        }
    }
}
