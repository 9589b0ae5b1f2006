/*
 * Backs the "User restrictions" node: an on flag plus a list of items stored under an items
 * element. The tree text follows the flag. AuthorizationItems builds a fresh list from the XML on
 * each read, and assignment rewrites the items element from the list given. CreateXmlNode supplies
 * a template with the flag off and three sample items.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Collections.Generic;
using DataHolders;
using Validation;


namespace ConfigEditor
{
  class TreeNodeData_ExchangeNode_Authorization : TreeNodeData
  {
    #region Static members
    protected static readonly Cntrl_ExchangeNode_Authorization_Editor m_editor;
    public static readonly string m_xml_node_tag;
    public static string m_node_name_deafault;
    static TreeNodeData_ExchangeNode_Authorization()
    {
      m_editor = null;
      m_xml_node_tag = Common.xml_tag_cfg_authorization;
      m_node_name_deafault = "User restrictions";
      
      m_editor = new Cntrl_ExchangeNode_Authorization_Editor();
    }
    #endregion
    #region Constructors
    public TreeNodeData_ExchangeNode_Authorization(XmlNode xml_node, TreeNode tree_node)
      : base(xml_node, tree_node)
    {
      // The holder is built directly, with no create-and-default step, so the flag keeps whatever
      // the XML holds.
      m_on = new XmlBoolHolder(xml_node, Common.xml_tag_cfg_on);
      m_on.ValueChanged += new EventHandler(m_on_ValueChanged);
      SetTreeNodeText();
    }
    #endregion
    void m_on_ValueChanged(object sender, EventArgs e)
    {
      SetTreeNodeText();
    }
    private void SetTreeNodeText()
    {
      TreeNode.Text = m_node_name_deafault + "  (" + (m_on.Value ? "On)" : "Off)");
    }
    protected override void BuildDataTree()
    {
      // The on element is passed as this node's own setting.
      BuildDataTree(new string[]{Common.xml_tag_cfg_on});
    }

    protected override bool IsValidateable()
    {
      return m_on.Value;
    }

    /// <summary>
    /// No checks of its own beyond the base.
    /// </summary>
    protected override bool ValidateImpl()
    {
      return m_validating_results.IsEmpty && base.ValidateImpl();
    }

    public override CntrlConfigElmEditorBase Editor
    {
      get { return m_editor; }
    }

    //-----------------------Properties---------------------------------
    public List<AuthorizationItem> AuthorizationItems
    {
      get
      {
        // Every read creates new AuthorizationItem objects, so editing the returned list changes
        // nothing until it is assigned back.
        XmlNodeList xnl = XmlNode.SelectNodes(Common.xml_tag_cfg_items + "/" + Common.xml_tag_cfg_item);
        List<AuthorizationItem> items = new List<AuthorizationItem>(xnl.Count);
        foreach (XmlNode xn in xnl)
        {
          items.Add(new AuthorizationItem(xn));
        }
        return items;
      }
      set
      {
        // This requires an existing items element. Clearing InnerXml removes every old item, and
        // the new ones are appended in list order; an empty list leaves an empty items element.
        XmlNode xn = XmlNode.SelectSingleNode(Common.xml_tag_cfg_items);
        xn.InnerXml = ""; //clear items subnodes
        foreach (AuthorizationItem ai in value)
        {
          xn.AppendChild(ai.CreateXmlNode(xn.OwnerDocument));
        }
      }
    }
    //------------------------------------------------------------------
    public static XmlNode CreateXmlNode(XmlDocument doc)
    {
      XmlNode xn = doc.CreateElement(m_xml_node_tag);
      xn.InnerXml = "\r\n" +
        "\t\t\t\t<on>false</on>\r\n" +
        "\t\t\t\t\t<items>\r\n" +
        "\t\t\t\t\t\t\t<item>\r\n" +
        "\t\t\t\t\t\t\t\t<value>company.com</value>\r\n" +
        "\t\t\t\t\t\t\t\t<on>true</on>\r\n" +
        "\t\t\t\t\t\t\t</item>\r\n" +
        "\t\t\t\t\t\t\t<item>\r\n" +
        "\t\t\t\t\t\t\t\t<value>tralala@company.com</value>\r\n" +
        "\t\t\t\t\t\t\t\t<on>false</on>\r\n" +
        "\t\t\t\t\t\t\t</item>\r\n" +
        "\t\t\t\t\t\t\t<item>\r\n" +
        "\t\t\t\t\t\t\t\t<value>yahoo.com</value>\r\n" +
        "\t\t\t\t\t\t\t\t<on>false</on>\r\n" +
        "\t\t\t\t\t\t\t</item>\r\n" +
        "\t\t\t\t\t </items>\r\n" +
        "\t\t\t\t";
      return xn;
    }
    //------------------------------------------------------------------
    public XmlBoolHolder m_on;
  }
}
