/*
 * Backs the Accounts container of mail profiles, shown as "Accounts". It creates new profiles and
 * supplies unique names, both to itself and to TreeNodeData_ExchangeMailProfile.Clone, by scanning
 * the profile data held on its child tree nodes.
 */
using System.Windows.Forms;
using System.Xml;

using DataHolders;


namespace ConfigEditor
{
  class TreeNodeData_ExchangeNode_Accounts : TreeNodeData, IProfilesNode
  {
    #region Static members
    protected static readonly Cntrl_ExchangeNode_Accounts_Editor m_editor;
    public static readonly string m_xml_node_tag;
    public static string m_node_name_deafault;
    static TreeNodeData_ExchangeNode_Accounts()
    {
      m_editor = null;
      m_xml_node_tag = Common.xml_tag_cfg_accounts;
      m_node_name_deafault = "Accounts";
      
      m_editor = new Cntrl_ExchangeNode_Accounts_Editor();
    }
    #endregion
    #region Constructors
    public TreeNodeData_ExchangeNode_Accounts(XmlNode xml_node, TreeNode tree_node)
      : base(xml_node, tree_node)
    {
      SetTreeNodeText();
    }
    #endregion
    private void SetTreeNodeText()
    {
      TreeNode.Text = m_node_name_deafault;
    }
    protected override void BuildDataTree()
    {
      // No tag list is passed to the base build.
      BuildDataTree(null);
    }

    /// <summary>
    /// The container adds no checks of its own.
    /// </summary>
    protected override bool ValidateImpl()
    {
      return m_validating_results.IsEmpty && base.ValidateImpl();
    }

    public override CntrlConfigElmEditorBase Editor
    {
      get { return m_editor; }
    }

    /// <summary>
    /// A counter starting at 1 is always appended, even when the bare suggestion is free. For
    /// example, if "New MAPI Account1" exists the result is "New MAPI Account2". Names are compared
    /// case-sensitively against child tree nodes only.
    /// </summary>
    public string GetUniqueMAPIProfileName(string sugestion)
    {
      XmlNodeList xnl = m_xml_node.SelectNodes(Common.xml_tag_cfg_mail_profile);

      string new_name = sugestion;
      string candidate = @"##";
      int i = 1;
      bool was_found = false;
      while (was_found == false)
      {
        candidate = new_name + i.ToString();
        was_found = true;
        foreach (TreeNode tn in TreeNode.Nodes)
        {
          TreeNodeData_ExchangeMailProfile tn_data = tn.Tag as TreeNodeData_ExchangeMailProfile;
          if (tn_data != null)
          {
            if (candidate == tn_data.MAPI_profile_name)
            {
              was_found = false;
              break;
            }
          }
        }
        ++i;
      }
      return candidate;
    }
    public TreeNode CreateNewProfile()
    {
      // The template is added to both the tree and the XML before it gets its unique name; null
      // comes back if the new node's Tag is not profile data.
      TreeNodeData_ExchangeMailProfile tn_data = AddXmlNodeToTreeAndXml(TreeNodeData_ExchangeMailProfile.CreateXmlNode(XmlNode.OwnerDocument)).Tag as TreeNodeData_ExchangeMailProfile;
      if (tn_data != null)
      {
        tn_data.MAPI_profile_name = this.GetUniqueMAPIProfileName("New MAPI Account");
        return tn_data.TreeNode;
      }
      return null;
    }

    /// <summary>
    /// An empty element; profiles are added beneath it later.
    /// </summary>
    public static XmlNode CreateXmlNode(XmlDocument doc)
    {
      XmlNode xn = doc.CreateElement(m_xml_node_tag);
      return xn;
    }
  }
}
