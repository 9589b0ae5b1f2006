/*
 * Backs one mail profile element in the configuration tree. It binds the profile name, its on flag
 * and three job ticket or limits file paths to child elements, and keeps the tree text in step
 * with the name and flag. The validator used for each path depends on whether conversion or
 * creation is enabled in Common, checked once at construction and again on every validation. Clone
 * deep-copies the XML and adds it under the parent Accounts node with a unique name. CreateXmlNode
 * supplies the template for new profiles.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using DataHolders;
using Validation;


namespace ConfigEditor
{
  /// <summary>
  /// Summary description for TreeNodeData_ExchangeMailProfile.
  /// </summary>
  class TreeNodeData_ExchangeMailProfile : TreeNodeData
  {
    #region Static members
    /// <summary>
    /// One editor instance per type, shared by every profile node and returned by Editor.
    /// </summary>
    protected static readonly CntrlExchangeMailProfileEditor m_editor;
    public static readonly string m_xml_node_tag;
    static TreeNodeData_ExchangeMailProfile()
    {
      m_editor = null;
      m_xml_node_tag = Common.xml_tag_cfg_mail_profile;
      m_editor = new CntrlExchangeMailProfileEditor();
    }
    #endregion
    #region Constructors
    public TreeNodeData_ExchangeMailProfile(XmlNode xml_node, TreeNode tree_node)
      : base(xml_node, tree_node)
    {
      m_name = new XmlStringHolder(xml_node, Common.xml_tag_cfg_name);

      // When the helper returns true the flag is set to true, so in that case the profile starts
      // enabled.
      if (Util.CreateXmlNodeAndXmlHolder(xml_node, Common.xml_tag_cfg_on, XmlNodeType.Element, out m_on))
      {
        m_on.Value = true;
      }
      // Keeps the "(On)/(Off)" suffix of the tree text in step with the flag.
      m_on.ValueChanged += new EventHandler(m_on_ValueChanged);


      // The XPath is relative to the profile element; this path and the creation one share the
      // same last-folder key, so both job ticket dialogs open at the same remembered folder.
      m_jt_file_path_conversion = new FilePathHolder(xml_node,
                                            Common.xml_tag_cfg_conversion + "/" + Common.xml_tag_cfg_jt_file_path,
                                            "Job ticket file:", "Job ticket files|*.tikd|All files|*.*", Constants.m_job_tikets_key);

      m_limit_file_path_conversion = new FilePathHolder(xml_node,
        Common.xml_tag_cfg_conversion + "/" + Common.xml_tag_cfg_limit_file_path,
        "Limits file:", "Limits files|*.tikl|All files|*.*", Constants.m_job_lim_dir_key);

      // We have to check if conversion option is enabled in config, 
      // because even if path to JT disabled (conversion mode disabled) it should be valid
      // else file paths validator
      if (Common.IsConversionEnabled())
      {
        m_jt_file_path_conversion.Validator = Validator_FilePathNormal.validator;
        m_limit_file_path_conversion.Validator = Validator_FilePathNormal.validator;
      }
      else
      {
        m_jt_file_path_conversion.Validator = Validator_EmptyPath.validator;
        m_limit_file_path_conversion.Validator = Validator_EmptyPath.validator;
      }


      m_jt_file_path_creation = new FilePathHolder(xml_node,
                                            Common.xml_tag_cfg_creation + "/" + Common.xml_tag_cfg_jt_file_path,
                                            "Job ticket file:", "Job ticket files|*.tikd|All files|*.*", Constants.m_job_tikets_key);

      // Creation has only a job ticket path holder, even though the template also writes a
      // creation limits element.
      if (Common.IsCreationEnabled())
      {
        m_jt_file_path_creation.Validator = Validator_FilePathNormal.validator;
      }
      else
      {
        m_jt_file_path_creation.Validator = Validator_EmptyPath.validator;
      }



      // Must run after m_name and m_on exist, since the text reads both.
      SetTreeNodeText();
    }
    #endregion
    private void SetTreeNodeText()
    {
      // For example a profile named Sales that is on shows "Sales  (On)", with two spaces.
      TreeNode.Text = m_name.Value + "  (" + (m_on.Value ? "On)" : "Off)");
    }
    void m_on_ValueChanged(object sender, EventArgs e)
    {
      SetTreeNodeText();
    }

    /// <summary>
    /// A profile has no child tree nodes to build.
    /// </summary>
    protected override void BuildDataTree()
    {
    }
    /// <summary>
    /// The on flag decides whether this node takes part in validation.
    /// </summary>
    protected override bool IsValidateable()
    {
      return m_on.Value;
    }

    /// <summary>
    /// IsValid return values are ignored here; the outcome comes from whether any message reached
    /// m_validating_results.
    /// </summary>
    protected override bool ValidateImpl()
    {
      if (m_on.Value == true)               //if node enabled we have to make sanity check
      {
        // We have to check if conversion or creation option is enabled in config, 
        // because even if file path to JT/Limits is empty & disabled (conversion mode disabled)
        // the validator of file path should exactly know what kind of validator to use
        // .\ - <path> - <file existence>  (if empty)
        if (Common.IsConversionEnabled())
        {
          m_jt_file_path_conversion.IsValid(m_validating_results);
          m_limit_file_path_conversion.IsValid(m_validating_results);
        }
        if (Common.IsCreationEnabled())
        {
          m_jt_file_path_creation.IsValid(m_validating_results);
        }
      }

      // With messages already present, base.ValidateImpl is not called, because && short-circuits.
      return m_validating_results.IsEmpty && base.ValidateImpl();
    }

    public override CntrlConfigElmEditorBase Editor
    {
      get { return m_editor; }
    }


    /// <summary>
    /// Clone works only when the parent tree node's Tag is the Accounts data; otherwise nothing is
    /// added. For example Sales becomes "Sales cloned1", or "Sales cloned2" if that name is taken.
    /// The copy is then selected in the tree view.
    /// </summary>
    public void Clone()
    {
      XmlNode xn = m_xml_node.CloneNode(true);
      TreeNode tn0 = TreeNode.Parent;
      TreeNodeData_ExchangeNode_Accounts t = tn0.Tag as TreeNodeData_ExchangeNode_Accounts;
      if (t != null)
      {
        TreeNodeData_ExchangeMailProfile tn_data = t.AddXmlNodeToTreeAndXml(xn).Tag as TreeNodeData_ExchangeMailProfile;
        if (tn_data != null)
        {
          tn_data.MAPI_profile_name = t.GetUniqueMAPIProfileName(this.MAPI_profile_name + " cloned");
          tn_data.TreeNode.TreeView.SelectedNode = tn_data.TreeNode;
        }
      }
    }



    //-----------------------Properties---------------------------------
    public string MAPI_profile_name
    {
      get { return m_name.Value; }
      set { 
        // The name holder has no change handler, so the tree text is refreshed here by hand.
        m_name.Value = value;
        SetTreeNodeText();
      }
    }


    /// <summary>
    /// The template has an empty name, the flag off and priority 1, so callers such as
    /// CreateNewProfile set a name afterwards.
    /// </summary>
    public static XmlNode CreateXmlNode(XmlDocument doc)
    {
      XmlNode xn = doc.CreateElement(m_xml_node_tag);
      xn.InnerXml = "<name></name>\r\n" +
        "\t\t\t\t<on>false</on>\r\n" +
        "          <priority>1</priority>\r\n" +
        "          <conversion>\r\n" +
        "            <jt_file_path>C:\\PDFServer\\DefaultTickets\\New\\To MS Word, Text.tikd</jt_file_path>\r\n" +
        "            <limit_file_path>C:\\PDFServer\\DefaultTickets\\500pages.tikl</limit_file_path>\r\n" +
        "          </conversion>\r\n" +
        "          <creation>\r\n" +
        "            <jt_file_path>C:\\PDFServer\\DefaultTickets\\To MS Excel.tikd</jt_file_path>\r\n" +
        "            <limit_file_path>C:\\PDFServer\\DefaultTickets\\500pages.tikl</limit_file_path>\r\n" +
        "          </creation>";
      return xn;
    }
    //------------------------------------------------------------------
    public FilePathHolder m_jt_file_path_conversion;
    public FilePathHolder m_limit_file_path_conversion;
    public FilePathHolder m_jt_file_path_creation;
    
    XmlStringHolder m_name;
    public XmlBoolHolder m_on;

    static readonly string MAPI_profile_name_XPath = Common.xml_tag_cfg_name;
    static readonly string priority_XPath = Common.xml_tag_cfg_priority;
  }
}
