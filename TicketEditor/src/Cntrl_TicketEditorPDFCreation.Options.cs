/*
 * Binds a PDF-creation job ticket's options to the editor's tabbed controls. Opening fills two
 * option sets, copies their values into every tab and rebuilds the watermark list, while the event
 * handlers write each control change back into the working set. m_OptionsOriginal holds the values
 * as last opened or saved, and m_Options holds the edited copy; IsChanged compares the two, and
 * SaveToFile copies the edited set into the baseline after a successful write. Watermark getters
 * and setters act on whichever watermark is active, so any walk over watermarks must activate each
 * index in turn. Several handlers enforce that 128-bit encryption needs PDF version 1.4 or higher.
 */
using System;
using System.IO;
using System.Windows.Forms;

using DalteRen.PDFCreator2;

namespace TicketEditor
{
	public partial class Cntrl_TicketEditorPDFCreation : Cntrl_TicketEditorBase
	{
		/// <summary>
		/// Loads a ticket into both option sets, or resets both to defaults when file_path is null,
		/// then fills every tab from m_Options. A load or copy failure is reported and then
		/// rethrown as an Exception, before m_current_file_path or any control is touched. Both
		/// sets must hold the same values before the controls are filled, because IsChanged
		/// compares them.
		/// </summary>
		public override void	Open_FromFile( string file_path )
		{
			Error		error;
					
			if ( file_path == null )
			{
				// Both sets are reset together so a new ticket starts out reporting no changes.
				m_OptionsOriginal.ResetToDefaults();
				m_Options.ResetToDefaults();
				m_current_file_path = null;
			}
			else
			{
				// The file is read into the baseline only; m_Options is then filled from that
				// object so the two start equal.
				if ( (error = m_OptionsOriginal.LoadFromFile( file_path )).GetErrorCode() != ErrorCode.ERR_SUCCESS )
				{
					ReportOptionsError( "Cannot load from file", error );
					
					throw new Exception( "Cannot load from file" );
				}

				//	Have to initialize the second one
				if ( (error = m_Options.LoadFromObject( m_OptionsOriginal )).GetErrorCode() != ErrorCode.ERR_SUCCESS )
				{
					ReportOptionsError( "Cannot initialize internal structures", error );

					throw new Exception( "Cannot initialize internal structures" );
				}

				// The path is recorded only after both loads have succeeded.
				m_current_file_path = file_path;
			}
			
			// Tabs are filled from m_Options. Assigning a control value may raise that control's
			// change handler, which writes the same value back into m_Options.
			Load_Document();
			Load_Security();
			Load_Page();
			Load_Compression();
			Load_Font();
			Load_Color();
			Load_View();

			// Rebuilds the watermark list from scratch. Each watermark is made active in turn so
			// that MakeWmrkName reads that watermark, and its result becomes list item i. The loop
			// leaves the last watermark active, for example index 2 of 3, while the list selects
			// item 0.
			m_Wmrk_list_Watermarks.Items.Clear();

			uint	n_wmrk_count = m_Options.Get_Watermark_Count();

			// With no watermarks, Remove is disabled and nothing is selected.
			if ( n_wmrk_count != 0 )
			{
				for ( uint i=0; i<n_wmrk_count; i++ )
				{
					Error	wmrk_error;

					//	Have to activate the watermark before setting up its name
					if ( (wmrk_error = m_Options.Set_Watermark_Active( i )).GetErrorCode() != ErrorCode.ERR_SUCCESS )
					{
						ReportOptionsError( "Cannot set active watermark", wmrk_error );

						throw new Exception( "Cannot set active watermark" );
					}

					m_Wmrk_list_Watermarks.Items.Add( MakeWmrkName() );
				}

				m_Wmrk_btn_Remove.Enabled = true;
				m_Wmrk_list_Watermarks.SelectedIndex = 0;
			}
			else
			{
				m_Wmrk_btn_Remove.Enabled = false;
				m_Wmrk_list_Watermarks.SelectedIndex = -1;
			}
			//	Generate selection changed event to make sure watermark edit controls are updated
			m_Wmrk_list_Watermark_SelectedIndexChanged( null, null );

			// These run after the watermark block, so a watermark activation failure above throws
			// before the Word/Excel and merge tabs are filled.
			Load_WordExcel();
			Load_Merging();
		}

