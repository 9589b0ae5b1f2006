/*
 * Process-wide singleton, created once by the static constructor, holding the message dispatcher
 * and the context menu that tree nodes share.
 */
using System.Windows.Forms;

namespace MngmntConsole
{
    class Context
    {
        private static Context m_context;

        static Context()
        {
            m_context = new Context();
        }

        public readonly MessageDispatcher m_msg_dispatcher;

        public ContextMenuStrip m_cntxmnu_tree_node;

        private Context()
        {
            m_msg_dispatcher = new MessageDispatcher();
        }

        public static Context GetContext() { return m_context; }
    }
}
