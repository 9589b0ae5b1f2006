/*
 * Represents the POP3 section of the configuration as a tree node. Its on flag is bound to the on
 * child and is shown in the label as "POP3  (On)" or "POP3  (Off)". CreateNewProfile adds profile
 * children built from the profile template. Validation runs only while the section is on. It uses
 * XPath over the raw XML to check three rules: each enabled profile has an enabled account, all
 * enabled accounts in a profile share one host name, and no user/host pair repeats among enabled
 * accounts of enabled profiles.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using DataHolders;
using Validation;

namespace ConfigEditor
{
  class TreeNodeData_POP3 : TreeNodeData, IOnOffNode, IProfilesNode
  {
    /// <summary>
    /// Fixed prefix of this node's tree label.
    /// </summary>
    public static String m_node_name_deafault = "POP3";
    public static readonly String m_xml_node_tag = Common.xml_tag_cfg_pop3;
    public XmlBoolHolder m_on;

    /// <summary>
    /// Exposes the on flag through IOnOffNode.
    /// </summary>
    XmlBoolHolder IOnOffNode.On { get { return m_on; } }

    protected static readonly CntrlPOP3NodeEditor m_editor = null;

    static TreeNodeData_POP3()
    {
      m_editor = new CntrlPOP3NodeEditor();
    }
    public TreeNodeData_POP3(XmlNode xml_node, System.Windows.Forms.TreeNode tree_node)
      : base(xml_node, tree_node)
    {
      m_on = new XmlBoolHolder(xml_node, Common.xml_tag_cfg_on);
      // Refreshes the label whenever the on flag changes.
      m_on.ValueChanged += new EventHandler(m_on_ValueChanged);
      SetTreeNodeText();
    }

    private void SetTreeNodeText()
    {
      TreeNode.Text = m_node_name_deafault + "  (" + (m_on.Value ? "On)" : "Off)");
    }

    void m_on_ValueChanged(object sender, EventArgs e)
    {
      SetTreeNodeText();
    }
    protected override void BuildDataTree()
    {
      BuildDataTree(new String[] { Common.xml_tag_cfg_on });
    }
    public override CntrlConfigElmEditorBase Editor
    {
      get { return m_editor; }
    }

    /// <summary>
    /// Builds profile XML from the profile template, adds it through AddXmlNodeToTreeAndXml, and
    /// names it "New POP3 Configuration". It returns the new tree node, or null if that node's Tag
    /// is not a profile data object.
    /// </summary>
    public System.Windows.Forms.TreeNode CreateNewProfile()
    {
      XmlNode xn = TreeNodeData_POP3MailProfile.CreateXmlNode(XmlNode.OwnerDocument);
      TreeNode tn = AddXmlNodeToTreeAndXml(xn);
      TreeNodeData_POP3MailProfile ctrl_owner = tn.Tag as TreeNodeData_POP3MailProfile;
      if (ctrl_owner != null)
      {
        ctrl_owner.m_name.Value = "New POP3 Configuration";
        return ctrl_owner.TreeNode;
      }
      return null;
    }

    /// <summary>
    /// When the section is off, it is not validated at all.
    /// </summary>
    protected override bool IsValidateable()
    {
      return m_on.Value;
    }

    protected override bool ValidateImpl()
    {
      // Selects only profile children whose on element's text is exactly 'true'; disabled profiles
      // are ignored below.
      XmlNodeList xnl_prof = m_xml_node.SelectNodes(Common.xml_tag_cfg_profile + "[" + Common.xml_tag_cfg_on + "='true']");
      if (xnl_prof.Count <= 0)
      {
        m_validating_results.AddWarning(this, "If node is ON at least one POP3 profile  should be added");
      }

      // Keyed by user name concatenated with host name, and shared across all profiles, so a
      // repeat is caught between different profiles as well as within one.
      Dictionary<string, XmlNode> dct = new Dictionary<string, XmlNode>();

      foreach (XmlNode prof in xnl_prof)
      {
        // Each selected profile and account must have the name, user name and host name children
        // read here; otherwise SelectSingleNode returns null and InnerText throws.
        String profile_name = prof.SelectSingleNode(Common.xml_tag_cfg_name).InnerText;
        XmlNodeList xnl_accounts = prof.SelectNodes(Common.xml_tag_cfg_accounts + "/" + Common.xml_tag_cfg_item + "[" + Common.xml_tag_cfg_on + "='true']");
        if (xnl_accounts.Count <= 0)
        { // we need at least one e-mail account..
          m_validating_results.AddWarning(this, " at least one account should be added  to profile : " + profile_name);
        }

        // The first enabled account's host becomes the reference for the rest of this profile.
        string host_name = null;

        foreach (XmlNode account in xnl_accounts)
        {
          String user_name = account.SelectSingleNode(Common.xml_tag_cfg_user_name).InnerText;
          string domain_name = account.SelectSingleNode(Common.xml_tag_cfg_host_name).InnerText;

          if (host_name == null)
          {
            host_name = domain_name;
          }

          if (host_name != domain_name)
          {
            // The error is attached to the account's own tree node when one is found, otherwise to
            // this POP3 node.
            TreeNodeData tn_d = FindTreeNodeDataForXmlNode(account);
            m_validating_results.AddError(tn_d != null ? tn_d as TreeNodeData : (TreeNodeData)this,
              profile_name + " The Domain name: " + domain_name + " must be the same under one account :'" +
              account.SelectSingleNode(Common.xml_tag_cfg_name).InnerText + "'" + "  '");
          }
          else
          {
            // Only accounts whose host matches the reference reach the duplicate check.
            string key = user_name + domain_name;
            if (dct.ContainsKey(key))
            {
              string another_account_name = dct[key].SelectSingleNode(Common.xml_tag_cfg_name).InnerText;
              TreeNodeData tn_d = FindTreeNodeDataForXmlNode(account);
              m_validating_results.AddError(tn_d != null ? tn_d as TreeNodeData : (TreeNodeData)this,
                profile_name + " The same domain and user name: " + user_name + " exist  at least in two accounts:'" +
                account.SelectSingleNode(Common.xml_tag_cfg_name).InnerText + "'" + "  '" +
                another_account_name +"'");
            }
            else
            {
              dct.Add(key, account);
            }
          }
        }
      }

      // Warnings also count: any message makes this false and skips the base check.
      return m_validating_results.IsEmpty && base.ValidateImpl();
    }



  }
}
