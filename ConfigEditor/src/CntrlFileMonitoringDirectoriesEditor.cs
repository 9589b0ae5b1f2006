namespace ConfigEditor
{
    /// <summary>
    /// Edits the on/off flag of the watched folders and adds new watched folders: the POP3 node's
    /// editor with its own button text.
    /// </summary>
    public class CntrlFileMonitoringDirectoriesEditor : CntrlPOP3NodeEditor
    {
        public CntrlFileMonitoringDirectoriesEditor() : base("New Monitored Folder")
        {
        }
    }
}