		/// <summary>
		/// Each combo index is the enum value itself, so the combo items must be listed in the
		/// enum's order. The same holds for every SelectedIndex cast in this file, in both the Load
		/// methods and the handlers.
		/// </summary>
		private void	Load_Document()
		{
			//	PDF compatibility
			m_General_cmb_PDF_compatibility.SelectedIndex = (int) m_Options.Get_Document_PDFVersion();
			
			//	Metadata
			m_General_txt_Author.Text = m_Options.Get_Document_Author();
			m_General_txt_Keywords.Text = m_Options.Get_Document_Keywords();
			m_General_txt_Subject.Text = m_Options.Get_Document_Subject();
			m_General_txt_Title.Text = m_Options.Get_Document_Title();
		}

		/// <summary>
		/// Sets the encryption switch, key length, passwords and permission boxes, then calls
		/// UpdateControls_Security once all of them hold their loaded values.
		/// </summary>
		private void	Load_Security()
		{
			m_Security_chbx_Secure_PDF.Checked = m_Options.Get_Security_SecurePDF();
			bool	use_128bit = m_Options.Get_Security_Use128bitKey();

			// Both radio buttons are set from one value, so exactly one of them ends up checked.
			m_Security_rbtn_128bit.Checked = use_128bit;
			m_Security_rbtn_40bit.Checked = !use_128bit;
			m_Security_txt_Open_password.Text = m_Options.Get_Security_PasswordOpen();
			m_Security_txt_Change_password.Text = m_Options.Get_Security_PasswordChange();
			m_Security_chbx_Allow_printing.Checked = m_Options.Get_Security_AllowPrint();
			m_Security_chbx_Allow_copying_content.Checked = m_Options.Get_Security_AllowCopyContent();
			m_Security_chbx_Allow_modifying_document.Checked = m_Options.Get_Security_AllowModifyDocument();
			m_Security_chbx_Allow_adding_comments.Checked = m_Options.Get_Security_AllowAddComments();
			m_Security_chbx_Lowres_printing_only.Checked = m_Options.Get_Security_LowResPrintOnly();
			m_Security_chbx_Allow_copying_content_for_accessibility.Checked = m_Options.Get_Security_AllowCopyContentForAccessibility();
			m_Security_chbx_Allow_filling_forms.Checked = m_Options.Get_Security_AllowFillForms();
			m_Security_chbx_Allow_assemblying_document.Checked = m_Options.Get_Security_AllowAssembleDocument();
			
			UpdateControls_Security();
		}

		/// <summary>
		/// The stored paper size is looked up in m_PaperSizeConversion, and the matching array
		/// index is selected in the page-name combo, so the combo items must follow the array
		/// order. If no entry matches, the combo keeps its previous selection.
		/// </summary>
		private void	Load_Page()
		{
			m_Page_cmb_Auto_rotate.SelectedIndex = (int) m_Options.Get_Misc_AutoRotatePages();
			m_Page_cmb_Resolution.SelectedIndex = (int) m_Options.Get_Misc_Resolution();
			m_Page_chbx_ASCII85.Checked = m_Options.Get_Misc_Ascii85EncodePages();
			PaperSize	paper_size = m_Options.Get_Page_PaperSize();
			int			i;
					
			for ( i=0; i<m_PaperSizeConversion.Length; i++ )
			{
				if ( m_PaperSizeConversion[i].m_PaperSize == paper_size )
				{
					m_Page_cmb_Page_name.SelectedIndex = i;
					break;
				}
			}
			
			bool	portrait = m_Options.Get_Page_OrientationPortrait();

			m_Page_rbtn_Portrait.Checked = portrait;
			m_Page_rbtn_Landscape.Checked = !portrait;

			// NumericUpDown.Value throws ArgumentOutOfRangeException for values outside
			// Minimum..Maximum, so loaded values must fit each control's range; this applies to
			// every numeric control filled in this file.
			m_Page_num_Scaling.Value = (decimal) m_Options.Get_Page_Scale();

			UpdateControls_Page();
		}

		/// <summary>
		/// Covers three image classes, color, grayscale and monochrome; monochrome has no quality
		/// setting. UpdateControls_Compression runs last so that it sees every value already in
		/// place.
		/// </summary>
		private void	Load_Compression()
		{
			m_Compression_cmb_Color_downsample.SelectedIndex = (int) m_Options.Get_Compression_CImages_Downsample();
			m_Compression_cmb_Color_compression.SelectedIndex = (int) m_Options.Get_Compression_CImages_Compression();
			m_Compression_num_Color_resolution.Value = (decimal) m_Options.Get_Compression_CImages_Resolution();
			m_Compression_cmb_Color_quality.SelectedIndex = (int) m_Options.Get_Compression_CImages_Quality();
			m_Compression_cmb_Grayscale_downsample.SelectedIndex = (int) m_Options.Get_Compression_GImages_Downsample();
			m_Compression_cmb_Grayscale_compression.SelectedIndex = (int) m_Options.Get_Compression_GImages_Compression();
			m_Compression_num_Grayscale_resolution.Value = (decimal) m_Options.Get_Compression_GImages_Resolution();
			m_Compression_cmb_Grayscale_quality.SelectedIndex = (int) m_Options.Get_Compression_GImages_Quality();
			m_Compression_cmb_Monochrome_downsample.SelectedIndex = (int) m_Options.Get_Compression_MImages_Downsample();
			m_Compression_cmb_Monochrome_compression.SelectedIndex = (int) m_Options.Get_Compression_MImages_Compression();
			m_Compression_num_Monochrome_resolution.Value = (decimal) m_Options.Get_Compression_MImages_Resolution();
			m_Compression_chbx_Compress_text.Checked = m_Options.Get_Compression_CompressText();

			UpdateControls_Compression();
		}

