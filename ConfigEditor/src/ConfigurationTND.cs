/*
 * Holds the tree-node data classes behind a WinForms editor for an XML configuration document.
 * Each tree-node class pairs an XmlNode with a TreeNode and binds holder objects to child
 * elements. It also hands out one static editor control for all instances of that class, and
 * validates by adding holder errors to m_validating_results before deferring to the base class.
 * ConfigurationSTND owns the configuration list and the active-configuration name, and
 * ConfigurationTND is one configuration. A rename in a ConfigurationTND calls the parent's
 * OnConfigNameChanged, which updates the active name and recolours the tree nodes. The other
 * classes cover a configuration's sections and their single-value leaf nodes.
 */
using System;

using System.Drawing;
using System.Xml;
using System.Windows.Forms;

using Validation;
using DataHolders;

namespace ConfigEditor
{
	//======================================================================================
	//======================================================================================
	internal class  ConfigurationTND : TreeNodeData
	{
		/// <summary>
		/// One editor control serves every configuration node. It is created once in the static
		/// constructor, and Editor returns it for each instance, so the control must not keep
		/// per-node state of its own.
		/// </summary>
		protected	static	readonly 	CntrlConfigurationEditor m_editor = null;
		/// <summary>
		/// XPath of the name element relative to a configuration element. Both validators in this
		/// file use it to read the names of sibling configurations.
		/// </summary>
		public static readonly string ConfigName_XPath;
		/// <summary>
		/// Public because ConfigurationSTND reads and writes m_name.Value directly when it finds,
		/// creates or clones configurations.
		/// </summary>
		public XmlStringHolder_Validated m_name;
		//---------------------------------------------------------------------
		static	ConfigurationTND()
		{
			// Set to the same tag the name holder is built with, so the validators' lookups and
			// the holder address the same element.
			ConfigName_XPath = Common.xml_tag_cfg_name;
			m_editor = new CntrlConfigurationEditor();
		}
		//---------------------------------------------------------------------
		public ConfigurationTND(XmlNode xml_node, TreeNode tree_node)
			:base(xml_node, tree_node)
		{
			// Binds the holder to the name child of this configuration's element, so reads and
			// writes go to the XML document.
			m_name = new XmlStringHolder_Validated(xml_node, Common.xml_tag_cfg_name);
			// The validator gets this node so that it can reach this element's parent and compare
			// against the sibling configurations.
			m_name.Validator = new Validator_ConfigName(this);
			// Later renames reach the tree label and the parent through this handler. The initial
			// label below is set directly from the loaded value.
			m_name.ValueChanged += m_name_ValueChanged;
			// Tree node text equals the configuration name. ConfigurationSTND.OnChildRemoved
			// relies on this when it picks a new active name from node Text.
			m_tree_node.Text = m_name.Value;
		}
		//---------------------------------------------------------------------
		private void m_name_ValueChanged(object sender, DataHolders.ValueChangedArgs e)
		{
			// The label is updated before the parent is told, so the tree shows the new name when
			// the parent recolours nodes.
			m_tree_node.Text = m_name.Value;

			// The parent tree node's Tag is cast directly, so a configuration node must always sit
			// under a ConfigurationSTND; otherwise this throws InvalidCastException or
			// NullReferenceException. The parent keeps the active-configuration name in step with
			// a rename.
			ConfigurationSTND cfgSTND = (ConfigurationSTND)m_tree_node.Parent.Tag;
			// PreviousValue is passed as the old name so the parent can compare it with the stored
			// active name before this rename.
			cfgSTND.OnConfigNameChanged(m_name.Value, (string)e.PreviousValue);
		}
		//---------------------------------------------------------------------
		protected	override	void	BuildDataTree()
		{
			// The base builder runs first with the name tag. The check below handles only the case
			// where the XML has no unsolicited-creation element yet.
			this.BuildDataTree(   Common.xml_tag_cfg_name);

			// check to see if unsolicited settings exists, if not create one.
			XmlNode unsolNode = this.XmlNode.SelectSingleNode(TreeNodeData_UnsolicitedCreation.m_xml_node_tag);
			// A missing unsolicited-creation section is created only while creation is enabled.
			// With creation disabled, older files stay unchanged.
			if( unsolNode == null && Common.IsCreationEnabled())
			{
				// The XML and the tree are updated together so that the node shown and the node
				// saved stay in step.
				unsolNode = TreeNodeData_UnsolicitedCreation.CreateXmlNode(this.XmlNode.OwnerDocument);
				this.XmlNode.AppendChild(unsolNode);
				// The tree node is built from the element just appended, so its holders read and
				// write that element of the document.
				m_tree_node.Nodes.Add(TreeNodeData.CreateTreeNode(unsolNode));
			}


		}
		//---------------------------------------------------------------------
		//---------------------------------------------------------------------
		public	override	CntrlConfigElmEditorBase		Editor
		{
			// Shared static control. The same instance is returned for every configuration node.
			get	{	return m_editor;	}
		}
		//---------------------------------------------------------------------
		//---------------------------------------------------------------------
		protected	override	bool	ValidateImpl()
		{
			// IsValid adds any errors to m_validating_results. The base validation runs only when
			// the name produced no errors, because && short-circuits.
			m_name.IsValid(m_validating_results);
			return m_validating_results.IsEmpty && base.ValidateImpl();
		}
		//---------------------------------------------------------------------
		//---------------------------------------------------------------------
		public bool CanBeDeleted()
		{
			// At least one configuration must always remain. A configuration can be deleted only
			// while two or more exist under the parent.
			ConfigurationSTND cfgSTND = this.TreeNode.Parent.Tag as ConfigurationSTND;
			// Counts configuration elements in the parent's XML, not tree nodes. With the
			// configurations A and B present the count is 2 and deletion is allowed; with only A
			// it is 1 and deletion is refused.
			XmlNodeList nodes = cfgSTND.XmlNode.SelectNodes(Common.xml_tag_cfg_Configuration);

			return nodes.Count > 1;
		}

		//---------------------------------------------------------------------
		// creates a clone of this Configuration
		public void Clone()
		{
			// A deep clone copies every child setting, including the name element. Until it is
			// renamed, the clone carries the same name as the source.
			XmlNode cloned_node = m_xml_node.CloneNode(true); // cloned node

			// find parent
			ConfigurationSTND parent = this.TreeNode.Parent.Tag as ConfigurationSTND;
			// if parent was found
			if (parent != null)
			{
				// add cloned node
				ConfigurationTND cloned = parent.AddXmlNodeToTreeAndXml(cloned_node).Tag as ConfigurationTND;
				// The clone's name is changed while it is still a duplicate. The parent's rename
				// handler matches on the old name, which both nodes share, so it could move the
				// active marker onto the clone. Saving and restoring CurrentConfiguration around
				// the rename keeps the active configuration as it was.
				if (cloned != null)
				{
					// store current configuration
					string cur_cfg_name = parent.CurrentConfiguration;
					// change name
					cloned.m_name.Value = parent.GetUniqueConfigurationName(m_name.Value + " cloned ");
					// restore current config name 
					parent.CurrentConfiguration = cur_cfg_name;
					// select the clone as current
					cloned.TreeNode.TreeView.SelectedNode = cloned.TreeNode;
				}
			}
		}

