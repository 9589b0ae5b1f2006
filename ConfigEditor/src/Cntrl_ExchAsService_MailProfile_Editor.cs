namespace ConfigEditor
{
    /// <summary>
    /// Edits one MS Exchange (web service) profile: its name, on flag, priority, how often the
    /// mailboxes are scanned and how answers are sent again; clones or deletes the profile. It is
    /// the POP3 profile's editor.
    /// </summary>
    public class Cntrl_ExchAsService_MailProfile_Editor : CntrlPOP3MailProfileEditor
    {
    }
}
