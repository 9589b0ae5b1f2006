namespace ConfigEditor
{
    /// <summary>
    /// Adds new MAPI profiles: the accounts editor of the POP3 profile with its own button text.
    /// </summary>
    public class Cntrl_ExchangeNode_Accounts_Editor : CntrlPOP3MailProfile_AccountsEditor
    {
        public Cntrl_ExchangeNode_Accounts_Editor() : base("New MAPI Profile")
        {
        }
    }
}
