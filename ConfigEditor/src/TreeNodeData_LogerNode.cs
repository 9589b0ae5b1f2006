/*
 * Backs the "Message log" node: an on flag shown in the tree text and a log folder path.
 * Validation is skipped entirely while the flag is off; otherwise the folder path is checked.
 * NodeOn gives read and write access to the flag.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using DataHolders;
using Validation;


namespace ConfigEditor
{
  /// <summary>
  /// Summary description for TreeNodeData_LogerNode.
  /// </summary>
  class TreeNodeData_LogerNode : TreeNodeData
  {
    #region Static members
    public static string m_node_name_deafault;
    protected static readonly CntrlLogerNodeEditor m_editor;
    static TreeNodeData_LogerNode()
    {
      m_node_name_deafault = "Message log";
      m_editor = null;
      m_editor = new CntrlLogerNodeEditor();
    }
    #endregion



    #region Constructors
    public TreeNodeData_LogerNode(XmlNode xml_node, TreeNode tree_node)
      : base(xml_node, tree_node)
    {
      m_on = new XmlBoolHolder(xml_node, Common.xml_tag_cfg_on);
      m_on.ValueChanged += new EventHandler(m_on_ValueChanged);
      SetTreeNodeText();

      m_dir_path = new DirPathHolder(xml_node, Common.xml_tag_cfg_logerrnode_dir, "Message log folder:");
      // Replaces the shared default validator with a new instance of the same type.
      m_dir_path.Validator = new Validator_DirPathNormal();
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
      // The on and folder elements are passed as this node's own settings.
      BuildDataTree(new string[] { Common.xml_tag_cfg_on, Common.xml_tag_cfg_logerrnode_dir});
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
      // Returns before base.ValidateImpl, so nothing under this node is checked either while it is
      // off.
      if (m_on.Value == false) //if node is off no validation is needed
        return true;

      m_dir_path.IsValid(m_validating_results);

      return m_validating_results.IsEmpty && base.ValidateImpl();
    }

    //-----------------------properties---------------------------------
    public bool NodeOn
    {
      get { return m_on.Value; }
      set { m_on.Value = value; }
    }
    //------------------------------------------------------------------
    public DirPathHolder m_dir_path;
    XmlBoolHolder m_on;
  }
}
