using DataHolders;

namespace ConfigEditor
{
    /// <summary>
    /// A mail profile node as its editor sees it: name, on flag, priority, scan and resend settings,
    /// clone and delete.
    /// </summary>
    interface IMailProfileNode
    {
        XmlStringHolder_Validated Name { get; }
        XmlBoolHolder On { get; }
        XmlIntHolder Priority { get; }
        XmlIntHolder_Validated ScanInterval { get; }
        XmlIntHolder_Validated ResendInterval { get; }
        XmlIntHolder_Validated ResendAttemtsCount { get; }
        void Clone();
        void Remove();
    }
}
