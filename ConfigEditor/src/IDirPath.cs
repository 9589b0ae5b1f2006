using DataHolders;
using Validation;

namespace ConfigEditor
{
    /// <summary>
    /// Represents a holder of a configuration folder path.
    /// </summary>
    internal interface IDirPath:IStringHolder, IDlgLabel, IValidatable
    {
    }
}
