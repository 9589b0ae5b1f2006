/*
 * Maintains a three-level tree view of POP3-independent Exchange-service activity under one root:
 * profiles, the message actions reported for each profile, and the file actions reported for each
 * message action. The constructor subscribes one handler to five message types for
 * NodeID.exchange2_node, and Destruct undoes that and detaches the node. Each incoming body is
 * parsed as XML. Profile responses add a Profile_data child, and the other four types are routed
 * by profile id to that profile, which creates, refreshes or drops MessageActionData and
 * FileActionData entries. Each add or remove updates the dictionary and the tree node together, so
 * the tree mirrors the dictionaries.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Xml;

using static Common;
using DataHolders;

namespace MngmntConsole
{
	class TND_Exchange_2_Node : TreeNodeData_Base
	{
		public TND_Exchange_2_Node(TreeNode treeNode)
			: base(treeNode)
		{
			m_text = ("MS Exchange as Service");
			treeNode.Text = Text;

			// All five types share one handler that switches on the message type; Destruct clears
			// them with a single Remove by node id.
			Context.m_msg_dispatcher.Add(NodeID.exchange2_node, MessageType.profile_information_response, OnMessage_from_EXCHANDE_2);
			Context.m_msg_dispatcher.Add(NodeID.exchange2_node, MessageType.message_action_response, OnMessage_from_EXCHANDE_2);
			Context.m_msg_dispatcher.Add(NodeID.exchange2_node, MessageType.message_action_added, OnMessage_from_EXCHANDE_2);
			Context.m_msg_dispatcher.Add(NodeID.exchange2_node, MessageType.data_bus_file_action, OnMessage_from_EXCHANDE_2);
			Context.m_msg_dispatcher.Add(NodeID.exchange2_node, MessageType.message_action_removed, OnMessage_from_EXCHANDE_2);
		}

		/// <summary>
		/// Once this runs, the dispatcher stops delivering to this node, and the root leaves the
		/// tree view with its whole subtree.
		/// </summary>
		public void Destruct()
		{
			Context.m_msg_dispatcher.Remove(NodeID.exchange2_node);
			TreeNode.Remove();
		}

		/// <summary>
		/// Profiles keyed by their object id; each value's TreeNode is a child of this node.
		/// </summary>
		Dictionary<long, Profile_data> m_profiles = new Dictionary<long, Profile_data>();
		public void OnMessage_from_EXCHANDE_2(Message msg)
		{
			switch (msg.m_msg_type)
			{
				case MessageType.profile_information_response:
					{
						XmlDocument doc_msg = new XmlDocument();
						doc_msg.LoadXml(msg.Body);
						Profile_data pd = new Profile_data(doc_msg);
						// A repeated response for a known profile is parsed and then dropped, so
						// the first name seen stays on screen.
						if (m_profiles.ContainsKey(pd.ObjectID))
							return;

						m_profiles.Add(pd.ObjectID, pd);
						TreeNode.Nodes.Add(pd.TreeNode);
						return;
					}

				case MessageType.message_action_response:
				case MessageType.message_action_removed:
				case MessageType.message_action_added:
				case MessageType.data_bus_file_action:
					{
						XmlDocument doc_msg = new XmlDocument();
						doc_msg.LoadXml(msg.Body);
						// The descendant axis takes the first profile-id element anywhere in the
						// body, whatever its nesting.
						XmlLongHolder profile_id = new XmlLongHolder(doc_msg, "/descendant::" + xml_tag_profile_id);
						long id_value = profile_id.Value;

						// Messages for a profile not yet announced by a profile response are
						// discarded, not queued.
						if (!m_profiles.ContainsKey(id_value))
							return;
						Profile_data pd = m_profiles[id_value];
						pd.On_DataBus_Message_Mesaage_File_Actions(msg, doc_msg);
						return;

					}

			}
		}

		/// <summary>
		/// One profile's node; it owns the message actions reported for it, keyed by message action
		/// id.
		/// </summary>
		class Profile_data : TreeNodeData_Base
		{
			private long m_object_id = 0;
			public long ObjectID { get { return m_object_id; } }
			public string Name { get { return Text; } }
			Dictionary<long, MessageActionData> m_messages = new Dictionary<long, MessageActionData>();

			public Profile_data(XmlDocument doc)
				: base(new System.Windows.Forms.TreeNode())
			{
				// The profile element must be the document root; its object id and name are read
				// from its direct children.
				XmlNode node = doc.SelectSingleNode("/" + xml_tag_profile);

				XmlLongHolder id = new XmlLongHolder(node, xml_tag_object_id);
				m_object_id = id.Value;

				XmlStringHolder nm = new XmlStringHolder(node, xml_tag_name); m_text = nm.Value;
				TreeNode.Text = Name;
			}

			#region Message Analysis
			public void On_DataBus_Message_Mesaage_File_Actions(Message msg, XmlDocument msg_data)
			{
				MessageActionData msg_action_data = null;
				// An added action is not in the dictionary yet, so only the other types look up an
				// existing entry; an unknown id leaves msg_action_data null.
				if (msg.m_msg_type != MessageType.message_action_added)
				{
					XmlLongHolder msg_obh_id = new XmlLongHolder(msg_data, "/descendant::" + xml_tag_msg_action_id);
					long msg_obh_id_v = msg_obh_id.Value;
					if (m_messages.ContainsKey(msg_obh_id_v))
					{
						msg_action_data = m_messages[msg_obh_id_v];
					}
				}

				switch (msg.m_msg_type)
				{
					case MessageType.data_bus_file_action:
						{
							if (msg_action_data == null)
								return;

							XmlLongHolder file_action_id = new XmlLongHolder(msg_data, "/descendant::" + xml_tag_file_action_id);
							long file_action_id_v = file_action_id.Value;
							// For example, the first file action with id 7 creates a child node
							// under its message action, and later messages with id 7 reload that
							// same node in place.
							if (!msg_action_data.FileActionData.ContainsKey(file_action_id_v))
							{
								FileActionData fad = new FileActionData(msg_data);
								msg_action_data.FileActionData.Add(file_action_id_v, fad);
								msg_action_data.TreeNode.Nodes.Add(fad.TreeNode);
								return;
							}

							msg_action_data.FileActionData[file_action_id_v].LoadData(msg_data);

							return;
						}
					case MessageType.message_action_removed:
						{
							if (msg_action_data == null)
								return;

							TreeNode.Nodes.Remove(msg_action_data.TreeNode);
							m_messages.Remove(msg_action_data.ObjectID);
							return;
						}
					case MessageType.message_action_added:
					case MessageType.message_action_response:

						{
							// Evicts before inserting: while there are more than
							// Constants.max_items_to_show entries, the oldest removable entry is
							// dropped. With a limit of 100 and 101 entries, one finished entry
							// goes, and adding a new action brings the count back to 101. If no
							// entry is removable, the loop stops and the list grows past the
							// limit.
							bool FormFreeSpace = false;
							while (m_messages.Count > Constants.max_items_to_show && !FormFreeSpace)
							{
								long long_minimum = 0;
								TimeSpan span = new TimeSpan();
								DateTime time_now = DateTime.Now;
								foreach (KeyValuePair<long, MessageActionData> kvp in m_messages)
								{
									TimeSpan pairspan = time_now - kvp.Value.Time_stamp;
									// The span starts at zero, so any removable entry qualifies;
									// >= makes the last of several equally old entries win.
									if (pairspan >= span && kvp.Value.CouldBeRemoved())
									{
										span = pairspan;
										long_minimum = kvp.Key;
									}

								}

								// Zero doubles as the "nothing found" marker that ends the loop.
								if (long_minimum != 0)
								{
									MessageActionData mad = m_messages[long_minimum];
									TreeNode.Nodes.Remove(mad.TreeNode);
									m_messages.Remove(long_minimum);
								}
								else
									FormFreeSpace = true;//we have no items to remove - break from cycle

							}

							// The id is read from the root action element; a known id is refreshed
							// in place and keeps its original time stamp.
							long msg_id = MessageActionData.Get_Object_ID(msg_data);
							if (m_messages.ContainsKey(msg_id))
							{
								m_messages[msg_id].LoadDataFrom(msg_data);
								return;
							}


							MessageActionData new_msg_action_data = new MessageActionData(msg_data);
							m_messages.Add(new_msg_action_data.ObjectID, new_msg_action_data);
							TreeNode.Nodes.Add(new_msg_action_data.TreeNode);

							return;
						}

					default:
						MessageBox.Show(" Exchange_2 On_DataBus_Message No handler for  :" + msg.m_msg_type, "Warning");
						return;
				}
			}


			#endregion

			#region Context Menu
			public void SetUpContexMenu(ContextMenuStrip menu)
			{
			}

			private void On_Menu_Cancell(object sender, EventArgs e)
			{ }
			#endregion

			/// <summary>
			/// One file's processing outcome under a message action, shown as "name(result)" and
			/// coloured by that result.
			/// </summary>
			class FileActionData : TreeNodeData_Base
			{
				string m_file_name;
				File_Process_Result m_file_process_result;
				FileProcessingType m_FileProcessingType;
				public FileActionData(XmlDocument doc_msg)
					: base(new System.Windows.Forms.TreeNode())
				{
					LoadData(doc_msg);
				}

				/// <summary>
				/// The file name is stored before the result setter runs, because the setter builds
				/// the node text from it.
				/// </summary>
				public void LoadData(XmlDocument doc_msg)
				{
					XmlStringHolder nm = new XmlStringHolder(doc_msg, "/descendant::" + xml_tag_file_name);
					m_file_name = nm.Value;

					XmlIntHolder ft = new XmlIntHolder(doc_msg, "/descendant::" + xml_tag_file_processing_type);
					m_FileProcessingType = (FileProcessingType)ft.Value;

					XmlIntHolder state = new XmlIntHolder(doc_msg, "/descendant::" + xml_tag_file_action_process_result);
					File_Process_Result = (File_Process_Result)state.Value; 
				}

				public File_Process_Result File_Process_Result 
				{
					set 
					{
						m_file_process_result = value;
						m_text = m_file_name + "(" + ToGuiString (m_file_process_result) +")";
						TreeNode.Text = Text;
						SetColor();
					}
				}

				/// <summary>
				/// Green marks success and red marks failure; any other result reassigns the node's
				/// current colour, so the node keeps whatever colour it already had.
				/// </summary>
				private void SetColor()
				{
					System.Drawing.Color clr;
					switch (m_file_process_result)
					{
						case File_Process_Result.successfully:
							clr = System.Drawing.Color.Green;
							break;
						case File_Process_Result.failed:
							clr = System.Drawing.Color.Red;
							break;
						default:
							clr = TreeNode.ForeColor;
							break;
					}

					TreeNode.ForeColor = clr;

				}




			}

			/// <summary>
			/// One message action: its sender, its state, the time it was first seen, and its file
			/// actions keyed by file action id.
			/// </summary>
			class MessageActionData : TreeNodeData_Base
			{
				string m_msg_from;
				Exchange2_ActionState m_state;
				long m_object_id = 0;
				DateTime m_time_stamp;
				Dictionary<long, FileActionData> m_files = new Dictionary<long, FileActionData>();

				public MessageActionData(XmlDocument doc_msg)
					: base(new System.Windows.Forms.TreeNode())
				{
					// This is the only place the time is set, so eviction measures an entry's age
					// from its creation, not from its last update.
					m_time_stamp = DateTime.Now;
					LoadDataFrom(doc_msg);
				}
				/// <summary>
				/// The sender is read before State because the State setter composes
				/// "sender(state)" from it.
				/// </summary>
				public void LoadDataFrom(XmlDocument doc_msg)
				{
					m_object_id = Get_Object_ID(doc_msg);

					XmlNode node = doc_msg.SelectSingleNode("/" + xml_tag_msg_action);

					XmlStringHolder mf = new XmlStringHolder(node, xml_tag_msg_email_from);
					m_msg_from = mf.Value;

					XmlIntHolder state = new XmlIntHolder(node, xml_tag_state);
					State = (Exchange2_ActionState)state.Value;
				}

				/// <summary>
				/// Static, so the handler can get the id from a message before deciding whether to
				/// create an entry or refresh one.
				/// </summary>
				public static long Get_Object_ID(XmlDocument doc_msg)
				{
					XmlNode node = doc_msg.SelectSingleNode("/" + xml_tag_msg_action);

					XmlLongHolder id = new XmlLongHolder(node, xml_tag_msg_action_id);
					return id.Value;
				}


				public DateTime Time_stamp { get { return m_time_stamp; } }
				public long ObjectID { get { return m_object_id; } }

				public Exchange2_ActionState State
				{
					get
					{
						return m_state;
					}

					set
					{
						m_state = value;
						m_text = m_msg_from + "(" + Exchange2_ActionState_ToGuiString(m_state)  +")";
						if (TreeNode != null)
						{
							TreeNode.Text = Text;
						}
						SetColor();
					}
				}

				/// <summary>
				/// Returns the live dictionary, and Profile_data adds to it directly.
				/// </summary>
				public Dictionary<long, FileActionData> FileActionData { get { return m_files; } }

				/// <summary>
				/// Only effectivly and failed entries may be evicted; entries in any other state
				/// stay, however old they are.
				/// </summary>
				public bool CouldBeRemoved()
				{
					return Exchange2_ActionState.effectivly == m_state || Exchange2_ActionState.failed == m_state;
				}

				private void SetColor()
				{
					System.Drawing.Color clr;
					switch (m_state)
					{
						case Exchange2_ActionState.effectivly:
							clr = System.Drawing.Color.Green;
							break;
						case  Exchange2_ActionState.failed:
							clr = System.Drawing.Color.Red;
							break;
						default:
							clr = TreeNode.ForeColor;
							break;
					}
					TreeNode.ForeColor = clr;
				}
			}


		}
	}
}
