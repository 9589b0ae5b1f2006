/*
 * Backs another node labelled "Watched folders" with an on flag in its tree text. Unlike
 * TreeNodeData_FileMonitoringDirectories, it looks for folder elements one level deeper, inside a
 * container element, and offers no profile creation. Validation warns when the node is on but that
 * container holds no folder element.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using DataHolders;


namespace ConfigEditor
{
  class TreeNodeData_FileMonitoringNode : TreeNodeData
  {
    #region Static members
    public static string m_node_name_deafault;
    protected static readonly CntrlFileMonitoringNodeEditor m_editor;
    static TreeNodeData_FileMonitoringNode()
    {
      m_node_name_deafault = "Watched folders";
      
      m_editor = null;
      m_editor = new CntrlFileMonitoringNodeEditor();
    }
    #endregion
    #region Constructors
    public TreeNodeData_FileMonitoringNode(XmlNode xml_node, TreeNode tree_node)
      : base(xml_node, tree_node)
    {

      m_on = new XmlBoolHolder(xml_node, Common.xml_tag_cfg_on);
      m_on.ValueChanged += new EventHandler(m_on_ValueChanged);
      SetTreeNodeText();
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
      BuildDataTree(new string[] { Common.xml_tag_cfg_on });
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
        // Only folder elements nested in the container element count; any placed directly under
        // this node do not.
        XmlNodeList xnl = m_xml_node.SelectNodes(Common.xml_tag_cfg_inOutDirectories + "/" + Common.xml_tag_cfg_InOutDirectory);
        
        if (xnl.Count == 0)
        {
          // Any warning leaves the results non-empty, so validation returns false.
          m_validating_results.AddWarning(null, "If node is ON at least one 'Monitored Folder' profile should be added");
        }

      }

      return m_validating_results.IsEmpty && base.ValidateImpl();
    }
    //-----------------------Properties---------------------------------
    //------------------------------------------------------------------

    public XmlBoolHolder m_on;
  }
}
