namespace ConfigEditor
{
    /// <summary>
    /// Has some text - i.e. dialog label -
    /// suitable for using in a GUI as a user interface.
    /// </summary>
    internal interface IDlgLabel
    {
        /// <summary>
        /// Has some text - i.e. dialog label -
        /// suitable for using in a GUI as a user interface.
        /// </summary>
        string DlgLabel
        {
            // Read-only text shown to the user as a dialog label.
            get;
        }
    }
}
