/*
 * Event handlers for three settings tabs of the PDF-creation control: the watermark list and its
 * fields, the Word/Excel conversion options, and the lists of PDFs merged before and after the
 * output. The watermark list box matches m_Options index for index, so list and options must
 * always be added to, removed from and moved together. Selecting a row calls Set_Watermark_Active,
 * and the per-field Set_Watermark_* setters, which take no watermark index, are called only after
 * that. Structural steps report failures through ReportOptionsError and stop; field edits pass the
 * setter's Error to CheckResultOnValueUpdate. Merge lists are edited in the list box first and
 * then written back with SaveMergeBeforeList or SaveMergeAfterList.
 */
using System;
using System.Windows.Forms;
using DalteRen.PDFCreator2;

namespace TicketEditor {
    public partial class Cntrl_TicketEditorPDFCreation : Cntrl_TicketEditorBase {

        void m_Wmrk_list_Watermark_SelectedIndexChanged(object sender, System.EventArgs e) {
            // While m_DoNotUpdate is set, selection changes leave the options, the buttons and the
            // field controls untouched.
            if (m_DoNotUpdate)
                return;

            // SelectedIndex is -1 when no row is selected, so the uint casts below only ever see a
            // non-negative index.
            if (m_Wmrk_list_Watermarks.SelectedIndex != -1) {
                Error err;
                // If activation fails, the handler returns before the buttons or fields change, so
                // they keep their previous state.
                if ((err = m_Options.Set_Watermark_Active((uint)m_Wmrk_list_Watermarks.SelectedIndex)).GetErrorCode() != ErrorCode.ERR_SUCCESS) {
                    ReportOptionsError("Cannot set active watermark", err);
                    return;
                }

                m_Wmrk_btn_Remove.Enabled = true;
                // MoveUp and MoveDown are enabled only when a neighbour exists; with 3 rows, index
                // 0 enables only MoveDown and index 2 enables only MoveUp. The move handlers rely
                // on this to keep their target index in range.
                m_Wmrk_btn_MoveUp.Enabled = (m_Wmrk_list_Watermarks.SelectedIndex > 0);
                m_Wmrk_btn_MoveDown.Enabled = (m_Wmrk_list_Watermarks.SelectedIndex < m_Wmrk_list_Watermarks.Items.Count - 1);
                // Load_Wmrk runs only after the new row is active, so the field controls show that
                // watermark.
                Load_Wmrk();

            } else {
                m_Wmrk_btn_Remove.Enabled = false;
                m_Wmrk_btn_MoveUp.Enabled = false;
                m_Wmrk_btn_MoveDown.Enabled = false;

                // With nothing selected, Load_Wmrk is skipped and the three control groups are
                // refreshed instead.
                UpdateControls_Wmrk_General();
                UpdateControls_Wmrk_Text();
                UpdateControls_Wmrk_File();

            }
        }

        void m_Wmrk_btn_Add_Click(object sender, System.EventArgs e) {
            // The current count is the index just past the end, so the new watermark is appended;
            // with 2 existing watermarks it goes in at index 2.
            uint cnt = m_Options.Get_Watermark_Count();

            Error err;
            if ((err = m_Options.Add_Watermark(cnt)).GetErrorCode() != ErrorCode.ERR_SUCCESS) {
                ReportOptionsError("Cannot add watermark", err);
                return;
            }

            // The new watermark is made active before MakeWmrkName runs, so the name is built
            // while it is the active one.
            if ((err = m_Options.Set_Watermark_Active(cnt)).GetErrorCode() != ErrorCode.ERR_SUCCESS) {
                ReportOptionsError("Cannot set active watermark", err);
                return;
            }

            String name = MakeWmrkName();
            m_Wmrk_list_Watermarks.Items.Add(name);
            // Selecting the new last row raises SelectedIndexChanged, which activates the
            // watermark again, loads its fields and sets the move buttons.
            m_Wmrk_list_Watermarks.SelectedIndex = m_Wmrk_list_Watermarks.Items.Count - 1;

            m_Wmrk_btn_Remove.Enabled = true;
        }

