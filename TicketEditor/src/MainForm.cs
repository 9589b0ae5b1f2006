/*
 * Shows one of three ticket editor controls at a time in a central panel, and sends the File menu,
 * the Save, Save As and Close buttons and a polling timer to whichever editor is current. On load,
 * a pipe-separated command line chooses the ticket kind, an IPC file path and whether to start new
 * or open a file. The form then fires the matching menu item with PerformClick. The current editor
 * is always m_pnl_main.Controls[0], because each Open_ method clears the panel before adding one
 * editor. Each successful save records the file path, and when the form closes that path is
 * written as one line to the IPC file named on the command line.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using ConfigEditor;

namespace TicketEditor
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Captured after InitializeComponent so that SetMainFormText can rebuild the title from
		/// it; with the designer text the title becomes "Ticket Editor [" + document name + "]".
		/// </summary>
		private string m_MainForm_text_original;
		/// <summary>
		/// Each editor is created on first use and then kept and reused, so switching ticket kinds
		/// swaps controls in the panel rather than rebuilding them.
		/// </summary>
		private Cntrl_TicketEditorPDFConversion m_TicketEditorConversion;
        private Cntrl_TicketEditorLimits m_TicketEditorLimits;
        private Cntrl_TicketEditorPDFCreationDS2 m_TicketEditorPDFCreation;
        /// <summary>
        /// Taken from the second pipe-separated command-line token; when it is null or empty,
        /// closing writes no IPC file.
        /// </summary>
        private string m_ipc_file_path;
        /// <summary>
        /// Set by every successful Save or Save As and null until then, in which case closing
        /// writes just an empty line to the IPC file.
        /// </summary>
        private string m_last_saved_jt_file_path;

		public MainForm()
		{
			InitializeComponent();

			// Combined filter for the dialog; Open replaces it with a filter for one ticket kind
			// before each dialog is shown.
			m_openFileDialog.Filter = " PDF Conversion  job ticket files (*.tikd)|*.tikd|"
											+ " Limitations Job Ticket files (*.tikl)|*.tikl|"
                                            + " PDF Creation job ticket files (*.tikc)|*.tikc|"
                                            + " All files (*.*)|*.*";

			m_MainForm_text_original = this.Text;

			// Items for a disabled feature are removed from the New and Open submenus rather than
			// disabled, so they do not appear at all.
			if ( !Common.IsConversionEnabled() )
			{
				m_main_mnu_new.DropDownItems.Remove( m_mnu_conversionTicketNew );
                m_main_mnu_new.DropDownItems.Remove( conversionLimitationsTicketToolStripMenuItem );
				m_main_mnu_open.DropDownItems.Remove( m_mnu_Open_Conversion_ticket );
                m_main_mnu_open.DropDownItems.Remove( m_mnu_Open_Conversion_limitation_ticket );
			}

            if ( !Common.IsCreationEnabled() )
            {
                m_main_mnu_new.DropDownItems.Remove(m_mnu_creationTicketNew);
                m_main_mnu_open.DropDownItems.Remove(m_mnu_Open_Creation_ticket);
            }
            
        }

		private void m_main_mnu_new_Click(object sender, EventArgs e)
		{
			// do nothing
		}

		private void m_main_mnu_exit_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void Open_conversionTicket(string file_path)
		{
			// Clearing first keeps at most one editor in the panel, which the save handlers and
			// GetCurrentTicketEditor rely on when they read Controls[0]; the detached editor stays
			// referenced in its field for reuse.
			m_pnl_main.Controls.Clear();
			
			if ( m_TicketEditorConversion == null )
			{
				m_TicketEditorConversion = new Cntrl_TicketEditorPDFConversion();
				m_TicketEditorConversion.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
				m_pnl_main.Controls.Add( m_TicketEditorConversion );
				m_pnl_main.Controls.Remove( m_TicketEditorConversion );
			}

			// A null path, from the New menu items, is passed straight to Open_FromFile; the
			// control is loaded before it is added back and centred.
			m_TicketEditorConversion.Open_FromFile( file_path );
			// Centres the editor horizontally using its size after loading; for example, a panel
			// width of 623 and an editor width of 430 give x = 193 / 2 = 96 by integer division,
			// and an editor wider than the panel gets a negative x.
			m_TicketEditorConversion.Location = new System.Drawing.Point( ((m_pnl_main.Size.Width - m_TicketEditorConversion.Size.Width) / 2), 0 );

			m_pnl_main.Controls.Add( m_TicketEditorConversion );

			SetMainFormText();
		}

        /// <summary>
        /// Same sequence as Open_conversionTicket: clear the panel, create the editor once, load,
        /// centre, add, and update the title.
        /// </summary>
        private void Open_limitationsTicket(string file_path)
        {
            m_pnl_main.Controls.Clear();

            if (m_TicketEditorLimits == null)
            {
                m_TicketEditorLimits = new Cntrl_TicketEditorLimits();
                m_TicketEditorLimits.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                m_pnl_main.Controls.Add( m_TicketEditorLimits );
                m_pnl_main.Controls.Remove( m_TicketEditorLimits );
            }

            m_TicketEditorLimits.Open_FromFile(file_path);
            m_TicketEditorLimits.Location = new System.Drawing.Point( ((m_pnl_main.Size.Width - m_TicketEditorLimits.Size.Width) / 2), 0 );

            m_pnl_main.Controls.Add(m_TicketEditorLimits);

            SetMainFormText();
        }

		/// <summary>
		/// Same sequence as Open_conversionTicket, applied to the creation editor.
		/// </summary>
		private void Open_creationTicket(string file_path)
		{
			m_pnl_main.Controls.Clear();

			if ( m_TicketEditorPDFCreation == null )
			{
				m_TicketEditorPDFCreation = new Cntrl_TicketEditorPDFCreationDS2();
				m_TicketEditorPDFCreation.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
				m_pnl_main.Controls.Add( m_TicketEditorPDFCreation );
				m_pnl_main.Controls.Remove( m_TicketEditorPDFCreation );
			}

			m_TicketEditorPDFCreation.Open_FromFile( file_path );
			m_TicketEditorPDFCreation.Location = new System.Drawing.Point( ((m_pnl_main.Size.Width - m_TicketEditorPDFCreation.Size.Width) / 2), 0 );

			m_pnl_main.Controls.Add( m_TicketEditorPDFCreation );

			SetMainFormText();
		}

		private void m_mnu_conversionTicketNew_Click(object sender, EventArgs e)
		{
			Open_conversionTicket( null );
		}

        private void conversionLimitationsTicketToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Open_limitationsTicket(null);
        }

        private void m_mnu_creationTicketNew_Click(object sender, EventArgs e)
        {
            Open_creationTicket( null );
        }

		private void m_main_mnu_save_Click(object sender, EventArgs e)
		{
			try
			{
				// Controls[0] is the single editor added by an Open_ method; any exception from
				// the lookup or from Save is shown in a message box instead of propagating.
				Cntrl_TicketEditorBase cntrl = m_pnl_main.Controls[0] as Cntrl_TicketEditorBase;
				if ( cntrl != null )
				{
					cntrl.Save();
					// Recorded only after Save returns without throwing, so a failed save leaves
					// the previous path for the IPC file.
					m_last_saved_jt_file_path = cntrl.FilePath;
				}
			}
			catch ( Exception ex )
			{
				MessageBox.Show( this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
			}
		}

		/// <summary>
		/// Runs when the File menu is clicked and recomputes whether Save and Save As are enabled,
		/// using the same rules the timer applies to the buttons.
		/// </summary>
		private void fileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Cntrl_TicketEditorBase cntrl = ( m_pnl_main.Controls.Count == 0 ) ?
											null : m_pnl_main.Controls[0] as Cntrl_TicketEditorBase;
			if ( cntrl != null )
			{
                // The form's AutoValidate is Disable, so validation happens only through explicit
                // ValidateChildren calls like this one; any child that fails disables both save
                // items.
                if ( !this.ValidateChildren() )
                {
                    m_main_mnu_save.Enabled = false;
                    m_main_mnu_save_as.Enabled = false;
                    return;
                }

				// Save needs both a target the editor can save to and unsaved changes, while Save
				// As only needs children that pass validation.
				m_main_mnu_save.Enabled = cntrl.IsSaveAvailable() && cntrl.IsChanged();
				m_main_mnu_save_as.Enabled = true;
			}
			else
			{
				m_main_mnu_save.Enabled = false;
				m_main_mnu_save_as.Enabled = false;
			}
		}

		private void m_main_mnu_save_as_Click(object sender, EventArgs e)
		{
			try
			{
				Cntrl_TicketEditorBase cntrl = m_pnl_main.Controls[0] as Cntrl_TicketEditorBase;
				if ( cntrl != null )
				{
					// The path is recorded only when SaveAs reports true.
					if ( cntrl.SaveAs( m_saveFileDialog ) )
					{
						m_last_saved_jt_file_path = cntrl.FilePath;
					}
				}
			}
			catch ( Exception ex )
			{
				MessageBox.Show( this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
			}
		}

		/// <summary>
		/// Type selects the ticket kind: 0 is conversion, 1 is conversion limitation and 2 is
		/// creation, matching the three Open menu handlers.
		/// </summary>
		private void Open( int Type )
		{		
			try
			{		
				// Clearing the name stops the previous choice from being preselected.
				m_openFileDialog.FileName = "";

				switch ( Type )
				{
                    // Kinds 0 and 2 share the *.tikd filter and kind 1 uses *.tikl; any other Type
                    // keeps the previous filter and, after OK, loads nothing.
                    case 0:
                    case 2:
                        m_openFileDialog.Filter = "PDF Conversion/Creation job ticket files (*.tikd)|*.tikd|"
												+ "All files (*.*)|*.*";
						break;
					case 1:
						m_openFileDialog.Filter = "PDF Conversion Limitations Job Ticket files (*.tikl)|*.tikl|"
												+ "All files (*.*)|*.*";
						break;
				}
				
				if ( m_openFileDialog.ShowDialog() == DialogResult.OK )
				{		
					switch ( Type )
					{
						case 0:
							Open_conversionTicket( m_openFileDialog.FileName );
							break;
						case 1:
							Open_limitationsTicket( m_openFileDialog.FileName );
							break;
                        case 2:
                            Open_creationTicket( m_openFileDialog.FileName );
                            break;
				    }
				}

				else                // jos käyttäjä painaa cancel tai väkisin iksi niin suljetaan ohjelma
				{
					// Exit goes through Application.Exit, which raises FormClosing, so the save
					// prompt and the IPC write still happen.
					m_main_exit_Click( m_main_exit, null );
				}

			}
			catch ( Exception ex )
			{
				MessageBox.Show( this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
			}
		}

		private void m_mnu_Open_Conversion_ticket_Click(object sender, EventArgs e)
		{
			Open( 0 );
		}

		private void m_mnu_Open_Conversion_limitation_ticket_Click(object sender, EventArgs e)
		{
			Open( 1 );
		}

		private void m_mnu_Open_Creation_ticket_Click(object sender, EventArgs e)
		{
			Open( 2 );
		}

		/// <summary>
		/// Returns null both for an empty panel and for a control that is not a
		/// Cntrl_TicketEditorBase.
		/// </summary>
		private Cntrl_TicketEditorBase GetCurrentTicketEditor()
		{
			if ( m_pnl_main.Controls.Count != 0 )
				return m_pnl_main.Controls[0] as Cntrl_TicketEditorBase;
			else
				return null;
		}

		private void SetMainFormText()
		{
			Cntrl_TicketEditorBase cntrl = GetCurrentTicketEditor();

			if ( cntrl == null )
			{
				this.Text = m_MainForm_text_original;
			}
			else
			{
				this.Text = m_MainForm_text_original + " [" + cntrl.GetDocName() + "]";
			}
		}

		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			Cntrl_TicketEditorBase cntrl = GetCurrentTicketEditor();

			// The prompt appears only when the editor has unsaved changes; No closes without
			// saving, and Cancel keeps the form open.
			if ( cntrl != null && cntrl.IsChanged() )
			{
				DialogResult res = MessageBox.Show( this, "Do you want save changes?", this.Text, MessageBoxButtons.YesNoCancel );
				if ( res == DialogResult.Cancel )
				{
					e.Cancel = true;
				}
				else if ( res == DialogResult.Yes )
				{
					// Saves in place when the editor has a target, otherwise falls back to Save
					// As; this branch has no try/catch of its own.
					if ( cntrl.IsSaveAvailable() )
					{
						cntrl.Save();
						m_last_saved_jt_file_path = cntrl.FilePath;
					}
					else
					{
						if (cntrl.SaveAs(m_saveFileDialog))
						{
							m_last_saved_jt_file_path = cntrl.FilePath;
						}
					}
				}
			}

			// This block runs even after Cancel set e.Cancel, so the IPC file is overwritten on
			// every close attempt.
			if ( !String.IsNullOrEmpty( m_ipc_file_path ) )
			{
				try
				{
					using ( StreamWriter sw = new StreamWriter( m_ipc_file_path ) )
					{
						sw.WriteLine( m_last_saved_jt_file_path );
					}
				}
				catch ( Exception ex )
				{
					MessageBox.Show( this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
				}
			}
		}

        void MainForm_Load(object sender, EventArgs e)
        {
			try
			{
				// параметры передаются через командную строку
				// формат <pg_and_itPCREditor_harlequin.exe| [Conversion | ConversionLimitation | Creation] | <Path to IPC file> | [New | Open]>
				// будем разбирать вручную

				string ml = Environment.CommandLine;

				// Следующий символ должен быть '|'
				int pipePosition = ml.IndexOf( '|' );
				if ( pipePosition == -1 )
					return;

				// Each token ends at the next space; for example, "app.exe |Creation |C:\t.ipc
				// |Open" gives "Creation", then "C:\t.ipc", then "Open". If no space follows,
				// IndexOf returns -1, the length goes negative and Substring throws, which the
				// catch below reports.
				int parmLength = (ml.IndexOf( ' ', pipePosition + 1 )) - (pipePosition + 1);
				string type = ml.Substring( pipePosition + 1, parmLength );
				// Enum.Parse throws for an unknown name, which also ends in the catch, leaving no
				// editor loaded.
				JobTickedType jobType = (JobTickedType)Enum.Parse( typeof( JobTickedType ), type );

                // Следующий символ должен быть '|'
				pipePosition = ml.IndexOf( '|', pipePosition + 1 );
				if ( pipePosition == -1 )
					return;

				parmLength = (ml.IndexOf( ' ', pipePosition + 1 )) - (pipePosition + 1);
                // Because the path ends at the first space, an IPC path that contains spaces is
                // cut short.
                m_ipc_file_path = ml.Substring(pipePosition + 1, parmLength).Trim();

				// Следующий символ должен быть '|'
				pipePosition = ml.IndexOf( '|', pipePosition + 1 );
				if ( pipePosition == -1 )
					return;

				// The state token runs to the end of the command line rather than to a space.
				type = ml.Substring( pipePosition + 1, ml.Length - (pipePosition + 1) );
				JobTickedState jobState = (JobTickedState) Enum.Parse( typeof( JobTickedState ), type );

				// Блокировка меню "Открыть"
				m_main_mnu_open.Enabled = false;
                // All New items and the whole Open submenu are disabled so the ticket kind cannot
                // be switched; the chosen item is re-enabled just before its PerformClick below.
                foreach ( ToolStripItem item in m_main_mnu_new.DropDownItems )
					item.Enabled = false;

                // The Save button starts enabled only when opening a ticket that is not
                // Conversion; the timer overwrites this within 500 ms from the editor's state.
                if ( (jobState == JobTickedState.Open) && (jobType != JobTickedType.Conversion) )
                {
                    m_main_save.Enabled = true;
                }
                else
                {
                    m_main_save.Enabled = false;
                }

	            switch ( jobType )
				{
					case JobTickedType.Conversion:
						if ( jobState != JobTickedState.Open )
						{
							m_mnu_conversionTicketNew.Enabled = true;
							m_mnu_conversionTicketNew.PerformClick();
						}
						else
						{
                            m_mnu_Open_Conversion_ticket.Enabled = true;							
                            m_mnu_Open_Conversion_ticket.PerformClick();
						}
						break;
					case JobTickedType.ConversionLimitation:
						// For limitation tickets any state other than New opens a file, whereas
						// for Conversion and Creation any state other than Open creates a new
						// ticket.
						if ( jobState != JobTickedState.New )
						{
						    m_mnu_Open_Conversion_limitation_ticket.Enabled = true;						
                            m_mnu_Open_Conversion_limitation_ticket.PerformClick();
                        }
						else
						{
                            conversionLimitationsTicketToolStripMenuItem.Enabled = true;
                            conversionLimitationsTicketToolStripMenuItem.PerformClick();
						}
						break;
					case JobTickedType.Creation:
						if ( jobState != JobTickedState.Open )
						{
							m_mnu_creationTicketNew.Enabled = true;
							m_mnu_creationTicketNew.PerformClick();
	}
						else
						{
                            m_mnu_Open_Creation_ticket.Enabled = true;
							m_mnu_Open_Creation_ticket.PerformClick();
						}
						break;
				}

                // Runs the bring-to-front handler after the editor has been loaded.
                dummyActionToolStripMenuItem.PerformClick();
			}
			catch ( Exception ex )
			{
                MessageBox.Show( this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
			}
        }

        private void m_main_menu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void pDFToToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void xPSToToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This button handler validates before saving, unlike the menu Save, and returns silently
        /// when validation fails.
        /// </summary>
        private void m_main_save_Click(object sender, EventArgs e)
        {
            if ( !this.ValidateChildren() )
                return;

            try
            {
                 Cntrl_TicketEditorBase cntrl = m_pnl_main.Controls[0] as Cntrl_TicketEditorBase;
                 if ( cntrl != null )
                 {
                     cntrl.Save();
                     m_last_saved_jt_file_path = cntrl.FilePath;
                 }
            }
            catch ( Exception ex )
            {
                MessageBox.Show( this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        private void m_main_save_as_Click(object sender, EventArgs e)
        {
            if ( !this.ValidateChildren() )
                return;

            try
            {
               Cntrl_TicketEditorBase cntrl = m_pnl_main.Controls[0] as Cntrl_TicketEditorBase;
               if ( cntrl != null )
               {
                   if ( cntrl.SaveAs( m_saveFileDialog ) )
                   {
                       m_last_saved_jt_file_path = cntrl.FilePath;
                   }
               }
            }
            catch ( Exception ex )
            {
               MessageBox.Show( this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

		private void m_main_exit_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

        /// <summary>
        /// Runs every 500 ms from startup, because the timer is enabled in the designer, and keeps
        /// the Save and Save As buttons in step with the current editor.
        /// </summary>
        private void m_timer_update_config_ticketeditor_Tick(object sender, EventArgs e)
        {   
            Cntrl_TicketEditorBase cntrl = ( m_pnl_main.Controls.Count == 0 ) ?
                                            null : m_pnl_main.Controls[0] as Cntrl_TicketEditorBase;
            if ( cntrl != null )
            {
                if ( !this.ValidateChildren() )
                {
                    m_main_save.Enabled = false;
                    m_main_save_as.Enabled = false;
                    return;
                }
 
                m_main_save.Enabled = cntrl.IsSaveAvailable() && cntrl.IsChanged();
                m_main_save_as.Enabled = true;
            }
            else
            {
                m_main_save.Enabled = false;
                m_main_save_as.Enabled = false;
            }
        }

        private void dummyActionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // In some cases the windows does not handle situation as should. The next trick makes window forward.

            string text = this.Text;
            this.Text = text;
            // TopMost stays set afterwards, so the form remains above other windows that are not
            // topmost for the rest of the session.
            TopMost = true;
        }
    }
}
