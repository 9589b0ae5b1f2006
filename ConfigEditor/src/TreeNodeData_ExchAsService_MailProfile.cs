/*
 * Backs one Exchange mail profile node. It binds the profile's name, priority, on flag and three
 * interval and count settings to holders over its XML element, and labels the tree node as the
 * name plus On/Off. Name and on changes relabel the node through their ValueChanged handlers.
 * Validation applies only while the profile is On and checks the name and the three ranged
 * settings. Clone copies the profile under the same service node, and CreateXmlNode supplies the
 * default element that the service node's CreateNewProfile starts from.
 */
using System;
using System.Xml;
using System.Windows.Forms;

using Validation;
using DataHolders;

namespace ConfigEditor
{
  internal class TreeNodeData_ExchAsService_MailProfile : TreeNodeData, IMailProfileNode
  {
    protected static readonly Cntrl_ExchAsService_MailProfile_Editor m_editor = null;

    public static readonly string m_xml_node_tag = Common.xml_tag_cfg_profile;

    /// <summary>
    /// Must be non-empty; its value forms the first part of the tree node label.
    /// </summary>
    public XmlStringHolder_Validated m_name;
    /// <summary>
    /// Not validated, unlike the interval and count holders.
    /// </summary>
    public XmlIntHolder m_priority;
    public XmlBoolHolder m_on;
    public XmlIntHolder_Validated m_scan_interval;
    public XmlIntHolder_Validated m_resend_interval;
    public XmlIntHolder_Validated m_resend_attemts_count;

    XmlStringHolder_Validated IMailProfileNode.Name { get { return m_name; } }
    XmlBoolHolder IMailProfileNode.On { get { return m_on; } }
    XmlIntHolder IMailProfileNode.Priority { get { return m_priority; } }
    XmlIntHolder_Validated IMailProfileNode.ScanInterval { get { return m_scan_interval; } }
    XmlIntHolder_Validated IMailProfileNode.ResendInterval { get { return m_resend_interval; } }
    XmlIntHolder_Validated IMailProfileNode.ResendAttemtsCount { get { return m_resend_attemts_count; } }

    /// <summary>
    /// Returns the first direct child tree node whose Tag is binding data, or null when no such
    /// child exists.
    /// </summary>
    public TreeNodeData_ExchAsService_Binding Binding
    {
      get
      {
        foreach (TreeNode child_node in this.TreeNode.Nodes)
        {
          if (child_node.Tag is TreeNodeData_ExchAsService_Binding)
            return child_node.Tag as TreeNodeData_ExchAsService_Binding;
        }
        return null;
      }
    }

    static TreeNodeData_ExchAsService_MailProfile()
    {
      m_editor = new Cntrl_ExchAsService_MailProfile_Editor();
    }

    public TreeNodeData_ExchAsService_MailProfile(XmlNode xml_node, TreeNode tree_node)
      : base(xml_node, tree_node)
    {
      this.m_name = new XmlStringHolder_Validated(this.XmlNode, Common.xml_tag_cfg_name);
      this.m_name.Validator = Validator_String.m_Validator_NotEmptyString;
      this.m_name.ValueChanged += new EventHandler<ValueChangedArgs>(m_name_ValueChanged);
      this.m_priority = new XmlIntHolder(this.XmlNode, Common.xml_tag_cfg_priority);

      this.m_on = new XmlBoolHolder(this.XmlNode, Common.xml_tag_cfg_on);
      this.m_on.ValueChanged += new EventHandler(m_on_ValueChanged);
      // Placed after both m_name and m_on are assigned, since the label reads both, giving for
      // example "Sales  (Off)".
      this.SetTreeNodeText();

      this.m_scan_interval = new XmlIntHolder_Validated(xml_node, Common.xml_tag_cfg_scan_interval);
      // The bounds come from Common. Values outside them are reported when ValidateImpl calls
      // IsValid.
      this.m_scan_interval.Validator = new Validator_Int_MinMax(Common.scan_interval_min,
                                                                Common.scan_interval_max);
      this.m_resend_interval = new XmlIntHolder_Validated(xml_node, Common.xml_tag_cfg_resend_interval);
      this.m_resend_interval.Validator = new Validator_Int_MinMax(Common.resend_interval_min,
                                                                 Common.resend_interval_max);
      this.m_resend_attemts_count = new XmlIntHolder_Validated(xml_node, Common.xml_tag_cfg_resend_attemts_count);
      this.m_resend_attemts_count.Validator = new Validator_Int_MinMax(Common.resend_attemts_count_min,
                                                                       Common.resend_attemts_count_max);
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
      this.TreeNode.Text = this.m_name.Value + "  (" + (m_on.Value ? "On)" : "Off)");
    }

