/*
 * Backs the Exchange web-service node of the configuration tree. It binds the on flag and the
 * certificateValidationMode element of its XML node to editable holders, and labels the tree node
 * with its On/Off state. All instances share one editor control, created in the static
 * constructor. New mail profiles are added as child XML and tree nodes through CreateNewProfile.
 * While the node is On, validation warns when no profile is enabled and reports enabled accounts
 * that repeat a user name and domain pair across all enabled profiles.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Collections.Generic;

using Validation;
using DataHolders;

namespace ConfigEditor
{
  internal class TreeNodeData_ExchAsService : TreeNodeData
  {
    /// <summary>
    /// How the server checks the Exchange server's SSL certificate; stored as the int of
    /// certificateValidationMode (0 to 2).
    /// </summary>
    public enum SslValidateMode
    {
      Enabled = 0,
      Disabled = 1,
      Accept_Selfsigned = 2
    }

    /// <summary>
    /// Label prefix; SetTreeNodeText appends the state, giving for example "Web Service  (On)".
    /// </summary>
    static public string m_node_name_deafault = "Web Service";

    public static readonly string m_xml_node_tag = Common.xml_tag_cfg_exchange2;

    /// <summary>
    /// One editor control serves every instance. It is built once in the static constructor and
    /// returned by Editor.
    /// </summary>
    protected static readonly Cntrl_ExchAsServiceNode_Editor m_editor = null;

    public XmlBoolHolder m_on;
    public XmlIntHolder_Validated m_certificateValidationMode;

    static TreeNodeData_ExchAsService()
    {
      m_editor = new Cntrl_ExchAsServiceNode_Editor();
    }

    public TreeNodeData_ExchAsService(XmlNode xml_node, TreeNode tree_node)
      : base(xml_node, tree_node)
    {
      this.m_on = new XmlBoolHolder(xml_node, Common.xml_tag_cfg_on);
      this.m_on.ValueChanged += new EventHandler(m_on_ValueChanged);

      this.m_certificateValidationMode = new XmlIntHolder_Validated(xml_node, Common.xml_tag_cfg_certificateValidationMode);
      // The range 0 to 2 matches the three SslValidateMode values, so a stored 3 fails validation.
      this.m_certificateValidationMode.Validator = new Validator_Int_MinMax(0, 2);

      // Called only after m_on is assigned, because the label reads its value; the ValueChanged
      // handler keeps the label current from then on.
      this.SetTreeNodeText();
    }

    private void SetTreeNodeText()
    {
      this.TreeNode.Text = m_node_name_deafault + "  (" + (m_on.Value ? "On)" : "Off)");
    }
    void m_on_ValueChanged(object sender, EventArgs e)
    {
      this.SetTreeNodeText();
    }

    protected override void BuildDataTree()
    {
      this.BuildDataTree(new string[] { Common.xml_tag_cfg_on, Common.xml_tag_cfg_certificateValidationMode });
    }

    public override CntrlConfigElmEditorBase Editor { get { return m_editor; } }
    
    public TreeNode CreateNewProfile()
    {
      // Builds a default profile element, attaches it under this node in both XML and tree, and
      // casts the new tree node's Tag. If the Tag is not a mail profile, the method returns null.
      // Setting the name fires the profile's ValueChanged handler, which relabels its tree node.
      TreeNodeData_ExchAsService_MailProfile tree_node_data = this.AddXmlNodeToTreeAndXml(TreeNodeData_ExchAsService_MailProfile.CreateXmlNode(XmlNode.OwnerDocument)).Tag as TreeNodeData_ExchAsService_MailProfile;
      if (tree_node_data != null)
      {
        tree_node_data.m_name.Value = "New MS Exchange Profile";
        return tree_node_data.TreeNode;
      }
      return null;
    }
    # region validator override
    protected override bool IsValidateable()
    {
      return m_on.Value;
    }
    protected override bool ValidateImpl()
    {
      XmlNodeList profiles = this.m_xml_node.SelectNodes(Common.xml_tag_cfg_profile);
      // The XPath predicate matches only profiles whose on element text is exactly 'true'. XPath
      // comparison is case-sensitive, so "True" does not match, and such profiles are skipped by
      // every check below.
      XmlNodeList on_nodes = this.m_xml_node.SelectNodes(Common.xml_tag_cfg_profile + "[" + Common.xml_tag_cfg_on + "='true']");
      if (on_nodes.Count <= 0)
        this.m_validating_results.AddWarning(this, "If node is ON at least one  MS Exchange profile  should be added");

      // Keyed by user name joined to the profile's binding domain. The dictionary is shared across
      // all On profiles, so the same pair in two different profiles is also caught. The first
      // account seen for a key is kept, and each later one is reported against it.
      Dictionary<string, XmlNode> hosts_and_user_names = new Dictionary<string, XmlNode>();
      foreach (XmlNode on_node in on_nodes)
      {
        string profile_name = on_node.SelectSingleNode(Common.xml_tag_cfg_name).InnerText;

        XmlNodeList accounts = on_node.SelectNodes(Common.xml_tag_cfg_accounts + "/" + Common.xml_tag_cfg_item + "[" + Common.xml_tag_cfg_on + "='true']");
        //for ON accounts
        if (accounts.Count <= 0)
          this.m_validating_results.AddWarning(this, " at least one account should be added  to profile : " + profile_name);
        else
        {
          //checking uniqueness of domain and user name for ON accounts
          XmlNode binding_node = on_node.SelectSingleNode(Common.xml_tag_cfg_binding);
          // One domain per profile, read from its binding, so all accounts in a profile share it.
          string domain = binding_node.SelectSingleNode(Common.xml_tag_cfg_domain).InnerText;

          foreach (XmlNode account_node in accounts)
          {
            string user_name = account_node.SelectSingleNode(Common.xml_tag_cfg_user_name).InnerText;

            // For example, user "bob" in a profile whose binding domain is "corp" gives the key
            // "bobcorp".
            string host_name = user_name + domain;
            if (hosts_and_user_names.ContainsKey(host_name))
            {
              string other_user_name = hosts_and_user_names[host_name].SelectSingleNode(Common.xml_tag_cfg_name).InnerText;
              // The error is attached to the duplicate account's own tree node data when one is
              // found, otherwise to this node.
              TreeNodeData node_data = this.FindTreeNodeDataForXmlNode(account_node);
              this.m_validating_results.AddError(node_data != null ? node_data : (TreeNodeData)this, profile_name + " The same Host and user name: "
                                                                 + user_name + " exist  at least in two accounts:'"
                                                                 + account_node.SelectSingleNode(Common.xml_tag_cfg_name).InnerText + "'  '"
                                                                 + other_user_name + "'");
            }
            else
              hosts_and_user_names.Add(host_name, account_node);
          }
        }

      }
      // The && short-circuits, so base validation runs only when no result has been recorded
      // above.
      return this.m_validating_results.IsEmpty && base.ValidateImpl();
    }
    #endregion
  }
}
