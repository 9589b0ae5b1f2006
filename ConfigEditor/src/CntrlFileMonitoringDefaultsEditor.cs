/*
 * A composite editor for the watched-folder defaults that holds no values of its own. It binds
 * three ticket path editors and an output folder editor to fields of the node, and it forwards
 * every bind, unbind and update call to them. The conversion and creation panels are shown or
 * hidden once, in the constructor, by which features are enabled. All four children are bound and
 * updated whether or not they are visible. Validated ends in UpdateData, so leaving the control
 * writes every child's path back.
 */
using System;
using System.Windows.Forms;

namespace ConfigEditor
{
    /// <summary>
    /// Edits the defaults of the watched folders: the ticket files of the available features and
    /// the output folder.
    /// </summary>
    public class CntrlFileMonitoringDefaultsEditor : CntrlConfigElmEditorBase
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds both conversion ticket editors and their labels, so one Visible switch hides all
        /// of them together.
        /// </summary>
        private Panel m_pnl_conversion;
        private Label label1;
        private CntrlFilePathEditor_Tickets m_ConversionTicketFilePathControl;
        private Label label2;
        private CntrlFilePathEditor_Tickets m_ConversionLimitsTicketFilePathControl;
        private Panel m_pnl_creation;
        private Label label3;
        private CntrlFilePathEditor_Tickets m_CreationTicketFilePathControl;
        private Label label4;
        private CntrlDirectoryPathEditor m_output_dir;

        public CntrlFileMonitoringDefaultsEditor()
        {
            // Creates the panels before the next lines set their visibility.
            InitializeComponent();
            // Only the ticket files of the available features are shown.
            m_pnl_conversion.Visible = Common.IsConversionEnabled();
            m_pnl_creation.Visible = Common.IsCreationEnabled();
        }

        private TreeNodeData_FileMonitoringDefaults Data
        {
            get { return (TreeNodeData_FileMonitoringDefaults)m_tree_node_data; }
        }

        /// <summary>
        /// The base call comes before Data is read, and each child is then bound to its own field
        /// of that node.
        /// </summary>
        internal override void BindData(object tree_node_data)
        {
            base.BindData(tree_node_data);
            m_ConversionTicketFilePathControl.BindData(Data.m_ConversionTicketFilePath);
            m_ConversionLimitsTicketFilePathControl.BindData(Data.m_ConversionLimitsTicketFilePath);
            m_CreationTicketFilePathControl.BindData(Data.m_CreationTicketFilePath);
            m_output_dir.BindData(Data.m_output_dir);
        }

        /// <summary>
        /// Children are unbound first and the base last, the reverse of BindData, and the base's
        /// return value is passed on.
        /// </summary>
        internal override object UnBindData()
        {
            m_ConversionTicketFilePathControl.UnBindData();
            m_ConversionLimitsTicketFilePathControl.UnBindData();
            m_CreationTicketFilePathControl.UnBindData();
            m_output_dir.UnBindData();
            return base.UnBindData();
        }

        internal override void UpdateControls()
        {
            m_ConversionTicketFilePathControl.UpdateControls();
            m_ConversionLimitsTicketFilePathControl.UpdateControls();
            m_CreationTicketFilePathControl.UpdateControls();
            m_output_dir.UpdateControls();
        }

        /// <summary>
        /// Each child writes only its own field of the node.
        /// </summary>
        internal override void UpdateData()
        {
            m_ConversionTicketFilePathControl.UpdateData();
            m_ConversionLimitsTicketFilePathControl.UpdateData();
            m_CreationTicketFilePathControl.UpdateData();
            m_output_dir.UpdateData();
        }

