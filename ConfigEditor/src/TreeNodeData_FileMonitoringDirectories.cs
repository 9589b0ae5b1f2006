/*
 * Backs a "Watched folders" node whose monitored folder profiles are direct children of its
 * element. It shows the on flag in its tree text and exposes the flag and profile creation through
 * the IOnOffNode and IProfilesNode interfaces, where CreateNewProfile maps to CreateNewInOutDirs.
 * Validation warns when the node is on but has no folder elements.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using DataHolders;

namespace ConfigEditor
{
  class TreeNodeData_FileMonitoringDirectories : TreeNodeData, IOnOffNode, IProfilesNode
  {
    #region Static members
    protected static readonly CntrlFileMonitoringDirectoriesEditor m_editor;
    public static string m_node_name_deafault;
    static TreeNodeData_FileMonitoringDirectories()
    {
      m_editor = null;
      m_node_name_deafault = "Watched folders";
      
      m_editor = new CntrlFileMonitoringDirectoriesEditor();
    }
    #endregion
    #region Constructors
    public TreeNodeData_FileMonitoringDirectories(XmlNode xml_node, TreeNode tree_node)
      : base(xml_node, tree_node)
    {
      m_on = new XmlBoolHolder(xml_node, Common.xml_tag_cfg_on);
      m_on.ValueChanged += new EventHandler(m_on_ValueChanged);
      SetTreeNodeText();
    }
    #endregion


    public override CntrlConfigElmEditorBase Editor
    {
      get { return m_editor; }
    }

    /// <summary>
    /// Adds a templated folder element to the XML and tree. Every new folder gets the same fixed
    /// name, since no uniqueness check is made, unlike mail profiles.
    /// </summary>
    public TreeNode CreateNewInOutDirs()
    {
      TreeNodeData_FileMonitoringDirectory tn_data = AddXmlNodeToTreeAndXml(TreeNodeData_FileMonitoringDirectory.CreateXmlNode(XmlNode.OwnerDocument)).Tag as TreeNodeData_FileMonitoringDirectory;
      tn_data.m_name.Value = "New Monitored Folder";
      if (tn_data != null)
      {
        return tn_data.TreeNode;
      }
      return null;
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
      // The on element is passed as this node's own setting.
      BuildDataTree(new string[]{Common.xml_tag_cfg_on});
    }

    protected override bool IsValidateable()
    {
      return m_on.Value;
    }

    protected override bool ValidateImpl()
    {
      if (m_on.Value == true)//if node enabled we have to make sanity check
      {
        // Counts only folder elements directly under this node.
        XmlNodeList xnl = m_xml_node.SelectNodes(Common.xml_tag_cfg_InOutDirectory);
        
        if (xnl.Count == 0)
        {
          m_validating_results.AddWarning(null, "If node is ON at least one 'Monitored Folder' profile should be added");
        }

      }

      return m_validating_results.IsEmpty && base.ValidateImpl();
    }
    //-----------------------Properties---------------------------------
    //------------------------------------------------------------------
    public XmlBoolHolder m_on;

    /// <summary>
    /// Explicit implementations let shared code reach the flag and profile creation without knowing
    /// this type.
    /// </summary>
    XmlBoolHolder IOnOffNode.On { get { return m_on; } }
    TreeNode IProfilesNode.CreateNewProfile() { return CreateNewInOutDirs(); }
  }
}