    protected override void BuildDataTree()
    {
      // Names the profile's scalar settings; the accounts, authorization and binding children are
      // not listed.
      this.BuildDataTree(new string[] { 
                                        Common.xml_tag_cfg_name,
                                        Common.xml_tag_cfg_priority,
                                        Common.xml_tag_cfg_on,
                                        Common.xml_tag_cfg_scan_interval,
                                        Common.xml_tag_cfg_resend_interval,
                                        Common.xml_tag_cfg_resend_attemts_count,
                                        Common.xml_tag_cfg_max_respond_message_size
                                      });

    }
    protected override bool IsValidateable()
    {
      return m_on.Value;
    }
    protected override bool ValidateImpl()
    {
      // All four checks run without short-circuit, so every failing field adds its own result
      // before the emptiness test.
      this.m_name.IsValid(m_validating_results);
      this.m_scan_interval.IsValid(m_validating_results);
      this.m_resend_interval.IsValid(m_validating_results);
      this.m_resend_attemts_count.IsValid(m_validating_results);
      return this.m_validating_results.IsEmpty && base.ValidateImpl();
    }
    public override CntrlConfigElmEditorBase Editor { get { return m_editor; } }

    #region contex menu
    public void Clone()
    {
      // Deep copy, so the clone carries the accounts, authorization and binding along with the
      // settings.
      XmlNode new_xml_node = this.m_xml_node.CloneNode(true);
      // Proceeds only when the tree parent is the Exchange service node; otherwise nothing is
      // added.
      TreeNodeData_ExchAsService parent_node = this.TreeNode.Parent.Tag as TreeNodeData_ExchAsService;
      if (null != parent_node)
      {
        TreeNodeData_ExchAsService_MailProfile profil_node_data = parent_node.AddXmlNodeToTreeAndXml(new_xml_node).Tag as TreeNodeData_ExchAsService_MailProfile;
        if (null != profil_node_data)
        {
          // The copy starts Off, which keeps its accounts out of the parent's duplicate user and
          // domain check (that check only looks at On profiles). The name gets a suffix, so
          // "Sales" becomes "Sales cloned". Both assignments relabel the tree node.
          profil_node_data.m_on.Value = false;
          profil_node_data.m_name.Value = this.m_name.Value + " cloned";

          profil_node_data.TreeNode.TreeView.SelectedNode = profil_node_data.TreeNode;
        }
      }  

    }
    #endregion

    static public XmlNode CreateXmlNode(XmlDocument doc)
        {
          // Template for a new profile: Off, priority 0, scan interval 25, resend interval 60 and
          // 5 resend attempts. It also has restrictions Off with no items, no accounts, and a
          // binding whose fields are all empty. The service node's validation reads
          // binding/domain, which this template provides.
          XmlNode node_profil = doc.CreateElement(m_xml_node_tag);

          node_profil.InnerXml = @"<on>false</on>
          <priority>0</priority>
          <name>Name</name>
          <scan_interval>25</scan_interval>
          <resend_interval>60</resend_interval>
          <resend_attemts_count>5</resend_attemts_count>
          <max_respond_message_size>10000000</max_respond_message_size>
          <authorization>
            <on>false</on>
				<items>
				 </items>	
          </authorization>  
          <accounts>
          </accounts>
          <binding>
            <domain></domain>
            <user_name></user_name>
            <password></password>
            <url></url>
            <return_address></return_address>
            <cc_to></cc_to>
            <send_to_cc></send_to_cc>
          </binding>";
          return node_profil;
        }

  }
}
