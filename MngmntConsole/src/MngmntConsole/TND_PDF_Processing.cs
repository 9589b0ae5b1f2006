/*
 * Tree node showing the state of one kind of PDF processing run by the manager node. Subclasses
 * set five message types through protected setters, and the STATISTIC and ONE_RUNNING setters also
 * register OnMessage_from_MEN with the shared dispatcher for manager messages. RefreshData clears
 * the file list and asks the manager for statistics and for all running jobs. Replies update a
 * statistics child and insert one child per file, newest first, each wrapped in a
 * PdfFileProcessingData that tracks its state and offers a per-file Cancel. The list is cut back
 * toward Constants.max_items_to_show by dropping the oldest finished entries.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using static Common;
using DataHolders;
using System.Drawing;
using System.IO;

namespace MngmntConsole
{
    class TND_PDF_Processing : TreeNodeData_Base
    {
        public TND_PDF_Processing(TreeNode treeNode, String text)
            : base(treeNode)
        {
            m_text = text;

            TreeNode.Text = m_text;
            TreeNode.Tag = this;
            TreeNode.ContextMenuStrip = Context.m_cntxmnu_tree_node;
            // The statistics node is always child 0. File nodes are inserted from index 1 onward.
            m_statistics = new TreeNode();
            TreeNode.Nodes.Add(m_statistics);
        }

        /// <summary>
        /// Reflects only the last STATISTIC reply and is false until one arrives.
        /// </summary>
        public bool Is_processing_going_on()
        {
            return m_running_processing;
        }

        public override void SetUpContexMenu(ContextMenuStrip menu)
        {
            ToolStripMenuItem item = new ToolStripMenuItem("Cancel All", null, On_Menu_Cancell_All);
            item.Enabled = Is_processing_going_on();
            menu.Items.Add(item);
        }

        /// <summary>
        /// Uses the cancel-all type set by the subclass, so the same handler serves conversion and
        /// creation.
        /// </summary>
        private void On_Menu_Cancell_All(object sender, EventArgs e)
        {
            Message msg_to_men = new Message(global::Common.NodeID.mngmntConsole, global::Common.NodeID.manager,
               this.m_PDF_Processing_CANCEL_ALL, null);
            MngmntNode.MngmntNode.SendMessage(msg_to_men);
        }

        /// <summary>
        /// Removes all file nodes but re-adds the statistics node first, then sends two requests.
        /// Replies come back later through OnMessage_from_MEN, so until then only the statistics
        /// node, with its old text, is shown.
        /// </summary>
        public override void RefreshData()
        {
            m_treeNode.Nodes.Clear();
            m_treeNode.Nodes.Add(m_statistics);
            m_PdfFilesProcessing.Clear();

            Message msg = new Message(global::Common.NodeID.mngmntConsole, global::Common.NodeID.manager, m_PDF_Processing_STATISTIC, null);
            MngmntNode.MngmntNode.SendMessage(msg);

            msg = new Message(global::Common.NodeID.mngmntConsole, global::Common.NodeID.manager, m_PDF_Processing_ALL_RUNNING, null);
            MngmntNode.MngmntNode.SendMessage(msg);
        }

        /// <summary>
        /// States that have ended, plus asNONE, allow an entry to be dropped from the display.
        /// Every other state, such as asWAITING or asPROCESSING, falls to default and keeps the
        /// entry.
        /// </summary>
        static bool CouldBeRemovedFromPresentation(PdfFileProcessingData data)
        {
            switch (data.ActionState)
            {
                case ActionState.asSUCCESSFUL:
                    return true;
                case ActionState.asFAILED:
                    return true;
                case ActionState.asNONE:
                    return true;
                case ActionState.asCANCELLED:
                    return true;
                case ActionState.asTIMEDOUT:
                    return true;
                default:
                    return false;

            }
        }

        public void OnMessage_from_MEN(Message msg)
        {
            if (msg.m_msg_type == this.m_PDF_Processing_STATISTIC)
            {
                XmlDocument msg_data_XmlDoc = new XmlDocument();
                // With no resolver, external entities and DTDs referenced in the body are not
                // fetched.
                msg_data_XmlDoc.XmlResolver = null;
                msg_data_XmlDoc.LoadXml(msg.Body);
                // SelectSingleNode returns null for a missing element, so a body without the
                // expected elements ends in a NullReferenceException below.
                XmlNode elmt_stat_xmlNode = msg_data_XmlDoc.SelectSingleNode("/" + global::Common.xml_tag_mngm_node_pdf_creation_statistic);

                String running_str = elmt_stat_xmlNode.SelectSingleNode(global::Common.xml_tag_mngm_node_statistic_running).InnerText;
                // Any text other than exactly "0" counts as running, for example "2" gives true
                // and "0" gives false.
                m_running_processing = running_str != "0";

                // Builds text such as "running=2 waiting=5 successful=10 failed=1" from four
                // elements of the reply.
                m_statistics.Text = "running=" + running_str;
                m_statistics.Text += " waiting=" + elmt_stat_xmlNode.SelectSingleNode(global::Common.xml_tag_mngm_node_statistic_waiting).InnerText;
                m_statistics.Text += " successful=" + elmt_stat_xmlNode.SelectSingleNode(global::Common.xml_tag_mngm_node_statistic_succeeded).InnerText;
                m_statistics.Text += " failed=" + elmt_stat_xmlNode.SelectSingleNode(global::Common.xml_tag_mngm_node_statistic_failed).InnerText;
            }
            else if (msg.m_msg_type == m_PDF_Processing_ONE_RUNNING)
            {
                XmlDocument msg_data_XmlDoc = new XmlDocument();
                msg_data_XmlDoc.XmlResolver = null;
                msg_data_XmlDoc.LoadXml(msg.Body);
                // The object id identifies a file's job and matches later updates to the same
                // entry.
                XmlLongHolder objec_id_holder = new XmlLongHolder(msg_data_XmlDoc, "/" + global::Common.xml_tag_action_data + "/" + global::Common.xml_tag_object_id);
                Int64 object_id = objec_id_holder.Value;

                PdfFileProcessingPredicateByObjectID byObjID = new PdfFileProcessingPredicateByObjectID(object_id);
                PdfFileProcessingData PdfFileData = m_PdfFilesProcessing.Find(byObjID.Match);
                // An unknown id creates a new entry. A known id only replaces its XML, and the
                // setter then refreshes its text and colour.
                if (PdfFileData == null)
                {
                    PdfFileData = new PdfFileProcessingData(object_id);
                    PdfFileData.PDF_Processing_CANCEL = m_PDF_Processing_CANCEL;
                    // The setter calls RefreshFromXmlDoc, but that returns early because no tree
                    // node exists yet. The node is therefore created first and the refresh is
                    // called again explicitly.
                    PdfFileData.XmlDocument = msg_data_XmlDoc;

                    PdfFileData.CreateTreeNode();
                    // Index 1 keeps the statistics node on top with the newest file just below it.
                    // The list matches this by inserting at 0.
                    m_treeNode.Nodes.Insert(1, PdfFileData.TreeNode);
                    PdfFileData.RefreshFromXmlDoc();

                    m_PdfFilesProcessing.Insert(0, PdfFileData);
                    //Remove items which are out of range.
                    while (m_PdfFilesProcessing.Count > Constants.max_items_to_show)
                    {
                        PdfFileProcessingData delPdfFd = m_PdfFilesProcessing.FindLast(CouldBeRemovedFromPresentation);
                        if (delPdfFd == null)
                            break;
                        m_treeNode.Nodes.Remove(delPdfFd.TreeNode);
                        m_PdfFilesProcessing.Remove(delPdfFd);
                    }
                }
                else
                {
                    PdfFileData.XmlDocument = msg_data_XmlDoc;
                }
            }
        }
        private TreeNode m_statistics;

        private bool m_running_processing = false;

        protected MessageType MsgID_PDF_Processing_CANCEL
        {
            set { m_PDF_Processing_CANCEL = value; }
        }
        protected MessageType MsgID_PDF_Processing_STATISTIC
        {
            set
            {
                m_PDF_Processing_STATISTIC = value;
                // Each assignment adds another handler to the shared dispatcher, so setting this
                // more than once per instance would deliver each matching message more than once.
                this.Context.m_msg_dispatcher.Add(NodeID.manager, m_PDF_Processing_STATISTIC, OnMessage_from_MEN);
            }
        }
        protected MessageType MsgID_PDF_Processing_ONE_RUNNING
        {
            set
            {
                m_PDF_Processing_ONE_RUNNING = value;
                this.Context.m_msg_dispatcher.Add(NodeID.manager, m_PDF_Processing_ONE_RUNNING, OnMessage_from_MEN);
            }
        }
        protected MessageType MsgID_PDF_Processing_CANCEL_ALL
        {
            set { m_PDF_Processing_CANCEL_ALL = value; }
        }
        protected MessageType MsgID_PDF_Processing_ALL_RUNNING
        {
            set { m_PDF_Processing_ALL_RUNNING = value; }
        }

        MessageType m_PDF_Processing_STATISTIC;
        MessageType m_PDF_Processing_ONE_RUNNING;
        MessageType m_PDF_Processing_ALL_RUNNING;
        MessageType m_PDF_Processing_CANCEL_ALL;
        MessageType m_PDF_Processing_CANCEL;

        /// <summary>
        /// Ordered newest first, matching the file child nodes from index 1 of the tree node.
        /// </summary>
        List<PdfFileProcessingData> m_PdfFilesProcessing = new List<PdfFileProcessingData>();

        /// <summary>
        /// One displayed file job. It holds the latest XML for that job, the state read from it and
        /// its tree node, and it builds the per-file context menu.
        /// </summary>
        class PdfFileProcessingData : IContextMenuAble
        {
            public PdfFileProcessingData(Int64 object_id)
            {
                m_object_id = object_id;
            }

            TreeNode m_node;
            XmlDocument m_doc;
            Int64 m_object_id;
            ActionState m_action_state;
            public MessageType PDF_Processing_CANCEL { set { m_PDF_Processing_CANCEL = value; } }
            MessageType m_PDF_Processing_CANCEL;
            public XmlDocument XmlDocument
            {
                get { return m_doc; }
                set
                {
                    m_doc = value;
                    RefreshFromXmlDoc();
                }
            }

            public ActionState ActionState { get { return m_action_state; } }

            public TreeNode TreeNode { get { return m_node; } }

            public Int64 ObjectID { get { return m_object_id; } }

            public void CreateTreeNode()
            {
                m_node = new TreeNode();
                m_node.Tag = this;
                this.TreeNode.ContextMenuStrip = Context.GetContext().m_cntxmnu_tree_node;
            }

            public void RefreshFromXmlDoc()
            {
                // Does nothing until both the XML and the node exist. Reads file_path and state
                // under action_data, and the node shows only the file name followed by the GUI
                // text for the state in parentheses.
                if (m_doc == null || m_node == null) return;
                XmlNode action_data = m_doc.SelectSingleNode("/" + global::Common.xml_tag_action_data);
                String file_path = action_data.SelectSingleNode(global::Common.xml_tag_file_path).InnerText;
                FileInfo file_info = new FileInfo(file_path);
                XmlIntHolder state = new XmlIntHolder(action_data, global::Common.xml_tag_state);
                // The integer is cast with no range check, so a value outside the listed states
                // falls to the default branch below and is drawn black.
                m_action_state = (ActionState)state.Value;
                m_node.Text = file_info.Name + " (" + global::Common.ActionStateToGuiString(m_action_state) + ")";
                // Red marks states that ended without success and asNONE, green marks success, and
                // black marks anything still active or unknown.
                switch (m_action_state)
                {
                    case ActionState.asFAILED:
                        m_node.ForeColor = Color.Red;
                        break;
                    case ActionState.asCANCELLED:
                        m_node.ForeColor = Color.Red;
                        break;
                    case ActionState.asTIMEDOUT:
                        m_node.ForeColor = Color.Red;
                        break;
                    case ActionState.asNONE:
                        m_node.ForeColor = Color.Red;
                        break;
                    case ActionState.asSUCCESSFUL:
                        m_node.ForeColor = Color.Green;
                        break;
                    case ActionState.asSTARTED_CONVERTION:
                        m_node.ForeColor = Color.Black;
                        break;
                    default:
                        m_node.ForeColor = Color.Black;
                        break;
                }
            }

            public void SetUpContexMenu(ContextMenuStrip menu)
            {
                ToolStripMenuItem item = new ToolStripMenuItem("Cancel", null, On_Menu_Cancell);
                // Enabled only for states Util.IsActionStateCancelable accepts, as of the last XML
                // received for this file.
                item.Enabled = Util.IsActionStateCancelable(m_action_state);
                menu.Items.Add(item);
            }

            private void On_Menu_Cancell(object sender, EventArgs e)
            {
                Message msg_to_men = new Message(NodeID.mngmntConsole, NodeID.manager, m_PDF_Processing_CANCEL, null);
                // The correlation carries the object id to identify this file's job in the cancel
                // request.
                msg_to_men.m_correlation = m_object_id;
                MngmntNode.MngmntNode.SendMessage(msg_to_men);
            }
        }

        /// <summary>
        /// Holds an object id so its Match method can serve as the Predicate for List.Find.
        /// </summary>
        class PdfFileProcessingPredicateByObjectID
        {
            public PdfFileProcessingPredicateByObjectID(Int64 object_id)
            { m_object_id = object_id; }
            Int64 m_object_id;
            public bool Match(PdfFileProcessingData obj)
            { return obj.ObjectID == m_object_id; }
        }
    }
}