        void m_Wmrk_btn_Remove_Click(object sender, System.EventArgs e) {
            // Returns when the list is empty, so Delete_Watermark is never called with nothing to
            // delete.
            if (m_Wmrk_list_Watermarks.Items.Count == 0)
                return;

            Error err;
            if ((err = m_Options.Delete_Watermark((uint)m_Wmrk_list_Watermarks.SelectedIndex)).GetErrorCode() != ErrorCode.ERR_SUCCESS) {
                ReportOptionsError("Cannot delete watermark", err);
                return;
            }

            // The row at the same index is removed only after the options delete succeeds, which
            // keeps list and options aligned.
            m_Wmrk_list_Watermarks.Items.RemoveAt(m_Wmrk_list_Watermarks.SelectedIndex);
            if (m_Wmrk_list_Watermarks.Items.Count == 0) {
                m_Wmrk_list_Watermarks.SelectedIndex = -1;

                m_Wmrk_btn_Remove.Enabled = false;
                } else {
                // The selection returns to the first row, not to a neighbour; removing row 2 of 4
                // selects row 0.
                m_Wmrk_list_Watermarks.SelectedIndex = 0;

            }
        }

        void m_Wmrk_btn_MoveUp_Click(object sender, System.EventArgs e) {
            Error err;
            // Moves the watermark from index i to i-1. This needs i > 0, which the selection
            // handler ensures by enabling MoveUp only in that case.
            if ((err = m_Options.Move_Watermark((uint)m_Wmrk_list_Watermarks.SelectedIndex, (uint)(m_Wmrk_list_Watermarks.SelectedIndex - 1))).GetErrorCode() != ErrorCode.ERR_SUCCESS) {
                ReportOptionsError("Cannot move watermark", err);
                return;
            }

            // After the move, the old index holds the watermark that was pushed down, so it is
            // made active and UpdateControls_Wmrk_Name runs for it.
            if ((err = m_Options.Set_Watermark_Active((uint)m_Wmrk_list_Watermarks.SelectedIndex)).GetErrorCode() != ErrorCode.ERR_SUCCESS) {
                ReportOptionsError("Cannot set active watermark", err);
                return;
            }

            UpdateControls_Wmrk_Name();

            // Changing the selection raises SelectedIndexChanged, which activates and loads the
            // moved watermark. Example from index 2: move 2 to 1, refresh entry 2, select 1,
            // refresh entry 1.
            m_Wmrk_list_Watermarks.SelectedIndex = m_Wmrk_list_Watermarks.SelectedIndex - 1;

            // Activation is repeated here so the following name update does not depend on the
            // selection handler having run.
            if ((err = m_Options.Set_Watermark_Active((uint)m_Wmrk_list_Watermarks.SelectedIndex)).GetErrorCode() != ErrorCode.ERR_SUCCESS) {
                ReportOptionsError("Cannot set active watermark", err);
                return;
            }

            UpdateControls_Wmrk_Name();
        }

        void m_Wmrk_btn_MoveDown_Click(object sender, System.EventArgs e) {
            Error err;
            // Mirror of MoveUp with i+1 as the target; MoveDown is enabled only when i is below
            // the last index.
            if ((err = m_Options.Move_Watermark((uint)m_Wmrk_list_Watermarks.SelectedIndex, (uint)(m_Wmrk_list_Watermarks.SelectedIndex + 1))).GetErrorCode() != ErrorCode.ERR_SUCCESS) {
                ReportOptionsError("Cannot move watermark", err);
                return;
            }

            if ((err = m_Options.Set_Watermark_Active((uint)m_Wmrk_list_Watermarks.SelectedIndex)).GetErrorCode() != ErrorCode.ERR_SUCCESS) {
                ReportOptionsError("Cannot set active watermark", err);
                return;
            }

            UpdateControls_Wmrk_Name();

            m_Wmrk_list_Watermarks.SelectedIndex = m_Wmrk_list_Watermarks.SelectedIndex + 1;

            if ((err = m_Options.Set_Watermark_Active((uint)m_Wmrk_list_Watermarks.SelectedIndex)).GetErrorCode() != ErrorCode.ERR_SUCCESS) {
                ReportOptionsError("Cannot set active watermark", err);
                return;
            }

            UpdateControls_Wmrk_Name();
        }

        void m_Wmrk_num_Opacity_ValueChanged(object sender, System.EventArgs e) {
            // Numeric and check controls commit on every value change, while the text boxes below
            // commit only when focus leaves them.
            CheckResultOnValueUpdate(m_Options.Set_Watermark_Opacity((uint)m_Wmrk_num_Opacity.Value));
        }

        void m_Wmrk_txt_Pages_Leave(object sender, System.EventArgs e) {
            CheckResultOnValueUpdate(m_Options.Set_Watermark_Pages(m_Wmrk_txt_Pages.Text));
        }

