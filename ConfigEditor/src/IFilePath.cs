using DataHolders;
using Validation;

namespace ConfigEditor
{
    /// <summary>
    /// Represents a holder of a configuration file path.
    /// </summary>
    internal interface IFilePath:IStringHolder, IDlgLabel, IValidatable
    {
        /// <summary>
        /// File Dialog Filter 
        /// </summary>
        string DialogFilter
        {
            // Filter string passed to the file dialog to limit the file types listed.
            get;
        }
        /// <summary>
        /// Last used folder path.
        /// </summary>
        string LastDirectory
        {
            // Settable so the folder the user last browsed is reused next time.
            get;
            set;
        }
    }
}
