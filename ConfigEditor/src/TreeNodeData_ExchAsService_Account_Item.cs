/*
 * Holds and checks one mailbox entry of an Exchange profile in the config editor's tree. The
 * constructor wraps the account element's children in holders, picks path validators from the
 * conversion and creation switches, and keeps the tree text in step through the name and on
 * handlers. ValidateImpl gathers holder messages into m_validating_results and is reached only
 * while the account is on. Clone copies the XML through the parent accounts node, and
 * CreateXmlNode builds the element a new account starts from.
 */
using System;
using System.Xml;
using System.Windows.Forms;

using Validation;
using DataHolders;

namespace ConfigEditor
{
  /// <summary>
  /// Tree-node data for one mailbox of an Exchange profile; the login to the service is the
  /// profile's binding, so the account holds its user name and job ticket files, and is checked
  /// only while it is on.
  /// </summary>
  internal class TreeNodeData_ExchAsService_Account_Item : TreeNodeData
  {
    /// <summary>
    /// One editor control, built once by the static constructor, is shared by every account and
    /// handed out by Editor.
    /// </summary>
    protected static readonly Cntrl_ExchAsService_Account_Item_Editor m_editor = null;

    /// <summary>
    /// Element name that CreateXmlNode gives to a new account.
    /// </summary>
    public static readonly string m_xml_node_tag = Common.xml_tag_cfg_item;

    public XmlStringHolder_Validated m_name;
    public XmlBoolHolder m_on;
    public XmlStringHolder_Validated m_user_name;
    public FilePathHolder m_jt_file_path;
    public FilePathHolder m_limit_file_path;
    public FilePathHolder m_jt_file_path_creation;

    static TreeNodeData_ExchAsService_Account_Item()
    {
      m_editor = new Cntrl_ExchAsService_Account_Item_Editor();
    }

    public TreeNodeData_ExchAsService_Account_Item(XmlNode xml_node, TreeNode tree_node)
      : base(xml_node, tree_node)
    {
      this.m_name = new XmlStringHolder_Validated(this.XmlNode, Common.xml_tag_cfg_name);
      this.m_name.Validator = Validator_String.m_Validator_NotEmptyString;
      this.m_name.ValueChanged += new EventHandler<ValueChangedArgs>(m_name_ValueChanged);
      this.m_on = new XmlBoolHolder(this.XmlNode, Common.xml_tag_cfg_on);
      this.m_on.ValueChanged += new EventHandler(m_on_ValueChanged);
      // Must come after m_name and m_on are created, because SetTreeNodeText reads both of them.
      this.SetTreeNodeText();

      this.m_user_name = new XmlStringHolder_Validated(this.XmlNode, Common.xml_tag_cfg_user_name);
      this.m_user_name.Validator = Validator_String.m_Validator_NotEmptyString;

      // Each path joins a section tag and a field tag with "/", so the conversion ticket and the
      // creation ticket sit in separate child elements of the account.
      this.m_jt_file_path = new FilePathHolder(this.XmlNode,
                                               Common.xml_tag_cfg_conversion + "/" + Common.xml_tag_cfg_jt_file_path,
                                               "Job ticket file:",
                                               "Job ticket files|*.tikd|All files|*.*",
                                               Constants.m_job_tikets_key);
      this.m_limit_file_path = new FilePathHolder(this.XmlNode,
                                                  Common.xml_tag_cfg_conversion + "/" + Common.xml_tag_cfg_limit_file_path,
                                                  "Limits file:",
                                                  "Limits files|*.tikl|All files|*.*",
                                                  Constants.m_job_lim_dir_key);
      this.m_jt_file_path_creation = new FilePathHolder(this.XmlNode,
                                               Common.xml_tag_cfg_creation + "/" + Common.xml_tag_cfg_jt_file_path,
                                               "Job ticket file:",
                                               "Job ticket files|*.tikd|All files|*.*",
                                               Constants.m_job_tikets_key);
      // As for POP3 accounts, a path of a disabled feature is expected to stay empty.
      if (Common.IsConversionEnabled())
      {
        this.m_jt_file_path.Validator = Validator_FilePathNormal.validator;
        this.m_limit_file_path.Validator = Validator_FilePathNormal.validator;
      }
      else
      {
        this.m_jt_file_path.Validator = Validator_EmptyPath.validator;
        this.m_limit_file_path.Validator = Validator_EmptyPath.validator;
      }
      if (Common.IsCreationEnabled())
      {
        this.m_jt_file_path_creation.Validator = Validator_FilePathNormal.validator;
      }
      else
      {
        this.m_jt_file_path_creation.Validator = Validator_EmptyPath.validator;
      }
    }

