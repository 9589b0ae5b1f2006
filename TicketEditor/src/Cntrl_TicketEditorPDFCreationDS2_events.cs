/*
 * Event handlers for a PDF creation ticket editor: each control change forwards its new value to
 * m_Options through a matching Set_ call and passes the returned Error to
 * CheckResultOnValueUpdate, and some then call an UpdateControls_ method to refresh the controls
 * that depend on that value. Watermarks are an ordered collection in m_Options whose positions
 * match the rows of m_Wmrk_list_Watermarks. The per-watermark setters take no index, and the
 * selection handler makes the selected row active first, so edits land on the watermark chosen in
 * the list. The merge file lists live in two list boxes and are copied into the options by
 * SaveMergeBeforeList or SaveMergeAfterList after every change. FillControlsArrays registers the
 * tab panels by their ActiveCreationTicket value.
 */
namespace TicketEditor
{
    using System;
    using System.Windows.Forms;
    using DalteRen.PDFCreator2;
    using BriraTix;
    using System.Drawing;
    public partial class Cntrl_TicketEditorPDFCreationDS2 : Cntrl_TicketEditorBase
    {
        private void m_Compression_chbx_Compress_text_CheckedChanged(object sender, EventArgs e)
        {
            CheckResultOnValueUpdate(m_Options.Set_Compression_CompressText(m_Compression_chbx_Compress_text.Checked));
        }

        private void m_Fonts_chbx_Embed_all_fonts_CheckedChanged(object sender, EventArgs e)
        {
            // Embedding and subsetting change which other font controls are meaningful, so the
            // font section is refreshed after the option is written.
            CheckResultOnValueUpdate(m_Options.Set_Font_EmbedAllFonts(m_Fonts_chbx_Embed_all_fonts.Checked));
            UpdateControls_Font();
        }

        private void m_Fonts_chbx_Subset_fonts_CheckedChanged(object sender, EventArgs e)
        {
            CheckResultOnValueUpdate(m_Options.Set_Font_SubsetFonts(m_Fonts_chbx_Subset_fonts.Checked));
            UpdateControls_Font();
        }

        private void m_Fonts_num_Subset_fonts_ValueChanged(object sender, EventArgs e)
        {
            // Converting NumericUpDown.Value from decimal to uint drops any fraction, so 12.7
            // becomes 12, and a value outside the uint range raises OverflowException. The
            // control's Minimum and Maximum must stay inside that range.
            CheckResultOnValueUpdate(m_Options.Set_Font_Percentage((uint)m_Fonts_num_Subset_fonts.Value));
        }

        private void m_Colors_chbx_Convert_CMYK_CheckedChanged(object sender, EventArgs e)
        {
            CheckResultOnValueUpdate(m_Options.Set_Color_ConvertCMYK2RGB(m_Colors_chbx_Convert_CMYK.Checked));
        }

        private void m_View_chbx_Hide_toolbar_CheckedChanged(object sender, EventArgs e)
        {
            CheckResultOnValueUpdate(m_Options.Set_View_HideToolbar(m_View_chbx_Hide_toolbar.Checked));
        }

        private void m_View_chbx_Hide_UI_CheckedChanged(object sender, EventArgs e)
        {
            CheckResultOnValueUpdate(m_Options.Set_View_HideUI(m_View_chbx_Hide_UI.Checked));
        }

        private void m_View_chbx_Center_window_CheckedChanged(object sender, EventArgs e)
        {
            CheckResultOnValueUpdate(m_Options.Set_View_CenterWindow(m_View_chbx_Center_window.Checked));
        }

        private void m_View_chbx_Hide_menubar_CheckedChanged(object sender, EventArgs e)
        {
            CheckResultOnValueUpdate(m_Options.Set_View_HideMenubar(m_View_chbx_Hide_menubar.Checked));
        }

        private void m_View_chbx_Resize_window_CheckedChanged(object sender, EventArgs e)
        {
            CheckResultOnValueUpdate(m_Options.Set_View_ResizeWindowToPageSize(m_View_chbx_Resize_window.Checked));
        }

        private void m_View_chbx_Show_title_CheckedChanged(object sender, EventArgs e)
        {
            CheckResultOnValueUpdate(m_Options.Set_View_ShowTitle(m_View_chbx_Show_title.Checked));
        }

        private void m_View_cmb_Page_mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's SelectedIndex is cast straight to the enum, so the combo items must stay
            // in the same order as the PageModeI values. An index of -1 casts to an undefined enum
            // value rather than failing.
            CheckResultOnValueUpdate(m_Options.Set_View_PageModeInitial((PageModeI)m_View_cmb_Page_mode.SelectedIndex));
            // The view section is refreshed because the initial page mode can enable or disable
            // other view controls.
            UpdateControls_View();
        }

