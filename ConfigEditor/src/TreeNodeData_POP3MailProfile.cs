/*
 * Holds the editable model of one POP3 mail profile. AuthorizationItem is a trimmed value/allowed
 * pair stored as an item element with value and on children. TreeNodeData_POP3MailProfile binds
 * holders for name, priority, on flag, scan interval, resend interval and resend attempts to its
 * XML node, and keeps the tree label as the name plus "(On)" or "(Off)". It is validated only
 * while on. Clone and CreateXmlNode produce new profile elements, the latter from a fixed
 * template.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using DataHolders;
using Validation;

namespace ConfigEditor
{
  class AuthorizationItem
  {
    private string m_value;
    private bool m_allowed;

    public string Value { get { return m_value; } }
    public bool Allowed { get { return m_allowed; } }

    /// <summary>
    /// value must not be null, since it is trimmed directly.
    /// </summary>
    public AuthorizationItem(string value, bool allowed)
    {
      m_value = value.Trim();
      m_allowed = allowed;
    }

    public AuthorizationItem(XmlNode xn)
    {
      XmlBoolHolder xbh = new XmlBoolHolder(xn, Common.xml_tag_cfg_on);
      XmlStringHolder xsh = new XmlStringHolder(xn, Common.xml_tag_cfg_value);
      m_value = xsh.Value.Trim();
      m_allowed = xbh.Value;
    }

    /// <summary>
    /// Same layout as StringOnOffItem. The allowed flag is stored in an on child, and the returned
    /// element is unattached.
    /// </summary>
    public XmlNode CreateXmlNode(XmlDocument doc)
    {
      XmlNode xn = doc.CreateElement(Common.xml_tag_cfg_item);
      xn.AppendChild(doc.CreateElement(Common.xml_tag_cfg_value));
      xn.AppendChild(doc.CreateElement(Common.xml_tag_cfg_on));
      XmlBoolHolder xbh = new XmlBoolHolder(xn, Common.xml_tag_cfg_on);
      XmlStringHolder xsh = new XmlStringHolder(xn, Common.xml_tag_cfg_value);
      xbh.Value = m_allowed;
      xsh.Value = m_value;
      return xn;
    }

  }

  class TreeNodeData_POP3MailProfile : TreeNodeData, IMailProfileNode
  {
    protected static readonly CntrlPOP3MailProfileEditor m_editor = null;
    public static readonly String m_xml_node_tag = Common.xml_tag_cfg_profile;

    /// <summary>
    /// Interval holders carry min/max validators; priority is a plain holder with none.
    /// </summary>
    public XmlStringHolder_Validated m_name;
    public XmlIntHolder m_priority;
    public XmlBoolHolder m_on;
    public XmlIntHolder_Validated m_scan_interval;
    public XmlIntHolder_Validated m_resend_interval;
    public XmlIntHolder_Validated m_resend_attemts_count;

    /// <summary>
    /// The IMailProfileNode members return these same holders.
    /// </summary>
    XmlStringHolder_Validated IMailProfileNode.Name { get { return m_name; } }
    XmlBoolHolder IMailProfileNode.On { get { return m_on; } }
    XmlIntHolder IMailProfileNode.Priority { get { return m_priority; } }
    XmlIntHolder_Validated IMailProfileNode.ScanInterval { get { return m_scan_interval; } }
    XmlIntHolder_Validated IMailProfileNode.ResendInterval { get { return m_resend_interval; } }
    XmlIntHolder_Validated IMailProfileNode.ResendAttemtsCount { get { return m_resend_attemts_count; } }


    static TreeNodeData_POP3MailProfile()
    {
      m_editor = new CntrlPOP3MailProfileEditor();
    }
    public TreeNodeData_POP3MailProfile(XmlNode xml_node, System.Windows.Forms.TreeNode tree_node)
      : base(xml_node, tree_node)
    {
      m_name = new XmlStringHolder_Validated(xml_node, Common.xml_tag_cfg_name);
      m_name.Validator = Validator_String.m_Validator_NotEmptyString;
      // Name edits refresh the label, like on-flag changes below.
      m_name.ValueChanged += new EventHandler<ValueChangedArgs>(m_name_ValueChanged);
      m_priority = new XmlIntHolder(xml_node, Common.xml_tag_cfg_priority);

      m_on = new XmlBoolHolder(xml_node, Common.xml_tag_cfg_on);
      m_on.ValueChanged += new EventHandler(m_on_ValueChanged);
      // Must come after both m_name and m_on exist, because the label reads both.
      SetTreeNodeText();
      m_scan_interval = new XmlIntHolder_Validated(xml_node, Common.xml_tag_cfg_scan_interval);
      // Each interval and the attempt count are range-checked against min/max constants from
      // Common.
      m_scan_interval.Validator = new Validator_Int_MinMax(Common.scan_interval_min, Common.scan_interval_max);
      m_resend_interval = new XmlIntHolder_Validated(xml_node, Common.xml_tag_cfg_resend_interval);
      m_resend_interval.Validator = new Validator_Int_MinMax(Common.resend_interval_min, Common.resend_interval_max);
      m_resend_attemts_count = new XmlIntHolder_Validated(xml_node, Common.xml_tag_cfg_resend_attemts_count);
      m_resend_attemts_count.Validator = new Validator_Int_MinMax(Common.resend_attemts_count_min, Common.resend_attemts_count_max);
    }

    void m_name_ValueChanged(object sender, ValueChangedArgs e)
    {
      SetTreeNodeText();
    }

    void m_on_ValueChanged(object sender, EventArgs e)
    {
      SetTreeNodeText();
    }

    private void SetTreeNodeText()
    {
      // For example, a profile named "Sales" that is on shows "Sales  (On)".
      TreeNode.Text = m_name.Value + "  (" + (m_on.Value ? "On)" : "Off)");
    }



    protected override void BuildDataTree()
    {
      // Child tags owned by this node, passed to the base overload.
      BuildDataTree(new String[] { 
        Common.xml_tag_cfg_name,
        Common.xml_tag_cfg_priority,
        Common.xml_tag_cfg_on,
        Common.xml_tag_cfg_scan_interval,
        Common.xml_tag_cfg_resend_interval,
        Common.xml_tag_cfg_resend_attemts_count,
        Common.xml_tag_cfg_max_respond_message_size
      });
    }

    /// <summary>
    /// A profile that is off is skipped by validation.
    /// </summary>
    protected override bool IsValidateable()
    {
      return m_on.Value;
    }

    /// <summary>
    /// Runs the range validators of the scan interval, resend interval and resend attempt count,
    /// then the base check, only if none of them reported anything.
    /// </summary>
    protected override bool ValidateImpl()
    {
      m_scan_interval.IsValid(m_validating_results);
      m_resend_interval.IsValid(m_validating_results);
      m_resend_attemts_count.IsValid(m_validating_results);
      return m_validating_results.IsEmpty && base.ValidateImpl();
    }


    public override CntrlConfigElmEditorBase Editor
    {
      get { return m_editor; }
    }

    /// <summary>
    /// Deep-copies the profile into the same POP3 node. It turns the copy off, which keeps it out
    /// of validation until switched on, then appends " cloned" to the name and selects it. It does
    /// nothing if the parent's Tag is not a TreeNodeData_POP3.
    /// </summary>
    public void Clone()
    {
      XmlNode cloned_node = m_xml_node.CloneNode(true);
      TreeNodeData_POP3 owner = TreeNode.Parent.Tag as TreeNodeData_POP3;
      if (owner != null)
      {
        TreeNode nn = owner.AddXmlNodeToTreeAndXml(cloned_node);
        TreeNodeData_POP3MailProfile ctrl_owner = nn.Tag as TreeNodeData_POP3MailProfile;
        {
          if (ctrl_owner != null)
          {
            ctrl_owner.m_on.Value = false;
            ctrl_owner.m_name.Value = m_name.Value + " cloned";
            ctrl_owner.TreeNode.TreeView.SelectedNode = ctrl_owner.TreeNode;
          }
        }
      }
    }

    /// <summary>
    /// Template for a new profile: off, priority 3, empty name, scan interval 25, resend interval
    /// 300, 10 resend attempts, an authorization block that is off with no items, no accounts, and
    /// an SMTP block with port 25 and SSL false. CreateNewProfile sets the name after adding it.
    /// </summary>
    public static XmlNode CreateXmlNode(XmlDocument doc)
    {
      XmlNode xn = doc.CreateElement(m_xml_node_tag);
      xn.InnerXml =
        "<on>false</on>\r\n" +
          "          <priority>3</priority>\r\n" +
          "          <name></name>\r\n" +
          "          <scan_interval>25</scan_interval>\r\n" +
          "          <resend_interval>300</resend_interval>\r\n" +
          "          <resend_attemts_count>10</resend_attemts_count>\r\n" +
          "          <authorization>\r\n" +
            "            <on>false</on>\r\n" +
						"\t\t\t\t <items>\r\n" +
						"\t\t\t\t  </items>\r\n" +
          "          </authorization>\r\n" +
          "          <accounts>\r\n" +
          "          </accounts>\r\n" +
          "          <SMTP>\r\n" +
            "            <host_name></host_name>\r\n" +
            "            <user_name></user_name>\r\n" +
            "            <password></password>\r\n" +
            "            <port>25</port>\r\n" +
            "            <SSL>false</SSL>\r\n" +
          "          </SMTP>";
      return xn;
    }
  }
}