    void m_name_ValueChanged(object sender, ValueChangedArgs e)
    {
      this.SetTreeNodeText();
    }
    void m_on_ValueChanged(object sender, EventArgs e)
    {
      this.SetTreeNodeText();
    }
    private void SetTreeNodeText()
    {
      // For the name "Sales" with the flag on, this gives "Sales  (On)", with two spaces before
      // the parenthesis.
      this.TreeNode.Text = this.m_name.Value + "  (" + (m_on.Value ? "On)" : "Off)");
    }

    protected override void BuildDataTree()
    {
    }
    protected override bool IsValidateable()
    {
      // An account that is switched off answers false here.
      return m_on.Value;
    }
    protected override bool ValidateImpl()
    {
      // The bool results are not used; failures are read back from m_validating_results on the
      // return line.
      this.m_user_name.IsValid(m_validating_results);
      // Paths of a switched-off feature are not checked here.
      if (Common.IsConversionEnabled())
      {
        this.m_jt_file_path.IsValid(m_validating_results);
        this.m_limit_file_path.IsValid(m_validating_results);
      }
      if (Common.IsCreationEnabled())
      {
        this.m_jt_file_path_creation.IsValid(m_validating_results);
      }
      // Because of &&, the base check runs only when no field added a message.
      return this.m_validating_results.IsEmpty && base.ValidateImpl();
    }
    public override CntrlConfigElmEditorBase Editor { get { return m_editor; } }

    /// <summary>
    /// Deep-copies this account next to the original and turns the copy off, so the same login is
    /// never active twice; the copy's name gets " cloned" added and the copy is selected.
    /// </summary>
    public void Clone()
    {
      // A deep copy, so the clone gets its own name, user name and path elements.
      XmlNode new_xml_node = this.m_xml_node.CloneNode(true);
      TreeNodeData_ExchAsService_Accounts parent_node = this.TreeNode.Parent.Tag as TreeNodeData_ExchAsService_Accounts;
      // If the parent tree node's data is not an accounts node, nothing is cloned.
      if (null != parent_node)
      {
        TreeNodeData_ExchAsService_Account_Item account_node_data = parent_node.AddXmlNodeToTreeAndXml(new_xml_node).Tag as TreeNodeData_ExchAsService_Account_Item;
        if (null != account_node_data)
        {
          // The name is set after the flag, so its handler draws the text with the flag already
          // off, e.g. "Sales cloned  (Off)".
          account_node_data.m_on.Value = false;
          account_node_data.m_name.Value = this.m_name.Value + " cloned";

          account_node_data.TreeNode.TreeView.SelectedNode = account_node_data.TreeNode;
        }
      }
    }

    /// <summary>
    /// Builds the default XML for a new account: off, empty name and user name, and empty
    /// conversion and creation paths.
    /// </summary>
    static public XmlNode CreateXmlNode(XmlDocument doc)
    {
      // The element is created by doc but not inserted anywhere here.
      XmlNode node_account = doc.CreateElement(m_xml_node_tag);

      // The empty name and user name would fail their not-empty validators, but the account starts
      // off and is therefore not checked.
      node_account.InnerXml = "<on>false</on>\r\n" +
              @"              <name></name>
              <user_name></user_name>
              <conversion>
                <jt_file_path></jt_file_path>
                <limit_file_path></limit_file_path>
              </conversion>
              <creation>
                <jt_file_path></jt_file_path>
                <limit_file_path></limit_file_path>
              </creation>";
      return node_account;
    }
  }
}