		/// <summary>
		/// The subset percentage is loaded whether or not subsetting is on; UpdateControls_Font
		/// then runs on the final values.
		/// </summary>
		private void	Load_Font()
		{
			m_Fonts_chbx_Embed_all_fonts.Checked = m_Options.Get_Font_EmbedAllFonts();
			m_Fonts_chbx_Subset_fonts.Checked = m_Options.Get_Font_SubsetFonts();
			m_Fonts_num_Subset_fonts.Value = (decimal) m_Options.Get_Font_Percentage();

			UpdateControls_Font();
		}

		private void	Load_Color()
		{
			m_Colors_chbx_Convert_CMYK.Checked = m_Options.Get_Color_ConvertCMYK2RGB();
		}

		/// <summary>
		/// Both the page mode and the zoom mode are loaded before UpdateControls_View runs, as the
		/// mode handlers below also call it after storing.
		/// </summary>
		private void	Load_View()
		{
			m_View_chbx_Hide_toolbar.Checked = m_Options.Get_View_HideToolbar();
			m_View_chbx_Hide_menubar.Checked = m_Options.Get_View_HideMenubar();
			m_View_chbx_Hide_UI.Checked = m_Options.Get_View_HideUI();
			m_View_chbx_Resize_window.Checked = m_Options.Get_View_ResizeWindowToPageSize();
			m_View_chbx_Center_window.Checked = m_Options.Get_View_CenterWindow();
			m_View_chbx_Show_title.Checked = m_Options.Get_View_ShowTitle();
			m_View_cmb_Page_mode.SelectedIndex = (int) m_Options.Get_View_PageModeInitial();
			m_View_cmb_PMAFS.SelectedIndex = (int) m_Options.Get_View_PageModeAfterFullScreen();
			m_View_cmb_Page_layout.SelectedIndex = (int) m_Options.Get_View_PageLayout();
			m_View_num_Page_number.Value = (decimal) m_Options.Get_View_PageNumber();
			m_View_cmb_Zoom_mode.SelectedIndex = (int) m_Options.Get_View_ZoomMode();
			m_View_num_Zoom_percentage.Value = (decimal) m_Options.Get_View_ZoomPercentage();

			UpdateControls_View();
		}

		/// <summary>
		/// Fills the general, text and file watermark groups from the currently active watermark,
		/// in that order, and each group refreshes its own controls.
		/// </summary>
		private void	Load_Wmrk()
		{
			Load_Wmrk_General();
			Load_Wmrk_Text();
			Load_Wmrk_File();
		}

		private void	Load_Wmrk_General()
		{
			m_Wmrk_chb_AsBackground.Checked = m_Options.Get_Watermark_AsBackground();
			m_Wmrk_txt_Pages.Text = m_Options.Get_Watermark_Pages();
			// The value goes through int before decimal; the same double cast is used for every
			// watermark numeric control.
			m_Wmrk_num_Opacity.Value = (decimal) (int) m_Options.Get_Watermark_Opacity();
			m_Wmrk_cmb_Type.SelectedIndex = (int) m_Options.Get_Watermark_Type();

			UpdateControls_Wmrk_General();
		}

		private void	Load_Wmrk_Text()
		{
			m_Wmrk_cmb_TextSubtype.SelectedIndex = (int) m_Options.Get_Watermark_Text_Subtype();
			m_Wmrk_cmb_Format.SelectedIndex = (int) m_Options.Get_Watermark_Text_PageNumberFormat();
			m_Wmrk_txt_Text.Text = m_Options.Get_Watermark_Text_Text();
			m_Wmrk_cmb_Font.SelectedIndex = (int) m_Options.Get_Watermark_Text_Font();
			m_Wmrk_num_Size.Value = (decimal) (int) m_Options.Get_Watermark_Text_FontSize();
			// The stored integer font color is shown as the button's background through
			// IntToColor.
			m_Wmrk_btn_Color.BackColor = IntToColor( m_Options.Get_Watermark_Text_FontColor() );
			m_Wmrk_num_TextAngle.Value = (decimal) (int) m_Options.Get_Watermark_Text_Angle();
			m_Wmrk_cmb_Position.SelectedIndex = (int) m_Options.Get_Watermark_Text_Position();

			UpdateControls_Wmrk_Text();
		}