		//----------------------------------------------------------------------
		public static	XmlNode CreateConfigurationXmlNode(XmlDocument doc)
		{
			// The element is created in the given document but not attached. CreateConfiguration
			// attaches it through AddXmlNodeToTreeAndXml.
			XmlNode xmlNode = doc.CreateElement(Common.xml_tag_cfg_Configuration);
		
			// Default skeleton for a new configuration. The name is left empty and is filled in by
			// the caller through GetUniqueConfigurationName, because an empty name fails
			// validation.
			xmlNode.InnerXml = @"<name></name><Input_File_Monitoring><file_monitoring><on>true</on><InOutDirectories><on>true</on><Defaults><Out></Out><JTfile4Convertor /><Limit4Convertor /><JTfile4Creator /></Defaults></InOutDirectories></file_monitoring></Input_File_Monitoring><File_processing_folders><LogDir></LogDir><FailedDir></FailedDir><ProcessedDir></ProcessedDir><WorkDir></WorkDir></File_processing_folders><Fine_tuning_processing><MaxOnOneTimeProcessedFiles>4</MaxOnOneTimeProcessedFiles><WhatDoWithSourceFileAfterProcessing>3</WhatDoWithSourceFileAfterProcessing><WhatDoWithSourceFileAfterFailed>3</WhatDoWithSourceFileAfterFailed><Timeout>1</Timeout><SmallFileSizeBoundary><value>3</value><on>false</on></SmallFileSizeBoundary></Fine_tuning_processing><Email><pop3><on>false</on></pop3></Email><MS_Exchange><exchange><on>false</on><scan_interval>5</scan_interval><priority>0</priority><accounts /></exchange><exchange2><on>false</on><certificateValidationMode>0</certificateValidationMode></exchange2></MS_Exchange>";

			// Returned detached, so a caller that never attaches it leaves the document unchanged.
			return	xmlNode;
		}		//----------------------------------------------------------------------

		//======================================================================================
		//======================================================================================
		private	class	Validator_ConfigName : IValidator
		{
			/// <summary>
			/// The configuration whose name is being checked. Its XmlNode locates both the siblings
			/// and the element to skip.
			/// </summary>
			private ConfigurationTND m_data;
			public	Validator_ConfigName(ConfigurationTND data)
			{
				m_data = data;
			}
			//-------------------------------------------------------------------------------
			public	bool	Validate(object obj, IValidationMsgInserter vdi)
			{
				// A non-string obj makes this cast throw InvalidCastException.
				string name = (string) obj;
				// A null obj passes this check, because null is not equal to "". Only the empty
				// string is rejected here.
				if (name == "")
				{
					// The error message is recorded and false is returned, so both the results
					// list and the return value report the failure.
					vdi.AddError("Configuration name should not be empty.");
					return false;
				}

				// This configuration's own element, used to find its siblings and to exclude
				// itself from the clash check.
				XmlNode node = m_data.XmlNode;
				// Sibling elements with the same tag are the other configurations. Each one's name
				// is compared against the candidate, skipping this node's own element so that it
				// does not count as a clash with itself.
				XmlNodeList config_nodes = node.ParentNode.SelectNodes(node.Name);
				// Becomes true as soon as any other sibling has the candidate name.
				bool found_same = false;
				foreach (XmlNode n in config_nodes)
				{
					// A reference comparison. Only this exact element is skipped, not another
					// element with equal content.
					if( n != node)
					{
						// A sibling without a name element is not counted as a clash.
						XmlNode name_node = n.SelectSingleNode(ConfigurationTND.ConfigName_XPath);
						// An exact, case-sensitive text comparison. With a sibling named "Main",
						// the candidate "main" passes and "Main" fails.
						if (name_node != null && name_node.InnerText == name)
						{
							found_same = true;
							// One clash is enough to fail, so the rest of the siblings are not
							// read.
							break;
						}
					}
				}

				if (found_same)
				{
					// This is reported only for a non-empty name, because the empty check above
					// returns first.
					vdi.AddError("Configuration name should be unique.");
					return false;
				}
				// The name passes when it is non-empty and no other configuration element carries
				// it.
				return true;
			}
			//-------------------------------------------------------------------------------
		}
	}
	//======================================================================================
	//======================================================================================
	internal class	ConfigurationSTND : TreeNodeData
	{
		/// <summary>
		/// Foreground colour of the tree node whose name matches the active configuration.
		/// </summary>
		static	readonly Color color_active_config = Color.Green;	// color for the active config
		/// <summary>
		/// Static but not readonly. Each ConfigurationSTND constructor overwrites it with its tree
		/// node's ForeColor, so the last one constructed sets the colour used to un-highlight
		/// nodes.
		/// </summary>
		static	Color color_normal_config = Color.Black;			// color for normal configs
		/// <summary>
		/// One editor control shared by every configuration-list node, created in the static
		/// constructor.
		/// </summary>
		protected	static	readonly 	CntrlConfigurationSEditor m_editor = null;
		/// <summary>
		/// Bound to the current-configuration element of this node. CurrentConfiguration reads and
		/// writes it.
		/// </summary>
		private	XmlStringHolder_Validated m_current_config_name;
		//---------------------------------------------------------------------
		static	ConfigurationSTND()
		{
			m_editor = new CntrlConfigurationSEditor();
		}
		//---------------------------------------------------------------------
		public ConfigurationSTND(XmlNode xml_node, TreeNode tree_node)
			:base(xml_node, tree_node)
		{
			// assign the default color as the normal one
			color_normal_config = tree_node.ForeColor;
			// Reads the active configuration name stored under this node's element.
			m_current_config_name = new XmlStringHolder_Validated(xml_node, Common.xml_tag_cfg_current);
			// The validator is given this node so that it can search this node's configuration
			// elements for the active name.
			m_current_config_name.Validator = new Validator_current_config_name(this);
			// Every change of the active name passes through this handler, which resets the old
			// node's colour and highlights the new one.
			m_current_config_name.ValueChanged +=new EventHandler<ValueChangedArgs>(m_current_config_name_ValueChanged);
		}
		//---------------------------------------------------------------------
		private	void	m_current_config_name_ValueChanged(object sender, ValueChangedArgs e)
		{
		
			// reset the color for the old current cfg name
			if (e != EventArgs.Empty && e.PreviousValue != null)
			{
				// A previous value that is not a string becomes null through as, and then no node
				// is reset.
				string oldCfgName = e.PreviousValue as string;
				// An empty previous name means no node was highlighted, so there is nothing to
				// reset.
				if( oldCfgName != null && oldCfgName != "")
				{
					// After a rename of the active configuration the old name may match no node,
					// because the renamed node already carries its new name. The lookup then
					// returns null and only the new node is coloured below.
					TreeNode oldcfgTN = this.FindConfigurationTreeNode(oldCfgName);
					if (oldcfgTN != null)
					{
						// Gets the colour captured from the tree node in the constructor.
						oldcfgTN.ForeColor = color_normal_config;
					}
				}
			}
			// and set it for the new
			SetCurrentConfigColor();
		}
		//---------------------------------------------------------------------
		private	void	SetCurrentConfigColor()
		{
			// Looks up the child whose name equals the stored active name. If the active name is
			// "Configuration2", that node turns green; if no child has the name, no node is
			// coloured.
			TreeNode cur_cfg_tn = FindConfigurationTreeNode(m_current_config_name.Value);
			if (cur_cfg_tn != null)
			{
				cur_cfg_tn.ForeColor = color_active_config;
			}

		}
		//---------------------------------------------------------------------
		protected	override	void	BuildDataTree()
		{
			// The base builder gets the current-configuration tag as its argument.
			this.BuildDataTree(   Common.xml_tag_cfg_current);
			// Runs after the child tree nodes are built, because the active node can be found and
			// coloured only once it exists.
			SetCurrentConfigColor();
		}
		//---------------------------------------------------------------------
		//---------------------------------------------------------------------
		protected override bool ValidateImpl()
		{
			// Records an error when the active name is empty or names no existing configuration
			// element.
			m_current_config_name.IsValid(m_validating_results);
			// The base validation runs only after the active-name check added no errors.
			return m_validating_results.IsEmpty && base.ValidateImpl();
		}
		//---------------------------------------------------------------------
		//---------------------------------------------------------------------
		public	override	void	OnChildRemoved(TreeNodeData child)
		{
			// Removed children that are not configurations leave the active name alone.
			ConfigurationTND cfgTND = child as ConfigurationTND;
			//  remove the current config, since it does not exist any more
			if (cfgTND != null && cfgTND.m_name.Value == this.CurrentConfiguration)
			{
				// The selected node is used only if it is a direct child of this node. Otherwise
				// the first child's label is used. With no children left, the active name keeps
				// the removed configuration's name.
				if (TreeNode.TreeView.SelectedNode != null && TreeNode.TreeView.SelectedNode.Parent == this.TreeNode)
					CurrentConfiguration = TreeNode.TreeView.SelectedNode.Text;
				else if (TreeNode.Nodes.Count > 0)
					CurrentConfiguration = TreeNode.Nodes[0].Text;
						
			}
		}
		//---------------------------------------------------------------------
		//=====================================================================
		// called when a cfg name changes, adjust the current cfg name
		public	void	OnConfigNameChanged(string new_name, string old_name)
		{
			// Follows a rename of the active configuration so that the active marker stays on the
			// same node.
			if (CurrentConfiguration == old_name)
			{
				// Setting the property writes the holder and passes through the colour handler, so
				// the renamed node stays highlighted.
				CurrentConfiguration = new_name;
			}
		}

