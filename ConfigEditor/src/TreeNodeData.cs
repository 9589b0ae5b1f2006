/*
 * Mirrors an XML configuration document as a WinForms tree, where each TreeNode's Tag holds a
 * TreeNodeData pairing it with the XmlNode it came from. CreateTreeNode picks a concrete subclass
 * from the element name, and for nested mail-profile elements also from the parent and ancestor
 * names. BuildDataTree and AddXmlNodeToTree recurse through child elements to fill the tree,
 * skipping comments, text and whitespace. Validation, lookup and result collection walk TreeNode
 * children, not XML children, so only elements that got a tree node take part. Remove and
 * AddXmlNodeToTreeAndXml change the tree and the XML together so the two stay in step.
 * DefferedCall counts calls and runs a handler once a full timer tick passes with no new calls.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;

namespace ConfigEditor
{
    /// <summary>
    /// Validation result bound to the TreeNodeData that owns it; each TreeNodeData creates one in
    /// its constructor and reuses it across Validate calls.
    /// </summary>
    class TreeNodeData_ValidationResult : Validation.ValidationResult
    {
        public TreeNodeData_ValidationResult(TreeNodeData owner)
            : base(owner)
        {
        }
    }

    /// <summary>
    /// Flat list that GetValidadingData fills with the non-empty results found anywhere in a
    /// subtree.
    /// </summary>
    class TreeNodeData_ValidationResultCnr : List<TreeNodeData_ValidationResult>
    {
        public TreeNodeData_ValidationResultCnr()
        {
        }
    }

    /// <summary>
    /// Debounces a handler: OnCall only counts, and OnTimerTick runs the handler once the count has
    /// stayed the same for a whole tick. Being a struct, it must be kept in a field and called
    /// through that field, because a copy keeps its own counters.
    /// </summary>
    struct DefferedCall
    {
        /// <summary>
        /// Calls counted since the handler last ran; zero means nothing is pending.
        /// </summary>
        int m_call_counter;
        /// <summary>
        /// Value of m_call_counter seen at the previous tick, used to tell whether calls arrived
        /// during the last interval.
        /// </summary>
        int m_timer_call_counter;
        event EmptyHandler m_call;

        public DefferedCall(EmptyHandler call)
        {
            m_call = call;
            m_call_counter = m_timer_call_counter = 0;
        }

        /// <summary>
        /// Example: three OnCall calls, then tick 1 sees 0 against 3 and stores 3 without firing.
        /// With no further calls, tick 2 sees 3 against 3, resets both counters and runs the
        /// handler. A call arriving between the two ticks would push the firing back by one more
        /// tick.
        /// </summary>
        public void OnTimerTick()
        {
            if (m_timer_call_counter == m_call_counter)
            {
                if (m_call_counter != 0)
                {
                    // Both counters are reset before the handler runs, so any OnCall made from
                    // inside the handler counts toward the next round rather than being lost.
                    m_timer_call_counter = m_call_counter = 0;
                    if (m_call != null)
                        m_call();
                }

            }
            else
                m_timer_call_counter = m_call_counter;
        }

        public void OnCall()
        {
            ++m_call_counter;
        }
    }

    /// <summary>
    /// Base for every node in the configuration tree. Subclasses supply Editor and may override
    /// IsValidateable, ValidateImpl, the parameterless BuildDataTree and OnChildRemoved.
    /// </summary>
    abstract class TreeNodeData
    {

        protected XmlNode m_xml_node;
        protected TreeNode m_tree_node;
        /// <summary>
        /// Refilled on each Validate call: it is cleared first, so it only ever holds results from
        /// the latest pass.
        /// </summary>
        protected TreeNodeData_ValidationResult m_validating_results;

        public TreeNodeData(XmlNode xml_node, TreeNode tree_node)
        {
            m_xml_node = xml_node;
            m_tree_node = tree_node;
            m_validating_results = new TreeNodeData_ValidationResult(this);
        }

        /// <summary>
        /// May be null, as in TreeNodeData_TMP; BindEditor and UnBindEditor both check for this and
        /// then return null.
        /// </summary>
        public abstract CntrlConfigElmEditorBase Editor { get; }

        public XmlNode XmlNode { get { return m_xml_node; } }

        public TreeNode TreeNode { get { return m_tree_node; } }

        /// <summary>
        /// Binds this node to its editor and refreshes the editor's controls, in that order, so the
        /// controls show this node's data. Returns the editor for the caller to display, or null if
        /// there is none.
        /// </summary>
        public virtual UserControl BindEditor()
        {
            CntrlConfigElmEditorBase ed = this.Editor;
            if (ed != null)
            {
                ed.BindData(this);
                ed.UpdateControls();
            }
            return ed;
        }

        /// <summary>
        /// Unbinds the editor and then clears its Context, leaving it detached from any editing
        /// session until it is bound again.
        /// </summary>
        public UserControl UnBindEditor()
        {
            CntrlConfigElmEditorBase ed = this.Editor;
            if (ed != null)
            {
                ed.UnBindData();
                ed.Context = null;
            }
            return ed;
        }

        /// <summary>
        /// Returning false makes Validate skip this node and its entire subtree and report it as
        /// valid.
        /// </summary>
        protected virtual bool IsValidateable() { return true; }

        /// <summary>
        /// Recursive validation of this node and every tree child that carries a TreeNodeData.
        /// There is no short-circuit: after a failure the remaining children are still validated,
        /// so every node's stored results are refreshed. The return value is false if this node or
        /// any descendant failed.
        /// </summary>
        public bool Validate()
        {
            // Cleared before the IsValidateable check, so a node that turns non-validateable also
            // drops any results from an earlier pass.
            m_validating_results.Clear();

            if (!this.IsValidateable())
                return true;

            bool ret = this.ValidateImpl();
            // Walks the TreeView children, not the XML children, so elements that CreateTreeNode
            // skipped are never validated.
            foreach (TreeNode tn in this.TreeNode.Nodes)
            {
                TreeNodeData td = tn.Tag as TreeNodeData;
                if (td != null)
                {
                    bool tn_ret = td.Validate();
                    if (!tn_ret)
                        ret = false;
                }
            }

            return ret;
        }

        protected virtual bool ValidateImpl()
        {
            return true;
        }

        /// <summary>
        /// Appends this node's non-empty result and then those of its descendants, depth-first. The
        /// return value covers the whole list, including entries the caller put in before the call:
        /// it is true only when the list ends up empty.
        /// </summary>
        public bool GetValidadingData(TreeNodeData_ValidationResultCnr result)
        {
            if (!m_validating_results.IsEmpty)
                result.Add(m_validating_results);

            foreach (TreeNode tn in this.TreeNode.Nodes)
            {
                TreeNodeData td = tn.Tag as TreeNodeData;
                if (td != null)
                    td.GetValidadingData(result);
            }
            return result.Count <= 0;
        }

        /// <summary>
        /// Depth-first, pre-order search of the descendants by XmlNode reference equality. This
        /// node itself is never compared, and the first match wins. Returns null if no descendant
        /// holds x_node.
        /// </summary>
        public TreeNodeData FindTreeNodeDataForXmlNode(XmlNode x_node)
        {
            foreach (TreeNode tn in this.TreeNode.Nodes)
            {
                TreeNodeData td = tn.Tag as TreeNodeData;
                if (td != null)
                {
                    if (td.XmlNode == x_node)
                        return td;

                    TreeNodeData tn_ret = td.FindTreeNodeDataForXmlNode(x_node);
                    if (tn_ret != null)
                        return tn_ret;
                }

            }

            return null;
        }

        /// <summary>
        /// Called on the parent after a child has been removed from both the tree and the XML; the
        /// default does nothing.
        /// </summary>
        public virtual void OnChildRemoved(TreeNodeData child)
        {
        }

        /// <summary>
        /// Removes this node from both the TreeView and the XML document, then notifies the
        /// parent's TreeNodeData.
        /// </summary>
        public void Remove()
        {
            // Captured before removal, because a detached TreeNode no longer has a Parent.
            TreeNode parent_node = TreeNode.Parent;

            bool was_selected = m_tree_node.IsSelected;
            // Captured now, since the TreeView property of a removed TreeNode is null.
            TreeView tree_view = m_tree_node.TreeView;

            // Selection is moved away before removal, trying the previous sibling, then the next
            // sibling, then the parent, so the TreeView never holds a removed node as selected.
            if (was_selected)
            {
                if (m_tree_node.PrevNode != null)
                    tree_view.SelectedNode = m_tree_node.PrevNode;
                else if (m_tree_node.NextNode != null)
                    tree_view.SelectedNode = m_tree_node.NextNode;
                else
                    tree_view.SelectedNode = m_tree_node.Parent;
            }

            m_tree_node.Remove();
            // The XmlNode must still have a parent here, otherwise ParentNode is null and this
            // line throws after the tree node has already been removed.
            m_xml_node.ParentNode.RemoveChild(m_xml_node);

            // The new selection is set again through null, so the TreeView treats it as a fresh
            // selection after the removal.
            if (was_selected)
            {
                TreeNode tmp = tree_view.SelectedNode;
                tree_view.SelectedNode = null;
                tree_view.SelectedNode = tmp;
            }

            // The parent is notified only after both removals, so its handler already sees the
            // child gone from the tree and from the XML.
            if (parent_node != null)
            {
                TreeNodeData tnd = parent_node.Tag as TreeNodeData;
                if (tnd != null)
                    tnd.OnChildRemoved(this);
            }

        }

        /// <summary>
        /// Appends x_node_add_what under this node's XML element and adds a matching subtree to the
        /// TreeView, returning the new TreeNode. Returns null and changes nothing for comments,
        /// text and whitespace. Since it calls AppendChild, the node must belong to the same
        /// XmlDocument.
        /// </summary>
        public TreeNode AddXmlNodeToTreeAndXml(XmlNode x_node_add_what)
        {
            if (x_node_add_what.NodeType == XmlNodeType.Comment)
                return null;
            if (x_node_add_what.NodeType == XmlNodeType.Text)
                return null;
            if (x_node_add_what.NodeType == XmlNodeType.Whitespace)
                return null;


            // The append happens before CreateTreeNode because several branches there check
            // ParentNode and ancestors; a node that is not yet attached would fail those checks.
            m_xml_node.AppendChild(x_node_add_what);


            TreeNode tn = TreeNodeData.CreateTreeNode(x_node_add_what);
            // When no tree node can be made for the element, the XML append is undone, so the
            // document is left as it was.
            if (tn == null)
            {
                m_xml_node.RemoveChild(x_node_add_what);
                return null;
            }

            m_tree_node.Nodes.Add(tn);

            (tn.Tag as TreeNodeData).BuildDataTree();

            return tn;
        }

        /// <summary>
        /// Builds tree nodes for this element's XML children, in document order, skipping
        /// non-element content and any child whose Name equals one of skip_nodes. Each new node
        /// builds its own subtree through its virtual BuildDataTree(), so subclass overrides take
        /// effect at every level. For example, BuildDataTree("A", "B") leaves out children named A
        /// or B but still recurses into all the others.
        /// </summary>
        protected void BuildDataTree(params string[] skip_nodes)
        {
            for (int i = 0; i < this.XmlNode.ChildNodes.Count; ++i)
            {
                XmlNode x_node = this.XmlNode.ChildNodes[i];
                if (x_node.NodeType != XmlNodeType.Comment &&
                    x_node.NodeType != XmlNodeType.Text &&
                    x_node.NodeType != XmlNodeType.Whitespace)
                {
                    // The parameterless overload passes the null literal, which C# binds as a null
                    // array rather than an array holding null, so this check is needed.
                    if (skip_nodes != null)
                    {
                        bool do_skip = false;
                        foreach (string skip_node in skip_nodes)
                        {
                            if (skip_node == x_node.Name)
                            {
                                do_skip = true;
                                break;
                            }
                        }
                        if (do_skip)
                            continue;
                    }

                    TreeNode tn = TreeNodeData.CreateTreeNode(x_node);
                    // Children for which CreateTreeNode returns null are left out of the tree
                    // silently here, though they stay in the XML.
                    if (tn != null)
                    {
                        this.TreeNode.Nodes.Add(tn);
                        (tn.Tag as TreeNodeData).BuildDataTree();
                    }
                }
            }
        }

        /// <summary>
        /// Default build with no names skipped; subclasses override it to pass the child names they
        /// handle themselves.
        /// </summary>
        protected virtual void BuildDataTree()
        {
            BuildDataTree(null);
        }

        /// <summary>
        /// Same child walk as BuildDataTree, but it adds to any TreeNodeCollection, such as a
        /// TreeView's root Nodes, and has no skip list.
        /// </summary>
        public static void AddXmlNodeToTree(XmlNode x_node, TreeNodeCollection add_to)
        {
            for (int i = 0; i < x_node.ChildNodes.Count; ++i)
            {
                XmlNode node_i = x_node.ChildNodes[i];
                if (node_i.NodeType != XmlNodeType.Comment &&
                    node_i.NodeType != XmlNodeType.Text &&
                    node_i.NodeType != XmlNodeType.Whitespace)
                {
                    TreeNode tn = TreeNodeData.CreateTreeNode(node_i);
                    if (tn != null)
                    {
                        add_to.Add(tn);
                        (tn.Tag as TreeNodeData).BuildDataTree();
                    }
                }
            }
        }

        /// <summary>
        /// Uses the XPath ancestor axis, so it returns true when any ancestor, at any depth, has
        /// the given name. The tag is concatenated into the XPath expression, so it must be a valid
        /// XML name.
        /// </summary>
        private static bool CheckIfAtLeastHaveOneParentNode(XmlNode context, string parent_node_tag)//this is hack to correct incorrectly build configuration Trees
        {
            if (null != context.SelectSingleNode("ancestor::" + parent_node_tag))
                return true;
            return false;
        }

        /// <summary>
        /// Maps an XmlNode to a new TreeNode whose Tag is the matching TreeNodeData subclass; the
        /// first matching branch wins. It returns null for tags that are recognised but get no
        /// node, for creation nodes while creation is disabled, for the items tag, and, after a
        /// message box, for any unknown name. Callers leave out a null result.
        /// </summary>
        public static TreeNode CreateTreeNode(XmlNode x_node)
        {
            TreeNode tn = null;
            if (x_node.Name == Common.xml_tag_cfg_Input_File_Monitoring)
            {
                tn = new TreeNode(TreeNodeData_Input_File_Monitoring.m_node_name_deafault);
                tn.Tag = new TreeNodeData_Input_File_Monitoring(x_node, tn);
                return tn;
            }
            else if (x_node.Name == Common.xml_tag_cfg_File_processing_folders)
            {
                tn = new TreeNode(TreeNodeData_File_processing_folders.m_node_name_deafault);
                tn.Tag = new TreeNodeData_File_processing_folders(x_node, tn);
                return tn;
            }
            else if (x_node.Name == Common.xml_tag_cfg_Fine_tuning_processing)
            {
                tn = new TreeNode(TreeNodeData_Fine_tuning_processing.m_node_name_deafault);
                tn.Tag = new TreeNodeData_Fine_tuning_processing(x_node, tn);
                return tn;
            }
            else if (x_node.Name == TreeNodeData_UnsolicitedCreation.m_xml_node_tag)
            {
                // Depends on a global switch: while creation is disabled the element gets no tree
                // node, and AddXmlNodeToTreeAndXml would roll back its XML append.
                if (Common.IsCreationEnabled())
                {
                    tn = new TreeNode();
                    tn.Tag = new TreeNodeData_UnsolicitedCreation(x_node, tn);
                    return tn;
                }
                else
                    return null;
            }
            else if (x_node.Name == Common.xml_tag_cfg_Email)
            {
                tn = new TreeNode(TreeNodeData_Email.m_node_name_deafault);
                tn.Tag = new TreeNodeData_Email(x_node, tn);
                return tn;
            }
            else if (x_node.Name == TreeNodeData_MS_Exchange.m_xml_node_tag)
            {
                tn = new TreeNode(TreeNodeData_MS_Exchange.m_node_name_deafault);
                tn.Tag = new TreeNodeData_MS_Exchange(x_node, tn);
                return tn;
            }
            else if (x_node.Name == Common.xml_tag_cfg_SmallFileSizeBoundary)
            {
                // Recognised tag with no tree node: tn is still null at this point, so null is
                // returned without the unknown-name message.
                return tn;
            }
            else if (x_node.Name == Common.xml_tag_cfg_max_on_one_time_processed_files)
            {
                tn = new TreeNode("Max on one time processed files");
                tn.Tag = new TreeNodeData_Max_on_one_time_processed_files(x_node, tn);
                return tn;
            }
            else if (x_node.Name == Common.xml_tag_cfg_Configurations)
            {
                tn = new TreeNode(x_node.Name);
                tn.Tag = new ConfigurationSTND(x_node, tn);
                return tn;
            }
            else if (x_node.Name == Common.xml_tag_cfg_Configuration)
            {
                tn = new TreeNode();
                ConfigurationTND ret = new ConfigurationTND(x_node, tn);
                tn.Tag = ret;
                return tn;
            }
            else if (x_node.Name == Common.xml_tag_cfg_SourceFileAfterProcessing)
            {
                tn = new TreeNode("What to do with source file after processing");
                tn.Tag = new TreeNodeData_SourceFileAfterProcessing(x_node, tn);
                return tn;
            }
            else if (x_node.Name == Common.xml_tag_cfg_Timeout)
            {
                tn = new TreeNode("Processing timeout");
                tn.Tag = new TreeNodeData_ProcessingTimeout(x_node, tn);
                return tn;
            }
            else if (x_node.Name == Common.xml_tag_cfg_LogDir)
            {
                tn = new TreeNode("Log Folder");
                tn.Tag = new TreeNodeData_LogDirectory(x_node, tn);
                return tn;
            }
            else if (x_node.Name == Common.xml_tag_cfg_FailedDir)
            {
                tn = new TreeNode("Failed files Folder");
                tn.Tag = new TreeNodeData_FailedFilesDirectory(x_node, tn);
                return tn;
            }
            else if (x_node.Name == Common.xml_tag_cfg_ProcessedDir)
            {
                tn = new TreeNode("Processed files Folder");
                tn.Tag = new TreeNodeData_ProcessedFilesDirectory(x_node, tn);
                return tn;
            }
            else if (x_node.Name == Common.xml_tag_cfg_WorkDir)
            {
                tn = new TreeNode("Work Folder");
                tn.Tag = new TreeNodeData_WorkDirectory(x_node, tn);
                return tn;
            }
            else if (x_node.Name == Common.xml_tag_cfg_PDFConvertorPath)
            {
                // Another recognised tag that gets no tree node; tn is still null.
                return tn;
            }
            else if (x_node.Name == Common.xml_tag_cfg_PostscriptConverterPath)
            {
                return tn;
            }
            else if (x_node.Name == Common.xml_tag_cfg_loger_node)
            {
                return tn;
            }
            else if (x_node.Name == TreeNodeData_ExchangeNode.m_xml_node_tag)
            {
                tn = new TreeNode(TreeNodeData_ExchangeNode.m_node_name_deafault);
                tn.Tag = new TreeNodeData_ExchangeNode(x_node, tn);
                return tn;
            }
            else if (x_node.Name == TreeNodeData_ExchangeMailProfile.m_xml_node_tag)
            {
                tn = new TreeNode("MAPI Profile");
                tn.Tag = new TreeNodeData_ExchangeMailProfile(x_node, tn);
                return tn;
            }
            else if (x_node.Name == TreeNodeData_ExchangeNode_Accounts.m_xml_node_tag &&
                x_node.ParentNode != null &&
                x_node.ParentNode.Name == TreeNodeData_ExchangeNode.m_xml_node_tag &&
                CheckIfAtLeastHaveOneParentNode(x_node, TreeNodeData_ExchangeNode.m_xml_node_tag))
            {
                tn = new TreeNode();
                tn.Tag = new TreeNodeData_ExchangeNode_Accounts(x_node, tn);
                return tn;
            }
            else if (x_node.Name == Common.xml_tag_cfg_file_monitoring_node)
            {
                tn = new TreeNode(TreeNodeData_FileMonitoringNode.m_node_name_deafault);
                tn.Tag = new TreeNodeData_FileMonitoringNode(x_node, tn);
                return tn;
            }
            else if (x_node.Name == Common.xml_tag_cfg_inOutDirectories)
            {
                tn = new TreeNode(TreeNodeData_FileMonitoringDirectories.m_node_name_deafault);
                tn.Tag = new TreeNodeData_FileMonitoringDirectories(x_node, tn);
                return tn;
            }
            else if (x_node.Name == Common.xml_tag_cfg_defaults)
            {
                tn = new TreeNode("Defaults");
                tn.Tag = new TreeNodeData_FileMonitoringDefaults(x_node, tn);
                return tn;
            }
            else if (x_node.Name == Common.xml_tag_cfg_InOutDirectory)
            {
                tn = new TreeNode("Monitored Folder");
                tn.Tag = new TreeNodeData_FileMonitoringDirectory(x_node, tn);
                return tn;
            }
            else if (x_node.Name == TreeNodeData_POP3.m_xml_node_tag)
            {
                tn = new TreeNode("POP3");
                tn.Tag = new TreeNodeData_POP3(x_node, tn);
                return tn;
            }
            else if (x_node.Name == TreeNodeData_POP3MailProfile.m_xml_node_tag &&
                x_node.ParentNode != null &&
                x_node.ParentNode.Name == TreeNodeData_POP3.m_xml_node_tag &&
                CheckIfAtLeastHaveOneParentNode(x_node, TreeNodeData_POP3.m_xml_node_tag))
            {
                tn = new TreeNode();
                tn.Tag = new TreeNodeData_POP3MailProfile(x_node, tn);
                return tn;
            }
            else if (x_node.Name == TreeNodeData_POP3MailProfile_Authorization.m_xml_node_tag &&
                x_node.ParentNode != null &&
                x_node.ParentNode.Name == TreeNodeData_POP3MailProfile.m_xml_node_tag &&
                CheckIfAtLeastHaveOneParentNode(x_node, TreeNodeData_POP3.m_xml_node_tag))
            {
                tn = new TreeNode();
                tn.Tag = new TreeNodeData_POP3MailProfile_Authorization(x_node, tn);
                return tn;
            }
            else if (x_node.Name == TreeNodeData_POP3MailProfile_Accounts.m_xml_node_tag &&
                x_node.ParentNode != null &&
                x_node.ParentNode.Name == TreeNodeData_POP3MailProfile.m_xml_node_tag &&
                CheckIfAtLeastHaveOneParentNode(x_node, TreeNodeData_POP3.m_xml_node_tag))
            {
                tn = new TreeNode();
                tn.Tag = new TreeNodeData_POP3MailProfile_Accounts(x_node, tn);
                return tn;
            }
            else if (x_node.Name == TreeNodeData_POP3MailProfile_Account_Item.m_xml_node_tag &&
                x_node.ParentNode != null &&
                x_node.ParentNode.Name == TreeNodeData_POP3MailProfile_Accounts.m_xml_node_tag &&
                CheckIfAtLeastHaveOneParentNode(x_node, TreeNodeData_POP3.m_xml_node_tag))
            {
                tn = new TreeNode();
                tn.Tag = new TreeNodeData_POP3MailProfile_Account_Item(x_node, tn);
                return tn;
            }
            else if (x_node.Name == TreeNodeData_POP3_SMTP.m_xml_node_tag &&
                x_node.ParentNode != null &&
                x_node.ParentNode.Name == TreeNodeData_POP3MailProfile.m_xml_node_tag &&
                CheckIfAtLeastHaveOneParentNode(x_node, TreeNodeData_POP3.m_xml_node_tag))
            {
                tn = new TreeNode();
                tn.Tag = new TreeNodeData_POP3_SMTP(x_node, tn);
                return tn;
            }
            else if (x_node.Name == TreeNodeData_ExchAsService.m_xml_node_tag)
            {
                tn = new TreeNode();
                tn.Tag = new TreeNodeData_ExchAsService(x_node, tn);
                return tn;
            }
            else if (x_node.Name == TreeNodeData_ExchAsService_MailProfile.m_xml_node_tag &&
                x_node.ParentNode != null &&
                x_node.ParentNode.Name == TreeNodeData_ExchAsService.m_xml_node_tag &&
                CheckIfAtLeastHaveOneParentNode(x_node, TreeNodeData_ExchAsService.m_xml_node_tag))
            {
                tn = new TreeNode();
                tn.Tag = new TreeNodeData_ExchAsService_MailProfile(x_node, tn);
                return tn;
            }
            else if (x_node.Name == TreeNodeData_ExchAsService_Authorization.m_xml_node_tag &&
                x_node.ParentNode != null &&
                x_node.ParentNode.Name == TreeNodeData_ExchAsService_MailProfile.m_xml_node_tag &&
                CheckIfAtLeastHaveOneParentNode(x_node, TreeNodeData_ExchAsService.m_xml_node_tag))
            {
                tn = new TreeNode();
                tn.Tag = new TreeNodeData_ExchAsService_Authorization(x_node, tn);
                return tn;
            }
            else if (x_node.Name == TreeNodeData_ExchAsService_Accounts.m_xml_node_tag &&
                x_node.ParentNode != null &&
                x_node.ParentNode.Name == TreeNodeData_ExchAsService_MailProfile.m_xml_node_tag &&
                CheckIfAtLeastHaveOneParentNode(x_node, TreeNodeData_ExchAsService.m_xml_node_tag))
            {
                tn = new TreeNode();
                tn.Tag = new TreeNodeData_ExchAsService_Accounts(x_node, tn);
                return tn;
            }
            else if (x_node.Name == TreeNodeData_ExchAsService_Account_Item.m_xml_node_tag &&
                x_node.ParentNode != null &&
                x_node.ParentNode.Name == TreeNodeData_ExchAsService_Accounts.m_xml_node_tag &&
                CheckIfAtLeastHaveOneParentNode(x_node, TreeNodeData_ExchAsService.m_xml_node_tag))
            {
                tn = new TreeNode();
                tn.Tag = new TreeNodeData_ExchAsService_Account_Item(x_node, tn);
                return tn;
            }
            else if (x_node.Name == TreeNodeData_ExchAsService_Binding.m_xml_node_tag &&
                x_node.ParentNode != null &&
                x_node.ParentNode.Name == TreeNodeData_ExchAsService_MailProfile.m_xml_node_tag &&
                CheckIfAtLeastHaveOneParentNode(x_node, TreeNodeData_ExchAsService.m_xml_node_tag))
            {
                tn = new TreeNode();
                tn.Tag = new TreeNodeData_ExchAsService_Binding(x_node, tn);
                return tn;
            }
            else if (x_node.Name == Common.xml_tag_cfg_items)
            {
                return null;
            }
            else
            {
                // Shown once for each unknown element met while building, so a document with
                // several unknown elements shows several boxes. The element and its subtree stay
                // in the XML but get no tree node.
                System.Windows.Forms.MessageBox.Show("Unknown xml node name: " + x_node.Name);
                return null;
            }
        }


        /// <summary>
        /// String keys used for tree node images that mark errors and warnings.
        /// </summary>
        public static readonly string tree_node_image_key_error = "error";
        public static readonly string tree_node_image_key_warning = "warning";
    }

    /// <summary>
    /// Placeholder node with no editor: BindEditor and UnBindEditor return null for it, and it uses
    /// the base validation, which always succeeds.
    /// </summary>
    class TreeNodeData_TMP : TreeNodeData
    {
        public TreeNodeData_TMP(XmlNode xml_node, TreeNode tree_node)
            : base(xml_node, tree_node)
        {
        }
        public override CntrlConfigElmEditorBase Editor { get { return null; } }

    }
}
