/*
 * Four holder classes each expose one int, long, bool or double value that is stored as text in an
 * XML node. The node is found from a base node and a path inherited from XmlRef, and an empty path
 * means the base node itself. Every read and every write looks the node up again, so edits made
 * elsewhere in the document are seen. Getters parse an element's inner text or an attribute's
 * value. Setters format the value, write it back, and raise ValueChanged only when the stored text
 * differs.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Xml;

namespace DataHolders
{
	/// <summary>
	/// Holds an int. Element and attribute nodes are handled alike, and any other node type throws.
	/// </summary>
	public class XmlIntHolder: XmlRef, IIntHolder
	{
		// Constructors
		public XmlIntHolder(XmlNode xml_node, string xpath): base(xml_node, xpath)
		{
		}

		public int Value
		{
			get
			{
				// If the path matches nothing, SelectSingleNode returns null and the NodeType
				// check below throws a NullReferenceException.
				XmlNode node = m_xpath == "" ? m_xml_node : m_xml_node.SelectSingleNode(m_xpath);
				if (node.NodeType == XmlNodeType.Element)
				{
					// Non-numeric text throws a FormatException, and text outside the int range
					// throws an OverflowException; for example, "42" reads as 42.
					return Convert.ToInt32(node.InnerText);
				}
				else if (node.NodeType == XmlNodeType.Attribute)
				{
					return Convert.ToInt32(node.Value);
				}
				else
				{
					// Text, comment and CDATA nodes reach this branch.
					throw new Exception("Unknown XmlNodeType.");
				}
			}
		
			set
			{
				XmlNode node = m_xpath == "" ? m_xml_node : m_xml_node.SelectSingleNode(m_xpath);
				
				bool isChanged = false;
				string int_string = value.ToString();
				if (node.NodeType == XmlNodeType.Element)
				{
					// The comparison is between strings, not numbers, so stored "007" set to 7
					// becomes "7" and still raises the event.
					isChanged = node.InnerText != int_string;
					node.InnerText = int_string;
				}
				else if (node.NodeType == XmlNodeType.Attribute)
				{
					isChanged = node.Value != int_string;
					node.Value = int_string;
				}
				else
				{
					throw new Exception("Unknown XmlNodeType.");
				}
				
				// The event fires only after the new text is in the node, so handlers that read
				// Value see the update.
				if (isChanged && m_ValueChanged != null)
				{
					m_ValueChanged(this, EventArgs.Empty);
				}
			}
		}

		#region - Event: ValueChanged ---------------------------------------------------

		/// <summary>
		/// Backing delegate for the explicit event accessors. It stays null until the first handler
		/// is added.
		/// </summary>
		private EventHandler m_ValueChanged;

		public event EventHandler ValueChanged
		{
			// Synchronized locks on the instance, so concurrent add and remove calls cannot lose a
			// handler.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				m_ValueChanged += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				m_ValueChanged -= value;
			}
		}

		#endregion -------------------------------------------------------- Event: ValueChanged -
	}
	
	
	/// <summary>
	/// Same as the int holder but with Int64 range, so "3000000000" parses here but overflows in
	/// XmlIntHolder.
	/// </summary>
	public class XmlLongHolder: XmlRef, ILongHolder
	{
		// Constructors
		public XmlLongHolder(XmlNode xml_node, string xpath): base(xml_node, xpath)
		{
		}
		
		public long Value
		{
			get
			{
				XmlNode node = m_xpath == "" ? m_xml_node : m_xml_node.SelectSingleNode(m_xpath);
				if (node.NodeType == XmlNodeType.Element)
				{
					return Convert.ToInt64(node.InnerText);
				}
				else if (node.NodeType == XmlNodeType.Attribute)
				{
					return Convert.ToInt64(node.Value);
				}
				else
				{
					throw new Exception("Unknown XmlNodeType.");
				}
			}
		
			set
			{
				XmlNode node = m_xpath == "" ? m_xml_node : m_xml_node.SelectSingleNode(m_xpath);
				
				bool isChanged = false;
				string long_string = value.ToString();
				if (node.NodeType == XmlNodeType.Element)
				{
					isChanged = node.InnerText != long_string;
					node.InnerText = long_string;
				}
				else if (node.NodeType == XmlNodeType.Attribute)
				{
					isChanged = node.Value != long_string;
					node.Value = long_string;
				}
				else
				{
					throw new Exception("Unknown XmlNodeType.");
				}
				
				if (isChanged && m_ValueChanged != null)
				{
					m_ValueChanged(this, EventArgs.Empty);
				}
			}
		}

		#region - Event: ValueChanged ---------------------------------------------------

		private EventHandler m_ValueChanged;

		public event EventHandler ValueChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				m_ValueChanged += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				m_ValueChanged -= value;
			}
		}

		#endregion -------------------------------------------------------- Event: ValueChanged -
	}
	
	
	/// <summary>
	/// Holds a bool and writes it as lowercase "true" or "false".
	/// </summary>
	public class XmlBoolHolder: XmlRef, IBoolHolder
	{
		// Constructors
		public XmlBoolHolder(XmlNode xml_node, string xpath): base(xml_node, xpath)
		{
		}

		public bool Value
		{
			get
			{
				XmlNode node = m_xpath == "" ? m_xml_node : m_xml_node.SelectSingleNode(m_xpath);
				if (node.NodeType == XmlNodeType.Element)
				{
					// Convert.ToBoolean ignores case and surrounding whitespace, so "TRUE" reads
					// as true, while "1" or "yes" throws a FormatException.
					return Convert.ToBoolean(node.InnerText);
				}
				else if (node.NodeType == XmlNodeType.Attribute)
				{
					return Convert.ToBoolean(node.Value);
				}
				else
				{
					throw new Exception("Unknown XmlNodeType.");
				}
			}
		
			set
			{
				XmlNode node = m_xpath == "" ? m_xml_node : m_xml_node.SelectSingleNode(m_xpath);

				bool isChanged = false;
				// Boolean.ToString gives "True" or "False", and lowering it gives the lowercase
				// form this holder writes.
				string bool_string = value.ToString().ToLower();
				if (node.NodeType == XmlNodeType.Element)
				{
					// Both sides are lowercased, so stored "TRUE" set to true counts as unchanged
					// and raises no event, though the text is still rewritten as "true".
					isChanged = node.InnerText.ToLower() != bool_string;
					node.InnerText = bool_string;
				}
				else if (node.NodeType == XmlNodeType.Attribute)
				{
					isChanged = node.Value.ToLower() != bool_string;
					node.Value = bool_string;
				}
				else
				{
					throw new Exception("Unknown XmlNodeType.");
				}
				
				if (isChanged && m_ValueChanged != null)
				{
					m_ValueChanged(this, EventArgs.Empty);
				}
			}
		}

		#region - Event: ValueChanged ---------------------------------------------------

		private EventHandler m_ValueChanged;

		public event EventHandler ValueChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				m_ValueChanged += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				m_ValueChanged -= value;
			}
		}

		#endregion -------------------------------------------------------- Event: ValueChanged -
	}
	
	
	/// <summary>
	/// Holds a double and uses the invariant culture both ways, so "1.5" parses as 1.5 whatever
	/// culture the thread uses.
	/// </summary>
	public class XmlDoubleHolder: XmlRef, IDoubleHolder
	{
		// Constructors
		public XmlDoubleHolder(XmlNode xml_node, string xpath): base(xml_node, xpath)
		{
		}

		public double Value
		{
			get
			{
				XmlNode node = m_xpath == "" ? m_xml_node : m_xml_node.SelectSingleNode(m_xpath);
				if (node.NodeType == XmlNodeType.Element)
				{
					return Convert.ToDouble(node.InnerText, CultureInfo.InvariantCulture);
				}
				else if (node.NodeType == XmlNodeType.Attribute)
				{
					return Convert.ToDouble(node.Value, CultureInfo.InvariantCulture);
				}
				else
				{
					throw new Exception("Unknown XmlNodeType.");
				}
			}
		
			set
			{
				XmlNode node = m_xpath == "" ? m_xml_node : m_xml_node.SelectSingleNode(m_xpath);

				bool isChanged = false;
				// Formatting here and parsing in the getter both use the invariant culture, so
				// the text reads back the same whatever the current culture is.
				string double_string = value.ToString(CultureInfo.InvariantCulture);
				if (node.NodeType == XmlNodeType.Element)
				{
					// The comparison is between strings, so stored "1.50" set to 1.5 becomes "1.5"
					// and raises the event even though the number is the same.
					isChanged = node.InnerText != double_string;
					node.InnerText = double_string;
				}
				else if (node.NodeType == XmlNodeType.Attribute)
				{
					isChanged = node.Value != double_string;
					node.Value = double_string;
				}
				else
				{
					throw new Exception("Unknown XmlNodeType.");
				}
				
				if (isChanged && m_ValueChanged != null)
				{
					m_ValueChanged(this, EventArgs.Empty);
				}
			}
		}

		#region - Event: ValueChanged ---------------------------------------------------

		private EventHandler m_ValueChanged;

		public event EventHandler ValueChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				m_ValueChanged += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				m_ValueChanged -= value;
			}
		}

		#endregion -------------------------------------------------------- Event: ValueChanged -
	}
}
