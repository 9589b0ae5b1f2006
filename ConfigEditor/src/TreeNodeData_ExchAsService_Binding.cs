using System;
using System.Xml;
using System.Windows.Forms;

using Validation;
using DataHolders;

namespace ConfigEditor
{
  /// <summary>
  /// Tree-node data for the web-service binding of an Exchange profile: the login (domain, user
  /// name, password), the service url, and the addresses used on the messages sent back.
  /// </summary>
  internal class TreeNodeData_ExchAsService_Binding : TreeNodeData
  {
    protected static readonly Cntrl_ExchAsService_Binding_Editor m_editor = null;

    public static readonly string m_xml_node_tag = Common.xml_tag_cfg_binding;

    public static string m_node_name_deafault = "Binding";

    public XmlStringHolder m_domain;
    public XmlStringHolder_Validated m_user_name;
    public XmlStringHolder_Validated m_password;
    public XmlStringHolder_Validated m_url;
    public XmlStringHolder_Validated m_return_address;
    public XmlStringHolder_Validated m_cc_to;
    public XmlBoolHolder m_send_to_cc;

    static TreeNodeData_ExchAsService_Binding()
    {
      m_editor = new Cntrl_ExchAsService_Binding_Editor();
    }

    public TreeNodeData_ExchAsService_Binding(XmlNode xml_node, TreeNode tree_node)
      : base(xml_node, tree_node)
    {
      this.m_domain = new XmlStringHolder(this.XmlNode, Common.xml_tag_cfg_domain);
      this.m_user_name = new XmlStringHolder_Validated(this.XmlNode, Common.xml_tag_cfg_user_name);
      this.m_user_name.Validator = Validator_String.m_Validator_NotEmptyString;
      this.m_password = new XmlStringHolder_Validated(this.XmlNode, Common.xml_tag_cfg_password);
      this.m_password.Validator = Validator_String.m_Validator_NotEmptyString;
      this.m_url = new XmlStringHolder_Validated(this.XmlNode, Common.xml_tag_cfg_url);
      this.m_url.Validator = Validator_String.m_Validator_NotEmptyString;
      // Both addresses may stay empty; a set one must be an e-mail address.
      this.m_return_address = new XmlStringHolder_Validated(this.XmlNode, Common.xml_tag_cfg_return_address);
      this.m_return_address.Validator = new Validator_StringEmpty_OR(Validator_String.m_Validator_EmailAddress);
      this.m_cc_to = new XmlStringHolder_Validated(this.XmlNode, Common.xml_tag_cfg_cc_to);
      this.m_cc_to.Validator = new Validator_StringEmpty_OR(Validator_String.m_Validator_EmailAddress);

      // The profile template leaves send_to_cc empty, which is not a bool; it is read as false.
      if (Util.CreateXmlNodeAndXmlHolder<XmlBoolHolder>(this.XmlNode, Common.xml_tag_cfg_send_to_cc, XmlNodeType.Element, out m_send_to_cc)
          || m_send_to_cc.XmlNode.SelectSingleNode(m_send_to_cc.Path).InnerText == "")
      {
        m_send_to_cc.Value = false;
      }

      this.TreeNode.Text = m_node_name_deafault;
    }

    /// <summary>
    /// The binding has no child nodes in the tree.
    /// </summary>
    protected override void BuildDataTree()
    {
    }
    protected override bool ValidateImpl()
    {
      this.m_user_name.IsValid(m_validating_results);
      this.m_password.IsValid(m_validating_results);
      this.m_url.IsValid(m_validating_results);
      this.m_return_address.IsValid(m_validating_results);
      // Copies go to the cc address only when it is switched on, and then it is required.
      if (this.m_send_to_cc.Value)
        Validator_String.m_Validator_EmailAddress.Validate(this.m_cc_to.Value, new ValidationMsgInserter(m_validating_results, this.m_cc_to));
      else
        this.m_cc_to.IsValid(m_validating_results);
      return this.m_validating_results.IsEmpty && base.ValidateImpl();
    }
    public override CntrlConfigElmEditorBase Editor { get { return m_editor; } }
  }
}
