/*
 * Shows POP3 activity as a tree under a root labelled "POP3", with profiles, their message actions
 * and those actions' file actions as nested children. The constructor registers one handler for
 * five message types under NodeID.pop3_node, and Destruct removes that registration and the node.
 * The handler parses each body as XML and either adds a profile or forwards the document to the
 * profile named by its profile id. That profile keeps message actions in a capped dictionary,
 * evicting the oldest finished ones, and keeps file actions inside each message action.
 * Dictionaries and child nodes are updated in step.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Xml;

using static Common;
using DataHolders;

namespace MngmntConsole
{
	class TND_POP3_Node: TreeNodeData_Base
	{
		public TND_POP3_Node(TreeNode treeNode)
			: base(treeNode)
		{
			m_text = ("POP3");
			treeNode.Text = Text;

			// One handler serves all five types; it branches on the type itself, and Destruct
			// removes every registration for this node id at once.
			Context.m_msg_dispatcher.Add(NodeID.pop3_node, MessageType.profile_information_response, OnMessage_from_POP3);
			Context.m_msg_dispatcher.Add(NodeID.pop3_node, MessageType.message_action_response, OnMessage_from_POP3);
			Context.m_msg_dispatcher.Add(NodeID.pop3_node, MessageType.message_action_added, OnMessage_from_POP3);
			Context.m_msg_dispatcher.Add(NodeID.pop3_node, MessageType.data_bus_file_action, OnMessage_from_POP3);
			Context.m_msg_dispatcher.Add(NodeID.pop3_node, MessageType.message_action_removed, OnMessage_from_POP3);
		}

		/// <summary>
		/// After this call, no further messages reach this node, and its subtree is gone from the
		/// view.
		/// </summary>
		public void Destruct()
		{
			Context.m_msg_dispatcher.Remove(NodeID.pop3_node);
			TreeNode.Remove();
		}

		/// <summary>
		/// Profile nodes keyed by object id; each entry's TreeNode is attached beneath this root.
		/// </summary>
		Dictionary<long, Profile_data> m_profiles = new Dictionary<long, Profile_data>();
		public void OnMessage_from_POP3(Message msg)
		{
			switch (msg.m_msg_type)
			{
				case MessageType.profile_information_response:
					{
						XmlDocument doc_msg = new XmlDocument();
						doc_msg.LoadXml(msg.Body);
						Profile_data pd = new Profile_data(doc_msg);
						// A second response for the same profile id is thrown away after parsing,
						// so the name never changes once shown.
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
						// Matches the first profile-id element at any depth of the message body.
						XmlLongHolder profile_id = new XmlLongHolder(doc_msg, "/descendant::" + xml_tag_profile_id);
						long id_value = profile_id.Value;

						// Anything addressed to a profile that has not been announced yet is
						// silently ignored.
						if (!m_profiles.ContainsKey(id_value))
							return;
						Profile_data pd = m_profiles[id_value];
						pd.On_DataBus_Message_Mesaage_File_Actions(msg, doc_msg);
						return;

					}

			}
		}

		/// <summary>
		/// A single profile node holding its message actions, keyed by message action id.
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
				// Expects the profile element as the document root, with the object id and name as
				// its children.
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
				// A newly added action has no entry yet, so the lookup is skipped for it; for
				// other types, an id not in the dictionary leaves msg_action_data null.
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
							// A file action whose message action is unknown or already evicted is
							// dropped.
							if (msg_action_data == null)
								return;
							XmlLongHolder file_action_id = new XmlLongHolder(msg_data, "/descendant::" + xml_tag_file_action_id);
							long file_action_id_v = file_action_id.Value;
							// A new file action id gets its own child node under the message
							// action; a repeated id refreshes the existing node.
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
					case MessageType.message_action_added:
					case MessageType.message_action_response:

						{
							bool FormFreeSpace = false;
							// Keeps the list near the display cap: each pass removes the
							// longest-held entry whose state allows removal. For example, with a
							// cap of 50 and 53 entries, three passes remove three finished entries
							// if that many exist. When none is removable, FormFreeSpace ends the
							// loop and the count stays above the cap.
							while (m_messages.Count > Constants.max_items_to_show && !FormFreeSpace)
							{
								long long_minimum = 0;
								TimeSpan span = new TimeSpan();
								DateTime time_now = DateTime.Now;
								foreach (KeyValuePair<long, MessageActionData> kvp in m_messages)
								{
									TimeSpan pairspan = time_now - kvp.Value.Time_stamp;
									// Starting from a zero span lets any removable entry qualify;
									// on equal ages, >= keeps the one enumerated last.
									if (pairspan >= span && kvp.Value.CouldBeRemoved())
									{
										span = pairspan;
										long_minimum = kvp.Key;
									}

								}

								// Zero means no candidate was found.
								if (long_minimum != 0)
								{
									MessageActionData mad = m_messages[long_minimum];
									TreeNode.Nodes.Remove(mad.TreeNode);
									m_messages.Remove(long_minimum);
								}
								else
									FormFreeSpace = true;//we have no items to remove - break from cycle

							}

							// Looks up the id under the root action element; an existing entry
							// only reloads its sender and state, and its age is unchanged.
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

					case MessageType.message_action_removed:
						{
							if (msg_action_data == null)
								return;

							// Detaches the node and forgets the entry, so later file actions for
							// this id are dropped.
							TreeNode.Nodes.Remove(msg_action_data.TreeNode);
							m_messages.Remove(msg_action_data.ObjectID);
							return;
						}

					default:
						MessageBox.Show(" Exchange On_DataBus_Message No handler for  :" + msg.m_msg_type, "Warning");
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
			/// A file's processing result, displayed as "name(result)" and coloured green or red
			/// for success or failure.
			/// </summary>
			class FileActionData: TreeNodeData_Base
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
				/// All three values are found by descendant search; the name goes first because the
				/// result setter uses it to build the text.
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
				/// Other results assign the node's own ForeColor back, which leaves the colour
				/// unchanged.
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
			/// A message action with its sender, state, creation time and file actions keyed by
			/// file action id.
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
					// Set once here; refreshes through LoadDataFrom do not touch it, so eviction
					// age counts from creation.
					m_time_stamp = DateTime.Now;
					LoadDataFrom(doc_msg);
				}
				/// <summary>
				/// The sender must be loaded before State is assigned, since the setter builds the
				/// label from it.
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
				/// Static so an id can be read before any instance exists, which is how the handler
				/// chooses between refreshing an entry and creating one.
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
				/// Exposes the live dictionary that Profile_data fills directly.
				/// </summary>
				public Dictionary<long, FileActionData> FileActionData { get { return m_files; } }

				/// <summary>
				/// Only actions in the effectivly or failed state count as finished and may be
				/// evicted.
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
