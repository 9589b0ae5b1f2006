namespace ConfigEditor
{
    /// <summary>
    /// Control shown for the 'Microsoft Exchange' section of a configuration: the e-mail section's
    /// control with its own description.
    /// </summary>
    public class Cntrl_MS_Exchange_Editor : Cntrl_Email_Editor
    {
        public Cntrl_MS_Exchange_Editor()
            : base("Mail of the Exchange accounts below is processed by the server: MAPI profiles, and profiles of the Exchange web service.")
        {
        }
    }
}
