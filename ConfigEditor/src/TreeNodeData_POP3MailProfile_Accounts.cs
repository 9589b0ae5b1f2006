/*
 * Backs the Accounts container node of a POP3 mail profile. It has a fixed "Accounts" label and
 * one shared editor control, and it creates new POP3 account items.
 */
using System.Xml;
using System.Windows.Forms;

using Validation;
using DataHolders;

namespace ConfigEditor
{
  internal class TreeNodeData_POP3MailProfile_Accounts : TreeNodeData, IProfilesNode
  {
    protected static readonly CntrlPOP3MailProfile_AccountsEditor m_editor = null;

    public static readonly string m_xml_node_tag = Common.xml_tag_cfg_accounts;

    public static string m_node_name_deafault = "Accounts";

    static TreeNodeData_POP3MailProfile_Accounts()
    {
      m_editor = new CntrlPOP3MailProfile_AccountsEditor();
    }

    public TreeNodeData_POP3MailProfile_Accounts(XmlNode xml_node, TreeNode tree_node)
      : base(xml_node, tree_node)
    {
      this.SetTreeNodeText();
    }
    private void SetTreeNodeText()
    {
      this.TreeNode.Text = m_node_name_deafault;
    }
    protected override void BuildDataTree()
    {
      // Passes a null tag list, unlike the nodes that name their scalar children.
      this.BuildDataTree((string[])null);
    }
    protected override bool ValidateImpl()
    {
      // No checks of its own; base validation runs only while the results are empty.
      return this.m_validating_results.IsEmpty && base.ValidateImpl();
    }
    public override CntrlConfigElmEditorBase Editor { get { return m_editor; } }
    public TreeNode CreateNewProfile()
    {
      // Builds the item template and attaches it in both XML and tree, returning null if the new
      // node's Tag is not a POP3 account item. The name set here replaces the template's empty
      // name and relabels the node through its handler.
      TreeNodeData_POP3MailProfile_Account_Item tree_node_data = this.AddXmlNodeToTreeAndXml(TreeNodeData_POP3MailProfile_Account_Item.CreateXmlNode(XmlNode.OwnerDocument)).Tag as TreeNodeData_POP3MailProfile_Account_Item;
      if (tree_node_data != null)
      {
        tree_node_data.m_name.Value = "New Email Account";
        return tree_node_data.TreeNode;
      }
      return null;
    }
  }
}