		//---------------------------------------------------------------------
		public	override	CntrlConfigElmEditorBase		Editor
		{
			// Shared static control returned for every instance.
			get	{	return m_editor;	}
		}
		//---------------------------------------------------------------------
		public	string CurrentConfiguration
		{
			// Reads come straight from the holder bound to the current-configuration element.
			get{	return m_current_config_name.Value;			}
			// Writes go straight to the holder, so the XML element holds the new active name at
			// once.
			set	{	m_current_config_name.Value = value;		}
		}
		//---------------------------------------------------------------------
		public	TreeNode CreateConfiguration()
		{
			// Builds the default configuration skeleton in this node's document, still detached.
			XmlNode cfg_node = ConfigurationTND.CreateConfigurationXmlNode(this.XmlNode.OwnerDocument);
			// The element is added to both the XML and the tree. The as-cast yields null if the
			// resulting node data is not a ConfigurationTND.
			ConfigurationTND cfgEH = this.AddXmlNodeToTreeAndXml(cfg_node).Tag as ConfigurationTND;
			if (cfgEH != null)
			{
				// A new configuration is named "Configuration1", "Configuration2", and so on,
				// taking the first number not already used.
				cfgEH.m_name.Value = GetUniqueConfigurationName("Configuration");
				// With "Configuration1" already present and "Configuration2" free, the new node is
				// named "Configuration2".
				return cfgEH.TreeNode;
			}
			// Null tells the caller that no configuration node was produced.
			return null;
		}
		//---------------------------------------------------------------------
		public	string	GetUniqueConfigurationName(string sugestion)
		{
			// This result is never read. Uniqueness is checked against the tree nodes' names, not
			// the XML.
			XmlNodeList nodes = XmlNode.SelectNodes(Common.xml_tag_cfg_Configuration);
			
			// The suggestion is used as a prefix. A number is appended directly, with no
			// separator.
			string name0 = sugestion;
			// Only a starting value. The loop body runs at least once because is_unique starts
			// false, so this is overwritten.
			string name =  "##";
			
			// Numbering starts at 1.
			int num = 1;
			bool is_unique = false;
			// Numbering starts at 1 and stops at the first suffix that no child configuration
			// uses. For example, with "X1" and "X2" taken, the result is "X3". The suggestion
			// itself, with no number, is never returned.
			while(!is_unique)
			{
				// "Configuration" with num 1 gives "Configuration1". In Clone, "Main cloned " with
				// num 1 gives "Main cloned 1".
				name = name0 + num.ToString();
				// The candidate is assumed unique until a child configuration matches it.
				is_unique = true;
				// Checks the child tree nodes, so only configurations already present in the tree
				// are counted.
				foreach (TreeNode tn in this.TreeNode.Nodes)
				{
					// Child nodes whose Tag is not a ConfigurationTND are ignored.
					ConfigurationTND cfgEH = tn.Tag as ConfigurationTND;
					// The loop keeps running after a match. It only ever sets is_unique to false.
					if( cfgEH != null && name == cfgEH.m_name.Value)
					{
						is_unique = false;
					}
				}
				// The counter is advanced after the check, but name already holds the candidate
				// tested in this pass, which is the one returned.
				num++;
			}

			// The first candidate that no child configuration used.
			return	name;
		}

