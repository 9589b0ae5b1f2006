/*
 * Reads and writes a string application setting whose name is LastDirKey; until a key is assigned,
 * reads give an empty string and writes are dropped.
 */
using DataHolders;
using Validation;


namespace ConfigEditor
{
  class LastDirectoryImpl
  {
    public string LastDirKey
    {
      get { return m_last_dir_key; }
      set { m_last_dir_key = value; }
    }
    #region Constructors
    public LastDirectoryImpl()
    {
    }
    #endregion
    public string LastDirectory
    {
      get
      {
        if (m_last_dir_key == string.Empty) return string.Empty;
        // The cast requires the named setting to hold a string.
        return (string)Properties.Settings.Default[m_last_dir_key];
      }
      set
      {
        if (m_last_dir_key == string.Empty) return;
        Properties.Settings.Default[m_last_dir_key] = value;
      }
    }

    string m_last_dir_key = string.Empty;

  }
}