        private void CntrlFileMonitoringDefaultsEditor_Validated(object sender, EventArgs e)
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
            this.m_pnl_conversion = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.m_ConversionTicketFilePathControl = new ConfigEditor.CntrlFilePathEditor_Tickets();
            this.label2 = new System.Windows.Forms.Label();
            this.m_ConversionLimitsTicketFilePathControl = new ConfigEditor.CntrlFilePathEditor_Tickets();
            this.m_pnl_creation = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.m_CreationTicketFilePathControl = new ConfigEditor.CntrlFilePathEditor_Tickets();
            this.label4 = new System.Windows.Forms.Label();
            this.m_output_dir = new ConfigEditor.CntrlDirectoryPathEditor();
            this.m_pnl_conversion.SuspendLayout();
            this.m_pnl_creation.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_pnl_conversion
            // 
            this.m_pnl_conversion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_pnl_conversion.Controls.Add(this.label1);
            this.m_pnl_conversion.Controls.Add(this.m_ConversionTicketFilePathControl);
            this.m_pnl_conversion.Controls.Add(this.label2);
            this.m_pnl_conversion.Controls.Add(this.m_ConversionLimitsTicketFilePathControl);
            this.m_pnl_conversion.Location = new System.Drawing.Point(3, 3);
            this.m_pnl_conversion.Name = "m_pnl_conversion";
            this.m_pnl_conversion.Size = new System.Drawing.Size(439, 58);
            this.m_pnl_conversion.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Conversion Ticket file:";
            // 
            // m_ConversionTicketFilePathControl
            // 
            this.m_ConversionTicketFilePathControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ConversionTicketFilePathControl.JobTickedType = ConfigEditor.JobTickedType.Conversion;
            this.m_ConversionTicketFilePathControl.Location = new System.Drawing.Point(150, 0);
            this.m_ConversionTicketFilePathControl.MinimumSize = new System.Drawing.Size(286, 26);
            this.m_ConversionTicketFilePathControl.Name = "m_ConversionTicketFilePathControl";
            this.m_ConversionTicketFilePathControl.Size = new System.Drawing.Size(286, 26);
            this.m_ConversionTicketFilePathControl.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(141, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Conversion Limits Ticket file:";
            // 
            // m_ConversionLimitsTicketFilePathControl
            // 
            this.m_ConversionLimitsTicketFilePathControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ConversionLimitsTicketFilePathControl.JobTickedType = ConfigEditor.JobTickedType.ConversionLimitation;
            this.m_ConversionLimitsTicketFilePathControl.Location = new System.Drawing.Point(150, 32);
            this.m_ConversionLimitsTicketFilePathControl.MinimumSize = new System.Drawing.Size(286, 26);
            this.m_ConversionLimitsTicketFilePathControl.Name = "m_ConversionLimitsTicketFilePathControl";
            this.m_ConversionLimitsTicketFilePathControl.Size = new System.Drawing.Size(286, 26);
            this.m_ConversionLimitsTicketFilePathControl.TabIndex = 3;
            // 
            // m_pnl_creation
            // 
            this.m_pnl_creation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_pnl_creation.Controls.Add(this.label3);
            this.m_pnl_creation.Controls.Add(this.m_CreationTicketFilePathControl);
            this.m_pnl_creation.Location = new System.Drawing.Point(3, 67);
            this.m_pnl_creation.Name = "m_pnl_creation";
            this.m_pnl_creation.Size = new System.Drawing.Size(439, 26);
            this.m_pnl_creation.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Creation Ticket file:";
            // 
            // m_CreationTicketFilePathControl
            // 
            this.m_CreationTicketFilePathControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_CreationTicketFilePathControl.JobTickedType = ConfigEditor.JobTickedType.Creation;
            this.m_CreationTicketFilePathControl.Location = new System.Drawing.Point(150, 0);
            this.m_CreationTicketFilePathControl.MinimumSize = new System.Drawing.Size(286, 26);
            this.m_CreationTicketFilePathControl.Name = "m_CreationTicketFilePathControl";
            this.m_CreationTicketFilePathControl.Size = new System.Drawing.Size(286, 26);
            this.m_CreationTicketFilePathControl.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Output folder:";
            // 
            // m_output_dir
            // 
            this.m_output_dir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_output_dir.Location = new System.Drawing.Point(153, 99);
            this.m_output_dir.MinimumSize = new System.Drawing.Size(286, 26);
            this.m_output_dir.Name = "m_output_dir";
            this.m_output_dir.Size = new System.Drawing.Size(289, 26);
            this.m_output_dir.TabIndex = 3;
            // 
            // CntrlFileMonitoringDefaultsEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.m_output_dir);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.m_pnl_creation);
            this.Controls.Add(this.m_pnl_conversion);
            this.MinimumSize = new System.Drawing.Size(445, 130);
            this.Name = "CntrlFileMonitoringDefaultsEditor";
            this.Size = new System.Drawing.Size(445, 130);
            this.Validated += new System.EventHandler(this.CntrlFileMonitoringDefaultsEditor_Validated);
            this.m_pnl_conversion.ResumeLayout(false);
            this.m_pnl_conversion.PerformLayout();
            this.m_pnl_creation.ResumeLayout(false);
            this.m_pnl_creation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
