using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace ConfigEditor
{
    /// <summary>
    /// Edits the path of a job ticket file of the kind JobTickedType names. The button offers the
    /// three ways JobTickedState names: browse for a file, or open a ticket or make a new one in
    /// the ticket editor, whose saved file then becomes the path.
    /// </summary>
    public class CntrlFilePathEditor_Tickets : CntrlConfigElmEditorBase
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox m_txt_path;
        private Button m_btn_ticket;
        private ContextMenuStrip m_mnu_cntxt_ticket;
        private ToolStripMenuItem m_mnu_cntxt_item_browse;
        private ToolStripMenuItem m_mnu_cntxt_item_open;
        private ToolStripMenuItem m_mnu_cntxt_item_new;
        private OpenFileDialog m_openFileDialog;
        private JobTickedType m_job_ticked_type = JobTickedType.Conversion;

        public CntrlFilePathEditor_Tickets()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The kind of ticket the ticket editor is started for.
        /// </summary>
        public JobTickedType JobTickedType
        {
            get { return m_job_ticked_type; }
            set { m_job_ticked_type = value; }
        }

        private IFilePath Data
        {
            get { return (IFilePath)m_tree_node_data; }
        }

        internal override void UpdateControls()
        {
            m_txt_path.Text = Data.Value;
        }

        internal override void UpdateData()
        {
            Data.Value = m_txt_path.Text;
        }

        /// <summary>
        /// Sets the path and writes it to the data at once, so it is kept even when the owner is
        /// not validated before another node is selected.
        /// </summary>
        private void SetPath(string path)
        {
            m_txt_path.Text = path;
            UpdateData();
        }

        private void CntrlFilePathEditor_Tickets_Validated(object sender, EventArgs e)
        {
            UpdateData();
        }

        private void m_btn_ticket_Click(object sender, EventArgs e)
        {
            m_mnu_cntxt_ticket.Show(m_btn_ticket, 0, m_btn_ticket.Height);
        }

        private void m_mnu_cntxt_item_browse_Click(object sender, EventArgs e)
        {
            m_openFileDialog.Filter = Data.DialogFilter;
            m_openFileDialog.FileName = "";
            // The dialog starts in the folder last used for this kind of file, if there is one.
            if (Data.LastDirectory != string.Empty)
            {
                m_openFileDialog.InitialDirectory = Data.LastDirectory;
            }
            if (DialogResult.OK == m_openFileDialog.ShowDialog(this))
            {
                SetPath(m_openFileDialog.FileName);
                Data.LastDirectory = new FileInfo(m_openFileDialog.FileName).DirectoryName;
            }
        }

        private void m_mnu_cntxt_item_open_Click(object sender, EventArgs e)
        {
            RunTicketEditor(JobTickedState.Open);
        }

        private void m_mnu_cntxt_item_new_Click(object sender, EventArgs e)
        {
            RunTicketEditor(JobTickedState.New);
        }

        /// <summary>
        /// Starts TicketEditor.exe beside this program with the command line the console's Job
        /// Tickets view uses, "|type  |hand-back file |state", and waits for it. On closing, the
        /// ticket editor writes the path of the ticket it saved into the hand-back file, or an empty
        /// line, which leaves the path as it was.
        /// </summary>
        private void RunTicketEditor(JobTickedState state)
        {
            string tep = null;
            try
            {
                FileInfo appinfo = new FileInfo(Application.ExecutablePath);
                tep = Path.GetTempFileName();
                using (Process proc = new Process())
                {
                    proc.StartInfo.FileName = Path.Combine(appinfo.DirectoryName, "TicketEditor.exe");
                    proc.StartInfo.Arguments = "|" + m_job_ticked_type + "  |" + tep + " |" + state;
                    proc.Start();
                    proc.WaitForExit();
                }

                string saved_path;
                using (StreamReader sr = new StreamReader(tep))
                {
                    saved_path = sr.ReadLine();
                }
                if (!String.IsNullOrEmpty(saved_path))
                {
                    SetPath(saved_path);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                if (tep != null)
                    File.Delete(tep);
            }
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
            this.components = new System.ComponentModel.Container();
            this.m_txt_path = new System.Windows.Forms.TextBox();
            this.m_btn_ticket = new System.Windows.Forms.Button();
            this.m_mnu_cntxt_ticket = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.m_mnu_cntxt_item_browse = new System.Windows.Forms.ToolStripMenuItem();
            this.m_mnu_cntxt_item_open = new System.Windows.Forms.ToolStripMenuItem();
            this.m_mnu_cntxt_item_new = new System.Windows.Forms.ToolStripMenuItem();
            this.m_openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.m_mnu_cntxt_ticket.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_txt_path
            // 
            this.m_txt_path.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txt_path.Location = new System.Drawing.Point(0, 3);
            this.m_txt_path.Name = "m_txt_path";
            this.m_txt_path.Size = new System.Drawing.Size(250, 20);
            this.m_txt_path.TabIndex = 0;
            // 
            // m_btn_ticket
            // 
            this.m_btn_ticket.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btn_ticket.Location = new System.Drawing.Point(254, 2);
            this.m_btn_ticket.Name = "m_btn_ticket";
            this.m_btn_ticket.Size = new System.Drawing.Size(30, 22);
            this.m_btn_ticket.TabIndex = 1;
            this.m_btn_ticket.Text = "...";
            this.m_btn_ticket.UseVisualStyleBackColor = true;
            this.m_btn_ticket.Click += new System.EventHandler(this.m_btn_ticket_Click);
            // 
            // m_mnu_cntxt_ticket
            // 
            this.m_mnu_cntxt_ticket.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_mnu_cntxt_item_browse,
            this.m_mnu_cntxt_item_open,
            this.m_mnu_cntxt_item_new});
            this.m_mnu_cntxt_ticket.Name = "m_mnu_cntxt_ticket";
            this.m_mnu_cntxt_ticket.Size = new System.Drawing.Size(211, 70);
            // 
            // m_mnu_cntxt_item_browse
            // 
            this.m_mnu_cntxt_item_browse.Name = "m_mnu_cntxt_item_browse";
            this.m_mnu_cntxt_item_browse.Size = new System.Drawing.Size(210, 22);
            this.m_mnu_cntxt_item_browse.Text = "Browse...";
            this.m_mnu_cntxt_item_browse.Click += new System.EventHandler(this.m_mnu_cntxt_item_browse_Click);
            // 
            // m_mnu_cntxt_item_open
            // 
            this.m_mnu_cntxt_item_open.Name = "m_mnu_cntxt_item_open";
            this.m_mnu_cntxt_item_open.Size = new System.Drawing.Size(210, 22);
            this.m_mnu_cntxt_item_open.Text = "Open in Ticket Editor...";
            this.m_mnu_cntxt_item_open.Click += new System.EventHandler(this.m_mnu_cntxt_item_open_Click);
            // 
            // m_mnu_cntxt_item_new
            // 
            this.m_mnu_cntxt_item_new.Name = "m_mnu_cntxt_item_new";
            this.m_mnu_cntxt_item_new.Size = new System.Drawing.Size(210, 22);
            this.m_mnu_cntxt_item_new.Text = "New in Ticket Editor...";
            this.m_mnu_cntxt_item_new.Click += new System.EventHandler(this.m_mnu_cntxt_item_new_Click);
            // 
            // CntrlFilePathEditor_Tickets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.m_btn_ticket);
            this.Controls.Add(this.m_txt_path);
            this.MinimumSize = new System.Drawing.Size(286, 26);
            this.Name = "CntrlFilePathEditor_Tickets";
            this.Size = new System.Drawing.Size(286, 26);
            this.Validated += new System.EventHandler(this.CntrlFilePathEditor_Tickets_Validated);
            this.m_mnu_cntxt_ticket.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
