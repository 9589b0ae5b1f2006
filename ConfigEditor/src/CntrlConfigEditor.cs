using System;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using Validation;

namespace ConfigEditor
{
    /// <summary>
    /// Edits a whole configuration document: the tree of its nodes on the left, the editor of the
    /// selected node on the right. Changes are noticed from the document's own events, and the
    /// tree is validated a moment after the last change.
    /// </summary>
    public partial class CntrlConfigEditor : UserControl
    {
        private XmlDocument m_contents;
        private ConfigEditorContext m_context;
        private DefferedCall m_deffered_validation;
        private TreeNodeData_ValidationResultCnr m_validation_results = new TreeNodeData_ValidationResultCnr();
        private TreeNodeData m_bound_data;
        private CntrlConfigElmEditorBase m_bound_editor;
        private bool m_is_errors;
        private bool m_is_warnings;

        /// <summary>
        /// Raised when the contents become changed or saved.
        /// </summary>
        public event EventHandler ChangedEvnt;

        /// <summary>
        /// Raised when the contents start or stop having errors or warnings.
        /// </summary>
        public event EventHandler ErrorWarningEvnt;

        public CntrlConfigEditor()
        {
            InitializeComponent();
            m_context = new ConfigEditorContext(this);
            m_deffered_validation = new DefferedCall(new EmptyHandler(ValidateContents));
        }

        /// <summary>
        /// The edited document; the editor works on it in place. Null clears the editor.
        /// </summary>
        public XmlDocument Contents
        {
            get { return m_contents; }
            set
            {
                UnBindEditor();
                if (m_contents != null)
                {
                    m_contents.NodeChanged -= Contents_Changed;
                    m_contents.NodeInserted -= Contents_Changed;
                    m_contents.NodeRemoved -= Contents_Changed;
                }
                m_tree_view.Nodes.Clear();

                m_contents = value;
                m_context.OriginalXmlDocument = null;
                m_context.Changed = false;
                m_context.CurrentValidationMsg = null;

                if (m_contents != null)
                {
                    m_tree_view.BeginUpdate();
                    TreeNodeData.AddXmlNodeToTree(m_contents.DocumentElement, m_tree_view.Nodes);
                    // The configurations and their sections are shown opened.
                    foreach (TreeNode tn in m_tree_view.Nodes)
                    {
                        tn.Expand();
                        foreach (TreeNode tn_child in tn.Nodes)
                            tn_child.Expand();
                    }
                    m_tree_view.EndUpdate();

                    // Building the tree may add what older files lack; that is not a change of the user.
                    m_context.OriginalXmlDocument = (XmlDocument)m_contents.Clone();
                    m_contents.NodeChanged += Contents_Changed;
                    m_contents.NodeInserted += Contents_Changed;
                    m_contents.NodeRemoved += Contents_Changed;

                    if (m_tree_view.Nodes.Count > 0)
                        m_tree_view.SelectedNode = m_tree_view.Nodes[0];
                }

                ValidateContents();
                if (ChangedEvnt != null)
                    ChangedEvnt(this, EventArgs.Empty);
            }
        }

        public bool IsChanged
        {
            get { return m_context.Changed; }
        }

        public bool IsErrors
        {
            get { return m_is_errors; }
        }

        public bool IsWarnings
        {
            get { return m_is_warnings; }
        }

        /// <summary>
        /// The contents were written out: what is there now is the unchanged state.
        /// </summary>
        public void OnContentsSaved()
        {
            if (m_contents != null)
                m_context.OriginalXmlDocument = (XmlDocument)m_contents.Clone();
            m_context.Changed = false;
            if (ChangedEvnt != null)
                ChangedEvnt(this, EventArgs.Empty);
        }

