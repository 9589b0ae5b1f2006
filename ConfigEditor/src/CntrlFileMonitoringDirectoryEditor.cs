/*
 * Edits one monitored-folder entry of the configuration tree: its name, priority, processing mode,
 * input, output and failed folders, a file-name filter, three ticket paths and three flags.
 * BindData hands each sub-holder of the node data to a child editor. UpdateControls copies stored
 * values into the controls, and UpdateData copies them back, each step forwarded to the same seven
 * child editors. BindData has to come first because both Update methods and the event handlers
 * reach the node data through Data. The mode buttons and the same-folder checkbox write to the
 * data as soon as they change, while other edits are stored by UpdateData when the control is
 * validated.
 */
using System;
using System.Windows.Forms;
using DataHolders;
using static Common;

namespace ConfigEditor
{
    public class CntrlFileMonitoringDirectoryEditor : CntrlConfigElmEditorBase
    {
        /// <summary>
        /// The two conversion ticket editors sit on m_pnl_conversion and the creation one on
        /// m_pnl_creation, so hiding or disabling a panel also hides or disables its ticket
        /// editors.
        /// </summary>
        private CntrlFilePathEditor_Tickets m_CreationTicketFilePathControl;
        private System.ComponentModel.IContainer components = null;
        private CntrlFilePathEditor_Tickets m_ConversionLimitsTicketFilePathControl;
        private CntrlFilePathEditor_Tickets m_ConversionTicketFilePathControl;
        private CntrlDirectoryPathEditor m_input_dir;
        private CheckBox m_chkbox_subdir_monitor;
        private GroupBox m_grbx_processing_type;
        private RadioButton m_rbtn_creation;
        private RadioButton m_rbtn_conversion;
        private RadioButton m_rbtn_conv_and_creat;
        private CheckBox m_chkbox_input_output_the_same_on;
        private Button m_btn_delete;
        private Button m_btn_clone;
        private TextBox m_txt_name;
        private NumericUpDown m_nud_priority;
        private Label label2;
        private CntrlDirectoryPathEditor m_output_dir;
        private Cntrl_FileNameFilter_Editor m_cntrl_FileNameFilter_Editor;
        private CheckBox m_chkbox_custom_ticket_enabled;
        private GroupBox groupBox2;
        private GroupBox m_grbx_priority;
        private Label label5;
        private Label label4;
        private Label label6;
        private CntrlDirectoryPathEditor m_failed_dir;
        private Panel m_pnl_creation;
        private Panel m_pnl_conversion;
        private Label label1;
        private Label label3;
        private Label label7;

        public CntrlFileMonitoringDirectoryEditor()
        {
            // InitializeComponent runs first because the lines below use the controls it creates.
            // It sets Checked on the Conversion and Creation button before attaching that button's
            // CheckedChanged handler, so no handler reaches Data before anything is bound.
            InitializeComponent();
            // Each mode button is usable only when its feature is available. When exactly one
            // feature is available, only one button can be chosen and the group is hidden below.
            m_rbtn_conv_and_creat.Enabled = Common.IsConversionEnabled() && Common.IsCreationEnabled();
            // Disabling a radio button does not clear its Checked value, so the designer's default
            // check on Conversion and Creation stays set even when that button ends up disabled.
            m_rbtn_conversion.Enabled = Common.IsConversionEnabled();
            m_rbtn_creation.Enabled = Common.IsCreationEnabled();

            // The range is set before UpdateControls assigns a stored priority. A stored value
            // outside priority_min..priority_max makes that assignment throw
            // ArgumentOutOfRangeException.
            m_nud_priority.Maximum = Common.priority_max;
            m_nud_priority.Minimum = Common.priority_min;

            if (!Common.IsCreationEnabled())
            {
                m_pnl_creation.Visible = false;
            }
            
            if (!Common.IsConversionEnabled())
            {
                // With the designer layout, the creation panel ends up at Top 402, the conversion
                // panel's position, instead of 472.
                m_pnl_conversion.Visible = false;
                // The creation panel moves up into the hidden conversion panel's slot so no gap is
                // left.
                m_pnl_creation.Top = m_pnl_conversion.Top;
            }

            // With only one mode possible, there is nothing to choose, so the group is hidden and
            // the priority group shifts left into its place.
            if(!Common.IsConversionEnabled() ||!Common.IsCreationEnabled())
            {
                m_grbx_processing_type.Visible = false;
                // With the designer layout, this moves the priority group from Left 226 to 3.
                m_grbx_priority.Left = m_grbx_processing_type.Left;
            }
        }

