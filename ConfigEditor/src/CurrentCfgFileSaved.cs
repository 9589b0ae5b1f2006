using System;

namespace ConfigEditor
{
    /// <summary>
    /// Delegate type declaration - used to notify interested parties in a current settigs file save operation.
    /// </summary>
    /// <param name="exit_handler">indicates if the save operation has happened on exit.</param>
    public delegate void CurrentCfgFileSaved(bool exit_handler);
}
