/*
 * Binds a PDF creation options object to the editor's controls. It loads values into the tabs,
 * writes user edits back through event handlers, and validates and saves the result. Two option
 * objects are shared: m_Options is the working copy that every handler edits, and
 * m_OptionsOriginal is the copy taken at the last open or save; IsChanged compares the two.
 * Open_FromFile fills m_OptionsOriginal first, copies it into m_Options, and only then pushes
 * values onto the screen. Watermark values are read and written for whichever watermark m_Options
 * currently has active, so Set_Watermark_Active must come before them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using DalteRen.PDFCreator2;
using BriraTix;

namespace TicketEditor
{
	public partial class Cntrl_TicketEditorPDFCreationDS2 : Cntrl_TicketEditorBase
	{
		/// <summary>
		/// Shows the text watermark group only when a list entry is selected and the type combo is
		/// on text. The subtype and position combos then decide which inputs are enabled, and the
		/// numeric boxes are refilled from m_Options in the current units.
		/// </summary>
		private void UpdateControls_Wmrk_Text()
		{
			// Validate that current configuration allows usage of this panel
			if ((m_Wmrk_list_Watermarks.SelectedIndex == -1) ||
				(m_Wmrk_cmb_Type.SelectedIndex != (int)WatermarkType.WMRK_TYPE_TEXT) )
			{
				m_Wmrk_grp_Text.Visible = false;
				return;
			}

			m_Wmrk_grp_Text.Visible = true;

			int local_subtype				= m_Wmrk_cmb_TextSubtype.SelectedIndex;
			// The two flags are complements: a user-defined position enables the left/bottom
			// coordinates, and any other position enables the four margins instead.
			bool local_position_custom		= (m_Wmrk_cmb_Position.SelectedIndex == (int)WatermarkPosition.WMRK_POS_USER_DEFINED);
			bool local_position_not_custom	= (m_Wmrk_cmb_Position.SelectedIndex != (int)WatermarkPosition.WMRK_POS_USER_DEFINED);

			// Example: with the page-number subtype, the format combo is enabled and the free-text
			// box is disabled; any other subtype gives the reverse.
			m_Wmrk_lbl_Format.Enabled	= (local_subtype == (int)WatermarkTextSubtype.WMRK_TEXT_SUBTYPE_PAGE_NUMBER);
			m_Wmrk_cmb_Format.Enabled	= (local_subtype == (int)WatermarkTextSubtype.WMRK_TEXT_SUBTYPE_PAGE_NUMBER);
			m_Wmrk_lbl_Text.Enabled		= !(local_subtype == (int)WatermarkTextSubtype.WMRK_TEXT_SUBTYPE_PAGE_NUMBER);
			m_Wmrk_txt_Text.Enabled		= !(local_subtype == (int)WatermarkTextSubtype.WMRK_TEXT_SUBTYPE_PAGE_NUMBER);

			m_Wmrk_grp_Position.Enabled		= local_position_custom;
			m_Wmrk_lbl_PosLeft.Enabled		= local_position_custom;
			m_Wmrk_txt_PosLeft.Enabled		= local_position_custom;
			m_Wmrk_lbl_PosBottom.Enabled	= local_position_custom;
			m_Wmrk_txt_PosBottom.Enabled	= local_position_custom;

			m_Wmrk_grp_Margins.Enabled		= local_position_not_custom;
			m_Wmrk_grp_Margins.Enabled		= local_position_not_custom;
			m_Wmrk_lbl_MarginLeft.Enabled	= local_position_not_custom;
			m_Wmrk_txt_MarginLeft.Enabled	= local_position_not_custom;
			m_Wmrk_lbl_MarginRight.Enabled	= local_position_not_custom;
			m_Wmrk_txt_MarginRight.Enabled	= local_position_not_custom;
			m_Wmrk_lbl_MarginTop.Enabled	= local_position_not_custom;
			m_Wmrk_txt_MarginTop.Enabled	= local_position_not_custom;
			m_Wmrk_lbl_MarginBottom.Enabled	= local_position_not_custom;
			m_Wmrk_txt_MarginBottom.Enabled	= local_position_not_custom;

            // The boxes are rewritten from m_Options, not from what is typed, so a value not yet
            // committed by a Leave handler is replaced here; the unit-change handler relies on
            // this rewrite to re-render values.
            m_Wmrk_txt_PosLeft.Text = DoubleToUnits(m_Options.Get_Watermark_Text_PositionLeft());
            m_Wmrk_txt_PosBottom.Text = DoubleToUnits(m_Options.Get_Watermark_Text_PositionBottom());
            m_Wmrk_txt_MarginLeft.Text = DoubleToUnits(m_Options.Get_Watermark_Text_MarginLeft());
            m_Wmrk_txt_MarginRight.Text = DoubleToUnits(m_Options.Get_Watermark_Text_MarginRight());
            m_Wmrk_txt_MarginTop.Text = DoubleToUnits(m_Options.Get_Watermark_Text_MarginTop());
            m_Wmrk_txt_MarginBottom.Text = DoubleToUnits(m_Options.Get_Watermark_Text_MarginBottom());
		}

		/// <summary>
		/// Shows the file watermark group only when a list entry is selected and the type combo is
		/// on file, then sets availability from the subtype and the fill-whole-page box.
		/// </summary>
		private void UpdateControls_Wmrk_File()
		{
			if ( (m_Wmrk_list_Watermarks.SelectedIndex == -1) ||
				(m_Wmrk_cmb_Type.SelectedIndex != (int)WatermarkType.WMRK_TYPE_FILE) )
			{
				m_Wmrk_grp_File.Visible = false;
				return;
			}

			m_Wmrk_grp_File.Visible = true;

			int local_subtype						= m_Wmrk_cmb_FileSubtype.SelectedIndex;
			// The angle needs both the PDF subtype and fill-whole-page unchecked; size and center
			// position need only fill-whole-page unchecked. Example: PDF subtype with
			// fill-whole-page checked disables angle, width, height and both center coordinates.
			bool local_angle_availability			= (local_subtype == (int)WatermarkFileSubtype.WMRK_FILE_SUBTYPE_PDF) && (!m_Wmrk_chb_FillWholePage.Checked);
			bool local_cpos_and_size_availability	= !m_Wmrk_chb_FillWholePage.Checked;

			// The page-number input is enabled for every subtype except PDF.
			m_Wmrk_lbl_PageNumber.Enabled	= !(local_subtype == (int)WatermarkFileSubtype.WMRK_FILE_SUBTYPE_PDF);
			m_Wmrk_num_PageNumber.Enabled	= !(local_subtype == (int)WatermarkFileSubtype.WMRK_FILE_SUBTYPE_PDF);

			m_Wmrk_lbl_Width.Enabled	= local_cpos_and_size_availability;
			m_Wmrk_txt_Width.Enabled	= local_cpos_and_size_availability;
			m_Wmrk_lbl_Height.Enabled	= local_cpos_and_size_availability;
			m_Wmrk_txt_Height.Enabled	= local_cpos_and_size_availability;

			m_Wmrk_lbl_FileAngle.Enabled	= local_angle_availability;
			m_Wmrk_num_FileAngle.Enabled	= local_angle_availability;

			m_Wmrk_grp_CenterPosition.Enabled	= local_cpos_and_size_availability;
			m_Wmrk_lbl_PosH.Enabled				= local_cpos_and_size_availability;
			m_Wmrk_txt_PosH.Enabled				= local_cpos_and_size_availability;
			m_Wmrk_lbl_PosV.Enabled				= local_cpos_and_size_availability;
			m_Wmrk_txt_PosV.Enabled				= local_cpos_and_size_availability;

			// Size and center position are redrawn from m_Options through DoubleToUnits, so they
			// follow the selected units.
			m_Wmrk_txt_Width.Text = DoubleToUnits(m_Options.Get_Watermark_File_Width());
			m_Wmrk_txt_Height.Text = DoubleToUnits(m_Options.Get_Watermark_File_Height());
			m_Wmrk_txt_PosH.Text = DoubleToUnits(m_Options.Get_Watermark_File_CenterPositionX());
			m_Wmrk_txt_PosV.Text = DoubleToUnits(m_Options.Get_Watermark_File_CenterPositionY());
		}

		/// <summary>
		/// Called at the end of Load_WordExcel; it changes nothing, since those checkboxes have no
		/// dependencies.
		/// </summary>
		private void UpdateControls_WordExcel()
		{
		}

		/// <summary>
		/// Enables the buttons of both merge lists from their selection: remove needs any
		/// selection, move up needs a selection that is not first, and move down needs one that is
		/// not last.
		/// </summary>
		private void UpdateControls_Merging()
		{
			bool item_selected;
			bool local_move_up_allowed;
			bool local_move_down_allowed;

			item_selected			= (m_Merge_lst_MergeBefore.SelectedIndex != -1);
			local_move_up_allowed	= (item_selected) && (m_Merge_lst_MergeBefore.SelectedIndex != 0);
			// Example: three items with index 2 selected gives remove and move up enabled but move
			// down disabled; a one-item list disables both moves.
			local_move_down_allowed	= (item_selected) && (m_Merge_lst_MergeBefore.SelectedIndex != (m_Merge_lst_MergeBefore.Items.Count - 1));

			m_Merge_btn_BeforeRemove.Enabled	= item_selected;
			m_Merge_btn_BeforeMoveUp.Enabled	= local_move_up_allowed;
			m_Merge_btn_BeforeMoveDown.Enabled	= local_move_down_allowed;

			item_selected			= (m_Merge_lst_MergeAfter.SelectedIndex != -1);
			local_move_up_allowed	= (item_selected) && (m_Merge_lst_MergeAfter.SelectedIndex != 0);
			local_move_down_allowed	= (item_selected) && (m_Merge_lst_MergeAfter.SelectedIndex != (m_Merge_lst_MergeAfter.Items.Count - 1));

			m_Merge_btn_AfterRemove.Enabled	= item_selected;
			m_Merge_btn_AfterMoveUp.Enabled	= local_move_up_allowed;
			m_Merge_btn_AfterMoveDown.Enabled	= local_move_down_allowed;
		}

		/// <summary>
		/// A null path resets both option copies to defaults and clears the path. Otherwise the
		/// file goes into m_OptionsOriginal and is then copied into m_Options. Any failure is
		/// reported and thrown before the screen is touched, and m_current_file_path keeps its old
		/// value.
		/// </summary>
		public override void Open_FromFile(string file_path)
		{
			// Load XML ticket
			Error oerr;
			if (file_path == null)
			{
				// Reset to default options
				m_OptionsOriginal.ResetToDefaults();
				// Both copies are reset, so they start out matching and the editor does not report
				// a change for a new ticket.
				m_Options.ResetToDefaults();
				// Reset path to file also 
				m_current_file_path = null;
			}
			else
			{			
				// Load options from file
				oerr = m_OptionsOriginal.LoadFromFile(file_path);
				if (oerr.GetErrorCode() != ErrorCode.ERR_SUCCESS)
				{
					ReportOptionsError("Cannot load from file", oerr);
					throw new Exception("Cannot load from file");
				}
				// Initialize internal storage
				oerr = m_Options.LoadFromObject(m_OptionsOriginal);
				if (oerr.GetErrorCode() != ErrorCode.ERR_SUCCESS)
				{
					ReportOptionsError("Cannot initialize internal structures", oerr);
					throw new Exception("Cannot initialize internal structures");
				}
				// Remember path
				m_current_file_path = file_path;
			}

			// Load options to the screen
			Load_Document();
			// Each loader reads only non-watermark settings, so the order among them does not
			// matter; the watermark list is rebuilt separately below.
			Load_Security();
			Load_Page();
			Load_Compression();
			Load_Font();
			Load_Color();
			Load_View();

			// Rebuilds the watermark list. Each watermark is made active in turn so MakeWmrkName
			// reads that watermark's values; after the loop the last one (count - 1) is left
			// active in m_Options.
			m_Wmrk_list_Watermarks.Items.Clear();
			uint local_watermark_number = m_Options.Get_Watermark_Count();
			if (local_watermark_number > 0)
			{
				for(uint i = 0; i < local_watermark_number; i += 1)
				{
					// Before reading values of watermark, it must be selected in object
					Error local_err = m_Options.Set_Watermark_Active(i);
					// A failed activation aborts the whole open after the list has been partly
					// filled.
					if (local_err.GetErrorCode() != ErrorCode.ERR_SUCCESS)
					{
						ReportOptionsError("Cannot set active watermark", local_err);
						throw new Exception("Cannot set active watermark");
					}

					// Valid active watermark was set in options
					// Now we can use it
					m_Wmrk_list_Watermarks.Items.Add(MakeWmrkName());
				}
				// Activate general watermark support
				m_Wmrk_btn_Remove.Enabled = true;
				// Chose the first item
				m_Wmrk_list_Watermarks.SelectedIndex = 0;
			}
			else
			{
				// Deactivate general watermark support
				m_Wmrk_btn_Remove.Enabled = false;
				// Chose the 'no index'
				m_Wmrk_list_Watermarks.SelectedIndex = -1;
			}
			// Load appropriate info about the (possibly non-chosen) watermark
			m_Wmrk_list_Watermark_SelectedIndexChanged(null, null);

			// Loaded last, after the watermark section, so their refresh calls run against a fully
			// populated screen.
			Load_WordExcel();
			Load_Merging();
			/**********
			 * end of load options
			 **********/
		}
		private void Load_Document()
		{
			// Combo indexes are the enum values cast to int, here and in the other loaders, so
			// each combo's item order must match its enum's order.
			m_General_cmb_PDF_compatibility.SelectedIndex	= (int)m_Options.Get_Document_PDFVersion();
			m_General_txt_Author.Text						= m_Options.Get_Document_Author();		
			m_General_txt_Keywords.Text						= m_Options.Get_Document_Keywords();	
			m_General_txt_Subject.Text						= m_Options.Get_Document_Subject();	
			m_General_txt_Title.Text						= m_Options.Get_Document_Title();	
		}

		/// <summary>
		/// Copies the security flags and passwords; the 128-bit and 40-bit radios are always set to
		/// opposite states.
		/// </summary>
		private void Load_Security()
		{
			m_Security_chbx_Secure_PDF.Checked					= m_Options.Get_Security_SecurePDF();
			bool use_128bit = m_Options.Get_Security_Use128bitKey();
			m_Security_rbtn_128bit.Checked						= use_128bit;
			m_Security_rbtn_40bit.Checked						= !use_128bit;
			m_Security_txt_Open_password.Text					= m_Options.Get_Security_PasswordOpen();
			m_Security_txt_Change_password.Text					= m_Options.Get_Security_PasswordChange();
			m_Security_chbx_Allow_printing.Checked				= m_Options.Get_Security_AllowPrint();
			m_Security_chbx_Allow_copying_content.Checked		= m_Options.Get_Security_AllowCopyContent();
			m_Security_chbx_Allow_modifying_document.Checked	= m_Options.Get_Security_AllowModifyDocument();
			m_Security_chbx_Allow_adding_comments.Checked		= m_Options.Get_Security_AllowAddComments();
			m_Security_chbx_Lowres_printing_only.Checked		= m_Options.Get_Security_LowResPrintOnly();
			m_Security_chbx_Allow_copying_content_for_accessibility.Checked = m_Options.Get_Security_AllowCopyContentForAccessibility();
			m_Security_chbx_Allow_filling_forms.Checked			= m_Options.Get_Security_AllowFillForms();
			m_Security_chbx_Allow_assemblying_document.Checked	= m_Options.Get_Security_AllowAssembleDocument();

			// Refreshes the security controls' enabled state from the values just loaded.
			UpdateControls_Security(false);
		}

		private void Load_Page()
		{
			m_Page_cmb_Auto_rotate.SelectedIndex= (int)m_Options.Get_Misc_AutoRotatePages();
			m_Page_cmb_Resolution.SelectedIndex	= (int)m_Options.Get_Misc_Resolution();
			m_Page_chbx_ASCII85.Checked		= m_Options.Get_Misc_Ascii85EncodePages();

			// Looks up the stored paper size in m_PaperSizeConversion and selects the matching
			// combo index. If no entry matches, the combo keeps its previous selection.
			PaperSize local_paper_size = m_Options.Get_Page_PaperSize();
			int paper_idx;
			for (paper_idx = 0; paper_idx < m_PaperSizeConversion.Length; paper_idx += 1)
			{
				if (m_PaperSizeConversion[paper_idx].m_PaperSize == local_paper_size)
				{
					m_Page_cmb_Page_name.SelectedIndex = paper_idx;
					break;
				}
			}
			// Orientation
			bool landscape_enabled = m_Options.Get_Page_OrientationPortrait();
			m_Page_rbtn_Portrait.Checked = landscape_enabled;	
			m_Page_rbtn_Landscape.Checked = !landscape_enabled;
			// Assigning Value to a NumericUpDown outside its Minimum/Maximum throws
			// ArgumentOutOfRangeException, so a stored scale beyond the control's range aborts the
			// open.
			m_Page_num_Scaling.Value = m_Options.Get_Page_Scale();

			UpdateControls_Page();
		}

		private void Load_Compression()
		{
			// Color, grayscale and monochrome images each get downsample, compression and
			// resolution settings; only color and grayscale have a JPEG quality setting.
			m_Compression_cmb_Color_downsample.SelectedIndex		= (int)m_Options.Get_Compression_CImages_Downsample();
			m_Compression_cmb_Color_compression.SelectedIndex		= (int)m_Options.Get_Compression_CImages_Compression();
			m_Compression_num_Color_resolution.Value				= m_Options.Get_Compression_CImages_Resolution();
			m_Compression_cmb_Color_quality.SelectedIndex			= (int)m_Options.Get_Compression_CImages_Quality();

			m_Compression_cmb_Grayscale_downsample.SelectedIndex	= (int)m_Options.Get_Compression_GImages_Downsample();
			m_Compression_cmb_Grayscale_compression.SelectedIndex	= (int)m_Options.Get_Compression_GImages_Compression();
			m_Compression_num_Grayscale_resolution.Value			= m_Options.Get_Compression_GImages_Resolution();
			m_Compression_cmb_Grayscale_quality.SelectedIndex		= (int)m_Options.Get_Compression_GImages_Quality();

			m_Compression_cmb_Monochrome_downsample.SelectedIndex	= (int)m_Options.Get_Compression_MImages_Downsample();
			m_Compression_cmb_Monochrome_compression.SelectedIndex	= (int)m_Options.Get_Compression_MImages_Compression();
			m_Compression_num_Monochrome_resolution.Value			= m_Options.Get_Compression_MImages_Resolution();

			m_Compression_chbx_Compress_text.Checked				= m_Options.Get_Compression_CompressText();

			// Runs after all compression values are set, because the enabled state depends on the
			// selected compression.
			UpdateControls_Compression();
		}

		private void Load_Font()
		{
			// Embed, subset and percentage are loaded before UpdateControls_Font, which sets
			// availability from them.
			m_Fonts_chbx_Embed_all_fonts.Checked	= m_Options.Get_Font_EmbedAllFonts();
			m_Fonts_chbx_Subset_fonts.Checked	= m_Options.Get_Font_SubsetFonts();
			m_Fonts_num_Subset_fonts.Value		= (decimal)m_Options.Get_Font_Percentage();
			
			UpdateControls_Font();
		}

		private void Load_Color()
		{
			m_Colors_chbx_Convert_CMYK.Checked	= m_Options.Get_Color_ConvertCMYK2RGB();
		}

		private void Load_View()
		{
			// The page number and zoom percentage are cast to decimal for the NumericUpDown
			// controls; UpdateControls_View runs after every value is in place.
			m_View_chbx_Hide_toolbar.Checked	= m_Options.Get_View_HideToolbar();
			m_View_chbx_Hide_menubar.Checked	= m_Options.Get_View_HideMenubar();
			m_View_chbx_Hide_UI.Checked		= m_Options.Get_View_HideUI();
			m_View_chbx_Resize_window.Checked	= m_Options.Get_View_ResizeWindowToPageSize();
			m_View_chbx_Center_window.Checked	= m_Options.Get_View_CenterWindow();
			m_View_chbx_Show_title.Checked	= m_Options.Get_View_ShowTitle();
			m_View_cmb_Page_mode.SelectedIndex	= (int)m_Options.Get_View_PageModeInitial();
			m_View_cmb_PMAFS.SelectedIndex	= (int)m_Options.Get_View_PageModeAfterFullScreen();
			m_View_cmb_Page_layout.SelectedIndex	= (int)m_Options.Get_View_PageLayout();
			m_View_num_Page_number.Value		= (decimal)m_Options.Get_View_PageNumber();
			m_View_cmb_Zoom_mode.SelectedIndex	= (int)m_Options.Get_View_ZoomMode();
			m_View_num_Zoom_percentage.Value	= (decimal)m_Options.Get_View_ZoomPercentage();
			UpdateControls_View();
		}

        /// <summary>
        /// Loads all three watermark sections for the watermark currently active in m_Options,
        /// general first so the type combo is set before the text and file panels check it.
        /// </summary>
        private void Load_Wmrk()
		{
			Load_Wmrk_General();
			Load_Wmrk_Text();
			Load_Wmrk_File();
		}

		private void Load_Wmrk_General()
		{
			// The type combo is set before UpdateControls_Wmrk_General so that refresh sees the
			// loaded type.
			m_Wmrk_chb_AsBackground.Checked	= m_Options.Get_Watermark_AsBackground();
			m_Wmrk_txt_Pages.Text			= m_Options.Get_Watermark_Pages();
			m_Wmrk_num_Opacity.Value		= (int)m_Options.Get_Watermark_Opacity();
			m_Wmrk_cmb_Type.SelectedIndex	= (int)m_Options.Get_Watermark_Type();
			UpdateControls_Wmrk_General();
		}

		private void Load_Wmrk_Text()
		{
			// The subtype and position combos are set before UpdateControls_Wmrk_Text, which reads
			// them to decide what is enabled.
			m_Wmrk_cmb_TextSubtype.SelectedIndex= (int)m_Options.Get_Watermark_Text_Subtype();
			m_Wmrk_cmb_Format.SelectedIndex		= (int)m_Options.Get_Watermark_Text_PageNumberFormat();
			m_Wmrk_txt_Text.Text				= m_Options.Get_Watermark_Text_Text();
			m_Wmrk_cmb_Font.SelectedIndex		= (int)m_Options.Get_Watermark_Text_Font();
			m_Wmrk_num_Size.Value				= (int)m_Options.Get_Watermark_Text_FontSize();
			// The stored font color is an integer, converted with IntToColor and shown as the
			// button's background.
			m_Wmrk_btn_Color.BackColor			= IntToColor(m_Options.Get_Watermark_Text_FontColor());
			m_Wmrk_num_TextAngle.Value			= (int)m_Options.Get_Watermark_Text_Angle();
			m_Wmrk_cmb_Position.SelectedIndex	= (int)m_Options.Get_Watermark_Text_Position();

			UpdateControls_Wmrk_Text();
		}

		private void Load_Wmrk_File()
		{
			// The subtype and fill-whole-page values must be in place before
			// UpdateControls_Wmrk_File, which reads both.
			m_Wmrk_cmb_FileSubtype.SelectedIndex= (int)m_Options.Get_Watermark_File_Subtype();
			m_Wmrk_txt_Path.Text				= m_Options.Get_Watermark_File_FilePath();
			m_Wmrk_num_PageNumber.Value			= (int)m_Options.Get_Watermark_File_PageNumber();
			m_Wmrk_chb_FillWholePage.Checked	= m_Options.Get_Watermark_File_FillWholePage();
			m_Wmrk_chb_KeepAspectRatio.Checked	= m_Options.Get_Watermark_File_KeepAspectRatio();
			m_Wmrk_num_FileAngle.Value			= (int)m_Options.Get_Watermark_File_Angle();
			UpdateControls_Wmrk_File();

		}

		private void Load_WordExcel()
		{
			// These are plain checkboxes with no dependencies; UpdateControls_WordExcel has
			// nothing to adjust.
			m_WordExcel_chk_RetainHyperlinks.Checked			= m_Options.Get_Misc_RetainHyperlinks();
			m_WordExcel_chk_RetainBookmarks.Checked				= m_Options.Get_Misc_RetainBookmarks();
			m_WordExcel_chk_RetainComments.Checked				= m_Options.Get_Misc_RetainComments();
			m_WordExcel_chk_ConvertHeadings.Checked				= m_Options.Get_Misc_ConvertHeadingsToBookmarks();
			m_chbx_wordexcel_entire_workbook.Checked			= m_Options.Get_Misc_ExcelPrintEntireWorkbook();

			UpdateControls_WordExcel();
		}

		/// <summary>
		/// Each stored list is a run of double-quoted paths. Each pass drops text up to and
		/// including an opening quote, then takes everything up to the next quote as one path. Text
		/// between quoted items is ignored, and an unmatched final quote ends parsing. Example:
		/// "a.pdf" "  " "b.pdf" yields a.pdf and b.pdf, because the middle entry trims to empty.
		/// </summary>
		private void Load_Merging()
		{
			// Characters trimmed from both ends of every path: space, carriage return, line feed
			// and tab.
			string local_trim_tabu = " \r\n\t";	

			// Before list
			String list_before = m_Options.Get_Misc_MergeBeforeList();
			m_Merge_lst_MergeBefore.Items.Clear();
			int next_qt = 0;
			// The string is shortened in place, so each IndexOf searches only what is left after
			// the last path.
			while ((next_qt = list_before.IndexOf('"')) != (int)-1)
			{
				// Skip left quote
				list_before = list_before.Remove(0, next_qt + 1);

				// Read path
				if ((next_qt = list_before.IndexOf('"')) == (int)-1)
				{
					// An opening quote with no closing quote ends parsing; the partial text after
					// it is discarded.
					break;
				}

				string path	= list_before.Substring(0, next_qt);
				list_before = list_before.Remove(0, next_qt + 1);

				// Ignore empty strings
				path = path.Trim(local_trim_tabu.ToCharArray());
				// Blank or whitespace-only entries are skipped, not added as empty items.
				if (path.Length == 0)
				{
					continue;
				}
				m_Merge_lst_MergeBefore.Items.Add(path);
			}
			// Nothing is selected after loading, so UpdateControls_Merging disables every remove
			// and move button.
			m_Merge_lst_MergeBefore.SelectedIndex = -1;

			// After list
			String list_after = m_Options.Get_Misc_MergeAfterList();
			m_Merge_lst_MergeAfter.Items.Clear();
			next_qt = 0;
			while ((next_qt = list_after.IndexOf('"')) != (int)-1)
			{
				// Skip left quote
				list_after = list_after.Remove(0, next_qt + 1);

				// Read path
				if ((next_qt = list_after.IndexOf('"')) == (int)-1)
				{
					break;
				}

				string path =  list_after.Substring(0, next_qt);
				list_after = list_after.Remove(0, next_qt + 1);

				// Ignore empty strings
                path = path.Trim(local_trim_tabu.ToCharArray());
				if (path.Length == 0)
				{
					continue;
				}
				m_Merge_lst_MergeAfter.Items.Add(path);
			}
			m_Merge_lst_MergeAfter.SelectedIndex = -1;
			// Called once after both lists are filled, since it sets the buttons for both.
			UpdateControls_Merging();
		}

		// Save document under new name
		public override bool SaveAs(SaveFileDialog save_dlg)
		{
			// Make initial path
			save_dlg.FileName = (!IsSaveAvailable()) ? "To PDF" : m_current_file_path;
			// The dialog name defaults to "To PDF" when no saved path is available, otherwise to
			// the current path.
			save_dlg.DefaultExt = "tikd";
			save_dlg.Filter = " PDF Creation job ticket files (*.tikd)|*.tikd";
			save_dlg.OverwritePrompt = true;

			// Show SaveAs dialog
			if (DialogResult.OK == save_dlg.ShowDialog())
			{
				// Validation runs first so that a failed check reports that nothing was saved.
				if (!ValidateOptions())
				{
					// Returns false when validation fails, so the caller knows nothing was
					// written. A save error from SaveToFile is thrown rather than returned, so
					// true means the write succeeded.
					return false;
				}
				SaveToFile(save_dlg.FileName);
				return true;
			}
			return false;
		}
	
		// Is changed since the file was loades / saved
		public override bool IsChanged()
		{
			// Compares the working copy with the snapshot from the last open or save; SaveToFile
			// refreshes that snapshot after writing.
			return !(m_OptionsOriginal.IsEqual(m_Options));
		}

		// Save document under the same name
		// This can be used only when SaveAs saving was performed
		public override void Save()
		{
			// Writes to the stored path without showing a dialog.
			SaveToFile(m_current_file_path);
		}
	
		// Get document name for display in parent application
		public override string GetDocName()
		{
			// Whether the stored path is shown depends on IsSaveAvailable; otherwise a fixed title
			// for a new ticket is returned.
			if (IsSaveAvailable())
			{
				return m_current_file_path;
			}
			return "New PDF Creation Job Ticket";
		}
	
		// Save options to file
		private void SaveToFile(String path)
		{
			// A validation failure returns without writing, leaving the path and the snapshot
			// unchanged, so IsChanged still reports the edits.
			if (!ValidateOptions())
			{
				return;
			}

			Error oerr = m_Options.SaveToFile(path);
			if (oerr.GetErrorCode() != ErrorCode.ERR_SUCCESS)
			{
                // The thrown message carries the error code and the EEC value from the options
                // library.
                throw new Exception("Cannot save to file: " + oerr.GetErrorCode().ToString() + ". EEC: " + oerr.GetEEC());
			}

			// The path and snapshot are updated only after a successful write, so IsChanged
			// returns to false.
			m_current_file_path = path;
			// Syncronize structures
			m_OptionsOriginal.LoadFromObject(m_Options);
		}

		/**
		 * Validations
		 **/
		bool ValidateOptions()
		{
			// Checks every watermark of the file type for an existing file. Each watermark must be
			// made active to be read, so the active index is saved first and restored on both the
			// failure and success paths, keeping the editor on the watermark it was showing.
			uint watermark_count = m_Options.Get_Watermark_Count();

			if (watermark_count > 0)
			{
				uint original_watermark = m_Options.Get_Watermark_Active();

				for (uint i = 0; i < watermark_count; i += 1)
				{
					m_Options.Set_Watermark_Active(i);
					
					if (WatermarkType.WMRK_TYPE_FILE == m_Options.Get_Watermark_Type())
					{
						// Check watermark file path
						if (!File.Exists(m_Options.Get_Watermark_File_FilePath()))
						{
							// The message numbers watermarks from 1: the first watermark (i = 0)
							// is reported as #1.
							MessageBox.Show("Path for the file watermark #" + (i + 1) + " is invalid",
								"Validation error", MessageBoxButtons.OK, MessageBoxIcon.Error);
							m_Options.Set_Watermark_Active(original_watermark);
							return false;
						}
					}
				}
				// Restore the original active watermark
				m_Options.Set_Watermark_Active(original_watermark);
			}
			return true;
		}

		/**
		 * Global update
		 **/
		private void m_cmb_Units_SelectedIndexChanged(object sender, EventArgs e)
		{
		    // A unit change only alters how lengths are shown, so every panel with unit-bearing
		    // text boxes is redrawn from m_Options.
		    UpdateControls_Page();
		    UpdateControls_Wmrk_Text();
		    UpdateControls_Wmrk_File();
		}

		/**
		 * Event handlers
		 **/
		#region Event handlers

		private void m_General_cmb_PDF_compatibility_SelectedIndexChanged(object sender, EventArgs e)
		{
            // The combo index is cast directly to PDFVersion. While secure PDF and 128-bit keys
            // are both on, versions below 1.4 are refused and the combo goes back to the stored
            // version; resetting it raises this handler again with the stored value.
            PDFVersion new_version = (PDFVersion)m_General_cmb_PDF_compatibility.SelectedIndex;
			if ((m_Options.Get_Security_SecurePDF()) && 
				(m_Options.Get_Security_Use128bitKey()) &&
                (new_version < PDFVersion.PDF_VER_1_4))
			{
				MessageBox.Show("128 bit encryption requires PDF version to be 1.4 or higher");
                m_General_cmb_PDF_compatibility.SelectedIndex = (int)m_Options.Get_Document_PDFVersion();
				return;
			}
            CheckResultOnValueUpdate(m_Options.Set_Document_PDFVersion(new_version));
		}

		/// <summary>
		/// Document text fields are committed when focus leaves the box, not on every keystroke.
		/// </summary>
		private void m_General_txt_Title_Leave(object sender, EventArgs e)
		{
			CheckResultOnValueUpdate(m_Options.Set_Document_Title(m_General_txt_Title.Text));		
		}

		private void m_General_txt_Author_Leave(object sender, EventArgs e)
		{
			CheckResultOnValueUpdate(m_Options.Set_Document_Author(m_General_txt_Author.Text));		
		}

		private void m_General_txt_Subject_Leave(object sender, EventArgs e)
		{
			CheckResultOnValueUpdate(m_Options.Set_Document_Subject(m_General_txt_Subject.Text));		
		}

		private void m_General_txt_Keywords_Leave(object sender, EventArgs e)
		{
			CheckResultOnValueUpdate(m_Options.Set_Document_Keywords(m_General_txt_Keywords.Text));	
		}

		private void m_Security_chbx_Secure_PDF_CheckedChanged(
			object sender, EventArgs e)
		{
			// Secure PDF cannot be turned on while 128-bit keys are selected and the document
			// version is below 1.4. Unchecking the box raises this handler again with Checked
			// false, which passes the check.
			if ((m_Security_chbx_Secure_PDF.Checked) && 
				(m_Options.Get_Security_Use128bitKey()) &&
                (m_Options.Get_Document_PDFVersion() < PDFVersion.PDF_VER_1_4))
			{
				MessageBox.Show("128 bit encryption requires PDF version to be 1.4 or higher");
				m_Security_chbx_Secure_PDF.Checked = false;
				return;
			}
			CheckResultOnValueUpdate(m_Options.Set_Security_SecurePDF(m_Security_chbx_Secure_PDF.Checked));
			UpdateControls_Security(false);
		}

		private void m_Security_rbtn_40bit_CheckedChanged(object sender, EventArgs e)
		{
			// Writes false whenever this radio's checked state changes, in either direction; the
			// 128-bit handler writes true.
			CheckResultOnValueUpdate(m_Options.Set_Security_Use128bitKey(false));
			UpdateControls_Security(false);
		}

		private void m_Security_rbtn_128bit_CheckedChanged(object sender, EventArgs e)
		{
            // 128-bit keys need version 1.4 or higher; on refusal the radios are flipped back, and
            // the store is left unchanged by this call.
            PDFVersion version = m_Options.Get_Document_PDFVersion();
			if ((m_Security_rbtn_128bit.Checked) && 
                (version < PDFVersion.PDF_VER_1_4))
			{
				MessageBox.Show("128 bit encryption requires PDF version to be 1.4 or higher");
				m_Security_rbtn_128bit.Checked = false;
				m_Security_rbtn_40bit.Checked = true;
				return;
			}

			CheckResultOnValueUpdate(m_Options.Set_Security_Use128bitKey(true));
			UpdateControls_Security(false);
		}
		private void m_Security_txt_Open_password_TextChanged(object sender, EventArgs e)
		{
			// Refreshes control availability on every keystroke, while the password itself is
			// stored only when the box loses focus.
			UpdateControls_Security(false);
		}
		private void m_Security_txt_Open_password_Leave(object sender, EventArgs e)
		{
            CheckResultOnValueUpdate(m_Options.Set_Security_PasswordOpen( m_Security_txt_Open_password.Text ) );
		}

		private void m_Security_txt_Change_password_Leave(object sender, EventArgs e)
		{
            CheckResultOnValueUpdate(m_Options.Set_Security_PasswordChange(m_Security_txt_Change_password.Text));
		}

		private void m_Security_chbx_Allow_printing_CheckedChanged(object sender, EventArgs e)
		{
			CheckResultOnValueUpdate(m_Options.Set_Security_AllowPrint(m_Security_chbx_Allow_printing.Checked));
		}

		private void m_Security_chbx_Allow_copying_content_CheckedChanged(object sender, EventArgs e)
		{
			CheckResultOnValueUpdate(m_Options.Set_Security_AllowCopyContent(m_Security_chbx_Allow_copying_content.Checked));
        }

		private void m_Security_chbx_Allow_modifying_document_CheckedChanged(object sender, EventArgs e)
		{
			CheckResultOnValueUpdate(m_Options.Set_Security_AllowModifyDocument(m_Security_chbx_Allow_modifying_document.Checked));
        }

		private void m_Security_chbx_Allow_adding_comments_CheckedChanged(object sender, EventArgs e)
		{
			CheckResultOnValueUpdate(m_Options.Set_Security_AllowAddComments(m_Security_chbx_Allow_adding_comments.Checked));
        }

		private void m_Security_chbx_Lowres_printing_only_CheckedChanged(object sender, EventArgs e)
		{
			CheckResultOnValueUpdate(m_Options.Set_Security_LowResPrintOnly(m_Security_chbx_Lowres_printing_only.Checked));
        }

		private void m_Security_chbx_Allow_copying_content_for_accessibility_CheckedChanged(object sender, EventArgs e)
		{
			CheckResultOnValueUpdate(m_Options.Set_Security_AllowCopyContentForAccessibility(m_Security_chbx_Allow_copying_content_for_accessibility.Checked));
		}

		private void m_Security_chbx_Allow_filling_forms_CheckedChanged(object sender, EventArgs e)
		{
			CheckResultOnValueUpdate(m_Options.Set_Security_AllowFillForms(m_Security_chbx_Allow_filling_forms.Checked));
		}

		private void m_Security_chbx_Allow_assemblying_document_CheckedChanged(object sender, EventArgs e)
		{
			CheckResultOnValueUpdate(m_Options.Set_Security_AllowAssembleDocument(m_Security_chbx_Allow_assemblying_document.Checked));
		}

		private void m_Page_cmb_Auto_rotate_SelectedIndexChanged(object sender, EventArgs e)
		{
			CheckResultOnValueUpdate(m_Options.Set_Misc_AutoRotatePages((PageRotation)m_Page_cmb_Auto_rotate.SelectedIndex));
		}

		private void m_Page_cmb_Resolution_SelectedIndexChanged(object sender, EventArgs e)
		{
            CheckResultOnValueUpdate(m_Options.Set_Misc_Resolution((FileResolution)m_Page_cmb_Resolution.SelectedIndex));
		}

		private void m_Page_chbx_ASCII85_CheckedChanged(object sender, EventArgs e)
		{
			CheckResultOnValueUpdate(m_Options.Set_Misc_Ascii85EncodePages(m_Page_chbx_ASCII85.Checked));
        }

		private void m_Page_cmb_Page_name_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The combo index indexes m_PaperSizeConversion directly, the reverse of the lookup in
			// Load_Page, so combo items and table entries must stay in the same order.
			PaperSize local_paper_size = m_PaperSizeConversion[m_Page_cmb_Page_name.SelectedIndex].m_PaperSize;
			CheckResultOnValueUpdate(m_Options.Set_Page_PaperSize(local_paper_size));
			UpdateControls_Page();
		}

		private void m_Page_cmb_Units_SelectedIndexChanged(object sender, EventArgs e)
		{
    		UpdateControls_Page();
		}

		private void m_Page_txt_Width_Leave(object sender, EventArgs e)
		{
			// Width and height are stored only while the first paper entry (index 0) is selected;
			// the text is parsed with UnitsToDouble in the current units.
			if (m_Page_cmb_Page_name.SelectedIndex == 0)
			{
                CheckResultOnValueUpdate(m_Options.Set_Page_PaperWidth(UnitsToDouble(m_Page_txt_Width.Text)));
			}
		}

		private void m_Page_txt_Height_Leave(object sender, EventArgs e)
		{
			if (m_Page_cmb_Page_name.SelectedIndex == 0)
			{
                CheckResultOnValueUpdate(m_Options.Set_Page_PaperHeight(UnitsToDouble(m_Page_txt_Height.Text)));
			}
		}

		private void m_Page_rbtn_Portrait_CheckedChanged(object sender, EventArgs e)
		{
			// Only the portrait radio writes the orientation; its Checked value covers both
			// states, since the landscape radio is always its opposite.
			CheckResultOnValueUpdate(m_Options.Set_Page_OrientationPortrait(m_Page_rbtn_Portrait.Checked));
			UpdateControls_Page();
		}

		private void m_Page_num_Scaling_ValueChanged(object sender, EventArgs e)
		{
			// The NumericUpDown decimal is cast to uint, dropping any fractional part.
			CheckResultOnValueUpdate(m_Options.Set_Page_Scale((uint)m_Page_num_Scaling.Value));
        }

		private void m_Compression_cmb_Color_downsample_SelectedIndexChanged(object sender, EventArgs e)
		{
            // Downsample, quality and resolution changes only store values, while compression
            // changes also refresh the panel because other compression inputs depend on them.
            CheckResultOnValueUpdate(m_Options.Set_Compression_CImages_Downsample((ImageDownsample)m_Compression_cmb_Color_downsample.SelectedIndex));
        }

		private void m_Compression_cmb_Color_compression_SelectedIndexChanged(object sender, EventArgs e)
		{
            CheckResultOnValueUpdate(m_Options.Set_Compression_CImages_Compression((CGImageCompression)m_Compression_cmb_Color_compression.SelectedIndex));
			UpdateControls_Compression();
		}

		private void m_Compression_num_Color_resolution_ValueChanged(object sender, EventArgs e)
		{
			CheckResultOnValueUpdate(m_Options.Set_Compression_CImages_Resolution((uint)m_Compression_num_Color_resolution.Value));
		}

		private void m_Compression_cmb_Color_quality_SelectedIndexChanged(object sender, EventArgs e)
		{
            CheckResultOnValueUpdate( m_Options.Set_Compression_CImages_Quality((ImageJPEGQuality)m_Compression_cmb_Color_quality.SelectedIndex) );
		}

		private void m_Compression_cmb_Grayscale_downsample_SelectedIndexChanged(object sender, EventArgs e)
		{
			CheckResultOnValueUpdate(m_Options.Set_Compression_GImages_Downsample((ImageDownsample)m_Compression_cmb_Grayscale_downsample.SelectedIndex));
		}

		private void m_Compression_cmb_Grayscale_compression_SelectedIndexChanged(object sender, EventArgs e)
		{
			CheckResultOnValueUpdate(m_Options.Set_Compression_GImages_Compression((CGImageCompression)m_Compression_cmb_Grayscale_compression.SelectedIndex));
			UpdateControls_Compression();
		}

		private void m_Compression_num_Grayscale_resolution_ValueChanged(object sender, EventArgs e)
		{
			CheckResultOnValueUpdate(m_Options.Set_Compression_GImages_Resolution((uint)m_Compression_num_Grayscale_resolution.Value));
		}

		private void m_Compression_cmb_Grayscale_quality_SelectedIndexChanged(object sender, EventArgs e)
		{
            CheckResultOnValueUpdate(m_Options.Set_Compression_GImages_Quality((ImageJPEGQuality)m_Compression_cmb_Grayscale_quality.SelectedIndex));
		}

		private void m_Compression_cmb_Monochrome_downsample_SelectedIndexChanged(object sender, EventArgs e)
		{
            CheckResultOnValueUpdate(m_Options.Set_Compression_MImages_Downsample((ImageDownsample)m_Compression_cmb_Monochrome_downsample.SelectedIndex));
		}

		private void m_Compression_cmb_Monochrome_compression_SelectedIndexChanged(object sender, EventArgs e)
		{
            // Monochrome compression uses its own enum, MImageCompression, and unlike the color
            // and grayscale compression handlers it does not refresh the panel.
            CheckResultOnValueUpdate(m_Options.Set_Compression_MImages_Compression((MImageCompression)m_Compression_cmb_Monochrome_compression.SelectedIndex));
		}

		private void m_Compression_num_Monochrome_resolution_ValueChanged(object sender, EventArgs e)
		{
			CheckResultOnValueUpdate(m_Options.Set_Compression_MImages_Resolution((uint)m_Compression_num_Monochrome_resolution.Value));
		}
		
		#endregion


    }
}
