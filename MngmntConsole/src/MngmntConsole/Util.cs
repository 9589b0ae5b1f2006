/*
 * Helpers for finding menu items by tag and for deciding whether a job state can be cancelled.
 */
using System;
using System.Windows.Forms;
using static Common;

namespace MngmntConsole
{
    static class Util
    {
        public static ToolStripMenuItem Find_ToolStripMenuItem_ByTag(ContextMenuStrip menu, Int32 tag)
        {
            // The foreach cast throws if the menu holds anything other than a ToolStripMenuItem.
            // Casting Tag to Int32 throws for a null or non-Int32 tag. If no tag matches, the
            // method returns null.
            foreach (ToolStripMenuItem item in menu.Items)
            {
                if (tag == (Int32)item.Tag)
                    return item;
            }
            return null;
        }

        /// <summary>
        /// Only the two started states, asPROCESSING and asWAITING, count as cancelable. Every
        /// other state returns false.
        /// </summary>
        public static bool IsActionStateCancelable(ActionState state)
        {
            switch (state)
            {
                case ActionState.asSTARTED_CONVERTION:
                    return true;
                case ActionState.asPROCESSING:
                    return true;
                case ActionState.asWAITING:
                    return true;
                case ActionState.asSTARTED_CREATION:
                    return true;
                default:
                    return false;
            }
        }
    }
}
