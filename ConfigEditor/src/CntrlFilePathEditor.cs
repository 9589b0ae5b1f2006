/*
 * A control that edits one IFilePath as text, with a button that opens a file dialog.
 * UpdateControls and UpdateData copy Value between the text box and the bound object. A browse
 * that ends with OK calls UpdateData, and so does the Validated event. The dialog does not require
 * the file to exist, so a new file name can be chosen.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ConfigEditor
{
    /// <summary>
    /// Control to view and edit a file path (IFilePath): the path's text box and a button that
    /// opens a file dialog with the path's filter, starting in the folder last used for it.
    /// </summary>
    public class CntrlFilePathEditor : ConfigEditor.CntrlConfigElmEditorBase
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox m_txt_path;
        private Button m_btn_browse;
        private OpenFileDialog m_dlg_open_file;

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
            this.m_txt_path = new System.Windows.Forms.TextBox();
            this.m_btn_browse = new System.Windows.Forms.Button();
            this.m_dlg_open_file = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // m_txt_path
            // 
            this.m_txt_path.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txt_path.Location = new System.Drawing.Point(3, 3);
            this.m_txt_path.Name = "m_txt_path";
            this.m_txt_path.Size = new System.Drawing.Size(245, 20);
            this.m_txt_path.TabIndex = 0;
            // 
            // m_btn_browse
            // 
            this.m_btn_browse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btn_browse.Location = new System.Drawing.Point(254, 2);
            this.m_btn_browse.Name = "m_btn_browse";
            this.m_btn_browse.Size = new System.Drawing.Size(29, 22);
            this.m_btn_browse.TabIndex = 1;
            this.m_btn_browse.Text = "...";
            this.m_btn_browse.UseVisualStyleBackColor = true;
            this.m_btn_browse.Click += new System.EventHandler(this.m_btn_browse_Click);
            // 
            // m_dlg_open_file
            // 
            this.m_dlg_open_file.CheckFileExists = false;
            this.m_dlg_open_file.RestoreDirectory = true;
            // 
            // CntrlFilePathEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_btn_browse);
            this.Controls.Add(this.m_txt_path);
            this.MinimumSize = new System.Drawing.Size(286, 26);
            this.Name = "CntrlFilePathEditor";
            this.Size = new System.Drawing.Size(286, 26);
            this.Validated += new System.EventHandler(this.CntrlFilePathEditor_Validated);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public CntrlFilePathEditor()
        {
            InitializeComponent();
        }

        private IFilePath Data
        {
            get
            {
                return (IFilePath)m_tree_node_data;
            }
        }

        internal override void UpdateControls()
        {
            m_txt_path.Text = Data.Value;
        }

        internal override void UpdateData()
        {
            Data.Value = m_txt_path.Text;
        }

        private void m_btn_browse_Click(object sender, EventArgs e)
        {
            m_dlg_open_file.Title = Data.DlgLabel;
            m_dlg_open_file.Filter = Data.DialogFilter;
            // Presets the dialog with the text box contents, which may hold edits not yet written
            // to Data.
            m_dlg_open_file.FileName = m_txt_path.Text;
            m_dlg_open_file.InitialDirectory = Data.LastDirectory;

            // Cancelling or closing the dialog leaves both the text and the data unchanged.
            if (DialogResult.OK == m_dlg_open_file.ShowDialog(this))
            {
                m_txt_path.Text = m_dlg_open_file.FileName;
                // Remembers the chosen folder for the next browse; for C:\t\a.xml this stores
                // C:\t.
                Data.LastDirectory = Path.GetDirectoryName(m_dlg_open_file.FileName);
                // Writes the path at once, without waiting for Validated.
                UpdateData();
            }
        }

        private void CntrlFilePathEditor_Validated(object sender, EventArgs e)
        {
            UpdateData();
        }
    }
}