        private TreeNodeData_FileMonitoringDirectory Data
        {
            get
            {
                // This throws InvalidCastException if the bound node data is of another type.
                return (TreeNodeData_FileMonitoringDirectory)m_tree_node_data;
            }
        }

        internal override void BindData(object tree_node_data)
        {
            // The base call runs first because Data reads the node data it stores.
            base.BindData(tree_node_data);

            // The same seven child editors (three ticket paths, three folders and the filter) are
            // handled in BindData, UnBindData, UpdateControls and UpdateData. A child editor added
            // to one of these methods has to be added to all four.
            m_ConversionTicketFilePathControl.BindData(Data.m_ConversionTicketFilePath);
            m_CreationTicketFilePathControl.BindData(Data.m_CreationTicketFilePath);
            m_ConversionLimitsTicketFilePathControl.BindData(Data.m_ConversionLimitsTicketFilePath);

            m_output_dir.BindData(Data.m_output_dir);
            m_failed_dir.BindData(Data.m_failed_dir);
            m_input_dir.BindData(Data.m_input_dir);

            m_cntrl_FileNameFilter_Editor.BindData(Data.m_file_name_filter);
        }
        internal override object UnBindData()
        {
            m_ConversionTicketFilePathControl.UnBindData();
            m_CreationTicketFilePathControl.UnBindData();
            m_ConversionLimitsTicketFilePathControl.UnBindData();

            m_output_dir.UnBindData();
            m_failed_dir.UnBindData();
            m_input_dir.UnBindData();

            m_cntrl_FileNameFilter_Editor.UnBindData();

            return (base.UnBindData());
        }
        internal override void UpdateControls()
        {
            // The cast throws InvalidCastException if m_priority is not an XmlIntHolder; the int
            // converts to decimal without loss.
            m_nud_priority.Value = ((XmlIntHolder)Data.m_priority).Value;
            m_txt_name.Text = Data.m_name.Value;

            m_ConversionTicketFilePathControl.UpdateControls();
            m_CreationTicketFilePathControl.UpdateControls();
            m_ConversionLimitsTicketFilePathControl.UpdateControls();

            m_output_dir.UpdateControls();
            m_failed_dir.UpdateControls();
            m_input_dir.UpdateControls();

            m_cntrl_FileNameFilter_Editor.UpdateControls();

            // These checkboxes are set before the mode block, so the output-folder enable state
            // below reads the loaded value. Setting them raises CheckedChanged, which writes back
            // the same value.
            m_chkbox_input_output_the_same_on.Checked = Data.m_input_output_the_same.Value;
            m_chkbox_subdir_monitor.Checked = Data.m_subdir_monitoring.Value;
            m_chkbox_custom_ticket_enabled.Checked = Data.m_custom_ticket_enabled.Value;

            if (Common.IsConversionEnabled() && Common.IsCreationEnabled())
            {
                // A stored mode outside the three known values throws at the default case.
                Common.InOutDirectoryMode mode = (Common.InOutDirectoryMode)((XmlIntHolder)Data.m_mode).Value;

                // Example: for a stored ConversionOnly, checking the button raises
                // m_rbtn_conversion_Changed, which writes ConversionOnly back to m_mode and sets
                // the panel states. The block after this switch then sets those states again,
                // taking feature availability into account.
                switch (mode)
                {
                    case Common.InOutDirectoryMode.ConversionAndCreation:
                        m_rbtn_conv_and_creat.Checked = true;
                        break;
                    case Common.InOutDirectoryMode.ConversionOnly:
                        m_rbtn_conversion.Checked = true;
                        break;
                    case Common.InOutDirectoryMode.CreationOnly:
                        m_rbtn_creation.Checked = true;
                        break;
                    default:
                        throw new Exception("Unknown InOutDirectoryMode :" + mode.ToString());
                }
            }
            else
            {
                // With one feature available, the stored mode is ignored. Checking the button
                // raises its handler, which overwrites m_mode with that mode. With no feature
                // available, no button is checked, and UpdateData then throws.
                if (Common.IsConversionEnabled())
                {
                    m_rbtn_conversion.Checked = true;
                }
                else if (Common.IsCreationEnabled())
                {
                    m_rbtn_creation.Checked = true;
                }
            }

            // Enable states are recomputed here because checking an already-checked button raises
            // no CheckedChanged. The designer starts with Conversion and Creation checked.
            if (m_rbtn_conv_and_creat.Checked)
            {
                // In this mode the same-folder checkbox is disabled but keeps its Checked value,
                // which UpdateData still saves. The output folder is enabled whatever that value
                // is.
                m_chkbox_input_output_the_same_on.Enabled = false;
                m_output_dir.Enabled = true;
                // Here each panel's enable state also follows feature availability, so a panel the
                // constructor hid for an unavailable feature is disabled as well.
                m_pnl_conversion.Enabled = Common.IsConversionEnabled();
                m_pnl_creation.Enabled = Common.IsCreationEnabled();
            }
            else if (m_rbtn_conversion.Checked)
            {
                m_chkbox_input_output_the_same_on.Enabled = true;
                m_output_dir.Enabled = !m_chkbox_input_output_the_same_on.Checked;
                m_pnl_conversion.Enabled = Common.IsConversionEnabled();
                m_pnl_creation.Enabled = false;
            }
            else if (m_rbtn_creation.Checked)
            {
                m_chkbox_input_output_the_same_on.Enabled = true;
                m_output_dir.Enabled = !m_chkbox_input_output_the_same_on.Checked;
                m_pnl_conversion.Enabled = false;
                m_pnl_creation.Enabled = Common.IsCreationEnabled();
            }
        }