        /// <summary>
        /// The holders write their values back, unchanged, whenever an editor loses focus, and a
        /// list is written anew: the contents are changed only while they differ from those loaded
        /// or saved.
        /// </summary>
        private void Contents_Changed(object sender, XmlNodeChangedEventArgs e)
        {
            m_deffered_validation.OnCall();
            bool changed = Normalized(m_contents) != Normalized(m_context.OriginalXmlDocument);
            if (changed != m_context.Changed)
            {
                m_context.Changed = changed;
                if (ChangedEvnt != null)
                    ChangedEvnt(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The document's text without the white space between elements; an empty element is
        /// written one way.
        /// </summary>
        private static string Normalized(XmlDocument doc)
        {
            string xml = Regex.Replace(doc.OuterXml, @">\s+<", "><");
            return Regex.Replace(xml, @"<([^\s>/]+)([^>]*)></\1>", "<$1$2 />");
        }

        private void m_timer_Tick(object sender, EventArgs e)
        {
            // The struct is called through the field, so its counters stay in this control.
            m_deffered_validation.OnTimerTick();
        }

        /// <summary>
        /// Validates every node, marks the nodes that have errors or warnings and tells whether
        /// the whole changed.
        /// </summary>
        private void ValidateContents()
        {
            m_validation_results.Clear();
            foreach (TreeNode tn in m_tree_view.Nodes)
            {
                TreeNodeData td = tn.Tag as TreeNodeData;
                if (td != null)
                {
                    td.Validate();
                    td.GetValidadingData(m_validation_results);
                }
            }

            ClearImages(m_tree_view.Nodes);
            bool is_errors = false;
            bool is_warnings = false;
            foreach (TreeNodeData_ValidationResult result in m_validation_results)
            {
                foreach (Error err in result.Errors)
                {
                    SetImage(NodeOfMessage(result, err), TreeNodeData.tree_node_image_key_error);
                    is_errors = true;
                }
                foreach (Warning warn in result.Warnings)
                {
                    TreeNode tn = NodeOfMessage(result, warn);
                    // An error mark is not hidden by a warning of the same node.
                    if (tn.ImageKey != TreeNodeData.tree_node_image_key_error)
                        SetImage(tn, TreeNodeData.tree_node_image_key_warning);
                    is_warnings = true;
                }
            }

            ShowValidationMsg();

            if (is_errors != m_is_errors || is_warnings != m_is_warnings)
            {
                m_is_errors = is_errors;
                m_is_warnings = is_warnings;
                if (ErrorWarningEvnt != null)
                    ErrorWarningEvnt(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// A message names the node it is about through its hint when the hint is a node;
        /// otherwise it belongs to the node that made it.
        /// </summary>
        private static TreeNode NodeOfMessage(TreeNodeData_ValidationResult result, ValidationMsg msg)
        {
            TreeNodeData td = msg.Hint as TreeNodeData;
            if (td == null)
                td = (TreeNodeData)result.Owner;
            return td.TreeNode;
        }

        private static void SetImage(TreeNode tn, string image_key)
        {
            tn.ImageKey = image_key;
            tn.SelectedImageKey = image_key;
        }

        private static void ClearImages(TreeNodeCollection nodes)
        {
            foreach (TreeNode tn in nodes)
            {
                SetImage(tn, m_image_key_normal);
                ClearImages(tn.Nodes);
            }
        }

        /// <summary>
        /// Shows the messages that belong to the selected node; the first one is the context's
        /// current message.
        /// </summary>
        private void ShowValidationMsg()
        {
            TreeNode selected = m_tree_view.SelectedNode;
            StringBuilder text = new StringBuilder();
            ValidationMsg first = null;
            foreach (TreeNodeData_ValidationResult result in m_validation_results)
            {
                foreach (Error err in result.Errors)
                {
                    if (selected != null && NodeOfMessage(result, err) == selected)
                    {
                        text.AppendLine("Error: " + err.Message);
                        if (first == null)
                            first = err;
                    }
                }
                foreach (Warning warn in result.Warnings)
                {
                    if (selected != null && NodeOfMessage(result, warn) == selected)
                    {
                        text.AppendLine("Warning: " + warn.Message);
                        if (first == null)
                            first = warn;
                    }
                }
            }
            m_context.CurrentValidationMsg = first;
            m_txt_validation_msg.Text = text.ToString();
        }

        private void m_tree_view_AfterSelect(object sender, TreeViewEventArgs e)
        {
            UnBindEditor();
            TreeNodeData td = e.Node != null ? e.Node.Tag as TreeNodeData : null;
            if (td != null && td.Editor != null)
            {
                m_bound_editor = td.Editor;
                m_bound_data = td;
                m_bound_editor.Context = m_context;
                td.BindEditor();
                m_pnl_editor.Controls.Add(m_bound_editor);
                LayoutEditor();
            }
            ShowValidationMsg();
        }

        private void UnBindEditor()
        {
            if (m_bound_data != null)
            {
                m_pnl_editor.Controls.Remove(m_bound_editor);
                m_bound_data.UnBindEditor();
            }
            m_bound_data = null;
            m_bound_editor = null;
        }

        /// <summary>
        /// The editor fills the panel but never gets smaller than its minimum; the panel scrolls.
        /// </summary>
        private void LayoutEditor()
        {
            if (m_bound_editor == null)
                return;
            Size client = m_pnl_editor.ClientSize;
            Size min = m_bound_editor.MinimumSize;
            m_bound_editor.Location = new Point(m_pnl_editor.AutoScrollPosition.X, m_pnl_editor.AutoScrollPosition.Y);
            m_bound_editor.Size = new Size(Math.Max(client.Width, min.Width), Math.Max(client.Height, min.Height));
        }

        private void m_pnl_editor_Resize(object sender, EventArgs e)
        {
            LayoutEditor();
        }

        private static readonly string m_image_key_normal = "normal";
    }
}