		//---------------------------------------------------------------------
		private TreeNode	FindConfigurationTreeNode(string config_name)
		{
			// Returns the first child whose name matches, or null. Names are kept unique by
			// Validator_ConfigName, so at most one should match.
			foreach(TreeNode tn in this.TreeNode.Nodes)
			{
				// Children that are not configurations are skipped.
				ConfigurationTND cfgEH = tn.Tag as ConfigurationTND;
				// An exact, case-sensitive match on the name holder's value.
				if (cfgEH != null && cfgEH.m_name.Value == config_name)
				{
					return tn;
				}
			}
			// Null when no child has the name, for example an old name after a rename.
			return null;
		}
		//=====================================================================
		//=====================================================================
		//=====================================================================
		private	class	Validator_current_config_name : IValidator
		{
			/// <summary>
			/// The configuration-list node whose configuration elements are searched.
			/// </summary>
			private ConfigurationSTND m_data;
			public	Validator_current_config_name(ConfigurationSTND data)
			{
				m_data = data;
			}
			//-------------------------------------------------------------------------------
			public	bool	Validate(object obj, IValidationMsgInserter vdi)
			{
				// A non-string obj makes this cast throw InvalidCastException.
				string name = (string) obj;
				// The active name must be non-empty and must equal the name element of one of the
				// child configurations.
				if (name == "")
				{
					// The same message as the configuration-name validator uses for an empty name.
					vdi.AddError("Configuration name should not be empty.");
					return false;
				}

				// This node's element. The search below is relative to it.
				XmlNode node = m_data.XmlNode;
				// Stays null unless some configuration's name element matches exactly.
				XmlNode found = null;
				// The path is the configuration tag followed by its name tag, relative to this
				// node. It collects every configuration's name element.
				foreach (XmlNode name_node in node.SelectNodes(   Common.xml_tag_cfg_Configuration + "/" + ConfigurationTND.ConfigName_XPath))
				{
					// A case-sensitive text comparison. An active name "main" does not match a
					// configuration named "Main".
					if (name_node.InnerText == name)
					{
						found = name_node;
						// One match is enough, so the remaining names are not read.
						break;
					}
				}
				if (found == null)
				{
					// For the active name "X" the message reads "Configuration with name:'X'  not
					// exist.".
					string msg = string.Format("Configuration with name:'{0}'  not exist.", name);
					vdi.AddError(msg);
					return false;
				}
				// The active name passes only when it is non-empty and equals an existing
				// configuration's name.
				return true;
			}
			//-------------------------------------------------------------------------------
		}
	}


	//======================================================================================
	//======================================================================================
	internal class	TreeNodeData_Input_File_Monitoring : TreeNodeData
	{
		/// <summary>
		/// One editor control shared by every node of this section type.
		/// </summary>
		protected	static	readonly 	Cntrl_Input_File_Monitoring_Editor m_editor = null;
		/// <summary>
		/// Tag of the section element, set once in the static constructor.
		/// </summary>
		public	static	readonly string	m_xml_node_tag;
		/// <summary>
		/// Fixed tree label for this section. It is static and not readonly, so a change affects
		/// only labels set after it.
		/// </summary>
		public	static	string			m_node_name_deafault;
		//-------------------------------------------------------------------------------
		static	TreeNodeData_Input_File_Monitoring()
		{
			m_xml_node_tag = Common.xml_tag_cfg_Input_File_Monitoring;
			m_node_name_deafault = "Input file watching";
			m_editor = new Cntrl_Input_File_Monitoring_Editor();

		}

		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		public	TreeNodeData_Input_File_Monitoring												(	XmlNode     xml_node
			,																								TreeNode	tree_node
			)
			:
			base																							(	xml_node
			,																								tree_node
			)
		{
			// The label is fixed text, not read from the XML.
			SetTreeNodeText();
		}

		//--------------------------------------------------------------------------------------
		private	void	SetTreeNodeText()
		{
			TreeNode.Text = m_node_name_deafault;
		}

		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		protected	override	void	BuildDataTree()
		{
			// Null is passed to the base builder because this section has no tags of its own to
			// hand over.
			this.BuildDataTree(  null);
		}
		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		protected	override	bool	ValidateImpl()
		{
			// Adds no checks of its own. The node passes only when no errors are already recorded
			// and the base validation passes.
			return m_validating_results.IsEmpty && base.ValidateImpl();
		}
		//-------------------------------------------------------------------------------

		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		public	override	CntrlConfigElmEditorBase		Editor
		{
			get	{	return m_editor;	}
		}
		//-------------------------------------------------------------------------------

	}
	//======================================================================================
	//======================================================================================
	internal class	TreeNodeData_File_processing_folders : TreeNodeData
	{
		/// <summary>
		/// One editor control shared by every folders-section node.
		/// </summary>
		protected	static	readonly 	Cntrl_File_processing_folders_Editor m_editor = null;
		public	static	readonly string	m_xml_node_tag;
		public	static	string			m_node_name_deafault;
		//-------------------------------------------------------------------------------
		public	DirPathHolder			m_LogDir;
		/// <summary>
		/// Each folder holder is bound to one child element of this section, named by its tag in
		/// Common.
		/// </summary>
		public	DirPathHolder			m_FailedDir;
		public	DirPathHolder			m_ProcessedDir;
		public	DirPathHolder			m_WorkDir;
		//-------------------------------------------------------------------------------
		static	TreeNodeData_File_processing_folders()
		{
			// Tag of the folders section element.
			m_xml_node_tag = Common.xml_tag_cfg_File_processing_folders;
			// Fixed tree label for the folders section.
			m_node_name_deafault = "Common folders";
			m_editor = new Cntrl_File_processing_folders_Editor();
		}

		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		public	TreeNodeData_File_processing_folders											(	XmlNode     xml_node
			,																								TreeNode	tree_node
			)
			:
			base																							(	xml_node
			,																								tree_node
			)
		{
			// The third argument is the label text that the holder carries for the folder dialog.
			m_LogDir		= new DirPathHolder	(xml_node, Common.xml_tag_cfg_LogDir			, "Select path for Log files folder");
			// Each holder gets its own validator instance here. The directory node classes below
			// share one static instance instead.
			m_LogDir.Validator = new	Validator_DirPathNormal	();

			m_FailedDir		= new DirPathHolder	(xml_node, Common.xml_tag_cfg_FailedDir			, "Select path for Failed files folder");
			m_FailedDir.Validator = new	Validator_DirPathNormal	();
			
			m_ProcessedDir	= new DirPathHolder	(xml_node, Common.xml_tag_cfg_ProcessedDir		, "Select path for Processed files folder");
			m_ProcessedDir.Validator = new	Validator_DirPathNormal	();
			
			m_WorkDir		= new DirPathHolder	(xml_node, Common.xml_tag_cfg_WorkDir			, "Select path for Work folder");
			m_WorkDir.Validator = new	Validator_DirPathNormal	();

			// The label is fixed text, not read from the XML.
			SetTreeNodeText();
		}

		//--------------------------------------------------------------------------------------
		private	void	SetTreeNodeText()
		{
			TreeNode.Text = m_node_name_deafault;
		}
		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		protected	override	void	BuildDataTree()
		{
			// The four folder tags are passed to the base builder together.
			this.BuildDataTree(  Common.xml_tag_cfg_LogDir, Common.xml_tag_cfg_FailedDir, Common.xml_tag_cfg_ProcessedDir, Common.xml_tag_cfg_WorkDir);
		}
		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		protected	override	bool	ValidateImpl()
		{
			// Only the log folder is checked here. The failed, processed and work folder holders
			// are built with validators, but they are not checked at this level.
			m_LogDir.IsValid(m_validating_results);
			// The base validation runs only when the log folder check added no errors.
			return m_validating_results.IsEmpty && base.ValidateImpl();
		}
		//-------------------------------------------------------------------------------

		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		public	override	CntrlConfigElmEditorBase		Editor
		{
			get	{	return m_editor;	}
		}
		//-------------------------------------------------------------------------------

	}