		private void	Load_Wmrk_File()
		{
			m_Wmrk_cmb_FileSubtype.SelectedIndex = (int) m_Options.Get_Watermark_File_Subtype();
			m_Wmrk_txt_Path.Text = m_Options.Get_Watermark_File_FilePath();
			m_Wmrk_num_PageNumber.Value = (decimal) (int) m_Options.Get_Watermark_File_PageNumber();
			m_Wmrk_chb_FillWholePage.Checked = m_Options.Get_Watermark_File_FillWholePage();
			m_Wmrk_chb_KeepAspectRatio.Checked = m_Options.Get_Watermark_File_KeepAspectRatio();
			m_Wmrk_num_FileAngle.Value = (decimal) (int) m_Options.Get_Watermark_File_Angle();

			UpdateControls_Wmrk_File();
		}

		/// <summary>
		/// Workbook scope is one stored flag shown as two radio buttons, with current sheet as its
		/// negation.
		/// </summary>
		private void	Load_WordExcel()
		{
			m_WordExcel_chk_RetainHyperlinks.Checked = m_Options.Get_Misc_RetainHyperlinks();
			m_WordExcel_chk_RetainBookmarks.Checked = m_Options.Get_Misc_RetainBookmarks();
			m_WordExcel_chk_RetainComments.Checked = m_Options.Get_Misc_RetainComments();
			m_WordExcel_chk_ConvertHeadings.Checked = m_Options.Get_Misc_ConvertHeadingsToBookmarks();
			m_WordExcel_rbn_CurrentSheet.Checked = !m_Options.Get_Misc_ExcelPrintEntireWorkbook();
			m_WordExcel_rbn_EntireWorkbook.Checked = m_Options.Get_Misc_ExcelPrintEntireWorkbook();
			
			UpdateControls_WordExcel();
		}

		/// <summary>
		/// Each merge list is stored as one string of double-quoted paths. Only text between a pair
		/// of quotes becomes an item, and anything outside quotes is dropped. For example, the
		/// quoted values a.pdf, " b.pdf" and an empty pair give the items a.pdf and b.pdf. A
		/// trailing opening quote with no closing one consumes the rest of the string.
		/// </summary>
		private void	Load_Merging()
		{
			// These characters, space, CR, LF and tab, are trimmed from both ends of each item.
			string	del_data = " \r\n\t";

			//	Merge Before
			string	merge_before_data = m_Options.Get_Misc_MergeBeforeList();
			m_Merge_lst_MergeBefore.Items.Clear();
			int		n_pos = 0;

			// Each pass removes everything up to and including an opening quote. If a closing
			// quote follows, the value is cut out and removed together with that quote; otherwise
			// the next test finds no quote and the loop ends.
			while ( (n_pos = merge_before_data.IndexOf( '\"' )) >= 0 )
			{
				//	Will eat " too
				merge_before_data = merge_before_data.Remove( 0, n_pos + 1 );

				if ((n_pos = merge_before_data.IndexOf( '\"' )) >= 0 )
				{
					string	val = merge_before_data.Substring( 0, n_pos );

					merge_before_data = merge_before_data.Remove( 0, n_pos + 1 );

					val = val.Trim( del_data.ToCharArray() );

					if ( val.Length != 0 )
					{
						m_Merge_lst_MergeBefore.Items.Add( val );
					}
				}
			}
			// After a reload no item is selected, even when the list has items.
			m_Merge_lst_MergeBefore.SelectedIndex = -1;
				
			//	Merge After
			string	merge_after_data = m_Options.Get_Misc_MergeAfterList();
			// The list of files to merge after is parsed the same way as the one above.
			m_Merge_lst_MergeAfter.Items.Clear();
			n_pos = 0;

			while ( (n_pos = merge_after_data.IndexOf( '\"' )) >= 0 )
			{
				//	Will eat " too
				merge_after_data = merge_after_data.Remove( 0, n_pos + 1 );

				if ((n_pos = merge_after_data.IndexOf( '\"' )) >= 0 )
				{
					string	val = merge_after_data.Substring( 0, n_pos );

					merge_after_data = merge_after_data.Remove( 0, n_pos + 1 );

					val = val.Trim( del_data.ToCharArray() );

					if ( val.Length != 0 )
					{
						m_Merge_lst_MergeAfter.Items.Add( val );
					}
				}
			}
			m_Merge_lst_MergeAfter.SelectedIndex = -1;

			UpdateControls_Merging();
		}

