/*
 * Backs the user restrictions node of an Exchange mail profile. It exposes the node's on flag and
 * the list of authorization items stored under its items element. The label shows the On/Off state
 * and follows the flag through its ValueChanged event. Validation is tied to the flag and adds no
 * checks of its own.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Collections.Generic;

using Validation;
using DataHolders;

namespace ConfigEditor
{
  internal class TreeNodeData_ExchAsService_Authorization : TreeNodeData, IAuthorizationNode
  {
    protected static readonly Cntrl_ExchAsService_Authorization_Editor m_editor = null;

    public static readonly string m_xml_node_tag = Common.xml_tag_cfg_authorization;

    static public string m_node_name_deafault = "User restrictions";

    public XmlBoolHolder m_on;

    XmlBoolHolder IAuthorizationNode.On { get { return m_on; } }
    
    /// <summary>
    /// Mirrors the items/item children. Each get builds a new list, and each set replaces the whole
    /// stored set.
    /// </summary>
    public List<AuthorizationItem> AuthorizationItems
    {
      get 
      {
        XmlNodeList items_nodes_list = this.XmlNode.SelectNodes(Common.xml_tag_cfg_items + "/" + Common.xml_tag_cfg_item);
        List<AuthorizationItem> items = new List<AuthorizationItem>(items_nodes_list.Count);
        foreach (XmlNode item_node in items_nodes_list)
        {
          items.Add(new AuthorizationItem(item_node));
        }
        return items;
      }
      set 
      {
        XmlNode items_nodes_list = this.XmlNode.SelectSingleNode(Common.xml_tag_cfg_items);
        // Clearing first makes assignment a full replace, so assigning an empty list leaves items
        // empty. The node must already have an items child element.
        items_nodes_list.InnerXml = "";
        foreach (AuthorizationItem item in value)
        {
          items_nodes_list.AppendChild(item.CreateXmlNode(items_nodes_list.OwnerDocument));
        }
      }
    }

    static TreeNodeData_ExchAsService_Authorization()
    {
      m_editor = new Cntrl_ExchAsService_Authorization_Editor();
    }

    public  TreeNodeData_ExchAsService_Authorization(XmlNode xml_node, TreeNode tree_node)
      :base(xml_node, tree_node)
    {
      this.m_on = new XmlBoolHolder(xml_node, Common.xml_tag_cfg_on);
      this.m_on.ValueChanged += new EventHandler(m_on_ValueChanged);

      // Runs after m_on is created, since the label reads it.
      this.SetTreeNodeText();
    }

    void m_on_ValueChanged(object sender, EventArgs e)
    {
      this.SetTreeNodeText();
    }
    private void SetTreeNodeText()
    {
      this.TreeNode.Text = m_node_name_deafault + "  (" + (m_on.Value ? "On)" : "Off)");
    }

    protected override void BuildDataTree()
    {
      this.BuildDataTree(new string[] { Common.xml_tag_cfg_on });
    }
    protected override bool IsValidateable()
    {
      // Validation eligibility follows the on flag, so an Off node returns false.
      return m_on.Value;
    }
    protected override bool ValidateImpl()
    {
      return this.m_validating_results.IsEmpty && base.ValidateImpl();
    }
    public override CntrlConfigElmEditorBase Editor { get { return m_editor; } }
  }

}