	//======================================================================================
	//======================================================================================
	internal class	TreeNodeData_UnsolicitedCreation : TreeNodeData
	{
		/// <summary>
		/// One editor control shared by every unsolicited-creation node.
		/// </summary>
		protected	static	readonly 	Cntrl_UnsolicitedCreation_Editor m_editor = null;
		/// <summary>
		/// Tag of the section element. ConfigurationTND uses it to look for the section and
		/// CreateXmlNode uses it to create it.
		/// </summary>
		public	static	readonly string	m_xml_node_tag;
		public	static	string			m_node_name_deafault;
		//-------------------------------------------------------------------------------
		public	FilePathHolder			m_CreationTicketFilePath;
		/// <summary>
		/// Output folder holder, bound to the child element named by Common.xml_tag_cfg_outDir.
		/// </summary>
		public	DirPathHolder			m_output_dir;
		//-------------------------------------------------------------------------------
		static	TreeNodeData_UnsolicitedCreation()
		{
			m_xml_node_tag = Common.xml_tag_cfg_UnsolicitedCreation;
			// Fixed tree label for this section.
			m_node_name_deafault = "Unsolicited PDF Creation";
			
			m_editor = new Cntrl_UnsolicitedCreation_Editor();

		}

		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		public	TreeNodeData_UnsolicitedCreation													(	XmlNode     xml_node
			,																								TreeNode	tree_node
			)
			:
			base																							(	xml_node
			,																								tree_node
			)
		{
			// The filter string uses the standard WinForms dialog format of alternating
			// description and pattern separated by '|'. Here that gives two entries, ticket files
			// and all files.
			m_CreationTicketFilePath	= new FilePathHolder	(xml_node, Common.xml_tag_cfg_JTfile4Creator
				,																								"Job ticket file:"	
				,																								"Job ticket files |*.tikd|All files|*.*"
				,																								Constants.m_job_tikets_key
				);
			// The last argument is the dialog label carried by the holder.
			m_output_dir				= new DirPathHolder		(xml_node, Common.xml_tag_cfg_outDir		
				,																								"Output Folder:");

			// This result is never used.
			string path = m_CreationTicketFilePath.Value;

			// The label is fixed text, not read from the XML.
			SetTreeNodeText();

		}


		//--------------------------------------------------------------------------------------
		private	void	SetTreeNodeText()
		{
			TreeNode.Text = m_node_name_deafault;
		}
		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		protected	override	void	BuildDataTree()
		{
			// The ticket-file and output-folder tags are passed to the base builder.
			this.BuildDataTree(  Common.xml_tag_cfg_JTfile4Creator, Common.xml_tag_cfg_outDir);
		}
		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		protected	override	bool	ValidateImpl()
		{
			// The ticket file and output folder are required only when creation is enabled.
			// Otherwise these fields are not checked.
			if(Common.IsCreationEnabled())
			{
				// Both holders are checked before returning, so a missing ticket file and a
				// missing output folder can be reported together.
				m_CreationTicketFilePath.IsValid(m_validating_results);
				m_output_dir.IsValid(m_validating_results);
			}
			// With creation disabled, the node passes unless errors were already recorded or the
			// base validation fails.
			return m_validating_results.IsEmpty && base.ValidateImpl();
		}
		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		public	override	CntrlConfigElmEditorBase		Editor
		{
			get	{	return m_editor;	}
		}
		//-------------------------------------------------------------------------------
		//----------------------------------------------------------------------
		public	static	XmlNode CreateXmlNode(XmlDocument doc)
		{
			// Created in the given document but not attached. ConfigurationTND.BuildDataTree
			// appends it and adds its tree node.
			XmlNode xmlNode = doc.CreateElement(m_xml_node_tag);
			
			// The placeholder text is stored as real values. It has to be replaced before the
			// section describes a usable ticket path and folder.
			xmlNode.InnerXml =	@"
			<JTfile4Creator>Please enter job ticket for  Unsolicited creation</JTfile4Creator>
			<Out>Please enter output folder for  Unsolicited creation</Out>
			";		
			// Returned detached, so the caller decides where it goes in the document.
			return	xmlNode;
	
		}
		//----------------------------------------------------------------------

	}
	//======================================================================================
	//======================================================================================
	internal class	TreeNodeData_Fine_tuning_processing : TreeNodeData
	{
		/// <summary>
		/// One editor control shared by every processing-options node.
		/// </summary>
		protected	static	readonly 	Cntrl_Fine_tuning_processing_Editor m_editor = null;
		public	static	readonly string	m_xml_node_tag;
		public	static	string			m_node_name_deafault;
		//-------------------------------------------------------------------------------
		public	XmlIntHolder_Validated	m_max_on_one_time_processed;
		/// <summary>
		/// The after-processing action is held as a plain integer with no range check.
		/// </summary>
		public	XmlIntHolder			m_sourceFileAfterProcessing;
		/// <summary>
		/// The after-failure action is also a plain integer with no range check.
		/// </summary>
		public	XmlIntHolder			m_sourceFileFailedFolder;
		/// <summary>
		/// The timeout holder has a range validator attached in the constructor.
		/// </summary>
		public	XmlIntHolder_Validated	m_timeout;
		/// <summary>
		/// Groups the small-file boundary value and its on flag.
		/// </summary>
		public	Small_File_Size_Boundary	m_small_file_size_boundary;
		//-------------------------------------------------------------------------------
		static	TreeNodeData_Fine_tuning_processing()
		{
			// Tag of the processing-options section element.
			m_xml_node_tag = Common.xml_tag_cfg_Fine_tuning_processing;
			// Fixed tree label for this section.
			m_node_name_deafault = "File processing options";
			m_editor = new Cntrl_Fine_tuning_processing_Editor();

		}

		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		public	TreeNodeData_Fine_tuning_processing												(	XmlNode     xml_node
			,																								TreeNode	tree_node
			)
			:
			base																							(	xml_node
			,																								tree_node
			)
		{
			// Bound to the max-files child element of this section.
			m_max_on_one_time_processed	= new XmlIntHolder_Validated	(xml_node, Common.xml_tag_cfg_max_on_one_time_processed_files);
			// Accepts values from on_one_time_processed_files_min to
			// on_one_time_processed_files_max in Common.
			m_max_on_one_time_processed.Validator		= new	Validator_Int_MinMax	(Common.on_one_time_processed_files_min, Common.on_one_time_processed_files_max);
			// An out-of-range or unreadable value loaded from the file is silently replaced with
			// the default.
			if(!m_max_on_one_time_processed.IsValid(m_validating_results))
			{
				// Writing through the holder puts the default into the XML document, so the
				// fallback is saved with the file.
				m_max_on_one_time_processed.Value = Common.on_one_time_processed_files_default;
			}

			// Bound to the after-processing element and read as an integer.
			m_sourceFileAfterProcessing	= new XmlIntHolder				(xml_node, Common.xml_tag_cfg_SourceFileAfterProcessing);
			// Bound to the after-failure element and read as an integer.
			m_sourceFileFailedFolder	= new XmlIntHolder				(xml_node, Common.xml_tag_cfg_SourceFileAfterFailed);
			// Bound to the timeout child element of this section.
			m_timeout					= new XmlIntHolder_Validated	(xml_node, Common.xml_tag_cfg_Timeout);
			// The timeout is not checked here or in ValidateImpl at this level.
			m_timeout.Validator			= new	Validator_Int_MinMax	(Common.timeout_min, Common.timeout_max);
			// Built after the max check and given this node, so it binds to this section's XML and
			// can clear this node's result list.
			m_small_file_size_boundary	= new Small_File_Size_Boundary	(this);


			// Clears the errors gathered by the load-time checks above, so that they do not block
			// the first validation.
			m_validating_results.Clear();
			// The label is fixed text, not read from the XML.
			SetTreeNodeText();
		}