		/// <summary>
		/// Prefills the dialog with the current path or a default name, asks for a .tikd target
		/// with an overwrite prompt, and returns true only when the user confirms and validation
		/// passes. Cancel returns false without touching the options.
		/// </summary>
		public override bool	SaveAs( SaveFileDialog save_dlg )
		{
			save_dlg.FileName = IsSaveAvailable() ? m_current_file_path : "To PDF";
			save_dlg.DefaultExt = "tikd";
			save_dlg.Filter  = " PDF Creation job ticket files (*.tikd)|*.tikd";
			save_dlg.OverwritePrompt = true;

			if ( DialogResult.OK == save_dlg.ShowDialog() )
			{
				// Validation runs first so that a failed check reports that nothing was saved.
				if ( !ValidateOptions() )
				{
					return false;
				}

				// SaveToFile validates again and throws on a write error, so a failed write is
				// signalled by an exception, not by false.
				SaveToFile( save_dlg.FileName );

				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// True when the working set differs from the baseline kept since the last open or save.
		/// </summary>
		public override bool	IsChanged()
		{
			return !m_OptionsOriginal.IsEqual( m_Options );
		}

		/// <summary>
		/// Writes to the current path. A validation failure only shows its message box and returns,
		/// so the baseline is not updated and IsChanged still reports the edits.
		/// </summary>
		public override void	Save()
		{
			SaveToFile( m_current_file_path );
		}

		public override string	GetDocName()
		{
			// Unsaved tickets get a fixed title; saved ones are named by their path.
			if ( !IsSaveAvailable() )
			{
				return "New PDF Creation Job Ticket";
			}
			else
			{
				return m_current_file_path;
			}
		}

		//	Private methods
		private void	SaveToFile( string path )
		{
			// Writes m_Options to path after validation. On success it records path as current and
			// copies m_Options into the baseline, which makes IsChanged false. A write error
			// throws with the error code and EEC in the message, and leaves both the path and the
			// baseline unchanged.
			if ( !ValidateOptions() )
			{
				return;
			}

			Error		error;

			if ( (error = m_Options.SaveToFile( path )).GetErrorCode() != ErrorCode.ERR_SUCCESS )
			{
				throw new Exception( "Cannot save to file: " + error.GetErrorCode().ToString() + ". EEC: " + error.GetEEC().ToString() );
			}

			m_current_file_path = path;
			// The baseline is resynced only after a successful write.
			m_OptionsOriginal.LoadFromObject( m_Options );
		}

		private bool	ValidateOptions()
		{
			//	All watermarks should contain valid file paths
			uint		n_wmrk_count = m_Options.Get_Watermark_Count();

			// Checks that every file-type watermark points at an existing file, and text
			// watermarks are not checked. Each index is activated to read its type and path, and
			// the originally active index is restored on both exits. Example: with 3 watermarks,
			// index 1 active and a missing file at index 2, index 1 is restored and the message
			// names watermark #3, the number shown being the index plus one.
			if ( n_wmrk_count > 0 )
			{
				uint	n_active = m_Options.Get_Watermark_Active();

				for ( uint i=0; i<n_wmrk_count; i++ )
				{
					m_Options.Set_Watermark_Active( i );

					if ( m_Options.Get_Watermark_Type() == WatermarkType.WMRK_TYPE_FILE )
					{
						if ( !File.Exists( m_Options.Get_Watermark_File_FilePath() ) )
						{
							m_Options.Set_Watermark_Active( n_active );

							MessageBox.Show( "Path for the file watermark #" + (i+1).ToString() + " is invalid",
											 "Validation error",
											 MessageBoxButtons.OK, MessageBoxIcon.Error );

							return false;
						}
					}
				}

				m_Options.Set_Watermark_Active( n_active );
			}
			
			return true;
		}
			

		//	Event handlers
		private void m_cmb_Units_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Changing units only refreshes the page and watermark display controls; no option
			// value is written here.
			UpdateControls_Page();
			UpdateControls_Wmrk_Text();
			UpdateControls_Wmrk_File();
		}

		private void	m_General_cmb_PDF_compatibility_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			PDFVersion	new_version = (PDFVersion) m_General_cmb_PDF_compatibility.SelectedIndex;

			// A version below 1.4 is refused while secure 128-bit encryption is on, and the stored
			// version is put back into the combo. That assignment raises this handler again with
			// the stored version.
			if ( m_Options.Get_Security_SecurePDF() && m_Options.Get_Security_Use128bitKey() && (int) new_version < (int ) PDFVersion.PDF_VER_1_4 )
			{
				MessageBox.Show( "128 bit encryption requires PDF version to be 1.4 or higher" );

				m_General_cmb_PDF_compatibility.SelectedIndex = (int) m_Options.Get_Document_PDFVersion();
			}
			else
			{
				CheckResultOnValueUpdate( m_Options.Set_Document_PDFVersion( new_version ) );
			}
		}

