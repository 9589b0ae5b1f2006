using System.Collections.Generic;
using DataHolders;

namespace ConfigEditor
{
    /// <summary>
    /// The "User restrictions" node of a mail profile as its editor sees it: the on flag and the
    /// allowed senders.
    /// </summary>
    interface IAuthorizationNode
    {
        XmlBoolHolder On { get; }
        List<AuthorizationItem> AuthorizationItems { get; set; }
    }
}