		//--------------------------------------------------------------------------------------
		private	void	SetTreeNodeText()
		{
			TreeNode.Text = m_node_name_deafault;
		}
		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		protected	override	void	BuildDataTree()
		{
			// The five child tags of this section are passed to the base builder.
			this.BuildDataTree( Common.xml_tag_cfg_max_on_one_time_processed_files
				,				Common.xml_tag_cfg_SourceFileAfterProcessing
				,				Common.xml_tag_cfg_SourceFileAfterFailed
				,				Common.xml_tag_cfg_Timeout
				,				Common.xml_tag_cfg_SmallFileSizeBoundary				
				);
		}
		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		protected	override	bool	ValidateImpl()
		{
			// Only the processing limit and the small-file boundary are validated here.
			m_max_on_one_time_processed.IsValid(m_validating_results);
			// The boundary value is range-checked whether or not its on flag is set.
			m_small_file_size_boundary.m_value.IsValid(m_validating_results);
			// The base validation runs only when neither check added an error.
			return m_validating_results.IsEmpty && base.ValidateImpl();
		}
		//-------------------------------------------------------------------------------

		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		public	override	CntrlConfigElmEditorBase		Editor
		{
			// Shared static control returned for every instance.
			get	{	return m_editor;	}
		}
		//-------------------------------------------------------------------------------
		//=========
		internal	class	Small_File_Size_Boundary
		{
			/// <summary>
			/// On flag of the small-file boundary, stored as a boolean holder.
			/// </summary>
			public	XmlBoolHolder			m_on;
			/// <summary>
			/// Boundary value, range-checked against small_large_file_size_min and
			/// small_large_file_size_max in Common.
			/// </summary>
			public	XmlIntHolder_Validated	m_value;
			public Small_File_Size_Boundary(TreeNodeData_Fine_tuning_processing owner)
			{
				// The value and the flag live in child elements under the SmallFileSizeBoundary
				// tag. The holder paths join them with "/".
				m_value		= new XmlIntHolder_Validated	(owner.XmlNode, Common.xml_tag_cfg_SmallFileSizeBoundary + "/" + Common.xml_tag_cfg_value);
				// The range bounds come from Common.
				m_value.Validator	= new	Validator_Int_MinMax	(Common.small_large_file_size_min, Common.small_large_file_size_max);
				// An invalid stored boundary falls back to the default. The owner's results are
				// cleared so that the fallback leaves no error behind.
				if(!m_value.IsValid(owner.m_validating_results))
				{
					// The default is written through the holder, so the XML receives it.
					m_value.Value = Common.small_large_file_size_default;
					owner.m_validating_results.Clear();
				}

				// The flag has no validator. It is read from the on child of the boundary element.
				m_on		= new XmlBoolHolder				(owner.XmlNode, Common.xml_tag_cfg_SmallFileSizeBoundary + "/" + Common.xml_tag_cfg_on);
			}
		}
	}
	//======================================================================================
	//======================================================================================
	internal class	TreeNodeData_Email : TreeNodeData
	{
		/// <summary>
		/// One editor control shared by every e-mail section node.
		/// </summary>
		protected	static	readonly 	Cntrl_Email_Editor m_editor = null;
		public	static	readonly string	m_xml_node_tag;
		public	static	string			m_node_name_deafault;
		//-------------------------------------------------------------------------------
		static	TreeNodeData_Email()
		{
			// Tag of the e-mail section element.
			m_xml_node_tag = Common.xml_tag_cfg_Email;
			// Fixed tree label for this section.
			m_node_name_deafault = "Watched e-mail accounts";
			m_editor = new Cntrl_Email_Editor();

		}

		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		public	TreeNodeData_Email																(	XmlNode     xml_node
			,																								TreeNode	tree_node
			)
			:
			base																							(	xml_node
			,																								tree_node
			)
		{
			// The label is fixed text, not read from the XML.
			SetTreeNodeText();
		}

		//--------------------------------------------------------------------------------------
		private	void	SetTreeNodeText()
		{
			TreeNode.Text = m_node_name_deafault;
		}

		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		protected	override	void	BuildDataTree()
		{
			// Null is passed to the base builder because this section has no tags of its own to
			// hand over.
			this.BuildDataTree(  null);
		}
		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		protected	override	bool	ValidateImpl()
		{
			// Adds no checks of its own. The node passes only when no errors are recorded and the
			// base validation passes.
			return m_validating_results.IsEmpty && base.ValidateImpl();
		}
		//-------------------------------------------------------------------------------

		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		public	override	CntrlConfigElmEditorBase		Editor
		{
			// Shared static control returned for every instance.
			get	{	return m_editor;	}
		}
		//-------------------------------------------------------------------------------

	}
	//======================================================================================
	//======================================================================================
	internal class	TreeNodeData_MS_Exchange : TreeNodeData
	{
		/// <summary>
		/// One editor control shared by every Exchange section node.
		/// </summary>
		protected	static	readonly 	Cntrl_MS_Exchange_Editor m_editor = null;
		public	static	readonly string	m_xml_node_tag;
		public	static	string			m_node_name_deafault;
		//-------------------------------------------------------------------------------
		static	TreeNodeData_MS_Exchange()
		{
			// Tag of the Exchange section element.
			m_xml_node_tag = Common.xml_tag_cfg_MS_Exchange;
			// Fixed tree label for this section.
			m_node_name_deafault = "Microsoft Exchange";
			m_editor = new Cntrl_MS_Exchange_Editor();

		}

		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		public	TreeNodeData_MS_Exchange														(	XmlNode     xml_node
			,																								TreeNode	tree_node
			)
			:
			base																							(	xml_node
			,																								tree_node
			)
		{
			// The label is fixed text, not read from the XML.
			SetTreeNodeText();
		}

