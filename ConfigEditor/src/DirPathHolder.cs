/*
 * Exposes a string held at an XPath under an XML node as an editable, validatable folder path with
 * a dialog label. Value, Trim and ValueChanged all pass straight through to the inner
 * XmlStringHolder, so event subscribers are attached to that holder. IsValid runs the current
 * validator over the stored string and hands it a message inserter tagged with this object and its
 * label.
 */
using System;
using System.Xml;
using DataHolders;
using Validation;


namespace ConfigEditor
{
  class DirPathHolder : IDirPath
  {
    public DirPathHolder(XmlNode xml_node, string xpath, string dlg_lbl)
    {
      m_string_holder = new XmlStringHolder(xml_node, xpath);
      m_dlg_lbl = dlg_lbl;

      // Default validator; callers may swap it through the Validator setter, as the log node does.
      m_validator = Validator_DirPathNormal.validator;

      // Set after the holder exists, because the setter writes into it.
      this.Trim = true;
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

    XmlStringHolder m_string_holder;
    IValidator m_validator;
    string m_dlg_lbl;
  }
}
