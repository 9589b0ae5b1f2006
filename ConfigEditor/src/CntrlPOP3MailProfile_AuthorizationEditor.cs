namespace ConfigEditor
{
    /// <summary>
    /// Edits the list of sender addresses or domains a POP3 profile accepts mails from; each row's
    /// checkbox is its Allowed flag. It is the Exchange profile's editor.
    /// </summary>
    public class CntrlPOP3MailProfile_AuthorizationEditor : Cntrl_ExchAsService_Authorization_Editor
    {
    }
}
