using DataHolders;

namespace ConfigEditor
{
    /// <summary>
    /// A node whose editor switches the entries below it on or off (POP3, watched folders).
    /// </summary>
    interface IOnOffNode
    {
        XmlBoolHolder On { get; }
    }
}