        void m_Wmrk_chb_AsBackground_CheckedChanged(object sender, System.EventArgs e) {
            CheckResultOnValueUpdate(m_Options.Set_Watermark_AsBackground(m_Wmrk_chb_AsBackground.Checked));
        }

        void m_Wmrk_cmb_Type_SelectedIndexChanged(object sender, System.EventArgs e) {
            // The combo items must be in the same order as the WatermarkType values, because
            // SelectedIndex is cast directly to the enum. A type change refreshes name, text and
            // file controls.
            CheckResultOnValueUpdate(m_Options.Set_Watermark_Type((WatermarkType)m_Wmrk_cmb_Type.SelectedIndex));
            UpdateControls_Wmrk_Name();
            UpdateControls_Wmrk_Text();
            UpdateControls_Wmrk_File();
        }

        void m_Wmrk_cmb_TextSubtype_SelectedIndexChanged(object sender, System.EventArgs e) {
            // Only the name and the text controls are refreshed here; the file controls do not
            // depend on the text subtype.
            CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_Subtype((WatermarkTextSubtype)m_Wmrk_cmb_TextSubtype.SelectedIndex));
            UpdateControls_Wmrk_Name();
            UpdateControls_Wmrk_Text();
        }

        void m_Wmrk_cmb_Format_SelectedIndexChanged(object sender, System.EventArgs e) {
            CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_PageNumberFormat((PageNumberFormat)m_Wmrk_cmb_Format.SelectedIndex));
            UpdateControls_Wmrk_Name();
        }

        void m_Wmrk_txt_Text_Leave(object sender, System.EventArgs e) {
            CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_Text(m_Wmrk_txt_Text.Text));
            UpdateControls_Wmrk_Name();
        }

        void m_Wmrk_cmb_Font_SelectedIndexChanged(object sender, System.EventArgs e) {
            // Same rule as the other combos: the font list order must match the values of
            // DalteRen.PDFCreator2.Font.
            CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_Font((DalteRen.PDFCreator2.Font)m_Wmrk_cmb_Font.SelectedIndex));
        }

        void m_Wmrk_num_Size_ValueChanged(object sender, System.EventArgs e) {
            CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_FontSize((uint)m_Wmrk_num_Size.Value));
        }

        void m_Wmrk_btn_Color_Click(object sender, System.EventArgs e) {
            // The button's BackColor holds the current colour and seeds the dialog. It is updated
            // only when the user confirms, so Cancel changes nothing.
            m_ColorDialog.Color = m_Wmrk_btn_Color.BackColor;

            if (m_ColorDialog.ShowDialog(this) == DialogResult.OK) {
                // ColorToInt turns the chosen Color into the integer form that the options setter
                // takes.
                CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_FontColor(ColorToInt(m_ColorDialog.Color)));
                m_Wmrk_btn_Color.BackColor = m_ColorDialog.Color;
            }
        }

        void m_Wmrk_num_TextAngle_ValueChanged(object sender, System.EventArgs e) {
            // NumericUpDown.Value is a decimal and is cast to the double the setter expects.
            CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_Angle((double)m_Wmrk_num_TextAngle.Value));
        }

        void m_Wmrk_cmb_Position_SelectedIndexChanged(object sender, System.EventArgs e) {
            CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_Position((WatermarkPosition)m_Wmrk_cmb_Position.SelectedIndex));
            // A position change refreshes the text controls, since the position choice can change
            // which positioning fields apply.
            UpdateControls_Wmrk_Text();
        }

        void m_Wmrk_txt_PosLeft_Leave(object sender, System.EventArgs e) {
            // UnitsToDouble converts the typed text into a number before it is stored; the same
            // conversion is used for every margin, size and position field.
            CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_PositionLeft(UnitsToDouble(m_Wmrk_txt_PosLeft.Text)));
        }

        void m_Wmrk_txt_PosBottom_Leave(object sender, System.EventArgs e) {
            CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_PositionBottom(UnitsToDouble(m_Wmrk_txt_PosBottom.Text)));
        }

        void m_Wmrk_txt_MarginLeft_Leave(object sender, System.EventArgs e) {
            CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_MarginLeft(UnitsToDouble(m_Wmrk_txt_MarginLeft.Text)));
        }

        void m_Wmrk_txt_MarginRight_Leave(object sender, System.EventArgs e) {
            CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_MarginRight(UnitsToDouble(m_Wmrk_txt_MarginRight.Text)));
        }

        void m_Wmrk_txt_MarginTop_Leave(object sender, System.EventArgs e) {
            CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_MarginTop(UnitsToDouble(m_Wmrk_txt_MarginTop.Text)));
        }

        void m_Wmrk_txt_MarginBottom_Leave(object sender, System.EventArgs e) {
            CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_MarginBottom(UnitsToDouble(m_Wmrk_txt_MarginBottom.Text)));
        }

        void m_Wmrk_cmb_FileSubtype_SelectedIndexChanged(object sender, System.EventArgs e) {
            // Changing the file subtype refreshes the name and the file controls, and it also
            // decides which filter Browse uses.
            CheckResultOnValueUpdate(m_Options.Set_Watermark_File_Subtype((WatermarkFileSubtype)m_Wmrk_cmb_FileSubtype.SelectedIndex));
            UpdateControls_Wmrk_Name();
            UpdateControls_Wmrk_File();
        }

        void m_Wmrk_txt_Path_Leave(object sender, System.EventArgs e) {
            CheckResultOnValueUpdate(m_Options.Set_Watermark_File_FilePath(m_Wmrk_txt_Path.Text));
            UpdateControls_Wmrk_Name();
        }

        void m_Wmrk_btn_Browse_Click(object sender, System.EventArgs e) {
            // For a subtype index other than image or PDF, the switch leaves the filter as it was
            // on the dialog's last use.
            switch (m_Wmrk_cmb_FileSubtype.SelectedIndex) {
                case (int) WatermarkFileSubtype.WMRK_FILE_SUBTYPE_IMAGE:
                    m_OpenFileDialog.Filter = "Image files (*.bmp;*.jpg;*.jpeg;*.gif;*.png;*.mng;*.jng;*.ico;*.tga;*.pcx;*.wbmp;*.wmf;*.emf;*.jp2;*.j2k;*.jpc;*.j2c;*.pgx;*.ras;*.pnm;*.pgm;*.ppm)|*.bmp;*.jpg;*.jpeg;*.gif;*.png;*.mng;*.jng;*.ico;*.tga;*.pcx;*.wbmp;*.wmf;*.emf;*.jp2;*.j2k;*.jpc;*.j2c;*.pgx;*.ras;*.pnm;*.pgm;*.ppm|All files (*.*)|*.*";
                    break;

                case (int) WatermarkFileSubtype.WMRK_FILE_SUBTYPE_PDF:
                    m_OpenFileDialog.Filter = "PDF files (*.pdf)|*.pdf|All files (*.*)|*.*";
                    break;
            }

            // The dialog is shared with the merge Add buttons, which turn Multiselect on, so it is
            // turned off here to get a single path.
            m_OpenFileDialog.Multiselect = false;
            if (m_OpenFileDialog.ShowDialog() == DialogResult.OK) {
                CheckResultOnValueUpdate(m_Options.Set_Watermark_File_FilePath(m_OpenFileDialog.FileName));
                // The path is stored first and then copied into the text box, because setting Text
                // programmatically does not raise the box's Leave handler.
                m_Wmrk_txt_Path.Text = m_OpenFileDialog.FileName;
                UpdateControls_Wmrk_Name();
            }
        }

        void m_Wmrk_num_PageNumber_ValueChanged(object sender, System.EventArgs e) {
            CheckResultOnValueUpdate(m_Options.Set_Watermark_File_PageNumber((uint) m_Wmrk_num_PageNumber.Value));
        }

        void m_Wmrk_chb_FillWholePage_CheckedChanged(object sender, System.EventArgs e) {
            CheckResultOnValueUpdate(m_Options.Set_Watermark_File_FillWholePage(m_Wmrk_chb_FillWholePage.Checked));
            // Changing FillWholePage refreshes the file controls, since other size fields may
            // depend on it.
            UpdateControls_Wmrk_File();
        }

        void m_Wmrk_chb_KeepAspectRatio_CheckedChanged(object sender, System.EventArgs e) {
            CheckResultOnValueUpdate(m_Options.Set_Watermark_File_KeepAspectRatio(m_Wmrk_chb_KeepAspectRatio.Checked));
        }

        void m_Wmrk_txt_Width_Leave(object sender, System.EventArgs e) {
            CheckResultOnValueUpdate(m_Options.Set_Watermark_File_Width(UnitsToDouble(m_Wmrk_txt_Width.Text)));
        }

        void m_Wmrk_txt_Height_Leave(object sender, System.EventArgs e) {
            CheckResultOnValueUpdate(m_Options.Set_Watermark_File_Height(UnitsToDouble(m_Wmrk_txt_Height.Text)));
        }

        void m_Wmrk_num_FileAngle_ValueChanged(object sender, System.EventArgs e) {
            CheckResultOnValueUpdate(m_Options.Set_Watermark_File_Angle((double)m_Wmrk_num_FileAngle.Value));
        }

        void m_Wmrk_txt_PosH_Leave(object sender, System.EventArgs e) {
            CheckResultOnValueUpdate(m_Options.Set_Watermark_File_CenterPositionX(UnitsToDouble(m_Wmrk_txt_PosH.Text)));
        }

        void m_Wmrk_txt_PosV_Leave(object sender, System.EventArgs e) {
            CheckResultOnValueUpdate(m_Options.Set_Watermark_File_CenterPositionY(UnitsToDouble(m_Wmrk_txt_PosV.Text)));
        }

        void m_WordExcel_chk_RetainHyperlinks_CheckedChanged(object sender, System.EventArgs e) {
            CheckResultOnValueUpdate(m_Options.Set_Misc_RetainHyperlinks(m_WordExcel_chk_RetainHyperlinks.Checked));
        }

        void m_WordExcel_chk_RetainBookmarks_CheckedChanged(object sender, System.EventArgs e) {
            CheckResultOnValueUpdate(m_Options.Set_Misc_RetainBookmarks(m_WordExcel_chk_RetainBookmarks.Checked));
        }

        void m_WordExcel_chk_RetainComments_CheckedChanged(object sender, System.EventArgs e) {
            CheckResultOnValueUpdate(m_Options.Set_Misc_RetainComments(m_WordExcel_chk_RetainComments.Checked));
        }

        void m_WordExcel_chk_ConvertHeadings_CheckedChanged(object sender, System.EventArgs e) {
            CheckResultOnValueUpdate(m_Options.Set_Misc_ConvertHeadingsToBookmarks(m_WordExcel_chk_ConvertHeadings.Checked));
        }

        void m_WordExcel_rbn_CurrentSheet_CheckedChanged(object sender, System.EventArgs e) {
            // Both radio buttons write the same option. When the user switches, both
            // CheckedChanged handlers fire and both write the same value, so the order does not
            // matter.
            CheckResultOnValueUpdate(m_Options.Set_Misc_ExcelPrintEntireWorkbook(!m_WordExcel_rbn_CurrentSheet.Checked));
        }

        void m_WordExcel_rbn_EntireWorkbook_CheckedChanged(object sender, System.EventArgs e) {
            CheckResultOnValueUpdate(m_Options.Set_Misc_ExcelPrintEntireWorkbook(m_WordExcel_rbn_EntireWorkbook.Checked));
        }

        void m_Merge_lst_MergeBefore_SelectedIndexChanged(object sender, System.EventArgs e) {
            // Refreshes the merge buttons whenever either list's selection changes; the move
            // handlers rely on this for their refresh.
            UpdateControls_Merging();
        }

        void m_Merge_btn_BeforeAdd_Click(object sender, System.EventArgs e) {
            // Multiselect is on so several PDFs can be added at once. They are appended in the
            // order the dialog returns them, then the list is saved and the buttons refreshed.
            m_OpenFileDialog.Filter = "PDF files (*.pdf)|*.pdf|All files (*.*)|*.*";
            m_OpenFileDialog.Multiselect = true;
            if (m_OpenFileDialog.ShowDialog() == DialogResult.OK) {
                string[] files = m_OpenFileDialog.FileNames;
                for (int i = 0; i < files.Length; ++i)
                    m_Merge_lst_MergeBefore.Items.Add(files[i]);

                SaveMergeBeforeList();
                UpdateControls_Merging();
            }
        }

        void m_Merge_btn_BeforeRemove_Click(object sender, System.EventArgs e) {
            // Removes the selected row, so a row must be selected; the list is then saved and the
            // buttons refreshed.
            m_Merge_lst_MergeBefore.Items.RemoveAt(m_Merge_lst_MergeBefore.SelectedIndex);
            SaveMergeBeforeList();
            UpdateControls_Merging();
        }

        void m_Merge_btn_BeforeMoveUp_Click(object sender, System.EventArgs e) {
            int selectedIndex = m_Merge_lst_MergeBefore.SelectedIndex;
            // The selection is cleared before the items are rearranged and set again afterwards,
            // so it never points at a row that is being moved.
            m_Merge_lst_MergeBefore.SelectedIndex = -1;
            // Example with selection 2: a copy of row 2 is inserted at 1, the original moves to 3,
            // row 3 is removed and row 1 is selected.
            m_Merge_lst_MergeBefore.Items.Insert((selectedIndex - 1), m_Merge_lst_MergeBefore.Items[selectedIndex]);
            m_Merge_lst_MergeBefore.Items.RemoveAt(selectedIndex + 1);
            // Setting the selection raises SelectedIndexChanged, which calls
            // UpdateControls_Merging, so no explicit refresh follows.
            m_Merge_lst_MergeBefore.SelectedIndex = selectedIndex - 1;
            SaveMergeBeforeList();
        }

        void m_Merge_btn_BeforeMoveDown_Click(object sender, System.EventArgs e) {
            int selectedIndex = m_Merge_lst_MergeBefore.SelectedIndex;
            m_Merge_lst_MergeBefore.SelectedIndex = -1;
            // Example with selection 1: row 2 is inserted at 1, the old row 1 moves to 2 and the
            // copied row to 3, row 3 is removed and row 2 is selected.
            m_Merge_lst_MergeBefore.Items.Insert(selectedIndex, m_Merge_lst_MergeBefore.Items[selectedIndex + 1]);
            m_Merge_lst_MergeBefore.Items.RemoveAt(selectedIndex + 2);
            m_Merge_lst_MergeBefore.SelectedIndex = selectedIndex + 1;
            SaveMergeBeforeList();
        }

        void m_Merge_lst_MergeAfter_SelectedIndexChanged(object sender, System.EventArgs e) {
            UpdateControls_Merging();
        }

        void m_Merge_btn_AfterAdd_Click(object sender, System.EventArgs e) {
            // Same steps as the before-list Add, applied to the list merged after the output.
            m_OpenFileDialog.Filter = "PDF files (*.pdf)|*.pdf|All files (*.*)|*.*";
            m_OpenFileDialog.Multiselect = true;
            if (m_OpenFileDialog.ShowDialog() == DialogResult.OK) {
                string[] files = m_OpenFileDialog.FileNames;
                for (int i = 0; i < files.Length; ++i)
                    m_Merge_lst_MergeAfter.Items.Add(files[i]);

                SaveMergeAfterList();
                UpdateControls_Merging();
            }
        }

        void m_Merge_btn_AfterRemove_Click(object sender, System.EventArgs e) {
            // Same as the before-list Remove, but the after list is saved.
            m_Merge_lst_MergeAfter.Items.RemoveAt(m_Merge_lst_MergeAfter.SelectedIndex);
            SaveMergeAfterList();
            UpdateControls_Merging();
        }

        void m_Merge_btn_AfterMoveUp_Click(object sender, System.EventArgs e) {
            int selectedIndex = m_Merge_lst_MergeAfter.SelectedIndex;
            m_Merge_lst_MergeAfter.SelectedIndex = -1;
            // Same insert-then-remove swap as the before list; it needs a selected row above row
            // 0.
            m_Merge_lst_MergeAfter.Items.Insert((selectedIndex - 1), m_Merge_lst_MergeAfter.Items[selectedIndex]);
            m_Merge_lst_MergeAfter.Items.RemoveAt(selectedIndex + 1);
            m_Merge_lst_MergeAfter.SelectedIndex = selectedIndex - 1;
            SaveMergeAfterList();
        }

        void m_Merge_btn_AfterMoveDown_Click(object sender, System.EventArgs e) {
            int selectedIndex = m_Merge_lst_MergeAfter.SelectedIndex;
            m_Merge_lst_MergeAfter.SelectedIndex = -1;
            // Same swap as the before list; it needs a row below the selected one.
            m_Merge_lst_MergeAfter.Items.Insert(selectedIndex, m_Merge_lst_MergeAfter.Items[selectedIndex + 1]);
            m_Merge_lst_MergeAfter.Items.RemoveAt(selectedIndex + 2);
            m_Merge_lst_MergeAfter.SelectedIndex = selectedIndex + 1;
            SaveMergeAfterList();
        }

    #region Designer

    /// <summary>
    /// Disposes the designer's components container only on an explicit Dispose, not from a
    /// finalizer, and then lets the base class release its own resources.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing) {
            if (components != null) {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }
    #endregion
}
}
