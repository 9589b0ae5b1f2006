namespace ConfigEditor
{
    partial class CntrlConfigFileEditor_2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose (bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }

        private void InitializeComponent ()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox ();
            this.m_btn_save_as = new System.Windows.Forms.Button ();
            this.m_btn_validate = new System.Windows.Forms.Button ();
            this.txt_file_location = new System.Windows.Forms.TextBox ();
            this.label1 = new System.Windows.Forms.Label ();
            this.btn_open_from_file = new System.Windows.Forms.Button ();
            this.btn_save = new System.Windows.Forms.Button ();
            this.btn_discard_changes = new System.Windows.Forms.Button ();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog ();
            this.m_saveFileDialog = new System.Windows.Forms.SaveFileDialog ();
            this.m_config_editor = new ConfigEditor.CntrlConfigEditor ();
            this.groupBox1.SuspendLayout ();
            this.SuspendLayout ();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add (this.m_btn_save_as);
            this.groupBox1.Controls.Add (this.m_btn_validate);
            this.groupBox1.Controls.Add (this.txt_file_location);
            this.groupBox1.Controls.Add (this.label1);
            this.groupBox1.Controls.Add (this.btn_open_from_file);
            this.groupBox1.Controls.Add (this.btn_save);
            this.groupBox1.Controls.Add (this.btn_discard_changes);
            this.groupBox1.Location = new System.Drawing.Point (5, 439);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size (660, 79);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Configuration File";
            // 
            // m_btn_save_as
            // 
            this.m_btn_save_as.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btn_save_as.Location = new System.Drawing.Point (388, 20);
            this.m_btn_save_as.Name = "m_btn_save_as";
            this.m_btn_save_as.Size = new System.Drawing.Size (78, 23);
            this.m_btn_save_as.TabIndex = 11;
            this.m_btn_save_as.Text = "Save as ...";
            this.m_btn_save_as.UseVisualStyleBackColor = true;
            this.m_btn_save_as.Visible = false;
            this.m_btn_save_as.Click += new System.EventHandler (this.m_btn_save_as_Click);
            // 
            // m_btn_validate
            // 
            this.m_btn_validate.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btn_validate.Location = new System.Drawing.Point (570, 20);
            this.m_btn_validate.Name = "m_btn_validate";
            this.m_btn_validate.Size = new System.Drawing.Size (78, 23);
            this.m_btn_validate.TabIndex = 10;
            this.m_btn_validate.Text = "Validate";
            this.m_btn_validate.UseVisualStyleBackColor = true;
            this.m_btn_validate.Visible = false;
            this.m_btn_validate.Click += new System.EventHandler (this.m_btn_validate_Click);
            // 
            // txt_file_location
            // 
            this.txt_file_location.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_file_location.Location = new System.Drawing.Point (9, 47);
            this.txt_file_location.Name = "txt_file_location";
            this.txt_file_location.ReadOnly = true;
            this.txt_file_location.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_file_location.Size = new System.Drawing.Size (640, 20);
            this.txt_file_location.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point (9, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size (135, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Configuration File Location:";
            // 
            // btn_open_from_file
            // 
            this.btn_open_from_file.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_open_from_file.Location = new System.Drawing.Point (206, 20);
            this.btn_open_from_file.Name = "btn_open_from_file";
            this.btn_open_from_file.Size = new System.Drawing.Size (78, 23);
            this.btn_open_from_file.TabIndex = 0;
            this.btn_open_from_file.Text = "Open ";
            this.btn_open_from_file.UseVisualStyleBackColor = true;
            this.btn_open_from_file.Visible = false;
            this.btn_open_from_file.Click += new System.EventHandler (this.btn_open_from_file_Click);
            // 
            // btn_save
            // 
            this.btn_save.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_save.Location = new System.Drawing.Point (297, 20);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size (78, 23);
            this.btn_save.TabIndex = 2;
            this.btn_save.Text = "Save";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Visible = false;
            this.btn_save.Click += new System.EventHandler (this.btn_save_Click);
            // 
            // btn_discard_changes
            // 
            this.btn_discard_changes.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_discard_changes.CausesValidation = false;
            this.btn_discard_changes.Location = new System.Drawing.Point (479, 20);
            this.btn_discard_changes.Name = "btn_discard_changes";
            this.btn_discard_changes.Size = new System.Drawing.Size (78, 23);
            this.btn_discard_changes.TabIndex = 9;
            this.btn_discard_changes.Text = "Discard changes";
            this.btn_discard_changes.UseVisualStyleBackColor = true;
            this.btn_discard_changes.Visible = false;
            this.btn_discard_changes.Click += new System.EventHandler (this.btn_discard_changes_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.DereferenceLinks = false;
            this.openFileDialog.FileName = "PDFServer.cfg";
            this.openFileDialog.Filter = "Configuration files|*.cfg|All files|*.*";
            this.openFileDialog.RestoreDirectory = true;
            // 
            // m_saveFileDialog
            // 
            this.m_saveFileDialog.DefaultExt = "config";
            this.m_saveFileDialog.Filter = "Configuration files|*.cfg|All files|*.*";
            this.m_saveFileDialog.RestoreDirectory = true;
            // 
            // m_config_editor
            // 
            this.m_config_editor.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_config_editor.Contents = null;
            this.m_config_editor.Location = new System.Drawing.Point (0, 3);
            this.m_config_editor.Name = "m_config_editor";
            this.m_config_editor.Size = new System.Drawing.Size (667, 430);
            this.m_config_editor.TabIndex = 1;
            this.m_config_editor.Load += new System.EventHandler (this.m_config_editor_Load);
            this.m_config_editor.ErrorWarningEvnt += new System.EventHandler (this.m_config_editor_ErrorWarningEvnt);
            this.m_config_editor.ChangedEvnt += new System.EventHandler (this.m_config_editor_ChangedEvnt);
            // 
            // CntrlConfigFileEditor_2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add (this.groupBox1);
            this.Controls.Add (this.m_config_editor);
            this.Name = "CntrlConfigFileEditor_2";
            this.Size = new System.Drawing.Size (670, 521);
            this.groupBox1.ResumeLayout (false);
            this.groupBox1.PerformLayout ();
            this.ResumeLayout (false);
        }

        private CntrlConfigEditor m_config_editor;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txt_file_location;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_open_from_file;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_discard_changes;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Button m_btn_validate;
        private System.Windows.Forms.Button m_btn_save_as;
        private System.Windows.Forms.SaveFileDialog m_saveFileDialog;
    }
}
