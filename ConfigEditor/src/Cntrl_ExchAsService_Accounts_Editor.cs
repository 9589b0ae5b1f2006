namespace ConfigEditor
{
    /// <summary>
    /// Adds new e-mail accounts to an MS Exchange profile. It is the POP3 profile's editor.
    /// </summary>
    public class Cntrl_ExchAsService_Accounts_Editor : CntrlPOP3MailProfile_AccountsEditor
    {
    }
}
