/*
 * Edits a limits job ticket: an XML document whose Parameters element holds a maximum page count,
 * shown in a single NumericUpDown. Open_FromFile loads the file, keeps it as m_Contents_Original
 * and assigns a clone to Contents. The Contents setter validates the document, BindData wraps the
 * page-count node, and UpdateControls pushes that value to the control. UpdateData copies the
 * control back into the XML, and SaveToFile writes Contents and takes a new original snapshot.
 */
using System;
using System.Windows.Forms;
using System.Xml;

using DataHolders;

namespace TicketEditor
{
    public partial class Cntrl_TicketEditorLimits : Cntrl_TicketEditorBase
    {
        #region local members

        /// <summary>
        /// Parameters element of m_Contents, looked up again each time BindData runs.
        /// </summary>
        protected XmlNode                       m_XmlNodeParameters;
        /// <summary>
        /// Wraps the page-count child of m_XmlNodeParameters; the control reads and writes the
        /// value through it.
        /// </summary>
        private XmlIntHolder                    m_NodePagesAmountMax;
        private XmlDocument                     m_Contents;

        #endregion
 
        #region public interface
        
        public Cntrl_TicketEditorLimits()
        {
            InitializeComponent();
        }

        // busines methods
        public override void Open_FromFile( String file_path )
        {
            // Assignment runs right to left, so m_Contents_Original is nulled first; the Contents
            // setter then builds the default document.
            if( null == file_path )
            {
                Contents                = m_Contents_Original = null;
                m_current_file_path     = null;
                return;
            }

            m_Contents_Original         = new XmlDocument();
            // If Load or the Contents setter throws, m_Contents_Original already holds the new
            // document while m_current_file_path keeps its old value.
            m_Contents_Original.Load(file_path);

            Contents                    = (XmlDocument)m_Contents_Original.Clone();
            m_current_file_path         = file_path;
        }

        public override bool SaveAs( SaveFileDialog save_dlg )
        {
            // Suggests the current path when IsSaveAvailable allows it; otherwise the name is
            // built from the control, e.g. a value of 500 gives "Limits 500".
            save_dlg.FileName           =
                IsSaveAvailable() ? m_current_file_path :
                (   "Limits " + 
                    m_nud_max_pages_to_process.Value.ToString()
                );
            save_dlg.DefaultExt         = "tikl";
            save_dlg.Filter             = " Limitations Job Ticket files (*.tikl)|*.tikl";
            save_dlg.OverwritePrompt    = true;
            if( DialogResult.OK == save_dlg.ShowDialog() )
            {
                SaveToFile( save_dlg.FileName );
                // True only when the user confirmed and the file was written; cancelling returns
                // false and changes nothing.
                return true;
            }
            return false;
        }

        private void SaveToFile( String path )
        {
            System.Xml.XmlWriterSettings xws    = new System.Xml.XmlWriterSettings();
            xws.Indent                          = true;

            // Writes indented XML; the using block closes the file before the path and snapshot
            // are updated.
            using( System.Xml.XmlWriter writer  = System.Xml.XmlWriter.Create(path,xws) )
            {
                Contents.WriteTo(writer);
            }
            m_current_file_path                 = path;
            // Cloned so that later edits to Contents leave the snapshot of the saved state
            // untouched.
            m_Contents_Original                 = (XmlDocument)Contents.Clone();
        }


        public override void Save()
        {
            // Needs m_current_file_path from an earlier open or SaveAs; XmlWriter.Create rejects a
            // null path.
            SaveToFile(m_current_file_path);
        }

        public override XmlDocument Contents
        {
            get
            {
                return  m_Contents;
            }
            set
            {
                if( null == value )
                {
                    // A null value builds a fresh default ticket with a limit of 500 and drops the
                    // original snapshot.
                    m_Contents                  = new XmlDocument();
                    m_Contents.LoadXml
                        (
    #region Contents
@" <PDFServer>
	                        <Parameters>
		                        <PagesAmountMax>500</PagesAmountMax>
	                        </Parameters>
                        </PDFServer>"
    #endregion
                        );

                    m_Contents_Original         = null;
                }
                else
                {
                    // A document is accepted only if its root has the page-limit node under
                    // Parameters; otherwise the setter throws and m_Contents keeps its previous
                    // document.
                    XmlNode n                   = value.DocumentElement.SelectSingleNode(
                        Common.xml_tag_tic_Parameters + "/" + Common.xml_tag_ticl_PagesAmountMax); 

                    if( null == n )
                    {
                        throw new Exception( " Unknown Limitations Job Ticket file format" );
                    }
                    m_Contents                  = value;
                }
                // BindData must run first, because UpdateControls reads through the holder that
                // BindData creates.
                BindData();
                UpdateControls();
            }
        }

        #endregion

        #region  integration mechanics

        protected virtual void BindData()
        {
            m_XmlNodeParameters                 = m_Contents.DocumentElement.SelectSingleNode
                (Common.xml_tag_tic_Parameters);     
            m_NodePagesAmountMax                = new XmlIntHolder
                (
                    m_XmlNodeParameters,
                    Common.xml_tag_ticl_PagesAmountMax
                );
        }

        protected virtual void UpdateControls()
        {
            // NumericUpDown throws if the value is outside its range of 0 to int.MaxValue, so a
            // negative limit in the file fails here.
            m_nud_max_pages_to_process.Value    = m_NodePagesAmountMax.Value;
        }

        protected override void UpdateData()
        {
            // The cast fits because the control's Maximum is int.MaxValue.
            m_NodePagesAmountMax.Value          = (int)m_nud_max_pages_to_process.Value;
        }

        #endregion

        # region TicketEditorBase realization

        /// <summary>
        /// IsNew chooses between a fixed title and the current file path.
        /// </summary>
        public override string GetDocName()
        {
            return IsNew() ? "New Limitations Job Ticket" : m_current_file_path;
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components is the container created in the designer part of this class.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
    }
}