        /// <summary>
        /// Copies control values back into the node data, the reverse of UpdateControls. Priority
        /// is cast from decimal to int. The designer leaves DecimalPlaces at 0, and the constructor
        /// bounds the control to priority_min..priority_max, so the stored value stays within that
        /// range.
        /// </summary>
        internal override void UpdateData()
        {
            ((XmlIntHolder)Data.m_priority).Value = (int)m_nud_priority.Value;
            Data.m_name.Value = m_txt_name.Text;

            m_ConversionTicketFilePathControl.UpdateData();
            m_CreationTicketFilePathControl.UpdateData();
            m_ConversionLimitsTicketFilePathControl.UpdateData();

            m_output_dir.UpdateData();
            m_failed_dir.UpdateData();
            m_input_dir.UpdateData();

            m_cntrl_FileNameFilter_Editor.UpdateData();

            // If the else branch throws, priority, name, the child editors and the filter have
            // already been written, but the three flag assignments below do not run.
            if (m_rbtn_conv_and_creat.Checked)
            {
                ((XmlIntHolder)Data.m_mode).Value = (int)Common.InOutDirectoryMode.ConversionAndCreation;
            }
            else if (m_rbtn_conversion.Checked)
            {
                ((XmlIntHolder)Data.m_mode).Value = (int)Common.InOutDirectoryMode.ConversionOnly;
            }
            else if (m_rbtn_creation.Checked)
            {
                ((XmlIntHolder)Data.m_mode).Value = (int)Common.InOutDirectoryMode.CreationOnly;
            }
            else
            {
                // This is reached only when no mode button is checked.
                throw new Exception("InOutDirectoryMode not selected");
            }

            // The checkbox handler also writes this flag each time it changes, so this assignment
            // stores the same value again.
            Data.m_input_output_the_same.Value = m_chkbox_input_output_the_same_on.Checked;
            Data.m_subdir_monitoring.Value = m_chkbox_subdir_monitor.Checked;
            Data.m_custom_ticket_enabled.Value = m_chkbox_custom_ticket_enabled.Checked;
        }
        private void CntrlFileMonitoringDirectoriesEditor__Validated(object sender, EventArgs e)
        {
            // All edits are written to the node data when focus leaves this control.
            UpdateData();
        }
        private void m_btn_clone_Click(object sender, EventArgs e)
        {
            Data.Clone();
        }
        /// <summary>
        /// The Delete button has CausesValidation off, so leaving the control for it does not raise
        /// Validated. Pending edits are not written before removal.
        /// </summary>
        private void m_btn_delete_Click(object sender, EventArgs e)
        {
            Data.Remove();
        }
        private void m_rbtn_conv_and_creat_Changed(object sender, EventArgs e)
        {
            // CheckedChanged fires for the button being cleared as well as the one being set, so
            // only the newly checked button updates state. The mode is written to the data at
            // once, without waiting for validation.
            if (m_rbtn_conv_and_creat.Checked)
            {
                m_chkbox_input_output_the_same_on.Enabled = false;
                m_output_dir.Enabled = true;
                // Unlike the matching branch in UpdateControls, both panels are enabled here
                // without checking feature availability. Enabled does not change the Visible value
                // the constructor set.
                m_pnl_conversion.Enabled = true;
                m_pnl_creation.Enabled = true;
                ((XmlIntHolder)Data.m_mode).Value = (int)Common.InOutDirectoryMode.ConversionAndCreation;
            }
        }
        private void m_rbtn_conversion_Changed(object sender, EventArgs e)
        {
            if (m_rbtn_conversion.Checked)
            {
                // Leaving Conversion and Creation mode re-enables the same-folder checkbox. The
                // value it kept while disabled then decides the output folder's state again.
                m_chkbox_input_output_the_same_on.Enabled = true;
                m_output_dir.Enabled = !m_chkbox_input_output_the_same_on.Checked;
                m_pnl_conversion.Enabled = true;
                m_pnl_creation.Enabled = false;
                ((XmlIntHolder)Data.m_mode).Value = (int)Common.InOutDirectoryMode.ConversionOnly;
            }
        }
        private void m_rbtn_creation_Changed(object sender, EventArgs e)
        {
            if (m_rbtn_creation.Checked)
            {
                m_chkbox_input_output_the_same_on.Enabled = true;
                m_output_dir.Enabled = !m_chkbox_input_output_the_same_on.Checked;
                m_pnl_conversion.Enabled = false;
                m_pnl_creation.Enabled = true;
                ((XmlIntHolder)Data.m_mode).Value = (int)Common.InOutDirectoryMode.CreationOnly;
            }
        }
        /// <summary>
        /// When input and output are the same, the output folder is disabled. The flag is written
        /// to the data immediately.
        /// </summary>
        private void m_chkbox_input_output_the_same_on_CheckedChanged(object sender, EventArgs e)
        {
            // This also runs when UpdateControls loads a value that differs from the current one.
            // In Conversion and Creation mode, the block after the mode switch then re-enables the
            // output folder this line just disabled.
            m_output_dir.Enabled = !m_chkbox_input_output_the_same_on.Checked;
            Data.m_input_output_the_same.Value = m_chkbox_input_output_the_same_on.Checked;
        }
        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and only
            // base.Dispose runs, which disposes the child controls held in Controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_CreationTicketFilePathControl = new ConfigEditor.CntrlFilePathEditor_Tickets();
            this.m_ConversionLimitsTicketFilePathControl = new ConfigEditor.CntrlFilePathEditor_Tickets();
            this.m_ConversionTicketFilePathControl = new ConfigEditor.CntrlFilePathEditor_Tickets();
            this.m_pnl_conversion = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.m_pnl_creation = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.m_btn_delete = new System.Windows.Forms.Button();
            this.m_btn_clone = new System.Windows.Forms.Button();
            this.m_grbx_processing_type = new System.Windows.Forms.GroupBox();
            this.m_rbtn_creation = new System.Windows.Forms.RadioButton();
            this.m_rbtn_conversion = new System.Windows.Forms.RadioButton();
            this.m_rbtn_conv_and_creat = new System.Windows.Forms.RadioButton();
            this.m_nud_priority = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.m_output_dir = new ConfigEditor.CntrlDirectoryPathEditor();
            this.m_chkbox_custom_ticket_enabled = new System.Windows.Forms.CheckBox();
            this.m_cntrl_FileNameFilter_Editor = new ConfigEditor.Cntrl_FileNameFilter_Editor();
            this.m_input_dir = new ConfigEditor.CntrlDirectoryPathEditor();
            this.m_chkbox_subdir_monitor = new System.Windows.Forms.CheckBox();
            this.m_chkbox_input_output_the_same_on = new System.Windows.Forms.CheckBox();
            this.m_txt_name = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.m_grbx_priority = new System.Windows.Forms.GroupBox();
            this.m_failed_dir = new ConfigEditor.CntrlDirectoryPathEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.m_pnl_conversion.SuspendLayout();
            this.m_pnl_creation.SuspendLayout();
            this.m_grbx_processing_type.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_nud_priority)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.m_grbx_priority.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_CreationTicketFilePathControl
            // 
            this.m_CreationTicketFilePathControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.m_CreationTicketFilePathControl.JobTickedType = ConfigEditor.JobTickedType.Creation;
            this.m_CreationTicketFilePathControl.Location = new System.Drawing.Point(150, 3);
            this.m_CreationTicketFilePathControl.MinimumSize = new System.Drawing.Size(286, 26);
            this.m_CreationTicketFilePathControl.Name = "m_CreationTicketFilePathControl";
            this.m_CreationTicketFilePathControl.Size = new System.Drawing.Size(286, 26);
            this.m_CreationTicketFilePathControl.TabIndex = 1;
            // 
            // m_ConversionLimitsTicketFilePathControl
            // 
            this.m_ConversionLimitsTicketFilePathControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.m_ConversionLimitsTicketFilePathControl.JobTickedType = ConfigEditor.JobTickedType.ConversionLimitation;
            this.m_ConversionLimitsTicketFilePathControl.Location = new System.Drawing.Point(150, 35);
            this.m_ConversionLimitsTicketFilePathControl.MinimumSize = new System.Drawing.Size(286, 26);
            this.m_ConversionLimitsTicketFilePathControl.Name = "m_ConversionLimitsTicketFilePathControl";
            this.m_ConversionLimitsTicketFilePathControl.Size = new System.Drawing.Size(286, 26);
            this.m_ConversionLimitsTicketFilePathControl.TabIndex = 3;
            // 
            // m_ConversionTicketFilePathControl
            // 
            this.m_ConversionTicketFilePathControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.m_ConversionTicketFilePathControl.JobTickedType = ConfigEditor.JobTickedType.Conversion;
            this.m_ConversionTicketFilePathControl.Location = new System.Drawing.Point(150, 3);
            this.m_ConversionTicketFilePathControl.MinimumSize = new System.Drawing.Size(286, 26);
            this.m_ConversionTicketFilePathControl.Name = "m_ConversionTicketFilePathControl";
            this.m_ConversionTicketFilePathControl.Size = new System.Drawing.Size(286, 26);
            this.m_ConversionTicketFilePathControl.TabIndex = 1;
            // 
            // m_pnl_conversion
            // 
            this.m_pnl_conversion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_pnl_conversion.Controls.Add(this.label4);
            this.m_pnl_conversion.Controls.Add(this.label6);
            this.m_pnl_conversion.Controls.Add(this.m_ConversionTicketFilePathControl);
            this.m_pnl_conversion.Controls.Add(this.m_ConversionLimitsTicketFilePathControl);
            this.m_pnl_conversion.Location = new System.Drawing.Point(3, 402);
            this.m_pnl_conversion.MinimumSize = new System.Drawing.Size(439, 64);
            this.m_pnl_conversion.Name = "m_pnl_conversion";
            this.m_pnl_conversion.Size = new System.Drawing.Size(439, 64);
            this.m_pnl_conversion.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(3, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(141, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Conversion Limits Ticket file:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(3, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(112, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Conversion Ticket file:";
            // 
            // m_pnl_creation
            // 
            this.m_pnl_creation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_pnl_creation.Controls.Add(this.label5);
            this.m_pnl_creation.Controls.Add(this.m_CreationTicketFilePathControl);
            this.m_pnl_creation.Location = new System.Drawing.Point(3, 472);
            this.m_pnl_creation.MinimumSize = new System.Drawing.Size(439, 33);
            this.m_pnl_creation.Name = "m_pnl_creation";
            this.m_pnl_creation.Size = new System.Drawing.Size(439, 33);
            this.m_pnl_creation.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(3, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(98, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Creation Ticket file:";
            // 
            // m_btn_delete
            // 
            this.m_btn_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_btn_delete.CausesValidation = false;
            this.m_btn_delete.Location = new System.Drawing.Point(84, 511);
            this.m_btn_delete.Name = "m_btn_delete";
            this.m_btn_delete.Size = new System.Drawing.Size(75, 23);
            this.m_btn_delete.TabIndex = 1;
            this.m_btn_delete.Text = "Delete";
            this.m_btn_delete.UseVisualStyleBackColor = true;
            this.m_btn_delete.Click += new System.EventHandler(this.m_btn_delete_Click);
            // 
            // m_btn_clone
            // 
            this.m_btn_clone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_btn_clone.Location = new System.Drawing.Point(3, 511);
            this.m_btn_clone.Name = "m_btn_clone";
            this.m_btn_clone.Size = new System.Drawing.Size(75, 23);
            this.m_btn_clone.TabIndex = 0;
            this.m_btn_clone.Text = "Clone";
            this.m_btn_clone.UseVisualStyleBackColor = true;
            this.m_btn_clone.Click += new System.EventHandler(this.m_btn_clone_Click);
            // 
            // m_grbx_processing_type
            // 
            this.m_grbx_processing_type.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_grbx_processing_type.Controls.Add(this.m_rbtn_creation);
            this.m_grbx_processing_type.Controls.Add(this.m_rbtn_conversion);
            this.m_grbx_processing_type.Controls.Add(this.m_rbtn_conv_and_creat);
            this.m_grbx_processing_type.Location = new System.Drawing.Point(3, 308);
            this.m_grbx_processing_type.Name = "m_grbx_processing_type";
            this.m_grbx_processing_type.Size = new System.Drawing.Size(217, 88);
            this.m_grbx_processing_type.TabIndex = 4;
            this.m_grbx_processing_type.TabStop = false;
            this.m_grbx_processing_type.Text = "Processing type";
            // 
            // m_rbtn_creation
            // 
            this.m_rbtn_creation.AutoSize = true;
            this.m_rbtn_creation.Location = new System.Drawing.Point(6, 65);
            this.m_rbtn_creation.Name = "m_rbtn_creation";
            this.m_rbtn_creation.Size = new System.Drawing.Size(88, 17);
            this.m_rbtn_creation.TabIndex = 2;
            this.m_rbtn_creation.Text = "Creation Only";
            this.m_rbtn_creation.UseVisualStyleBackColor = true;
            this.m_rbtn_creation.CheckedChanged += new System.EventHandler(this.m_rbtn_creation_Changed);
            // 
            // m_rbtn_conversion
            // 
            this.m_rbtn_conversion.AutoSize = true;
            this.m_rbtn_conversion.Location = new System.Drawing.Point(6, 42);
            this.m_rbtn_conversion.Name = "m_rbtn_conversion";
            this.m_rbtn_conversion.Size = new System.Drawing.Size(102, 17);
            this.m_rbtn_conversion.TabIndex = 1;
            this.m_rbtn_conversion.Text = "Conversion Only";
            this.m_rbtn_conversion.UseVisualStyleBackColor = true;
            this.m_rbtn_conversion.CheckedChanged += new System.EventHandler(this.m_rbtn_conversion_Changed);
            // 
            // m_rbtn_conv_and_creat
            // 
            this.m_rbtn_conv_and_creat.AutoSize = true;
            this.m_rbtn_conv_and_creat.Checked = true;
            this.m_rbtn_conv_and_creat.Location = new System.Drawing.Point(6, 19);
            this.m_rbtn_conv_and_creat.Name = "m_rbtn_conv_and_creat";
            this.m_rbtn_conv_and_creat.Size = new System.Drawing.Size(144, 17);
            this.m_rbtn_conv_and_creat.TabIndex = 0;
            this.m_rbtn_conv_and_creat.TabStop = true;
            this.m_rbtn_conv_and_creat.Text = "Conversion and Creation ";
            this.m_rbtn_conv_and_creat.UseVisualStyleBackColor = true;
            this.m_rbtn_conv_and_creat.CheckedChanged += new System.EventHandler(this.m_rbtn_conv_and_creat_Changed);
            // 
            // m_nud_priority
            // 
            this.m_nud_priority.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.m_nud_priority.Location = new System.Drawing.Point(45, 36);
            this.m_nud_priority.Name = "m_nud_priority";
            this.m_nud_priority.Size = new System.Drawing.Size(57, 20);
            this.m_nud_priority.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(108, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "(1 for highest)";
            // 
            // m_output_dir
            // 
            this.m_output_dir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_output_dir.Location = new System.Drawing.Point(80, 244);
            this.m_output_dir.MinimumSize = new System.Drawing.Size(286, 26);
            this.m_output_dir.Name = "m_output_dir";
            this.m_output_dir.Size = new System.Drawing.Size(362, 26);
            this.m_output_dir.TabIndex = 0;
            // 
            // m_chkbox_custom_ticket_enabled
            // 
            this.m_chkbox_custom_ticket_enabled.AutoSize = true;
            this.m_chkbox_custom_ticket_enabled.Location = new System.Drawing.Point(6, 97);
            this.m_chkbox_custom_ticket_enabled.Name = "m_chkbox_custom_ticket_enabled";
            this.m_chkbox_custom_ticket_enabled.Size = new System.Drawing.Size(134, 17);
            this.m_chkbox_custom_ticket_enabled.TabIndex = 3;
            this.m_chkbox_custom_ticket_enabled.Text = "Enable custom Tickets";
            this.m_chkbox_custom_ticket_enabled.UseVisualStyleBackColor = true;
            // 
            // m_cntrl_FileNameFilter_Editor
            // 
            this.m_cntrl_FileNameFilter_Editor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cntrl_FileNameFilter_Editor.Location = new System.Drawing.Point(6, 120);
            this.m_cntrl_FileNameFilter_Editor.MinimumSize = new System.Drawing.Size(427, 84);
            this.m_cntrl_FileNameFilter_Editor.Name = "m_cntrl_FileNameFilter_Editor";
            this.m_cntrl_FileNameFilter_Editor.Size = new System.Drawing.Size(427, 84);
            this.m_cntrl_FileNameFilter_Editor.TabIndex = 4;
            // 
            // m_input_dir
            // 
            this.m_input_dir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_input_dir.Location = new System.Drawing.Point(6, 19);
            this.m_input_dir.MinimumSize = new System.Drawing.Size(286, 26);
            this.m_input_dir.Name = "m_input_dir";
            this.m_input_dir.Size = new System.Drawing.Size(427, 26);
            this.m_input_dir.TabIndex = 0;
            // 
            // m_chkbox_subdir_monitor
            // 
            this.m_chkbox_subdir_monitor.AutoSize = true;
            this.m_chkbox_subdir_monitor.Location = new System.Drawing.Point(6, 74);
            this.m_chkbox_subdir_monitor.Name = "m_chkbox_subdir_monitor";
            this.m_chkbox_subdir_monitor.Size = new System.Drawing.Size(112, 17);
            this.m_chkbox_subdir_monitor.TabIndex = 2;
            this.m_chkbox_subdir_monitor.Text = "Monitor subfolders";
            this.m_chkbox_subdir_monitor.UseVisualStyleBackColor = true;
            // 
            // m_chkbox_input_output_the_same_on
            // 
            this.m_chkbox_input_output_the_same_on.AutoSize = true;
            this.m_chkbox_input_output_the_same_on.Location = new System.Drawing.Point(6, 51);
            this.m_chkbox_input_output_the_same_on.Name = "m_chkbox_input_output_the_same_on";
            this.m_chkbox_input_output_the_same_on.Size = new System.Drawing.Size(202, 17);
            this.m_chkbox_input_output_the_same_on.TabIndex = 1;
            this.m_chkbox_input_output_the_same_on.Text = "Input and output folders are the same";
            this.m_chkbox_input_output_the_same_on.UseVisualStyleBackColor = true;
            this.m_chkbox_input_output_the_same_on.CheckedChanged += new System.EventHandler(this.m_chkbox_input_output_the_same_on_CheckedChanged);
            // 
            // m_txt_name
            // 
            this.m_txt_name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txt_name.Location = new System.Drawing.Point(47, 3);
            this.m_txt_name.Name = "m_txt_name";
            this.m_txt_name.Size = new System.Drawing.Size(395, 20);
            this.m_txt_name.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.m_chkbox_custom_ticket_enabled);
            this.groupBox2.Controls.Add(this.m_chkbox_subdir_monitor);
            this.groupBox2.Controls.Add(this.m_chkbox_input_output_the_same_on);
            this.groupBox2.Controls.Add(this.m_cntrl_FileNameFilter_Editor);
            this.groupBox2.Controls.Add(this.m_input_dir);
            this.groupBox2.Location = new System.Drawing.Point(3, 29);
            this.groupBox2.MinimumSize = new System.Drawing.Size(439, 209);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(439, 209);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Input folder";
            // 
            // m_grbx_priority
            // 
            this.m_grbx_priority.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_grbx_priority.Controls.Add(this.m_nud_priority);
            this.m_grbx_priority.Controls.Add(this.label2);
            this.m_grbx_priority.Location = new System.Drawing.Point(226, 308);
            this.m_grbx_priority.Name = "m_grbx_priority";
            this.m_grbx_priority.Size = new System.Drawing.Size(216, 88);
            this.m_grbx_priority.TabIndex = 5;
            this.m_grbx_priority.TabStop = false;
            this.m_grbx_priority.Text = "Priority";
            // 
            // m_failed_dir
            // 
            this.m_failed_dir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_failed_dir.Location = new System.Drawing.Point(80, 276);
            this.m_failed_dir.MinimumSize = new System.Drawing.Size(286, 26);
            this.m_failed_dir.Name = "m_failed_dir";
            this.m_failed_dir.Size = new System.Drawing.Size(362, 26);
            this.m_failed_dir.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 250);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 36;
            this.label1.Text = "Output folder:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 282);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 37;
            this.label3.Text = "Failed folder:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 13);
            this.label7.TabIndex = 38;
            this.label7.Text = "Name:";
            // 
            // CntrlFileMonitoringDirectoryEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.m_pnl_creation);
            this.Controls.Add(this.m_pnl_conversion);
            this.Controls.Add(this.m_btn_clone);
            this.Controls.Add(this.m_btn_delete);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.m_txt_name);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.m_failed_dir);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_output_dir);
            this.Controls.Add(this.m_grbx_priority);
            this.Controls.Add(this.m_grbx_processing_type);
            this.Controls.Add(this.groupBox2);
            this.MinimumSize = new System.Drawing.Size(445, 537);
            this.Name = "CntrlFileMonitoringDirectoryEditor";
            this.Size = new System.Drawing.Size(445, 537);
            this.Validated += new System.EventHandler(this.CntrlFileMonitoringDirectoriesEditor__Validated);
            this.m_pnl_conversion.ResumeLayout(false);
            this.m_pnl_conversion.PerformLayout();
            this.m_pnl_creation.ResumeLayout(false);
            this.m_pnl_creation.PerformLayout();
            this.m_grbx_processing_type.ResumeLayout(false);
            this.m_grbx_processing_type.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_nud_priority)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.m_grbx_priority.ResumeLayout(false);
            this.m_grbx_priority.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
