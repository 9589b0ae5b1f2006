/*
 * Lets a tree node data type fill a context menu strip it is given.
 */
using System.Windows.Forms;

namespace MngmntConsole
{
    interface IContextMenuAble
    {
        void SetUpContexMenu(ContextMenuStrip menu);
    }
}
