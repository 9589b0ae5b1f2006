/*
 * Backs the Accounts container node of an Exchange mail profile. It has a fixed "Accounts" label
 * and one shared editor control, and it creates new account items as child XML and tree nodes.
 */
using System.Xml;
using System.Windows.Forms;

using Validation;
using DataHolders;

namespace ConfigEditor
{
  internal class TreeNodeData_ExchAsService_Accounts : TreeNodeData, IProfilesNode
  {
    protected static readonly Cntrl_ExchAsService_Accounts_Editor m_editor = null;

    public static readonly string m_xml_node_tag = Common.xml_tag_cfg_accounts;

    public static string m_node_name_deafault = "Accounts";

    static TreeNodeData_ExchAsService_Accounts()
    {
      m_editor = new Cntrl_ExchAsService_Accounts_Editor();
    }

    public TreeNodeData_ExchAsService_Accounts(XmlNode xml_node, TreeNode tree_node)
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
      // Adds no checks of its own; base validation runs only if the results are still empty.
      return this.m_validating_results.IsEmpty && base.ValidateImpl();
    }
    public override CntrlConfigElmEditorBase Editor { get { return m_editor; } }
    public TreeNode CreateNewProfile()
    {
      // Returns null when the added tree node's Tag is not an Exchange account item. Otherwise it
      // names the item "New Email Account" and returns its tree node.
      TreeNodeData_ExchAsService_Account_Item tree_node_data = this.AddXmlNodeToTreeAndXml(TreeNodeData_ExchAsService_Account_Item.CreateXmlNode(XmlNode.OwnerDocument)).Tag as TreeNodeData_ExchAsService_Account_Item;
      if (tree_node_data != null)
      {
        tree_node_data.m_name.Value = "New Email Account";
        return tree_node_data.TreeNode;
      }
      return null;
    }
  }
}
