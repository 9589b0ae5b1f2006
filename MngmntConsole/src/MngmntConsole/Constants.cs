/*
 * Shared numbers: two menu item tags and the cap on listed file entries.
 */
using System;

namespace MngmntConsole
{
    static class Constants
    {
        public const Int32 menu_tag_cancel_all = 1;
        public const Int32 menu_tag_cancel = 2;

        public static readonly Int32 max_items_to_show = 30;
    }
}
