namespace ConfigEditor
{
    /// <summary>
    /// Control shown for the 'Input file watching' section of a configuration: the e-mail section's
    /// control with its own description.
    /// </summary>
    public class Cntrl_Input_File_Monitoring_Editor : Cntrl_Email_Editor
    {
        public Cntrl_Input_File_Monitoring_Editor()
            : base("Files put into the watched folders are processed by the server. Select \"Watched folders\" below to switch watching on or off and to add folders.")
        {
        }
    }
}
