/*
 * Declares a callback type that takes no arguments and returns nothing.
 */
namespace MngmntConsole
{
    internal delegate void OnMngmntNodeUnInit();
}
