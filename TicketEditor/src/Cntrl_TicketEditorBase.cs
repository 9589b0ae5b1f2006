/*
 * Base control for ticket editors. It tracks the original document and the current file path.
 * Subclasses override the virtual members, most of which do nothing or throw here. Validating
 * calls UpdateData and cancels the focus change on any exception.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

namespace TicketEditor
{
    public partial class Cntrl_TicketEditorBase : UserControl
    {
        protected XmlDocument m_Contents_Original;
        protected string m_current_file_path;

        public Cntrl_TicketEditorBase()
        {
            InitializeComponent();
        }

        public virtual void Open_FromFile(string path)
        {
            throw new Exception("Open_FromFile  not implemented");
        }
        
        public string FilePath { get { return m_current_file_path; } }


        /// <summary>
        /// Saving in place needs a known path; before that, only SaveAs applies.
        /// </summary>
        public bool IsSaveAvailable() { return m_current_file_path != null; }

        public virtual bool IsChanged()
        {
            // IsNew comes first so a null original is never dereferenced. InnerText compares only
            // text content, so changes that keep the same text are not reported.
            return IsNew() || m_Contents_Original.InnerText != Contents.InnerText;
        }

        public virtual bool IsNew() { return m_Contents_Original == null; }

        public virtual string GetDocName() { return ""; }
        public virtual bool SaveAs(SaveFileDialog save_dlg) { throw new Exception("SaveAs not implemented "); }

        public virtual void Save() { }
        protected virtual void UpdateData() { }

        public virtual XmlDocument Contents
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// Shows the exception message and sets e.Cancel, which keeps focus in the editor until
        /// UpdateData succeeds.
        /// </summary>
        private void Cntrl_TicketEditorBase_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.UpdateData();

            }catch(Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
        }
        private void Cntrl_TicketEditorBase_Validated(object sender, System.EventArgs e)
        {
        }
    }
}