		//--------------------------------------------------------------------------------------
		private	void	SetTreeNodeText()
		{
			TreeNode.Text = m_node_name_deafault;
		}
		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		protected	override	void	BuildDataTree()
		{
			// Null is passed to the base builder because this section has no tags of its own to
			// hand over.
			this.BuildDataTree(  null);
		}
		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		protected	override	bool	ValidateImpl()
		{
			// Adds no checks of its own. The node passes only when no errors are recorded and the
			// base validation passes.
			return m_validating_results.IsEmpty && base.ValidateImpl();
		}
		//-------------------------------------------------------------------------------

		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		public	override	CntrlConfigElmEditorBase		Editor
		{
			// Shared static control returned for every instance.
			get	{	return m_editor;	}
		}
		//-------------------------------------------------------------------------------

	}

	//======================================================================================
	//======================================================================================
	internal class TreeNodeData_Max_on_one_time_processed_files : TreeNodeData
	{
		/// <summary>
		/// One editor control shared by every max-files leaf node.
		/// </summary>
		protected	static	readonly 	CntrlMax_on_one_time_processed_files_Editor m_editor = null;
		//-------------------------------------------------------------------------------
		public	XmlIntHolder_Validated	m_max_on_one_time_processed;
		//-------------------------------------------------------------------------------
		static	TreeNodeData_Max_on_one_time_processed_files()
		{
			m_editor = new CntrlMax_on_one_time_processed_files_Editor();
		}

		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		public	TreeNodeData_Max_on_one_time_processed_files									(	XmlNode     xml_node
			,																								TreeNode	tree_node
			)
			:
			base																							(	xml_node
			,																								tree_node
			)
		{
			// An empty path makes this holder address its own XML node rather than a child
			// element.
			m_max_on_one_time_processed	= new XmlIntHolder_Validated	(xml_node, "");
			// Uses the same range as the max check in TreeNodeData_Fine_tuning_processing.
			m_max_on_one_time_processed.Validator		= new	Validator_Int_MinMax	(Common.on_one_time_processed_files_min, Common.on_one_time_processed_files_max);
			// A stored value outside the range, or one that cannot be read, is replaced before the
			// node is used.
			if(!m_max_on_one_time_processed.IsValid(m_validating_results))
			{
				// The default is written back into this element through the holder.
				m_max_on_one_time_processed.Value = Common.on_one_time_processed_files_default;
			}
			// Load-time errors are dropped after any fallback to the default has been applied.
			m_validating_results.Clear();
		}

		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		public	override	CntrlConfigElmEditorBase		Editor
		{
			// Shared static control returned for every instance.
			get	{	return m_editor;	}
		}
		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		protected	override	bool	ValidateImpl()
		{
			// Checks the value again at validation time, so edits made after loading are
			// range-checked.
			m_max_on_one_time_processed.IsValid(m_validating_results);
			return m_validating_results.IsEmpty && base.ValidateImpl();
		}
		//-------------------------------------------------------------------------------

	}
	//======================================================================================
	//======================================================================================
	internal class	TreeNodeData_SourceFileAfterProcessing : TreeNodeData
	{
		/// <summary>
		/// One editor control shared by every after-processing leaf node.
		/// </summary>
		protected	static	readonly 	CntrlSourceFileAfterProcessingEditor m_editor = null;
		/// <summary>
		/// Integer holder bound to this node's own element. WhatToDo exposes it as the enum.
		/// </summary>
		private	XmlIntHolder			m_sourceFileAfterProcessing;
		//-------------------------------------------------------------------------------
		static	TreeNodeData_SourceFileAfterProcessing()
		{
			// Created once for the type in the static constructor.
			m_editor = new CntrlSourceFileAfterProcessingEditor();
		}

		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		public	TreeNodeData_SourceFileAfterProcessing											(	XmlNode     xml_node
			,																								TreeNode	tree_node
			)
			:
			base																							(	xml_node
			,																								tree_node
			)
		{
			// An empty path makes this holder address its own XML node rather than a child
			// element.
			m_sourceFileAfterProcessing	= new XmlIntHolder				(xml_node, "");
		}

		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		public	override	CntrlConfigElmEditorBase		Editor
		{
			// Shared static control returned for every instance.
			get	{	return m_editor;	}
		}
		//-------------------------------------------------------------------------------
		public	Common.WhatDoWithSourceFileAfterProcessing	WhatToDo
		{
			get
			{
				// Receives either the stored integer cast to the enum or the Delete fallback.
				Common.WhatDoWithSourceFileAfterProcessing ret_val;
				try
				{
					// The cast from int to the enum type does not itself reject values outside the
					// enum. This catch handles failures while reading the holder's value; in that
					// case it falls back to Delete and writes Delete back.
					ret_val = (Common.WhatDoWithSourceFileAfterProcessing)m_sourceFileAfterProcessing.Value;
				}
				catch
				{
					ret_val = Common.WhatDoWithSourceFileAfterProcessing.Delete;
					// Writes Delete into the XML through the setter, so later reads get the
					// fallback value without reaching the catch again.
					WhatToDo = ret_val;
				}
				// The stored action, or Delete after a failed read.
				return ret_val;
			}
			set
			{
				// The enum's integer value is what gets stored in the XML element.
				m_sourceFileAfterProcessing.Value = (int)value;
			}
		}
		//-------------------------------------------------------------------------------
		protected	override	bool	ValidateImpl()
		{
			// Adds no checks of its own for the stored action.
			return m_validating_results.IsEmpty && base.ValidateImpl();
		}
		//-------------------------------------------------------------------------------

	}
	//======================================================================================
	//======================================================================================
	internal class TreeNodeData_ProcessingTimeout : TreeNodeData
	{
		/// <summary>
		/// One editor control shared by every timeout leaf node.
		/// </summary>
		protected	static	readonly 	CntrlProcessingTimeoutEditor m_editor = null;
		//-------------------------------------------------------------------------------
		public	XmlIntHolder_Validated	m_timeout	;
		//-------------------------------------------------------------------------------
		static	TreeNodeData_ProcessingTimeout()
		{
			// Created once for the type in the static constructor.
			m_editor = new CntrlProcessingTimeoutEditor();
		}

		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		public	TreeNodeData_ProcessingTimeout													(	XmlNode     xml_node
			,																								TreeNode	tree_node
			)
			:
			base																							(	xml_node
			,																								tree_node
			)
		{
			// The path "." addresses this node itself. The timeout stored in this element is
			// checked against the timeout range.
			m_timeout					= new XmlIntHolder_Validated	(xml_node, ".");
			// The range bounds are timeout_min and timeout_max in Common, the same as the
			// section's timeout holder.
			m_timeout.Validator			= new	Validator_Int_MinMax	(Common.timeout_min, Common.timeout_max);
		}

		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		public	override	CntrlConfigElmEditorBase		Editor
		{
			// Shared static control returned for every instance.
			get	{	return m_editor;	}
		}
		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		protected	override	bool	ValidateImpl()
		{
			// Records an error when the stored timeout lies outside the range.
			m_timeout.IsValid(m_validating_results);
			return m_validating_results.IsEmpty && base.ValidateImpl();
		}
		//-------------------------------------------------------------------------------

	}

