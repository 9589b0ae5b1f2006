/*
 * Abstract base for tree nodes whose whole content is one file path. Value, Trim, DlgLabel,
 * DialogFilter, Validator and IsValid are forwarded to an inner FilePathHolder. It is built with a
 * null last-folder key, so LastDirectory always reads empty and ignores writes. Subclasses supply
 * the XPath, label and filter and provide Editor.
 */
using System;
using System.Xml;
using System.Windows.Forms;

using DataHolders;
using Validation;


namespace ConfigEditor
{
  abstract class TreeNodeData_FilePathBase : TreeNodeData, IFilePath
  {
    public TreeNodeData_FilePathBase(XmlNode xml_node, TreeNode tree_node, string xpath, string dlg_lbl, string dialog_filter)
      : base(xml_node, tree_node)
    {
      m_file_path_holder = new FilePathHolder(xml_node, xpath, dlg_lbl, dialog_filter, null);
    }
    #region IStringHolder, IDlgLabel, IValidatable Members
    public string DialogFilter
    {
      get { return m_file_path_holder.DialogFilter; }
    }

    public string LastDirectory
    {
      get { return m_file_path_holder.LastDirectory; }
      set { m_file_path_holder.LastDirectory = value; }
    }


    /// <summary>
    /// Path messages go into this node's own results; the inner holder starts with
    /// Validator_FilePathNormal.
    /// </summary>
    protected override bool ValidateImpl()
    {
      m_file_path_holder.IsValid(m_validating_results);
      return m_validating_results.IsEmpty && base.ValidateImpl();
    }

    public string Value
    {
      get { return m_file_path_holder.Value; }
      set { m_file_path_holder.Value = value; }
    }

    #region IStringHolder for which the calls are forwarded
    /// <summary>
    /// Declared here as its own event rather than forwarded, so changes in the inner holder do not
    /// reach these subscribers.
    /// </summary>
    public event EventHandler<ValueChangedArgs> ValueChanged;

    public bool Trim
    {
      get { return m_file_path_holder.Trim; }
      set { m_file_path_holder.Trim = value; }
    }
    #endregion

    #region IDlgLabel for which the calls are forwarded
    public string DlgLabel
    {
      get { return m_file_path_holder.DlgLabel; }
    }
    #endregion

    #region IValidatable Members for which the calls are forwarded
    public IValidator Validator
    {
      get { return m_file_path_holder.Validator; }
      set { m_file_path_holder.Validator = value; }
    }
    public bool IsValid(ValidationResult vd)
    {
      return m_file_path_holder.IsValid(vd);
    }
    #endregion
    #endregion

    FilePathHolder m_file_path_holder;
  }
}
