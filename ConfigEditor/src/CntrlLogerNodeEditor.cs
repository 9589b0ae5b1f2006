/*
 * Edits a logger node's on/off flag and, through a nested directory path editor, its folder path.
 * BindData binds the base first and then hands the node's m_dir_path holder to the nested editor,
 * and UnBindData releases them in the reverse order. UpdateControls and UpdateData copy the flag
 * one way or the other and forward the same call to the nested editor. The Validated event runs
 * UpdateData when focus leaves the control.
 */
using System;
using System.Windows.Forms;

namespace ConfigEditor
{
    /// <summary>
    /// Edits the message log: on/off and the folder the messages are written to.
    /// </summary>
    public class CntrlLogerNodeEditor : CntrlConfigElmEditorBase
    {
        private System.ComponentModel.IContainer components = null;
        private CheckBox m_cbox_node_on_off;
        private Label label1;
        private CntrlDirectoryPathEditor m_dir_path;

        public CntrlLogerNodeEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast throws InvalidCastException if a node of another type was bound.
        /// </summary>
        private TreeNodeData_LogerNode Data
        {
            get { return (TreeNodeData_LogerNode)m_tree_node_data; }
        }

        internal override void BindData(object tree_node_data)
        {
            base.BindData(tree_node_data);
            m_dir_path.BindData(Data.m_dir_path);
        }

        internal override object UnBindData()
        {
            // The nested editor is released before the base, the reverse of BindData, and the
            // base's return value is passed on unchanged.
            m_dir_path.UnBindData();
            return base.UnBindData();
        }

        internal override void UpdateControls()
        {
            m_cbox_node_on_off.Checked = Data.NodeOn;
            m_dir_path.UpdateControls();
        }

        internal override void UpdateData()
        {
            Data.NodeOn = m_cbox_node_on_off.Checked;
            m_dir_path.UpdateData();
        }

        private void CntrlLogerNodeEditor_Validated(object sender, EventArgs e)
        {
            UpdateData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_cbox_node_on_off = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.m_dir_path = new ConfigEditor.CntrlDirectoryPathEditor();
            this.SuspendLayout();
            // 
            // m_cbox_node_on_off
            // 
            this.m_cbox_node_on_off.AutoSize = true;
            this.m_cbox_node_on_off.Location = new System.Drawing.Point(3, 8);
            this.m_cbox_node_on_off.Name = "m_cbox_node_on_off";
            this.m_cbox_node_on_off.Size = new System.Drawing.Size(58, 17);
            this.m_cbox_node_on_off.TabIndex = 0;
            this.m_cbox_node_on_off.Text = " on/off";
            this.m_cbox_node_on_off.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Message log folder:";
            // 
            // m_dir_path
            // 
            this.m_dir_path.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_dir_path.Location = new System.Drawing.Point(110, 33);
            this.m_dir_path.MinimumSize = new System.Drawing.Size(286, 26);
            this.m_dir_path.Name = "m_dir_path";
            this.m_dir_path.Size = new System.Drawing.Size(332, 26);
            this.m_dir_path.TabIndex = 2;
            // 
            // CntrlLogerNodeEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.m_dir_path);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_cbox_node_on_off);
            this.MinimumSize = new System.Drawing.Size(445, 65);
            this.Name = "CntrlLogerNodeEditor";
            this.Size = new System.Drawing.Size(445, 65);
            this.Validated += new System.EventHandler(this.CntrlLogerNodeEditor_Validated);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
