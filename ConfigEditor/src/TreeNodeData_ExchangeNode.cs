/*
 * Backs the top-level mail scanning node, whose on flag, scan interval and priority are bound to
 * child elements; both numbers get min/max validators from Common. BuildDataTree first makes sure
 * an Accounts element exists and moves any profile elements found directly under this node into
 * it. Only then does it build the child nodes. Validation warns when the node is on but has no
 * profiles, or no enabled profile, and range-checks the scan interval.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using DataHolders;
using Validation;


namespace ConfigEditor
{
  /// <summary>
  /// Summary description for TreeNodeData_ExchangeNode.
  /// </summary>
  class TreeNodeData_ExchangeNode : TreeNodeData
  {
    #region Static members
    public static string m_node_name_deafault;
    public static readonly string m_xml_node_tag;
    protected static readonly CntrlExchangeNodeEditor m_editor;
    static TreeNodeData_ExchangeNode()
    {
      // Fixed label shown in the tree, followed by the on/off suffix.
      m_node_name_deafault = "MAPI";
      m_xml_node_tag = Common.xml_tag_cfg_ExchangeConfig;

      m_editor = null;
      m_editor = new CntrlExchangeNodeEditor();
    }
    #endregion

    #region Constructors
    public TreeNodeData_ExchangeNode(XmlNode xml_node, TreeNode tree_node)
      : base(xml_node, tree_node)
    {

      if (DataHolders.Util.CreateXmlNodeAndXmlHolder(xml_node, Common.xml_tag_cfg_on, XmlNodeType.Element, out m_on))
      {
        m_on.Value = true;
      }
      m_on.ValueChanged += new EventHandler(m_on_ValueChanged);
      SetTreeNodeText();

      // When the helper returns true, the interval is set to the Common default.
      if (DataHolders.Util.CreateXmlNodeAndXmlHolder(xml_node, Common.xml_tag_cfg_scan_interval, XmlNodeType.Element, out m_scan_interval))
      {
        m_scan_interval.Value = Common.scan_interval_default;
      }
      // Bounds come from Common; the validator is attached whether the element was just created or
      // read from the file.
      m_scan_interval.Validator = new Validator_Int_MinMax(Common.scan_interval_min, Common.scan_interval_max);
        

      if( DataHolders.Util.CreateXmlNodeAndXmlHolder(xml_node, Common.xml_tag_cfg_priority, XmlNodeType.Element, out m_priority))
      {
        // A priority set up here starts at the lowest allowed value.
        m_priority.Value = Common.priority_min;
      }
      m_priority.Validator = new Validator_Int_MinMax(Common.priority_min, Common.priority_max);
    }
    #endregion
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
      //Accounts node
      XmlNode xn_accounts = XmlNode.SelectSingleNode(TreeNodeData_ExchangeNode_Accounts.m_xml_node_tag);
      if (xn_accounts == null)  //XML node Accounts is mandatory, however older versions of config file didn't have this node yet, so we have to create it
      {
        TreeNode        tn = null;
        XmlNode exch_cfg_xmlnode = XmlNode;
        tn = new TreeNode();
        // The new Accounts element is filled with the moved profiles before it is appended, so the
        // profiles leave this node and end up under Accounts.
        xn_accounts = TreeNodeData_ExchangeNode_Accounts.CreateXmlNode(exch_cfg_xmlnode.OwnerDocument);
        tn.Tag = new TreeNodeData_ExchangeNode_Accounts(xn_accounts, tn);
    
        XmlNodeList xnl = exch_cfg_xmlnode.SelectNodes(TreeNodeData_ExchangeMailProfile.m_xml_node_tag);
        foreach (XmlNode xn_profile in xnl)
        {
          xn_accounts.AppendChild(xn_profile);
        }
        exch_cfg_xmlnode.AppendChild(xn_accounts);
      }
      //if mapi profiles are not located under Accounts node then they will remain under old parent
      BuildDataTree(new string[] { Common.xml_tag_cfg_on, Common.xml_tag_cfg_scan_interval, Common.xml_tag_cfg_priority, Common.xml_tag_cfg_resend_interval, Common.xml_tag_cfg_resend_attemts_count });
    }

    public override CntrlConfigElmEditorBase Editor
    {
      get { return m_editor; }
    }

    protected override bool IsValidateable()
    {
      return m_on.Value;
    }

    protected override bool ValidateImpl()
    {
      if (m_on.Value == true)//if node enabled we have to make sanity check
      {
        // Only profiles under the Accounts element count; any left directly under this node are
        // ignored.
        XmlNodeList xnl_prof = m_xml_node.SelectNodes(TreeNodeData_ExchangeNode_Accounts.m_xml_node_tag + "/" + Common.xml_tag_cfg_mail_profile);

        if (xnl_prof.Count == 0)
        {
          m_validating_results.AddWarning(null, "If node is ON at least one MAPI profile should be added");
        }

        // Picks profiles whose on child is exactly the text 'true'; XPath compares strings
        // exactly, so 'True' would not match.
        XmlNodeList xnl = m_xml_node.SelectNodes(
          TreeNodeData_ExchangeNode_Accounts.m_xml_node_tag + "/child::" + Common.xml_tag_cfg_mail_profile + "[child::" + Common.xml_tag_cfg_on + "='true']");

        if (xnl.Count == 0)
        {
          m_validating_results.AddWarning(null, "If node is ON at least one MAPI profile should be ON");
        }
      }

      // The scan interval is checked even when the node is off; only the profile warnings depend
      // on the flag.
      m_scan_interval.IsValid(m_validating_results);
      return m_validating_results.IsEmpty && base.ValidateImpl();
    }

    public DataHolders.XmlBoolHolder m_on;
    public XmlIntHolder_Validated m_scan_interval;
    public XmlIntHolder_Validated m_priority;

  }
}
