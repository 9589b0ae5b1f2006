/*
 * Backs the SMTP parameters node, with a fixed label. It holds the host name, user name, password,
 * port, SSL flag and use-credentials flag from its XML element. Validation always requires a host
 * name, and requires user name and password only when credentials are used.
 */
using System.IO;
using System.Xml;
using System.Windows.Forms;

using Validation;
using DataHolders;

namespace ConfigEditor
{
  internal class TreeNodeData_POP3_SMTP : TreeNodeData
  {
    protected static readonly CntrlPOP3_SMTPEditor m_editor = null;

    public static readonly string m_xml_node_tag = Common.xml_tag_cfg_SMTP;

    public XmlStringHolder_Validated m_domain;
    public XmlStringHolder_Validated m_user_name;
    public XmlStringHolder_Validated m_password;
    public XmlIntHolder m_port;
    public XmlBoolHolder m_ssl_on;
    public XmlBoolHolder m_use_credentials_on;

    static TreeNodeData_POP3_SMTP()
    {
      m_editor = new CntrlPOP3_SMTPEditor();
    }

    public TreeNodeData_POP3_SMTP(XmlNode xml_node, TreeNode tree_node)
      : base(xml_node, tree_node)
    {
      this.m_domain = new XmlStringHolder_Validated(this.XmlNode, Common.xml_tag_cfg_host_name);
      this.m_domain.Validator = Validator_String.m_Validator_NotEmptyString;
      this.m_user_name = new XmlStringHolder_Validated(this.XmlNode, Common.xml_tag_cfg_user_name);
      this.m_user_name.Validator = Validator_String.m_Validator_NotEmptyString;
      this.m_password = new XmlStringHolder_Validated(this.XmlNode, Common.xml_tag_cfg_password);
      this.m_password.Validator = Validator_String.m_Validator_NotEmptyString;
      this.m_port = new XmlIntHolder(this.XmlNode, Common.xml_tag_cfg_port);

      // When the helper returns true, the SSL flag is set to false.
      if (Util.CreateXmlNodeAndXmlHolder<XmlBoolHolder>(xml_node, Common.xml_tag_cfg_SSL, XmlNodeType.Element, out m_ssl_on))
      {
        m_ssl_on.Value = false;
      }
      // Also covers an SSL element that exists but is blank, setting it to false.
      if (m_ssl_on.XmlNode.SelectSingleNode(m_ssl_on.Path).InnerText == "")
      {
        m_ssl_on.Value = false;
      }

      // When the helper returns true, credentials default to on, so user name and password are
      // then validated.
      if (Util.CreateXmlNodeAndXmlHolder<XmlBoolHolder>(xml_node, Common.xml_tag_cfg_use_credentials, XmlNodeType.Element, out m_use_credentials_on))
      {
        m_use_credentials_on.Value = true;
      }

      this.SetTreeNodeText();
    }

    private void SetTreeNodeText()
    {
      this.TreeNode.Text = "SMTP parameters";
    }
    protected override void BuildDataTree()
    {
    }
    protected override bool ValidateImpl()
    {
      this.m_domain.IsValid(m_validating_results);
      // With use_credentials false, an empty user name or password still passes; only the host
      // name is checked.
      if (m_use_credentials_on.Value)
      {
        this.m_user_name.IsValid(m_validating_results);
        this.m_password.IsValid(m_validating_results);
      }
      return this.m_validating_results.IsEmpty && base.ValidateImpl();
    }

    public override CntrlConfigElmEditorBase Editor { get { return m_editor; } }  
  }
}
