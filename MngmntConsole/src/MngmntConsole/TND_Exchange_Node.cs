/*
 * Builds and maintains a three-level tree view of Exchange2 activity from XML message bodies
 * delivered by the dispatcher: profiles, the message actions within each profile, and the file
 * actions within each message. The constructor registers one handler for five message types.
 * ProfileExtractResponse adds a profile, and the other registered types are routed by profile id
 * to that profile's handler. Each level keeps a dictionary keyed by an id parsed from the XML, and
 * entries enter and leave the dictionary and the parent TreeNode's Nodes together, so the two must
 * stay in step. A message action must exist before file results for it are recorded, and finished
 * message actions are evicted oldest first once their count passes Constants.max_items_to_show.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using System.Drawing;
using DataHolders;

namespace MngmntConsole
{
    using Common = Common;

    /// <summary>
    /// Root node for Exchange2 traffic. It owns the profiles by object id and must be torn down
    /// with Destruct so its dispatcher registrations are removed.
    /// </summary>
    class TND_Exchange_Node : TreeNodeData_Base
    {
        /// <summary>
        /// One profile's subtree. Its node text is the profile name, and m_messages holds its
        /// message actions keyed by action id, mirrored as child nodes.
        /// </summary>
        private class Profile_data : TreeNodeData_Base
        {
            /// <summary>
            /// Leaf node for one file action, whose text and color follow the file process result.
            /// </summary>
            private class FileActionData : TreeNodeData_Base
            {
                string m_file_name;
                Common.File_Process_Result m_file_process_result;
                Common.FileProcessingType m_FileProcessingType;

                public FileActionData( XmlDocument doc_msg)
                    : base(new TreeNode())
                {
                    LoadData(doc_msg);
                }

                /// <summary>
                /// Reads through /descendant:: paths, which match the tag at any depth, so these
                /// fields may sit anywhere in the message document.
                /// </summary>
                public void LoadData(XmlDocument doc_msg)
                {
                    XmlStringHolder str = new XmlStringHolder(doc_msg, "/descendant::" + Common.xml_tag_file_name);
                    m_file_name = str.Value;

                    XmlIntHolder type = new XmlIntHolder(doc_msg, "/descendant::" + Common.xml_tag_file_processing_type);
                    m_FileProcessingType = (Common.FileProcessingType)type.Value;

                    // The file name must already be set here, because the result setter builds the
                    // node text from it.
                    XmlIntHolder result = new XmlIntHolder(doc_msg, "/descendant::" + Common.xml_tag_file_action_process_result);
                    this.File_Process_Result = (Common.File_Process_Result)result.Value;
                }


                /// <summary>
                /// Write-only. Setting it rebuilds the text as name followed by the GUI string of
                /// the result in parentheses, pushes that text to the node and recolors it.
                /// </summary>
                public Common.File_Process_Result File_Process_Result
                {
                    set
                    {
                        m_file_process_result = value;
                        m_text = m_file_name + "(" + Common.ToGuiString( m_file_process_result) + ")";
                        this.TreeNode.Text = this.Text;
                        this.SetColor();
                    }
                }

                void SetColor()
                {
                    Color color;
                    switch (this.m_file_process_result)
                    {
                        case Common.File_Process_Result.File_Process_Result_SUCCESS: color = Color.Green; break;
                        case Common.File_Process_Result.File_Process_Result_ERROR: color = Color.Red; break;
                        // Other results keep whatever color the node already has, so a node that
                        // turned green or red keeps that color if a later result is neither.
                        default: color = this.TreeNode.ForeColor; break;
                    }
                    this.TreeNode.ForeColor = color;
                }
            }

            /// <summary>
            /// One message action under a profile. It holds the sender, the state, the creation
            /// time and the file actions reported for it, keyed by file action id.
            /// </summary>
            private class MessageActionData : TreeNodeData_Base
            {
                string m_msg_from;
                Common.Exchange2_ActionState m_state;
                long m_object_id;
                Dictionary<long, FileActionData> m_files = new Dictionary<long, FileActionData>();
                DateTime m_time_stamp;

                public MessageActionData(XmlDocument doc_msg)
                    : base(new TreeNode())
                {
                    // Stamped once at creation; LoadDataFrom reloads do not refresh it, so
                    // eviction age counts from the first state update for this id.
                    m_time_stamp = DateTime.Now;
                    LoadDataFrom(doc_msg);
                }

                /// <summary>
                /// Unlike the file reads, these are taken relative to the msg_action root element
                /// rather than by a /descendant:: search.
                /// </summary>
                public void LoadDataFrom(XmlDocument doc_msg)
                {
                    m_object_id = Get_Object_ID(doc_msg);

                    XmlNode root = doc_msg.SelectSingleNode("/" + Common.xml_tag_msg_action);

                    XmlStringHolder msg_from = new XmlStringHolder(root, Common.xml_tag_msg_email_from);
                    this.m_msg_from = msg_from.Value;

                    XmlIntHolder state = new XmlIntHolder(root, Common.xml_tag_state);
                    // The sender is read before the state because the State setter builds the node
                    // text from m_msg_from.
                    this.State = (Common.Exchange2_ActionState)state.Value;
                }

                /// <summary>
                /// Static so the profile can find the key of an incoming update before choosing
                /// between creating a new entry and reloading an existing one.
                /// </summary>
                static public long Get_Object_ID(XmlDocument doc_msg)
                {
                    XmlNode root = doc_msg.SelectSingleNode("/" + Common.xml_tag_msg_action);
                    XmlLongHolder object_id = new XmlLongHolder(root, Common.xml_tag_msg_action_id);
                    return object_id.Value;
                }

                public DateTime Time_stamp
                {
                    get { return m_time_stamp; }
                }

                public long ObjectID
                {
                    get { return m_object_id; }
                }

                /// <summary>
                /// Setting the state rebuilds the text as sender followed by the state's GUI string
                /// in parentheses, then recolors the node.
                /// </summary>
                public Common.Exchange2_ActionState State
                {
                    get { return m_state; }
                    set
                    {
                        m_state = value;
                        this.m_text = m_msg_from + "(" + Common.Exchange2_ActionState_ToGuiString( m_state) + ")";
                        if (this.TreeNode != null)
                            this.TreeNode.Text = this.Text;
                        SetColor();
                    }
                }

                public Dictionary<long, FileActionData> FileActionData
                {
                    get { return m_files; }
                }



                /// <summary>
                /// Only finished actions, SUCCESS or FAILURE, may be evicted; in-progress ones stay
                /// however old they are.
                /// </summary>
                public bool CouldBeRemoved()
                {
                    return Common.Exchange2_ActionState.Exchange2_ActionState_FAILURE == m_state
                        || Common.Exchange2_ActionState.Exchange2_ActionState_SUCCESS == m_state
                        ;
                }

                void SetColor()
                {
                    Color color;
                    switch (this.m_state)
                    {
                        case Common.Exchange2_ActionState.Exchange2_ActionState_SUCCESS: color = Color.Green; break;
                        case Common.Exchange2_ActionState.Exchange2_ActionState_FAILURE: color = Color.Red; break;
                        // As with file nodes, any other state leaves the current color unchanged.
                        default: color = this.TreeNode.ForeColor; break;
                    }
                    this.TreeNode.ForeColor = color;
                }
            };

            long m_object_id;
            public long ObjectID
            {
                get { return m_object_id; }
            }


            Dictionary<long, MessageActionData> m_messages = new Dictionary<long, MessageActionData>();

            public string Name
            {
                get { return this.Text; }
            }

            public Profile_data(XmlDocument doc)
                : base(new TreeNode())
            {
                // The id and the name are both read from under the profile root element. The name
                // becomes the node text.
                XmlNode root = doc.SelectSingleNode("/" + Common.xml_tag_profile);

                XmlLongHolder id = new XmlLongHolder(root, Common.xml_tag_object_id);
                this.m_object_id = id.Value;

                XmlStringHolder text = new XmlStringHolder(root, Common.xml_tag_name);
                this.m_text = text.Value;

                this.TreeNode.Text = this.Name;
            }


            /// <summary>
            /// Applies one routed message to this profile. For every type except Profile_Reset, it
            /// first looks up the message action by the id found anywhere in the XML, and
            /// msg_action stays null when that id is not tracked yet.
            /// </summary>
            public void On_DataBus_Message_Mesaage_File_Actions(Message msg, XmlDocument msg_data)
            {
                MessageActionData msg_action = null;
                // Profile_Reset skips the id lookup, so msg_action stays null for it; the reset
                // clears all tracked messages below.
                if (msg.m_msg_type != Common.MessageType.Profile_Reset)
                {
                    XmlLongHolder m_object_id_holde = new XmlLongHolder(msg_data, "/descendant::" + Common.xml_tag_msg_action_id);
                    long msg_id = m_object_id_holde.Value;
                    if (m_messages.ContainsKey(msg_id))
                        msg_action = m_messages[msg_id];
                }

                switch (msg.m_msg_type)
                {
                    case Common.MessageType.update_file_process_result:
                        {
                            // File results for a message with no entry are dropped, since entries
                            // are created only by update_message_process_state.
                            if (msg_action == null)
                                return;

                            XmlLongHolder file_id_h = new XmlLongHolder(msg_data, "/descendant::" + Common.xml_tag_file_action_id);
                            long file_id = file_id_h.Value;

                            FileActionData file_data;
                            // The first result for a file id creates a child node under the
                            // message's node; later results reload the same entry in place.
                            if (!msg_action.FileActionData.ContainsKey(file_id))
                            {
                                file_data = new FileActionData(msg_data);
                                msg_action.FileActionData.Add(file_id, file_data);
                                msg_action.TreeNode.Nodes.Add(file_data.TreeNode);
                            }
                            else
                            {
                                file_data = msg_action.FileActionData[file_id];
                                file_data.LoadData(msg_data);
                            }
                        }
                        break;
                    case Common.MessageType.update_message_process_state:
                        {
                            bool bAllItemedsAreDeletedAlready = false; // stops the loop when no item can be removed

                            // Eviction runs before the incoming update is added, so the limit is
                            // checked against the count as it was. Each pass removes the oldest
                            // finished entry, and because of >= a tie goes to the one iterated
                            // later. Example: with the count over the limit and finished entries
                            // aged 5 s and 9 s plus an in-progress one aged 20 s, the 9 s entry is
                            // removed.
                            while (m_messages.Count > Constants.max_items_to_show && !bAllItemedsAreDeletedAlready)
                            {
                                long to_remove = 0;
                                TimeSpan longest_time = new TimeSpan();
                                DateTime time_now = DateTime.Now;

                                foreach (KeyValuePair<long, MessageActionData> item in m_messages)
                                {
                                    TimeSpan time_span = time_now - item.Value.Time_stamp;
                                    if (time_span >= longest_time && item.Value.CouldBeRemoved())
                                    {
                                        longest_time = time_span;
                                        to_remove = item.Key;
                                    }
                                }

                                // to_remove stays 0 when no entry is finished, which ends the loop
                                // while the count is still above the limit.
                                if (to_remove != 0)
                                {
                                    MessageActionData to_remove_data = m_messages[to_remove];
                                    // The node and the dictionary entry are removed together to
                                    // keep the tree matching m_messages.
                                    TreeNode.Nodes.Remove(to_remove_data.TreeNode);
                                    m_messages.Remove(to_remove);
                                }
                                else
                                {
                                    bAllItemedsAreDeletedAlready = true;
                                }
                            }

                            long object_id = MessageActionData.Get_Object_ID(msg_data);
                            // A new id gets a fresh entry appended under the profile node; a known
                            // id has its sender and state reloaded.
                            if (!m_messages.ContainsKey(object_id))
                            {
                                MessageActionData mg = new MessageActionData(msg_data);
                                m_messages.Add(mg.ObjectID, mg);
                                this.TreeNode.Nodes.Add(mg.TreeNode);
                            }
                            else
                            {
                                m_messages[object_id].LoadDataFrom(msg_data);
                            }
                        }
                        break;
                    case Common.MessageType.Profile_Reset:
                        {
                            // Both the dictionary and the child nodes are cleared, so file actions
                            // under those messages go too.
                            m_messages.Clear();
                            this.TreeNode.Nodes.Clear();
                        }
                        break;
                    // A new message gets its entry when its first state update arrives.
                    case Common.MessageType.new_message_recived:
                        break;
                    // Any other type reaching here shows a warning box.
                    default:
                        {
                            MessageBox.Show(" Exchange On_DataBus_Message No handler for  :" + msg.m_msg_type.ToString(), "Warning");
                        }
                        break;
                }
            }



            public void SetUpContexMenu(ContextMenuStrip menu)
            {
            }


            private void On_Menu_Cancell(object sender, EventArgs e)
            {
            }


        };

        /// <summary>
        /// Profiles by object id. Updates whose profile id is not in here are ignored.
        /// </summary>
        Dictionary<long, Profile_data> m_profiles = new Dictionary<long, Profile_data>();

        /// <summary>
        /// Registers the same handler for each message type it processes; the dispatcher keys
        /// registrations by node id and message type.
        /// </summary>
        public TND_Exchange_Node(TreeNode treeNode)
            : base(treeNode)
        {
            m_text = "MS Exchange (MAPI)";
            treeNode.Text = this.Text;
            Context.m_msg_dispatcher.Add(Common.NodeID.Exchange2, Common.MessageType.ProfileExtractResponse, new OnMessage(OnMessage_from_EXCHANDE));
            Context.m_msg_dispatcher.Add(Common.NodeID.Exchange2, Common.MessageType.update_message_process_state, new OnMessage(OnMessage_from_EXCHANDE));
            Context.m_msg_dispatcher.Add(Common.NodeID.Exchange2, Common.MessageType.Profile_Reset, new OnMessage(OnMessage_from_EXCHANDE));
            Context.m_msg_dispatcher.Add(Common.NodeID.Exchange2, Common.MessageType.update_file_process_result, new OnMessage(OnMessage_from_EXCHANDE));
            Context.m_msg_dispatcher.Add(Common.NodeID.Exchange2, Common.MessageType.new_message_recived, new OnMessage(OnMessage_from_EXCHANDE));
        }


        /// <summary>
        /// Drops the dispatcher entries keyed by Exchange2 and detaches this node from its parent
        /// tree.
        /// </summary>
        public void Destruct()
        {
            Context.m_msg_dispatcher.Remove(Common.NodeID.Exchange2);
            TreeNode.Remove();
        }

        /// <summary>
        /// Parses the message body as XML for every handled type. LoadXml throws XmlException on a
        /// body that is not well-formed.
        /// </summary>
        public void OnMessage_from_EXCHANDE(Message msg)
        {
            switch (msg.m_msg_type)
            {
                case Common.MessageType.ProfileExtractResponse:
                    {
                        XmlDocument profile_doc = new XmlDocument();
                        profile_doc.LoadXml(msg.Body);

                        // A duplicate profile id keeps the first profile; the newly parsed one is
                        // discarded without touching the tree.
                        Profile_data new_profile = new Profile_data(profile_doc);
                        if (m_profiles.ContainsKey(new_profile.ObjectID))
                            return;

                        m_profiles.Add(new_profile.ObjectID, new_profile);
                        TreeNode.Nodes.Add(new_profile.TreeNode);
                    }
                    break;

                case Common.MessageType.new_message_recived:
                case Common.MessageType.Profile_Reset:
                case Common.MessageType.update_message_process_state:
                case Common.MessageType.update_file_process_result:
                    {
                        XmlDocument msg_data = new XmlDocument();
                        msg_data.LoadXml(msg.Body);

                        // The profile id is found anywhere in the document. Updates for a profile
                        // not yet announced by ProfileExtractResponse are dropped, not queued.
                        XmlLongHolder profile_id_holder = new XmlLongHolder(msg_data, "/descendant::" + Common.xml_tag_profile_id);
                        long profile_id = profile_id_holder.Value;
                        if (!m_profiles.ContainsKey(profile_id))
                            return;

                        Profile_data profile = m_profiles[profile_id];
                        profile.On_DataBus_Message_Mesaage_File_Actions(msg, msg_data);
                    }
                    break;

            }
        }

    }
}
