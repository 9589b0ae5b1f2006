/*
 * Exposes a string held at an XPath under an XML node as an editable, validatable file path, with
 * a label and a file dialog filter. Value, Trim and ValueChanged pass straight through to the
 * inner XmlStringHolder. It can also remember the last folder browsed, stored in application
 * settings under a key given at construction. IsValid runs the current validator over the stored
 * string and adds any messages to the result passed in.
 */
using System;
using System.Xml;
using DataHolders;
using Validation;


namespace ConfigEditor
{
  class FilePathHolder : IFilePath
  {
    public FilePathHolder(XmlNode xml_node, string xpath, string dlg_lbl, string dialog_filter, string last_dir_key)
    {
      m_string_holder = new XmlStringHolder(xml_node, xpath);
      m_dlg_lbl = dlg_lbl;
      m_dialog_filter = dialog_filter;

      m_validator = Validator_FilePathNormal.validator;

      this.Trim = true;

      // With a null or empty key no LastDirectoryImpl is created, so LastDirectory reads as empty
      // and ignores writes; TreeNodeData_FilePathBase always passes null.
      if (last_dir_key != null && last_dir_key != string.Empty)
      {
        m_last_dir_key = new LastDirectoryImpl();
        m_last_dir_key.LastDirKey = last_dir_key;
      }
    }
    #region IStringHolder, IDlgLabel, IValidatable Members
    public string Value
    {
      get { return ((IStringHolder)m_string_holder).Value; }
      set { ((IStringHolder)m_string_holder).Value = value; }
    }

    public string DlgLabel
    {
      get { return m_dlg_lbl; }
    }


    public string DialogFilter
    {
      get { return m_dialog_filter; }
    }
    public string LastDirectory
    {
      get
      {
        // Without a key there is no stored folder to report.
        if (m_last_dir_key == null) return string.Empty;

        return m_last_dir_key.LastDirectory;
      }
      set
      {
        if (m_last_dir_key == null) return;

        m_last_dir_key.LastDirectory = value;
      }
    }
    public IValidator Validator
    {
      get { return m_validator; }
      set { m_validator = value; }
    }

    public bool IsValid(ValidationResult vd)
    {
        return Validator.Validate(m_string_holder.Value, new ValidationMsgInserter(vd, this, DlgLabel));
    }

    public event EventHandler<ValueChangedArgs> ValueChanged
    {
      add { m_string_holder.ValueChanged += value; }
      remove { m_string_holder.ValueChanged -= value; }
    }

    public bool Trim
    {
      get { return m_string_holder.Trim; }
      set { m_string_holder.Trim = value; }
    }
    #endregion



    private XmlStringHolder m_string_holder;
    private string m_dialog_filter;
    private IValidator m_validator;
    private LastDirectoryImpl m_last_dir_key;
    private string m_dlg_lbl;
  }
}
