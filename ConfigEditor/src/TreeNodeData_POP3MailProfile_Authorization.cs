/*
 * Backs the user restrictions node of a POP3 mail profile. Its on flag drives the On/Off label and
 * whether the node is validated. It also gives read and write access to the authorization items
 * under its items element. All instances share one editor control built in the static constructor.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Collections.Generic;

using Validation;
using DataHolders;

namespace ConfigEditor
{
  internal class TreeNodeData_POP3MailProfile_Authorization : TreeNodeData, IAuthorizationNode
  {
    protected static readonly CntrlPOP3MailProfile_AuthorizationEditor m_editor = null;

    public static readonly string m_xml_node_tag = Common.xml_tag_cfg_authorization;

    public XmlBoolHolder m_on;

    XmlBoolHolder IAuthorizationNode.On { get { return m_on; } }

    /// <summary>
    /// The getter returns a fresh list on each call, one entry per items/item node.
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
        // Removes every existing item before appending the new ones. An items child element must
        // already be present.
        items_nodes_list.InnerXml = "";
        foreach (AuthorizationItem item in value)
        {
          items_nodes_list.AppendChild(item.CreateXmlNode(items_nodes_list.OwnerDocument));
        }
      }
    }

    static TreeNodeData_POP3MailProfile_Authorization()
    {
      m_editor = new CntrlPOP3MailProfile_AuthorizationEditor();
    }

    public TreeNodeData_POP3MailProfile_Authorization(XmlNode xml_node, TreeNode tree_node)
      : base(xml_node, tree_node)
    {
      this.m_on = new XmlBoolHolder(xml_node, Common.xml_tag_cfg_on);
      this.m_on.ValueChanged += new EventHandler(m_on_ValueChanged);

      // Runs after m_on is created, since the label reads it.
      this.SetTreeNodeText();
    }

    /// <summary>
    /// Label prefix, giving for example "User restrictions  (Off)".
    /// </summary>
    static public string m_node_name_deafault = "User restrictions";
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
      // An Off node returns false here.
      return m_on.Value;
    }
    protected override bool ValidateImpl()
    {
      // No checks of its own; base validation runs only while the results are empty.
      return this.m_validating_results.IsEmpty && base.ValidateImpl();
    }
    public override CntrlConfigElmEditorBase Editor { get { return m_editor; } }

  }

}