        private void m_View_cmb_PMAFS_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckResultOnValueUpdate(m_Options.Set_View_PageModeAfterFullScreen((PageModeF)m_View_cmb_PMAFS.SelectedIndex));
        }

        private void m_View_cmb_Page_layout_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckResultOnValueUpdate(m_Options.Set_View_PageLayout((PageLayout)m_View_cmb_Page_layout.SelectedIndex));
        }

        private void m_View_num_Page_number_ValueChanged(object sender, EventArgs e)
        {
            // The page number goes through the same decimal-to-uint conversion as the other
            // numeric boxes, truncating fractions.
            CheckResultOnValueUpdate(m_Options.Set_View_PageNumber((uint)m_View_num_Page_number.Value));
        }

        private void m_View_cmb_Zoom_mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckResultOnValueUpdate(m_Options.Set_View_ZoomMode((ZoomMode)m_View_cmb_Zoom_mode.SelectedIndex));
            // Zoom mode decides whether the zoom percentage box applies, so the view controls are
            // re-evaluated after the mode is stored.
            UpdateControls_View();
        }

        private void m_View_num_Zoom_percentage_ValueChanged(object sender, EventArgs e)
        {
            CheckResultOnValueUpdate(m_Options.Set_View_ZoomPercentage((uint)m_View_num_Zoom_percentage.Value));
        }

        private void m_Wmrk_list_Watermark_SelectedIndexChanged(object sender, EventArgs e)
        {
            // m_DoNotUpdate lets code fill or rebuild the list without this handler changing the
            // active watermark or reloading the editor controls.
            if (m_DoNotUpdate)
            { 
                return; 
            }
            // SelectedIndex is -1 when nothing is selected, for example after the last watermark
            // is removed.
            if (m_Wmrk_list_Watermarks.SelectedIndex != -1)
            {
                Error error;
                // Making the selected row active comes first, because Load_Wmrk and every later
                // watermark setter work on the active watermark. If that call fails, the buttons
                // and editor are left as they were.
                if ((error = m_Options.Set_Watermark_Active((uint)m_Wmrk_list_Watermarks.SelectedIndex)).GetErrorCode()
                    != ErrorCode.ERR_SUCCESS)
                {
                    ReportOptionsError("Cannot set active watermark", error);
                    return;
                }

                m_Wmrk_btn_Remove.Enabled = true;
                // Move up is only offered when a row exists above. That keeps SelectedIndex - 1 in
                // the move handler from going below zero.
                m_Wmrk_btn_MoveUp.Enabled = m_Wmrk_list_Watermarks.SelectedIndex > 0;
                // With 4 rows, row 3 is the last (3 < 3 is false), so move down is disabled. Rows
                // 0 to 2 can move down.
                m_Wmrk_btn_MoveDown.Enabled =
                    m_Wmrk_list_Watermarks.SelectedIndex < m_Wmrk_list_Watermarks.Items.Count - 1;

                // Load_Wmrk fills the editor controls from the watermark that was just made
                // active.
                Load_Wmrk();
            }
            else
            {
                // With no selection, every button that needs a row is disabled. The three
                // UpdateControls_ calls then refresh the general, text and file sections for the
                // empty state.
                m_Wmrk_btn_Remove.Enabled = false;
                m_Wmrk_btn_MoveUp.Enabled = false;
                m_Wmrk_btn_MoveDown.Enabled = false;

                UpdateControls_Wmrk_General();
                UpdateControls_Wmrk_Text();
                UpdateControls_Wmrk_File();
            }
        }


        private void m_Wmrk_btn_Add_Click(object sender, EventArgs e)
        {
            // The current count is used as the new watermark's index, so the new one is appended.
            // With 3 watermarks (indexes 0 to 2) the new one gets index 3.
            uint ckey = m_Options.Get_Watermark_Count();

            Error error;
            // If adding fails, the method stops before the list box changes, so the list and the
            // options keep the same number of entries.
            if ((error = m_Options.Add_Watermark(ckey)).GetErrorCode() != ErrorCode.ERR_SUCCESS)
            {
                ReportOptionsError("Cannot add watermark", error);
                return;
            }
            // The new watermark is made active at once, so MakeWmrkName and later edits refer to
            // it.
            if ((error = m_Options.Set_Watermark_Active(ckey)).GetErrorCode() != ErrorCode.ERR_SUCCESS)
            {
                ReportOptionsError("Cannot set active watermark", error);
                return;
            }
            // The row text is built by MakeWmrkName after activation, so it describes the new
            // watermark.
            string name = MakeWmrkName();
            m_Wmrk_list_Watermarks.Items.Add(name);
            // Selecting the new last row raises SelectedIndexChanged, which activates the same
            // index again, updates the move buttons and loads the editor controls.
            m_Wmrk_list_Watermarks.SelectedIndex = m_Wmrk_list_Watermarks.Items.Count - 1;
            m_Wmrk_btn_Remove.Enabled = true;
        }


        private void m_Wmrk_btn_Remove_Click(object sender, EventArgs e)
        {
            // An empty list has nothing to delete. Deletion uses the selected row as the watermark
            // index.
            if (m_Wmrk_list_Watermarks.Items.Count == 0)
            {
                return;
            }
            Error error;
            // The watermark is deleted from the options first, and the list row is removed only if
            // that succeeded, so both keep the same order.
            if ((error = m_Options.Delete_Watermark((uint)m_Wmrk_list_Watermarks.SelectedIndex)).GetErrorCode()
                != ErrorCode.ERR_SUCCESS)
            {
                ReportOptionsError("Cannot delete watermark", error);
                return;
            }
            // After RemoveAt, the rows below the removed one move up by one, matching the indexes
            // the options hold after the deletion.
            m_Wmrk_list_Watermarks.Items.RemoveAt(m_Wmrk_list_Watermarks.SelectedIndex);
            // Setting SelectedIndex to -1 on an empty list sends the selection handler into its
            // branch that disables the buttons and refreshes the sections.
            if (m_Wmrk_list_Watermarks.Items.Count == 0)
            {
                m_Wmrk_list_Watermarks.SelectedIndex = -1;
                m_Wmrk_btn_Remove.Enabled = false;
            }
            else
            {
                // After a removal the selection jumps to the first row, which reactivates
                // watermark 0 through the selection handler.
                m_Wmrk_list_Watermarks.SelectedIndex = 0;
            }
        }


        private void m_Wmrk_btn_MoveUp_Click(object sender, EventArgs e)
        {
            Error error;
            // Swaps the selected watermark with the one above it in the options. The casts to uint
            // assume SelectedIndex is at least 1, which the move-up button's enabled state
            // provides.
            if ((error = m_Options.Move_Watermark((uint)m_Wmrk_list_Watermarks.SelectedIndex,
                (uint)(m_Wmrk_list_Watermarks.SelectedIndex - 1))).GetErrorCode() != ErrorCode.ERR_SUCCESS)
            {
                ReportOptionsError("Cannot move watermark", error);
                return;
            }
            // After the move, the old index holds the neighbour that moved down. Activating it and
            // calling UpdateControls_Wmrk_Name lets that row be refreshed for the watermark now
            // stored there.
            if ((error = m_Options.Set_Watermark_Active((uint)m_Wmrk_list_Watermarks.SelectedIndex)).GetErrorCode()
                != ErrorCode.ERR_SUCCESS)
            {
                ReportOptionsError("Cannot set active watermark", error);
                return;
            }
            // UpdateControls_Wmrk_Name runs once per activation, so it runs for both affected
            // positions, first the vacated one and then the new one.
            UpdateControls_Wmrk_Name();
            // Moving the selection raises SelectedIndexChanged, which also activates the new index
            // and reloads the editor controls. Example: selected 2 moves to 1, row 2 is refreshed
            // first, then row 1.
            m_Wmrk_list_Watermarks.SelectedIndex -= 1;
            // The moved watermark is made active explicitly at its new index before its row is
            // refreshed.
            if ((error = m_Options.Set_Watermark_Active((uint)m_Wmrk_list_Watermarks.SelectedIndex)).GetErrorCode()
                != ErrorCode.ERR_SUCCESS)
            {
                ReportOptionsError("Cannot set active watermark", error);
                return;
            }
            UpdateControls_Wmrk_Name();
        }


        private void m_Wmrk_btn_MoveDown_Click(object sender, EventArgs e)
        {
            Error error;
            // Mirrors the move-up handler with SelectedIndex + 1. The move-down button is enabled
            // only when a row exists below.
            if ((error = m_Options.Move_Watermark((uint)m_Wmrk_list_Watermarks.SelectedIndex,
                (uint)(m_Wmrk_list_Watermarks.SelectedIndex + 1))).GetErrorCode() != ErrorCode.ERR_SUCCESS)
            {
                ReportOptionsError("Cannot move watermark", error);
                return;
            }
            // After the swap, the old index holds the watermark that moved up. It is activated so
            // its row can be refreshed before the selection moves.
            if ((error = m_Options.Set_Watermark_Active((uint)m_Wmrk_list_Watermarks.SelectedIndex)).GetErrorCode()
                != ErrorCode.ERR_SUCCESS)
            {
                ReportOptionsError("Cannot set active watermark", error);
                return;
            }
            UpdateControls_Wmrk_Name();
            // Moving the selection down raises SelectedIndexChanged. Example: selected 1 moves to
            // 2, row 1 is refreshed, then row 2.
            m_Wmrk_list_Watermarks.SelectedIndex += 1;
            // Activates the moved watermark at its new position so the second name refresh
            // describes it.
            if ((error = m_Options.Set_Watermark_Active((uint)m_Wmrk_list_Watermarks.SelectedIndex)).GetErrorCode()
                != ErrorCode.ERR_SUCCESS)
            {
                ReportOptionsError("Cannot set active watermark", error);
                return;
            }
            // This refreshes the moved watermark's row.
            UpdateControls_Wmrk_Name();
        }


        private void m_Wmrk_num_Opacity_ValueChanged(object sender, EventArgs e)
        {
            // Opacity is truncated to an unsigned integer, like the other numeric boxes.
            CheckResultOnValueUpdate(m_Options.Set_Watermark_Opacity((uint)m_Wmrk_num_Opacity.Value));
        }

        private void m_Wmrk_txt_Pages_Leave(object sender, EventArgs e)
        {
            // The page selection text is stored when the box loses focus, not on each keystroke,
            // so the options see only the finished entry.
            CheckResultOnValueUpdate(m_Options.Set_Watermark_Pages(m_Wmrk_txt_Pages.Text));
        }

        private void m_Wmrk_chb_AsBackground_CheckedChanged(object sender, EventArgs e)
        {
            CheckResultOnValueUpdate(m_Options.Set_Watermark_AsBackground(m_Wmrk_chb_AsBackground.Checked));
        }

        private void m_Wmrk_cmb_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Type casts SelectedIndex to WatermarkType, so the combo order must match the enum
            // order.
            CheckResultOnValueUpdate(m_Options.Set_Watermark_Type((WatermarkType)m_Wmrk_cmb_Type.SelectedIndex));
            // Type decides whether the text or file section applies and changes the name shown for
            // the watermark, so the name and both sections are refreshed.
            UpdateControls_Wmrk_Name();
            UpdateControls_Wmrk_Text();
            UpdateControls_Wmrk_File();
        }

        private void m_Wmrk_cmb_TextSubtype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The text subtype selects what the text watermark shows, so the name and the text
            // section are refreshed after it is stored.
            CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_Subtype(
                (WatermarkTextSubtype)m_Wmrk_cmb_TextSubtype.SelectedIndex));
            UpdateControls_Wmrk_Name();
            UpdateControls_Wmrk_Text();
        }

        private void m_Wmrk_cmb_Format_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The page number format is part of what the watermark name shows, so the name is
            // refreshed.
            CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_PageNumberFormat(
                (PageNumberFormat)m_Wmrk_cmb_Format.SelectedIndex));
            UpdateControls_Wmrk_Name();
        }

        private void m_Wmrk_txt_Text_Leave(object sender, EventArgs e)
        {
            // Text is stored on focus loss and then the list row name is refreshed to reflect it.
            CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_Text(m_Wmrk_txt_Text.Text));
            UpdateControls_Wmrk_Name();
        }

        private void m_Wmrk_cmb_Font_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Font is qualified with its namespace because System.Drawing, which is also imported,
            // has a Font type of the same name.
            CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_Font(
                (DalteRen.PDFCreator2.Font)m_Wmrk_cmb_Font.SelectedIndex));
        }

        private void m_Wmrk_num_Size_ValueChanged(object sender, EventArgs e)
        {
            // Font size is truncated to an unsigned integer before it is stored.
            CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_FontSize((uint)m_Wmrk_num_Size.Value));
        }

        private void m_Wmrk_btn_Color_Click(object sender, EventArgs e)
        {
            // The dialog starts at the button's BackColor, which holds the last chosen colour.
            m_ColorDialog.Color = m_Wmrk_btn_Color.BackColor;
            if (m_ColorDialog.ShowDialog(this) == DialogResult.OK)
            {
                // The colour is stored in the options first and then shown on the button.
                // Cancelling the dialog changes neither.
                CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_FontColor(ColorToInt(m_ColorDialog.Color)));
                m_Wmrk_btn_Color.BackColor = m_ColorDialog.Color;
            }
        }

        private void m_Wmrk_num_TextAngle_ValueChanged(object sender, EventArgs e)
        {
            // The angle keeps its fraction because the decimal is converted to double, not to an
            // integer.
            CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_Angle((double)m_Wmrk_num_TextAngle.Value));
        }

        private void m_Wmrk_cmb_Position_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The position mode may make the explicit position and margin boxes relevant or not,
            // so the text section is refreshed.
            CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_Position(
                (WatermarkPosition)m_Wmrk_cmb_Position.SelectedIndex));
            UpdateControls_Wmrk_Text();
        }

        private void m_Wmrk_txt_PosLeft_Leave(object sender, EventArgs e)
        {
            // Position and margin boxes are text. UnitsToDouble turns the entered text into a
            // number when the box loses focus.
            CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_PositionLeft(UnitsToDouble(m_Wmrk_txt_PosLeft.Text)));
        }

        private void m_Wmrk_txt_PosBottom_Leave(object sender, EventArgs e)
        {
            CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_PositionBottom(
                UnitsToDouble(m_Wmrk_txt_PosBottom.Text)));
        }

        private void m_Wmrk_txt_MarginLeft_Leave(object sender, EventArgs e)
        {
            CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_MarginLeft(UnitsToDouble(m_Wmrk_txt_MarginLeft.Text)));
        }

        private void m_Wmrk_txt_MarginRight_Leave(object sender, EventArgs e)
        {
            CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_MarginRight(
                UnitsToDouble(m_Wmrk_txt_MarginRight.Text)));
        }

        private void m_Wmrk_txt_MarginTop_Leave(object sender, EventArgs e)
        {
            CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_MarginTop(UnitsToDouble(m_Wmrk_txt_MarginTop.Text)));
        }

        private void m_Wmrk_txt_MarginBottom_Leave(object sender, EventArgs e)
        {
            CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_MarginBottom(
                UnitsToDouble(m_Wmrk_txt_MarginBottom.Text)));
        }

        private void m_Wmrk_cmb_FileSubtype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing between file subtypes changes the name and the file controls, and it picks
            // the file filter the Browse button uses.
            CheckResultOnValueUpdate(m_Options.Set_Watermark_File_Subtype(
                (WatermarkFileSubtype)m_Wmrk_cmb_FileSubtype.SelectedIndex));
            UpdateControls_Wmrk_Name();
            UpdateControls_Wmrk_File();
        }

        private void m_Wmrk_txt_Path_Leave(object sender, EventArgs e)
        {
            // The typed path is stored on focus loss, and the row name is refreshed to show it.
            CheckResultOnValueUpdate(m_Options.Set_Watermark_File_FilePath(m_Wmrk_txt_Path.Text));
            UpdateControls_Wmrk_Name();
        }

        private void m_Wmrk_btn_Browse_Click(object sender, EventArgs e)
        {
            //  Attach filter
            switch (m_Wmrk_cmb_FileSubtype.SelectedIndex)
            {
                // The filter is picked from the current file subtype. For any other subtype the
                // dialog keeps whatever filter was last assigned to it.
                case (int)WatermarkFileSubtype.WMRK_FILE_SUBTYPE_IMAGE:
                    m_OpenFileDialog.Filter = "Image files (*.bmp;*.jpg;*.jpeg;*.gif;*.png;*.mng;*.jng;*.ico;"
                        + "*.tga;*.pcx;*.wbmp;*.wmf;*.emf;*.jp2;*.j2k;*.jpc;*.j2c;*.pgx;*.ras;*.pnm;*.pgm;*.ppm)|*.bmp;"
                        + "*.jpg;*.jpeg;*.gif;*.png;*.mng;*.jng;*.ico;*.tga;*.pcx;*.wbmp;*.wmf;*.emf;*.jp2;*.j2k;*.jpc;"
                        + "*.j2c;*.pgx;*.ras;*.pnm;*.pgm;*.ppm|All files (*.*)|*.*";
                    break;

                // Filter strings pair a label with a pattern list separated by '|'. The second
                // pair lets any file be chosen.
                case (int)WatermarkFileSubtype.WMRK_FILE_SUBTYPE_PDF:
                    m_OpenFileDialog.Filter = "PDF files (*.pdf)|*.pdf|All files (*.*)|*.*";
                    break;
            }

            //  Select single file
            m_OpenFileDialog.Multiselect = false;

            //  Get answer
            if (m_OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                //  Set selected file
                CheckResultOnValueUpdate(m_Options.Set_Watermark_File_FilePath(m_OpenFileDialog.FileName));
                // Setting Text from code does not raise Leave, so the path was already stored
                // directly above.
                m_Wmrk_txt_Path.Text = m_OpenFileDialog.FileName;
                // The row name is refreshed because the file path feeds into it.
                UpdateControls_Wmrk_Name();
            }
        }

        private void m_Wmrk_num_PageNumber_ValueChanged(object sender, EventArgs e)
        {
            // The source page number of the file is truncated to an unsigned integer.
            CheckResultOnValueUpdate(m_Options.Set_Watermark_File_PageNumber((uint)m_Wmrk_num_PageNumber.Value));
        }

        private void m_Wmrk_chb_FillWholePage_CheckedChanged(object sender, EventArgs e)
        {
            CheckResultOnValueUpdate(m_Options.Set_Watermark_File_FillWholePage(m_Wmrk_chb_FillWholePage.Checked));
            // Fill whole page decides whether the size and position boxes apply, so the file
            // section is refreshed.
            UpdateControls_Wmrk_File();
        }

        private void m_Wmrk_chb_KeepAspectRatio_CheckedChanged(object sender, EventArgs e)
        {
            CheckResultOnValueUpdate(m_Options.Set_Watermark_File_KeepAspectRatio(m_Wmrk_chb_KeepAspectRatio.Checked));
        }

        private void m_Wmrk_txt_Width_Leave(object sender, EventArgs e)
        {
            // Width and height are parsed from text by UnitsToDouble when the box loses focus.
            CheckResultOnValueUpdate(m_Options.Set_Watermark_File_Width(UnitsToDouble(m_Wmrk_txt_Width.Text)));
        }

        private void m_Wmrk_txt_Height_Leave(object sender, EventArgs e)
        {
            CheckResultOnValueUpdate(m_Options.Set_Watermark_File_Height(UnitsToDouble(m_Wmrk_txt_Height.Text)));
        }

        private void m_Wmrk_num_FileAngle_ValueChanged(object sender, EventArgs e)
        {
            CheckResultOnValueUpdate(m_Options.Set_Watermark_File_Angle((double)m_Wmrk_num_FileAngle.Value));
        }

        private void m_Wmrk_txt_PosH_Leave(object sender, EventArgs e)
        {
            CheckResultOnValueUpdate(m_Options.Set_Watermark_File_CenterPositionX(UnitsToDouble(m_Wmrk_txt_PosH.Text)));
        }

        private void m_Wmrk_txt_PosV_Leave(object sender, EventArgs e)
        {
            CheckResultOnValueUpdate(m_Options.Set_Watermark_File_CenterPositionY(UnitsToDouble(m_Wmrk_txt_PosV.Text)));
        }

        private void m_WordExcel_chk_RetainHyperlinks_CheckedChanged(object sender, EventArgs e)
        {
            CheckResultOnValueUpdate(m_Options.Set_Misc_RetainHyperlinks(m_WordExcel_chk_RetainHyperlinks.Checked));
        }

        private void m_WordExcel_chk_RetainBookmarks_CheckedChanged(object sender, EventArgs e)
        {
            CheckResultOnValueUpdate(m_Options.Set_Misc_RetainBookmarks(m_WordExcel_chk_RetainBookmarks.Checked));
        }

        private void m_WordExcel_chk_RetainComments_CheckedChanged(object sender, EventArgs e)
        {
            CheckResultOnValueUpdate(m_Options.Set_Misc_RetainComments(m_WordExcel_chk_RetainComments.Checked));
        }

        private void m_WordExcel_chk_ConvertHeadings_CheckedChanged(object sender, EventArgs e)
        {
            CheckResultOnValueUpdate(
                m_Options.Set_Misc_ConvertHeadingsToBookmarks(m_WordExcel_chk_ConvertHeadings.Checked));
        }

        private void m_WordExcel_rbn_CurrentSheet_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons write the same option. When the user switches, each raises
            // CheckedChanged, and both writes agree. Example: choosing Entire Workbook gives
            // !false = true from this handler and true from the other.
            CheckResultOnValueUpdate(m_Options.Set_Misc_ExcelPrintEntireWorkbook(!m_WordExcel_rbn_CurrentSheet.Checked));
        }

        private void m_WordExcel_rbn_EntireWorkbook_CheckedChanged(object sender, EventArgs e)
        {
            // This is the other half of the radio pair and writes the option directly from its own
            // Checked state.
            CheckResultOnValueUpdate(
                m_Options.Set_Misc_ExcelPrintEntireWorkbook(m_WordExcel_rbn_EntireWorkbook.Checked));
        }

        private void m_Merge_lst_MergeBefore_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selection change updates the merge controls, whose state depends on which row is
            // selected.
            UpdateControls_Merging();
        }

        private void m_Merge_btn_BeforeAdd_Click(object sender, EventArgs e)
        {
            //  Attach filter
            m_OpenFileDialog.Filter = "PDF files (*.pdf)|*.pdf|All files (*.*)|*.*";

            //  Select multiple file
            m_OpenFileDialog.Multiselect = true;

            //  Get answer
            if (m_OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                //  Add selected file (s)
                string[] paths = m_OpenFileDialog.FileNames;
                // Every chosen file is appended at the end of the list in the order the dialog
                // returns.
                for (int i = 0; i < paths.Length; i++)
                {
                    m_Merge_lst_MergeBefore.Items.Add(paths[i]);
                }

                //  Save to exchange object
                SaveMergeBeforeList();

                //  Update controls
                UpdateControls_Merging();
            }
        }

        /// <summary>
        /// Removes the selected row, then copies the whole list into the options and refreshes the
        /// controls. A selection must exist, because RemoveAt(-1) throws.
        /// </summary>
        private void m_Merge_btn_BeforeRemove_Click(object sender, EventArgs e)
        {
            //  Remove selected file
            m_Merge_lst_MergeBefore.Items.RemoveAt(m_Merge_lst_MergeBefore.SelectedIndex);

            //  Save to exchange object
            SaveMergeBeforeList();

            //  Update controls
            UpdateControls_Merging();
        }

        /// <summary>
        /// Moves the selected file up by inserting a copy above it and removing the original, which
        /// has shifted down by one. Example: [A,B,C] with C at 2 becomes [A,C,B,C], RemoveAt(3)
        /// leaves [A,C,B], and row 1 is selected.
        /// </summary>
        private void m_Merge_btn_BeforeMoveUp_Click(object sender, EventArgs e)
        {
            //  Store item index
            int iIndex = m_Merge_lst_MergeBefore.SelectedIndex;

            //  Deselect item
            m_Merge_lst_MergeBefore.SelectedIndex = -1;

            //  Add item above itself
            m_Merge_lst_MergeBefore.Items.Insert(iIndex - 1, m_Merge_lst_MergeBefore.Items[iIndex]);

            //  Remove item on original index
            m_Merge_lst_MergeBefore.Items.RemoveAt(iIndex + 1);

            //  Select target item
            m_Merge_lst_MergeBefore.SelectedIndex = iIndex - 1;

            //  Save to exchange object
            SaveMergeBeforeList();
        }

        /// <summary>
        /// Moves the selected file down by inserting its lower neighbour above it and removing that
        /// neighbour's original. Example: [A,B,C] with A at 0 becomes [B,A,B,C], RemoveAt(2) leaves
        /// [B,A,C], and row 1 is selected.
        /// </summary>
        private void m_Merge_btn_BeforeMoveDown_Click(object sender, EventArgs e)
        {
            //  Store item index
            int iIndex = m_Merge_lst_MergeBefore.SelectedIndex;

            //  Deselect item
            m_Merge_lst_MergeBefore.SelectedIndex = -1;

            //  Add next item above selected item
            m_Merge_lst_MergeBefore.Items.Insert(iIndex, m_Merge_lst_MergeBefore.Items[iIndex + 1]);

            //  Remove next item on its original index
            m_Merge_lst_MergeBefore.Items.RemoveAt(iIndex + 2);

            //  Select target item
            m_Merge_lst_MergeBefore.SelectedIndex = iIndex + 1;

            //  Save to exchange object
            SaveMergeBeforeList();
        }

        private void m_Merge_lst_MergeAfter_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControls_Merging();
        }

        /// <summary>
        /// Same as the before-list add, but the chosen files go into the after list and are saved
        /// with SaveMergeAfterList.
        /// </summary>
        private void m_Merge_btn_AfterAdd_Click(object sender, EventArgs e)
        {
            //  Attach filter
            m_OpenFileDialog.Filter = "PDF files (*.pdf)|*.pdf|All files (*.*)|*.*";

            //  Select multiple file
            m_OpenFileDialog.Multiselect = true;

            //  Get answer
            if (m_OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                //  Add selected file (s)
                string[] paths = m_OpenFileDialog.FileNames;
                for (int i = 0; i < paths.Length; i++)
                {
                    m_Merge_lst_MergeAfter.Items.Add(paths[i]);
                }

                //  Save to exchange object
                SaveMergeAfterList();

                //  Update controls
                UpdateControls_Merging();
            }
        }

        /// <summary>
        /// Removes the selected row of the after list. It needs a selection, since RemoveAt(-1)
        /// throws, and then saves and refreshes the controls.
        /// </summary>
        private void m_Merge_btn_AfterRemove_Click(object sender, EventArgs e)
        {
            //  Remove selected file
            m_Merge_lst_MergeAfter.Items.RemoveAt(m_Merge_lst_MergeAfter.SelectedIndex);

            //  Save to exchange object
            SaveMergeAfterList();

            //  Update controls
            UpdateControls_Merging();
        }

        /// <summary>
        /// Same insert-then-remove move as the before list. Example: [A,B,C] with B at 1 becomes
        /// [B,A,B,C], RemoveAt(2) leaves [B,A,C], and row 0 is selected.
        /// </summary>
        private void m_Merge_btn_AfterMoveUp_Click(object sender, EventArgs e)
        {
            //  Store item index
            int iIndex = m_Merge_lst_MergeAfter.SelectedIndex;

            //  Deselect item
            m_Merge_lst_MergeAfter.SelectedIndex = -1;

            //  Add item above itself
            m_Merge_lst_MergeAfter.Items.Insert(iIndex - 1, m_Merge_lst_MergeAfter.Items[iIndex]);

            //  Remove item on original index
            m_Merge_lst_MergeAfter.Items.RemoveAt(iIndex + 1);

            //  Select target item
            m_Merge_lst_MergeAfter.SelectedIndex = iIndex - 1;

            //  Save to exchange object
            SaveMergeAfterList();
        }

        /// <summary>
        /// Same move-down steps as the before list. Example: [A,B,C] with B at 1 becomes [A,C,B,C],
        /// RemoveAt(3) leaves [A,C,B], and row 2 is selected.
        /// </summary>
        private void m_Merge_btn_AfterMoveDown_Click(object sender, EventArgs e)
        {
            //  Store item index
            int iIndex = m_Merge_lst_MergeAfter.SelectedIndex;

            //  Deselect item
            m_Merge_lst_MergeAfter.SelectedIndex = -1;

            //  Add next item above selected item
            m_Merge_lst_MergeAfter.Items.Insert(iIndex, m_Merge_lst_MergeAfter.Items[iIndex + 1]);

            //  Remove next item on its original index
            m_Merge_lst_MergeAfter.Items.RemoveAt(iIndex + 2);

            //  Select target item
            m_Merge_lst_MergeAfter.SelectedIndex = iIndex + 1;

            //  Save to exchange object
            SaveMergeAfterList();
        }

        /// <summary>
        /// This checkbox writes the same entire-workbook option as the radio pair, so whichever
        /// control changes last decides the stored value.
        /// </summary>
        private void m_gb_wordexcel_entire_workbook_CheckedChanged(object sender, EventArgs e)
        {
            CheckResultOnValueUpdate(m_Options.Set_Misc_ExcelPrintEntireWorkbook(
                m_chbx_wordexcel_entire_workbook.Checked));
        }

        private void m_chbx_require_password_CheckedChanged(object sender, EventArgs e)
        {
            // The open password box is usable only while the checkbox is ticked. No option is
            // written here.
            m_Security_lbl_Open_password.Enabled = m_chbx_require_password.Checked;
            m_Security_txt_Open_password.Enabled = m_chbx_require_password.Checked;
        }

        private void m_chbx_require_premission_CheckedChanged(object sender, EventArgs e)
        {
            // The change password label and box follow the permission checkbox in the same way.
            m_Security_lbl_Change_password.Enabled = m_chbx_require_premission.Checked;
            m_Security_txt_Change_password.Enabled = m_chbx_require_premission.Checked;
        }

        private void m_merge_rdbtn_before_CheckedChanged(object sender, EventArgs e)
        {
            // Only one merge list is shown at a time. Its five controls follow the before radio
            // button.
            m_Merge_lst_MergeBefore.Visible = m_merge_rdbtn_before.Checked;
            m_Merge_btn_BeforeMoveUp.Visible = m_merge_rdbtn_before.Checked;
            m_Merge_btn_BeforeMoveDown.Visible = m_merge_rdbtn_before.Checked;
            m_Merge_btn_BeforeAdd.Visible = m_merge_rdbtn_before.Checked;
            m_Merge_btn_BeforeRemove.Visible = m_merge_rdbtn_before.Checked;

            // The after list and its four buttons take the opposite visibility, so exactly one set
            // is visible.
            m_Merge_lst_MergeAfter.Visible = !m_merge_rdbtn_before.Checked;
            m_Merge_btn_AfterMoveUp.Visible = !m_merge_rdbtn_before.Checked;
            m_Merge_btn_AfterMoveDown.Visible = !m_merge_rdbtn_before.Checked;
            m_Merge_btn_AfterAdd.Visible = !m_merge_rdbtn_before.Checked;
            m_Merge_btn_AfterRemove.Visible = !m_merge_rdbtn_before.Checked;
        }

        private void pdfcreationds2_load(object sender, EventArgs e)
        {
            // The info picture is loaded from resources when the control loads.
            m_merge_pctbx_info.Image = (Image)Manager.get_image_or_throw(Common.resource_name_ticket_editor_info);
        }

    #region Generated Code

        /// <summary>
        /// Each panel's Tag holds its ActiveCreationTicket value, and that value cast to int is its
        /// slot in m_creation_panels_array. The array needs a slot for every value used here. All
        /// panels start hidden.
        /// </summary>
        private void FillControlsArrays()
        {
            //  General
            m_cntrl_general.Tag = ActiveCreationTicket.General;
            // The Tag is read back and cast to int to index the array, so the slot always matches
            // the Tag stored just above.
            m_creation_panels_array[(int)m_cntrl_general.Tag] = m_cntrl_general;
            m_cntrl_general.Visible = false;

            //  Security
            m_cntrl_security.Tag = ActiveCreationTicket.Security;
            m_creation_panels_array[(int)m_cntrl_security.Tag] = m_cntrl_security;
            m_cntrl_security.Visible = false;

            //  Page
            m_cntrl_page.Tag = ActiveCreationTicket.Page;
            m_creation_panels_array[(int)m_cntrl_page.Tag] = m_cntrl_page;
            m_cntrl_page.Visible = false;

            //  Compression
            m_cntrl_compression.Tag = ActiveCreationTicket.Compression;
            m_creation_panels_array[(int)m_cntrl_compression.Tag] = m_cntrl_compression;
            m_cntrl_compression.Visible = false;

            //  Fonts
            m_cntrl_fonts.Tag = ActiveCreationTicket.Fonts;
            m_creation_panels_array[(int)m_cntrl_fonts.Tag] = m_cntrl_fonts;
            m_cntrl_fonts.Visible = false;

            //  Colors
            m_cntrl_colors.Tag = ActiveCreationTicket.Colors;
            m_creation_panels_array[(int)m_cntrl_colors.Tag] = m_cntrl_colors;
            m_cntrl_colors.Visible = false;

            //  View
            m_cntrl_view.Tag = ActiveCreationTicket.View;
            m_creation_panels_array[(int)m_cntrl_view.Tag] = m_cntrl_view;
            m_cntrl_view.Visible = false;

            //  Watermark
            m_cntrl_watermark.Tag = ActiveCreationTicket.Watermark;
            m_creation_panels_array[(int)m_cntrl_watermark.Tag] = m_cntrl_watermark;
            m_cntrl_watermark.Visible = false;

            //  WordExcel
            m_cntrl_wordexcel.Tag = ActiveCreationTicket.WordExcel;
            m_creation_panels_array[(int)m_cntrl_wordexcel.Tag] = m_cntrl_wordexcel;
            m_cntrl_wordexcel.Visible = false;

            //  CombineFiles
            m_cntrl_merging_combine_files.Tag = ActiveCreationTicket.CombineFiles;
            m_creation_panels_array[(int)m_cntrl_merging_combine_files.Tag] = m_cntrl_merging_combine_files;
            m_cntrl_merging_combine_files.Visible = false;
        }

        /// <summary>
        /// This handler takes PaintEventArgs, so it runs on each paint of the security panel and
        /// reapplies the separator style each time.
        /// </summary>
        private void m_cntrl_security_Load(object sender, PaintEventArgs e)
        {
            // A label two pixels high with a Fixed3D border is drawn as a thin sunken line.
            m_lb_black_line.Height = 2;
            m_lb_black_line.BorderStyle = BorderStyle.Fixed3D;

            m_lb_black_line2.Height = 2;
            m_lb_black_line2.BorderStyle = BorderStyle.Fixed3D;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on an explicit Dispose, not
            // during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class disposes the control and its children in both cases.
            base.Dispose(disposing);
        }
    #endregion
    }
}
