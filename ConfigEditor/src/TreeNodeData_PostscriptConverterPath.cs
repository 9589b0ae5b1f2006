/*
 * Backs a node whose own text, selected by the XPath ".", is the creator program path, with an
 * empty label and a filter for .exe files.
 */
using System.Xml;
using System.Windows.Forms;

using Validation;


namespace ConfigEditor
{
  class TreeNodeData_PostscriptConverterPath : TreeNodeData_FilePathBase
  {
    #region Static members
    protected static readonly CntrlFilePathEditor m_editor;
    static TreeNodeData_PostscriptConverterPath()
    {
      m_editor = new CntrlFilePathEditor();
    }
    #endregion


    public TreeNodeData_PostscriptConverterPath(XmlNode xml_node, TreeNode tree_node)
      : base(xml_node, tree_node, ".", "", "PDF Creator  |*.exe|All files|*.*")
    {
    }

    public override CntrlConfigElmEditorBase Editor
    {
      get { return m_editor; }
    }
  }
}