	//======================================================================================
	//======================================================================================
	internal	abstract	class	TreeNodeData_DirectoryBase	:	TreeNodeData
	,							IDirPath
	{
		/// <summary>
		/// Path holder behind every member this class exposes. Each property, method and event
		/// below forwards to it.
		/// </summary>
		public	DirPathHolder			m_dir_path;
		public	TreeNodeData_DirectoryBase															(	XmlNode     xml_node
			,																								TreeNode	tree_node
			,																									string		x_path
			,			string		dlg_lbl
			)
			:
			base																							(	xml_node
			,																								tree_node
			)
		{
			// x_path picks the element relative to xml_node. The subclasses pass "." so the holder
			// addresses the node's own element.
			m_dir_path = new DirPathHolder(xml_node, x_path, dlg_lbl);
			// One shared validator instance is used for every directory node.
			m_dir_path.Validator				= Validator_DirPathNormal.validator;
		}

		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		protected	override	bool	ValidateImpl()
		{
			// The base validation runs only when the path check added no errors.
			m_dir_path.IsValid(m_validating_results);
			return m_validating_results.IsEmpty && base.ValidateImpl();
		}
		//-------------------------------------------------------------------------------
		//--- hide the folder path management.
		public	string	Value
		{
			// Reads and writes go straight to the path holder.
			get	{	return m_dir_path.Value;	}
			set	{	m_dir_path.Value = value;	}
		}
		//--- IDlgLabel
		string	IDlgLabel.DlgLabel
		{
			// Explicit interface implementation, so DlgLabel is reachable only through an
			// IDlgLabel reference.
			get {	return m_dir_path.DlgLabel;	}
		}
		//--- IValidatable
		public	IValidator	Validator
		{
			// Exposes the holder's validator. Replacing it here replaces the shared default for
			// this node only.
			get
			{	return m_dir_path.Validator;	}

			set
			{	m_dir_path.Validator = value;	}
		}
		//-
		//-
		public	bool	IsValid(ValidationResult vd)
		{
			// Results are added to the ValidationResult the caller supplies, not to this node's
			// m_validating_results.
			return m_dir_path.IsValid(vd);
		}
		//--
		//---------------------------------------------------------
		public	event	EventHandler<ValueChangedArgs>			ValueChanged
		{
			// Handlers are attached to the holder's own event, so they fire for changes made
			// through the holder.
			add	{	m_dir_path.ValueChanged	+= value;	}
			
			remove	{	m_dir_path.ValueChanged -= value;	}
		}
		//-----------------------------------------------------------------
		//---------------------------------------------------------------------

		public	bool	Trim
		{
			// Forwards to the holder's Trim setting.
			get	{	return m_dir_path.Trim;	}
			set	{	m_dir_path.Trim = value;}
			
			
			
		}
	}
	//======================================================================================
	//======================================================================================
	internal	class	TreeNodeData_LogDirectory	:	TreeNodeData_DirectoryBase
	{
		/// <summary>
		/// One editor control shared by every log-directory node.
		/// </summary>
		protected	static	readonly 	CntrlDirectoryPathEditor m_editor = null;
		//-------------------------------------------------------------------------------
		static	TreeNodeData_LogDirectory()
		{
			// Created once for the type in the static constructor.
			m_editor = new CntrlDirectoryPathEditor();
		}

		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		public	TreeNodeData_LogDirectory														(	XmlNode     xml_node
			,																								TreeNode	tree_node
			)
			:
			base																							(	xml_node
			,																								tree_node
			,																								"."					
			,																								"Log directotry:"
			)
		{
		}

		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		public	override	CntrlConfigElmEditorBase		Editor
		{
			// Shared static control returned for every instance.
			get	{	return m_editor;	}
		}
		//-------------------------------------------------------------------------------
	}
	//======================================================================================
	//======================================================================================
	internal class TreeNodeData_FailedFilesDirectory : TreeNodeData_DirectoryBase
	{
		/// <summary>
		/// One editor control shared by every failed-files directory node. It is a separate
		/// instance from the other directory classes' editors.
		/// </summary>
		protected	static	readonly 	CntrlDirectoryPathEditor m_editor = null;
		//-------------------------------------------------------------------------------
		static	TreeNodeData_FailedFilesDirectory()
		{
			// Created once for the type in the static constructor.
			m_editor = new CntrlDirectoryPathEditor();
		}

		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		public	TreeNodeData_FailedFilesDirectory												(	XmlNode     xml_node
			,																								TreeNode	tree_node
			)
			:
			base																							(	xml_node
			,																								tree_node
			,																								"."					
			,																								"Failed files Folder:"
			)
		{
		}

		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		public	override	CntrlConfigElmEditorBase		Editor
		{
			// Shared static control returned for every instance.
			get	{	return m_editor;	}
		}
		//-------------------------------------------------------------------------------
	}
	//======================================================================================
	//======================================================================================
	internal class TreeNodeData_ProcessedFilesDirectory : TreeNodeData_DirectoryBase
	{
		/// <summary>
		/// One editor control shared by every processed-files directory node.
		/// </summary>
		protected	static	readonly 	CntrlDirectoryPathEditor m_editor = null;
		//-------------------------------------------------------------------------------
		static	TreeNodeData_ProcessedFilesDirectory()
		{
			// Created once for the type in the static constructor.
			m_editor = new CntrlDirectoryPathEditor();
		}

		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		public	TreeNodeData_ProcessedFilesDirectory											(	XmlNode     xml_node
			,																								TreeNode	tree_node
			)
			:
			base																							(	xml_node
			,																								tree_node
			,																								"."					
			,																								"Processed files Folder:"
			)
		{
		}

		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		public	override	CntrlConfigElmEditorBase		Editor
		{
			// Shared static control returned for every instance.
			get	{	return m_editor;	}
		}
		//-------------------------------------------------------------------------------

	}
	//======================================================================================
	//======================================================================================
	internal class TreeNodeData_WorkDirectory : TreeNodeData_DirectoryBase
	{
		/// <summary>
		/// One editor control shared by every work-directory node.
		/// </summary>
		protected	static	readonly 	CntrlDirectoryPathEditor m_editor = null;
		//-------------------------------------------------------------------------------
		static	TreeNodeData_WorkDirectory()
		{
			// Created once for the type in the static constructor.
			m_editor = new CntrlDirectoryPathEditor();
		}

		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		public	TreeNodeData_WorkDirectory														(	XmlNode     xml_node
			,																								TreeNode	tree_node
			)
			:
			base																							(	xml_node
			,																								tree_node
			,																								"."					
			,																								"Work Folder:"
			)
		{
		}

		//-------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------
		public	override	CntrlConfigElmEditorBase		Editor
		{
			// Shared static control returned for every instance.
			get	{	return m_editor;	}
		}
		//-------------------------------------------------------------------------------
	}
//============================================================================
}