		private void	m_General_txt_Title_Leave(object sender, System.EventArgs e)
		{
			// Text fields are written to m_Options only when focus leaves the box, so typed text
			// is not in the working set, or seen by IsChanged, until then.
			CheckResultOnValueUpdate( m_Options.Set_Document_Title( m_General_txt_Title.Text ) );
		}

		private void	m_General_txt_Author_Leave(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_Document_Author( m_General_txt_Author.Text ) );
		}

		private void	m_General_txt_Subject_Leave(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_Document_Subject( m_General_txt_Subject.Text ) );
		}

		private void	m_General_txt_Keywords_Leave(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_Document_Keywords( m_General_txt_Keywords.Text ) );
		}

		private void	m_Security_chbx_Secure_PDF_CheckedChanged(object sender, System.EventArgs e)
		{
			// Enabling encryption is refused while 128-bit is selected and the version is below
			// 1.4. Unchecking the box raises this handler again with Checked false, which takes
			// the else branch and stores false.
			if ( m_Security_chbx_Secure_PDF.Checked && m_Options.Get_Security_Use128bitKey() && (int) m_Options.Get_Document_PDFVersion() < (int ) PDFVersion.PDF_VER_1_4 )
			{
				MessageBox.Show( "128 bit encryption requires PDF version to be 1.4 or higher" );

				m_Security_chbx_Secure_PDF.Checked = false;
			}
			else
			{
				CheckResultOnValueUpdate( m_Options.Set_Security_SecurePDF( m_Security_chbx_Secure_PDF.Checked ) );

				//	No check is required for disable event because previous version (<1.4) PDFs can be still encrypted with 40 bits key
				UpdateControls_Security();
			}
		}

		private void	m_Security_rbtn_40bit_CheckedChanged(object sender, System.EventArgs e)
		{
			// Stores 40-bit on every CheckedChanged of this button, whether it was checked or
			// unchecked.
			CheckResultOnValueUpdate( m_Options.Set_Security_Use128bitKey( false ) );

			//	No check is required for disable event because previous version (<1.4) PDFs can be still encrypted with 40 bits key
			UpdateControls_Security();
		}

		private void	m_Security_rbtn_128bit_CheckedChanged(object sender, System.EventArgs e)
		{
			PDFVersion	version = m_Options.Get_Document_PDFVersion();

			// Switching to 128-bit below version 1.4 is undone by checking the 40-bit button,
			// whose own handler stores 40-bit.
			if ( m_Security_rbtn_128bit.Checked && (int) version < (int ) PDFVersion.PDF_VER_1_4 )
			{
				MessageBox.Show( "128 bit encryption requires PDF version to be 1.4 or higher" );

				m_Security_rbtn_128bit.Checked = false;
				m_Security_rbtn_40bit.Checked = true;
			}
			else
			{
				CheckResultOnValueUpdate( m_Options.Set_Security_Use128bitKey( true ) );

				//	No check is required for disable event because previous version (<1.4) PDFs can be still encrypted with 40 bits key
				UpdateControls_Security();
			}
		}

		private void	m_Security_txt_Open_password_TextChanged(object sender, System.EventArgs e)
		{
			// Security controls are refreshed on every keystroke, while the password itself is
			// stored only on Leave.
			UpdateControls_Security();
		}

		private void	m_Security_txt_Open_password_Leave(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_Security_PasswordOpen( m_Security_txt_Open_password.Text ) );
		}

		private void	m_Security_txt_Change_password_Leave(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_Security_PasswordChange( m_Security_txt_Change_password.Text ) );
		}

		private void	m_Security_chbx_Allow_printing_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_Security_AllowPrint( m_Security_chbx_Allow_printing.Checked ) );
		}

		private void	m_Security_chbx_Allow_copying_content_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_Security_AllowCopyContent( m_Security_chbx_Allow_copying_content.Checked ) );
		}

		private void	m_Security_chbx_Allow_modifying_document_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_Security_AllowModifyDocument( m_Security_chbx_Allow_modifying_document.Checked ) );
		}

		private void	m_Security_chbx_Allow_adding_comments_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_Security_AllowAddComments( m_Security_chbx_Allow_adding_comments.Checked ) );
		}

		private void	m_Security_chbx_Lowres_printing_only_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_Security_LowResPrintOnly( m_Security_chbx_Lowres_printing_only.Checked ) );
		}

		private void	m_Security_chbx_Allow_copying_content_for_accessibility_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_Security_AllowCopyContentForAccessibility( m_Security_chbx_Allow_copying_content_for_accessibility.Checked ) );
		}

		private void	m_Security_chbx_Allow_filling_forms_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_Security_AllowFillForms( m_Security_chbx_Allow_filling_forms.Checked ) );
		}

		private void	m_Security_chbx_Allow_assemblying_document_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_Security_AllowAssembleDocument( m_Security_chbx_Allow_assemblying_document.Checked ) );
		}

		private void	m_Page_cmb_Auto_rotate_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Every combo handler casts SelectedIndex straight to the option enum, the reverse of
			// the cast in the Load methods.
			CheckResultOnValueUpdate( m_Options.Set_Misc_AutoRotatePages( (PageRotation) m_Page_cmb_Auto_rotate.SelectedIndex ) );
		}

		private void	m_Page_cmb_Resolution_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_Misc_Resolution( (FileResolution) m_Page_cmb_Resolution.SelectedIndex ) );
		}

		private void	m_Page_chbx_ASCII85_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_Misc_Ascii85EncodePages( m_Page_chbx_ASCII85.Checked ) );
		}

		private void	m_Page_cmb_Page_name_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The selected index maps back through m_PaperSizeConversion, the reverse of
			// Load_Page. This needs an item to be selected, because index -1 would throw
			// IndexOutOfRangeException.
			PaperSize	paper_size = m_PaperSizeConversion[m_Page_cmb_Page_name.SelectedIndex].m_PaperSize;
					
			CheckResultOnValueUpdate( m_Options.Set_Page_PaperSize( paper_size ) );

			UpdateControls_Page();
		}

		private void	m_Page_cmb_Units_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateControls_Page();
		}

		private void	m_Page_txt_Width_Leave(object sender, System.EventArgs e)
		{
			//	Update value only for custom page only
			if ( m_Page_cmb_Page_name.SelectedIndex == 0 )
			{
				// The text is converted through UnitsToDouble before it is stored; for named page
				// sizes the box is ignored.
				CheckResultOnValueUpdate( m_Options.Set_Page_PaperWidth( UnitsToDouble( m_Page_txt_Width.Text ) ) );
			}
		}

		private void	m_Page_txt_Height_Leave(object sender, System.EventArgs e)
		{
			//	Update value only for custom page only
			if ( m_Page_cmb_Page_name.SelectedIndex == 0 )
			{
				CheckResultOnValueUpdate( m_Options.Set_Page_PaperHeight( UnitsToDouble( m_Page_txt_Height.Text ) ) );
			}
		}

		private void	m_Page_rbtn_Portrait_CheckedChanged(object sender, System.EventArgs e)
		{
			// This handler fires on both check and uncheck, so switching to Landscape stores false
			// through it.
			CheckResultOnValueUpdate( m_Options.Set_Page_OrientationPortrait( m_Page_rbtn_Portrait.Checked ) );

			UpdateControls_Page();
		}

		private void	m_Page_num_Scaling_ValueChanged(object sender, System.EventArgs e)
		{
			// The decimal value is cast to uint, which drops any fraction; every numeric handler
			// below converts the same way.
			CheckResultOnValueUpdate( m_Options.Set_Page_Scale( (uint) m_Page_num_Scaling.Value ) );
		}

		private void	m_Compression_cmb_Color_downsample_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_Compression_CImages_Downsample( (ImageDownsample) m_Compression_cmb_Color_downsample.SelectedIndex ) );
		}

		private void	m_Compression_cmb_Color_compression_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Color and grayscale compression changes refresh the compression controls after
			// storing; the monochrome handler does not.
			CheckResultOnValueUpdate( m_Options.Set_Compression_CImages_Compression( (CGImageCompression) m_Compression_cmb_Color_compression.SelectedIndex ) );

			UpdateControls_Compression();
		}

		private void	m_Compression_num_Color_resolution_ValueChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_Compression_CImages_Resolution( (uint) m_Compression_num_Color_resolution.Value ) );
		}

		private void	m_Compression_cmb_Color_quality_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_Compression_CImages_Quality( (ImageJPEGQuality) m_Compression_cmb_Color_quality.SelectedIndex ) );
		}

		private void	m_Compression_cmb_Grayscale_downsample_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_Compression_GImages_Downsample( (ImageDownsample) m_Compression_cmb_Grayscale_downsample.SelectedIndex ) );
		}

		private void	m_Compression_cmb_Grayscale_compression_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_Compression_GImages_Compression( (CGImageCompression) m_Compression_cmb_Grayscale_compression.SelectedIndex ) );

			UpdateControls_Compression();
		}

		private void	m_Compression_num_Grayscale_resolution_ValueChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_Compression_GImages_Resolution( (uint) m_Compression_num_Grayscale_resolution.Value ) );
		}

		private void	m_Compression_cmb_Grayscale_quality_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_Compression_GImages_Quality( (ImageJPEGQuality) m_Compression_cmb_Grayscale_quality.SelectedIndex ) );
		}

		private void	m_Compression_cmb_Monochrome_downsample_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_Compression_MImages_Downsample( (ImageDownsample) m_Compression_cmb_Monochrome_downsample.SelectedIndex ) );
		}

		private void	m_Compression_cmb_Monochrome_compression_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_Compression_MImages_Compression( (MImageCompression) m_Compression_cmb_Monochrome_compression.SelectedIndex ) );
		}

		private void	m_Compression_num_Monochrome_resolution_ValueChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_Compression_MImages_Resolution( (uint) m_Compression_num_Monochrome_resolution.Value ) );
		}

		private void	m_Compression_chbx_Compress_text_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_Compression_CompressText( m_Compression_chbx_Compress_text.Checked ) );
		}

		private void	m_Fonts_chbx_Embed_all_fonts_CheckedChanged(object sender, System.EventArgs e)
		{
			// Both font check boxes refresh the font controls after storing, so the percentage box
			// follows them.
			CheckResultOnValueUpdate( m_Options.Set_Font_EmbedAllFonts( m_Fonts_chbx_Embed_all_fonts.Checked ) );

			UpdateControls_Font();
		}

		private void	m_Fonts_chbx_Subset_fonts_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_Font_SubsetFonts( m_Fonts_chbx_Subset_fonts.Checked ) );

			UpdateControls_Font();
		}

		private void	m_Fonts_num_Subset_fonts_ValueChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_Font_Percentage( (uint) m_Fonts_num_Subset_fonts.Value ) );
		}

		private void	m_Colors_chbx_Convert_CMYK_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_Color_ConvertCMYK2RGB( m_Colors_chbx_Convert_CMYK.Checked ) );
		}

		private void	m_View_chbx_Hide_toolbar_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_View_HideToolbar( m_View_chbx_Hide_toolbar.Checked ) );
		}

		private void	m_View_chbx_Hide_UI_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_View_HideUI( m_View_chbx_Hide_UI.Checked ) );
		}

		private void	m_View_chbx_Center_window_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_View_CenterWindow( m_View_chbx_Center_window.Checked ) );
		}

		private void	m_View_chbx_Hide_menubar_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_View_HideMenubar( m_View_chbx_Hide_menubar.Checked ) );
		}

		private void	m_View_chbx_Resize_window_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_View_ResizeWindowToPageSize( m_View_chbx_Resize_window.Checked ) );
		}

		private void	m_View_chbx_Show_title_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_View_ShowTitle( m_View_chbx_Show_title.Checked ) );
		}

		private void	m_View_cmb_Page_mode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Page mode and zoom mode refresh the view controls after storing, as Load_View does
			// after loading.
			CheckResultOnValueUpdate( m_Options.Set_View_PageModeInitial( (PageModeI) m_View_cmb_Page_mode.SelectedIndex ) );

			UpdateControls_View();
		}

		private void	m_View_cmb_PMAFS_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_View_PageModeAfterFullScreen( (PageModeF) m_View_cmb_PMAFS.SelectedIndex ) );
		}

		private void	m_View_cmb_Page_layout_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_View_PageLayout( (PageLayout) m_View_cmb_Page_layout.SelectedIndex ) );
		}

		private void	m_View_num_Page_number_ValueChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_View_PageNumber( (uint) m_View_num_Page_number.Value ) );
		}

		private void	m_View_cmb_Zoom_mode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_View_ZoomMode( (ZoomMode) m_View_cmb_Zoom_mode.SelectedIndex ) );

			UpdateControls_View();
		}

		private void	m_View_num_Zoom_percentage_ValueChanged(object sender, System.EventArgs e)
		{
			CheckResultOnValueUpdate( m_Options.Set_View_ZoomPercentage( (uint) m_View_num_Zoom_percentage.Value ) );
		}
	}
}
