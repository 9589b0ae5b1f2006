/*
 * Event handlers that copy each edit made in a PDF-creation settings editor into the options
 * object m_Options. Every edit goes through a Set_ call whose result is handed to
 * CheckResultOnValueUpdate, and UpdateControls_ methods then refresh any controls that depend on
 * it. Text boxes commit on Leave; check boxes, radio buttons, combo boxes and numeric fields
 * commit on their change events, and combo indices are cast straight to the option enums. The
 * PDF-version combo, the secure-PDF check box and the key-length radio buttons together enforce a
 * rule that 128-bit encryption needs PDF 1.4 or higher. Watermarks are an indexed list in
 * m_Options that the list box mirrors in the same order, and the per-field watermark setters take
 * no index, so they rely on the watermark last made active.
 */
using System;
using System.Windows.Forms;
using DalteRen.PDFCreator2;

namespace TicketEditor
{
  public partial class Cntrl_TicketEditorPDFCreationDS2 : Cntrl_TicketEditorBase
  {
    #region event handlers: General controls

    //
    // General controls
    //

    private void m_General_cmb_PDF_compatibility_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The selected index is cast directly to PDFVersion, so the combo items must be listed in
      // the same order as the enum values.
      PDFVersion value = (PDFVersion)m_General_cmb_PDF_compatibility.SelectedIndex;
      // The version is only restricted when the PDF is secured and uses a 128-bit key; in every
      // other case any listed version is stored.
      if (m_Options.Get_Security_SecurePDF())
      {
        if (m_Options.Get_Security_Use128bitKey())
        {
          // Enum comparison uses the underlying numeric order, so every version declared before
          // PDFVersion_14 is rejected here.
          if (value < PDFVersion.PDFVersion_14)
          {
            //show a message
            System.Windows.Forms.MessageBox.Show("128 bit encryption requires PDF version to be 1.4 or higher");
            // Putting back the stored version raises this handler again with that value. The
            // return keeps the rejected value out of m_Options.
            m_General_cmb_PDF_compatibility.SelectedIndex = (int)m_Options.Get_Document_PDFVersion();
            return;
          }
        }
      }
      // The setter's result goes to CheckResultOnValueUpdate. The rest of the file handles results
      // the same way.
      CheckResultOnValueUpdate(m_Options.Set_Document_PDFVersion(value));
    }

    /// <summary>
    /// Title, author, subject and keywords commit only on Leave, so typed text is not stored until
    /// focus leaves the box.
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

    #endregion // General controls

    #region event handlers: Security controls

    //
    // Security controls
    //

    private void m_Security_chbx_Secure_PDF_CheckedChanged(object sender, EventArgs e)
    {
      // Only switching encryption on is checked; switching it off is always stored.
      if (m_Security_chbx_Secure_PDF.Checked)
      {
        //if 128 bit and pdf version < 1.4 we alert and abort
        if (m_Options.Get_Security_Use128bitKey())
        {
          // The check reads the stored version, not the combo, so it matches whatever version the
          // combo handler last accepted.
          if (m_Options.Get_Document_PDFVersion() < PDFVersion.PDFVersion_14)
          {
            //show a message
            System.Windows.Forms.MessageBox.Show("128 bit encryption requires PDF version to be 1.4 or higher");
            // Unchecking raises this handler again with Checked false. That run skips the check,
            // stores false and refreshes the security controls, so the return avoids doing that
            // work twice.
            m_Security_chbx_Secure_PDF.Checked = false;
            return;
          }
        }
      }
      CheckResultOnValueUpdate(m_Options.Set_Security_SecurePDF(m_Security_chbx_Secure_PDF.Checked));
      // The security controls are refreshed after the new state is stored, so they show the
      // updated option.
      UpdateControls_Security(false);
    }

    /// <summary>
    /// A 40-bit key lifts the PDF 1.4 requirement, because the other handlers check the version
    /// only when Get_Security_Use128bitKey returns true.
    /// </summary>
    private void m_Security_rbtn_40bit_CheckedChanged(object sender, EventArgs e)
    {
      CheckResultOnValueUpdate(m_Options.Set_Security_Use128bitKey(false));
      UpdateControls_Security(false);
    }

    private void m_Security_rbtn_128bit_CheckedChanged(object sender, EventArgs e)
    {
      // The version is read from m_Options before the rule is applied, just as in the secure-PDF
      // handler.
      PDFVersion version = m_Options.Get_Document_PDFVersion();
      if (m_Security_rbtn_128bit.Checked)
      {
        // Unlike the combo handler, this check applies whether or not the secure-PDF box is
        // ticked.
        if (version < PDFVersion.PDFVersion_14)
        {
          //show a message
          System.Windows.Forms.MessageBox.Show("128 bit encryption requires PDF version to be 1.4 or higher");
          // Checking the 40-bit button raises its own handler, which stores the 40-bit choice and
          // refreshes the security controls.
          m_Security_rbtn_128bit.Checked = false;
          m_Security_rbtn_40bit.Checked = true;
          return;
        }
      }
      CheckResultOnValueUpdate(m_Options.Set_Security_Use128bitKey(true));
      UpdateControls_Security(false);
    }

    /// <summary>
    /// Typing only refreshes the display here; the password itself is stored when the box loses
    /// focus.
    /// </summary>
    private void m_Security_txt_Open_password_TextChanged(object sender, EventArgs e)
    {
      // Dispay the checkmark indicating that the open password contains a value
      UpdateControls_Security(false);
    }

    private void m_Security_txt_Open_password_Leave(object sender, EventArgs e)
    {
      // The open password is stored as typed on Leave, and an empty box is passed through as an
      // empty string.
      CheckResultOnValueUpdate(m_Options.Set_Security_PasswordOpen(m_Security_txt_Open_password.Text));
    }

    private void m_Security_txt_Change_password_Leave(object sender, EventArgs e)
    {
      CheckResultOnValueUpdate(m_Options.Set_Security_PasswordChange(m_Security_txt_Change_password.Text));
    }

    private void m_Security_chbx_Allow_printing_CheckedChanged(object sender, EventArgs e)
    {
      // Each permission check box maps to exactly one security setter and commits as soon as it is
      // toggled.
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

    #endregion // Security controls

    #region event handlers: Page controls

    //
    // Page controls
    //

    private void m_Page_cmb_Auto_rotate_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The index is cast to PageRotation, so the combo must list rotations in enum order.
      CheckResultOnValueUpdate(m_Options.Set_Misc_AutoRotatePages((PageRotation)m_Page_cmb_Auto_rotate.SelectedIndex));
    }

    private void m_Page_cmb_Resolution_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The index is cast to FileResolution, so the combo must list resolutions in enum order.
      CheckResultOnValueUpdate(m_Options.Set_Misc_Resolution((FileResolution)m_Page_cmb_Resolution.SelectedIndex));
    }

    private void m_Page_chbx_ASCII85_CheckedChanged(object sender, EventArgs e)
    {
      CheckResultOnValueUpdate(m_Options.Set_Misc_Ascii85EncodePages(m_Page_chbx_ASCII85.Checked));
    }

    private void m_Page_cmb_Page_name_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The combo index looks up an entry in m_PaperSizeConversion, so the table and the combo
      // must stay in the same order. UpdateControls_Page then shows the size that was picked.
      PaperSize paper = m_PaperSizeConversion[m_Page_cmb_Page_name.SelectedIndex].m_PaperSize;
      CheckResultOnValueUpdate(m_Options.Set_Page_PaperSize(paper));
      UpdateControls_Page();
    }

    /// <summary>
    /// Nothing is written to m_Options; only the width and height text is redrawn.
    /// </summary>
    private void m_Page_cmb_Units_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Just update the display text
      UpdateControls_Page();
    }

    private void m_Page_txt_Width_Leave(object sender, EventArgs e)
    {
      // Index 0 is the custom size. For any named size, typed widths are ignored and not stored.
      if (m_Page_cmb_Page_name.SelectedIndex == 0)
      {
        // Only executed if "Other" is selected
        CheckResultOnValueUpdate(m_Options.Set_Page_PaperWidth(UnitsToDouble(m_Page_txt_Width.Text)));
      }
    }

    private void m_Page_txt_Height_Leave(object sender, EventArgs e)
    {
      // Height is stored only for the custom size; the text passes through UnitsToDouble before it
      // is stored.
      if (m_Page_cmb_Page_name.SelectedIndex == 0)
      {
        // Only executed if "Other" is selected
        CheckResultOnValueUpdate(m_Options.Set_Page_PaperHeight(UnitsToDouble(m_Page_txt_Height.Text)));
      }
    }

    /// <summary>
    /// A radio button raises CheckedChanged both when it gains and when it loses the check, so this
    /// single handler stores the Portrait state whichever button is clicked.
    /// </summary>
    private void m_Page_rbtn_Portrait_CheckedChanged(object sender, EventArgs e)
    {
      // rbtn_Portrait and rbtn_Landscape are mutually exclusive, same Set_ parameter is used
      CheckResultOnValueUpdate(m_Options.Set_Page_OrientationPortrait(m_Page_rbtn_Portrait.Checked));

      // Update the display of width and height
      UpdateControls_Page();
    }

    private void m_Page_num_Scaling_ValueChanged(object sender, EventArgs e)
    {
      // Casting the decimal Value to uint truncates any fraction, so 99.5 would be stored as 99.
      CheckResultOnValueUpdate(m_Options.Set_Page_Scale((uint)m_Page_num_Scaling.Value));
    }

    #endregion // Page controls

    #region event handlers: Compression controls

    //
    // Compression controls
    //

    private void m_Compression_cmb_Color_downsample_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The index is cast to ImageDownsample; the color, grayscale and monochrome downsample
      // combos all use this one enum.
      CheckResultOnValueUpdate(m_Options.Set_Compression_CImages_Downsample((ImageDownsample)m_Compression_cmb_Color_downsample.SelectedIndex));
    }

    private void m_Compression_cmb_Color_compression_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The compression choice decides whether the quality combo is usable, so the compression
      // controls are refreshed after storing it.
      CheckResultOnValueUpdate(m_Options.Set_Compression_CImages_Compression((CGImageCompression)m_Compression_cmb_Color_compression.SelectedIndex));

      // Update the quality combo box enabled/disabled
      UpdateControls_Compression();
    }

    private void m_Compression_num_Color_resolution_ValueChanged(object sender, EventArgs e)
    {
      // The resolution is truncated to a whole number by the uint cast.
      CheckResultOnValueUpdate(m_Options.Set_Compression_CImages_Resolution((uint)m_Compression_num_Color_resolution.Value));
    }

    private void m_Compression_cmb_Color_quality_SelectedIndexChanged(object sender, EventArgs e)
    {
      CheckResultOnValueUpdate(m_Options.Set_Compression_CImages_Quality((ImageJPEGQuality)m_Compression_cmb_Color_quality.SelectedIndex));
    }

    private void m_Compression_cmb_Grayscale_downsample_SelectedIndexChanged(object sender, EventArgs e)
    {
      CheckResultOnValueUpdate(m_Options.Set_Compression_GImages_Downsample((ImageDownsample)m_Compression_cmb_Grayscale_downsample.SelectedIndex));
    }

    private void m_Compression_cmb_Grayscale_compression_SelectedIndexChanged(object sender, EventArgs e)
    {
      // As for color images, a grayscale compression change refreshes the quality combo's enabled
      // state.
      CheckResultOnValueUpdate(m_Options.Set_Compression_GImages_Compression((CGImageCompression)m_Compression_cmb_Grayscale_compression.SelectedIndex));

      // Update the quality combo box enabled/disabled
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
      // Monochrome compression uses MImageCompression, a different enum from the color and
      // grayscale combos, and no compression controls are refreshed afterwards.
      CheckResultOnValueUpdate(m_Options.Set_Compression_MImages_Compression((MImageCompression)m_Compression_cmb_Monochrome_compression.SelectedIndex));
    }

    private void m_Compression_num_Monochrome_resolution_ValueChanged(object sender, EventArgs e)
    {
      CheckResultOnValueUpdate(m_Options.Set_Compression_MImages_Resolution((uint)m_Compression_num_Monochrome_resolution.Value));
    }

    private void m_Compression_chbx_Compress_text_CheckedChanged(object sender, EventArgs e)
    {
      // Text compression is one flag that is stored directly.
      CheckResultOnValueUpdate(m_Options.Set_Compression_CompressText(m_Compression_chbx_Compress_text.Checked));
    }

    #endregion // Compression controls

    #region event handlers: Font controls

    //
    // Font controls
    //

    private void m_Fonts_chbx_Embed_all_fonts_CheckedChanged(object sender, EventArgs e)
    {
      // Embedding all fonts forces font subsetting as well, and UpdateControls_Font applies that
      // to the controls.
      CheckResultOnValueUpdate(m_Options.Set_Font_EmbedAllFonts(m_Fonts_chbx_Embed_all_fonts.Checked));

      // If Embed all fonts is set to true, Subset fonts must be set to true as well
      UpdateControls_Font();
    }

    private void m_Fonts_chbx_Subset_fonts_CheckedChanged(object sender, EventArgs e)
    {
      // Turning subsetting on or off changes which font controls are enabled.
      CheckResultOnValueUpdate(m_Options.Set_Font_SubsetFonts(m_Fonts_chbx_Subset_fonts.Checked));

      // Update the control enabled/disabled settings
      UpdateControls_Font();
    }

    private void m_Fonts_num_Subset_fonts_ValueChanged(object sender, EventArgs e)
    {
      // The subset percentage is truncated to a whole number by the uint cast.
      CheckResultOnValueUpdate(m_Options.Set_Font_Percentage((uint)m_Fonts_num_Subset_fonts.Value));
    }

    #endregion // Font controls

    #region event handlers: Color controls

    //
    // Color controls
    //

    private void m_Colors_chbx_Convert_CMYK_CheckedChanged(object sender, EventArgs e)
    {
      // The CMYK-to-RGB conversion flag is stored as soon as the box is toggled.
      CheckResultOnValueUpdate(m_Options.Set_Color_ConvertCMYK2RGB(m_Colors_chbx_Convert_CMYK.Checked));
    }

    #endregion // Color controls

    #region event handlers: View controls

    //
    // View controls
    //

    private void m_View_chbx_Hide_toolbar_CheckedChanged(object sender, EventArgs e)
    {
      // Each view check box writes one viewer flag immediately, with no dependent controls to
      // refresh.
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
      // The page-mode-after-full-screen combo only applies when the initial mode is full screen,
      // so the view controls are refreshed.
      CheckResultOnValueUpdate(m_Options.Set_View_PageModeInitial((PageModeI)m_View_cmb_Page_mode.SelectedIndex));

      // The fullscreen combobox is only valid if the initial mode is fullscreen
      UpdateControls_View();
    }

    private void m_View_cmb_PMAFS_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The index is cast to PageModeF, a different enum from the one used for the initial page
      // mode.
      CheckResultOnValueUpdate(m_Options.Set_View_PageModeAfterFullScreen((PageModeF)m_View_cmb_PMAFS.SelectedIndex));
    }

    private void m_View_cmb_Page_layout_SelectedIndexChanged(object sender, EventArgs e)
    {
      CheckResultOnValueUpdate(m_Options.Set_View_PageLayout((PageLayout)m_View_cmb_Page_layout.SelectedIndex));
    }

    private void m_View_num_Page_number_ValueChanged(object sender, EventArgs e)
    {
      // The starting page number is truncated by the uint cast.
      CheckResultOnValueUpdate(m_Options.Set_View_PageNumber((uint)m_View_num_Page_number.Value));
    }

    private void m_View_cmb_Zoom_mode_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The zoom mode decides whether the zoom percentage field is enabled, hence the refresh
      // afterwards.
      CheckResultOnValueUpdate(m_Options.Set_View_ZoomMode((ZoomMode)m_View_cmb_Zoom_mode.SelectedIndex));

      // The zoom percentage combobox is only valid if the zoom mode is "Zoom"
      UpdateControls_View();
    }

    private void m_View_num_Zoom_percentage_ValueChanged(object sender, EventArgs e)
    {
      // The zoom percentage is stored even while the zoom mode makes it inactive.
      CheckResultOnValueUpdate(m_Options.Set_View_ZoomPercentage((uint)m_View_num_Zoom_percentage.Value));
    }

    #endregion // View controls

    #region event handlers: Watermark add, delete, select, move up, move down

    //
    // Watermark selection + moving
    //
    private void m_Wmrk_list_Watermark_SelectedIndexChanged(object sender, EventArgs e)
    {
      // This variable is needed because we generate the event on loading, assigning items to the list
      if (m_DoNotUpdate == true)
      {
        // While m_DoNotUpdate is set, filling the list raises this event without touching
        // m_Options or the controls.
        return;
      }

      // An index of -1 means nothing is selected, for example after the last watermark is removed.
      if (m_Wmrk_list_Watermarks.SelectedIndex == -1)
      {
        //
        // No item is selected -> disable move buttons
        //
        m_Wmrk_btn_Remove.Enabled = false;
        // With nothing selected there is nothing to remove or reorder, so all three buttons are
        // disabled.
        m_Wmrk_btn_MoveUp.Enabled = false;
        m_Wmrk_btn_MoveDown.Enabled = false;

        // Empty/disable all the controls except for the watermark selector (this one)
        UpdateControls_Wmrk_General();
        // The general, text and file watermark panels are refreshed so they show no selected
        // watermark.
        UpdateControls_Wmrk_Text();
        UpdateControls_Wmrk_File();
      }
      else
      {
        //
        // An item is selected -> set the corresponding watermark
        //
        Error result = m_Options.Set_Watermark_Active((uint)m_Wmrk_list_Watermarks.SelectedIndex);
        // If activation fails, the buttons and fields keep their previous state and no watermark
        // data is loaded.
        if (result.GetErrorCode() != ErrorCode.OK)
        {
          ReportOptionsError("Cannot set active watermark", result);
          return;
        }
        m_Wmrk_btn_Remove.Enabled = true;
        // Move Up is enabled only above index 0 and Move Down only above the last index, so the
        // move handlers always get a target index in range. With 3 items and index 2 selected, Up
        // is enabled and Down is disabled because 2 < 2 is false.
        m_Wmrk_btn_MoveUp.Enabled = (m_Wmrk_list_Watermarks.SelectedIndex > 0);
        m_Wmrk_btn_MoveDown.Enabled = (m_Wmrk_list_Watermarks.SelectedIndex < (m_Wmrk_list_Watermarks.Items.Count - 1));

        // Retrieve and update the controls with the active watermark information
        Load_Wmrk();
      }
    }

    /// <summary>
    /// Watermarks are appended at the end. With 3 watermarks, cntWmrks is 3, so the new one is
    /// inserted at index 3 and then made active, which matches the position its list row will take.
    /// </summary>
    private void m_Wmrk_btn_Add_Click(object sender, EventArgs e)
    {
      // Get the number of watermarks
      uint cntWmrks = m_Options.Get_Watermark_Count();

      // Add new watermark at the end
      Error result = m_Options.Add_Watermark(cntWmrks);
      // On failure the list box is left untouched, so it still mirrors m_Options.
      if (result.GetErrorCode() != ErrorCode.OK)
      {
        ReportOptionsError("Cannot add watermark", result);
        return;
      }

      // Select the newly created watermark
      result = m_Options.Set_Watermark_Active(cntWmrks);
      // The new watermark is made active before its name is built, so MakeWmrkName runs with it
      // active.
      if (result.GetErrorCode() != ErrorCode.OK)
      {
        ReportOptionsError("Cannot set active watermark", result);
        return;
      }

      //
      // Update the list and all the watermark controls
      //

      // Add a string to the list
      string newItem = MakeWmrkName();
      // The row is appended after m_Options accepted the watermark, which keeps list rows and
      // option indices aligned. Selecting it next raises SelectedIndexChanged, which activates it
      // and loads its fields.
      m_Wmrk_list_Watermarks.Items.Add(newItem);

      // Select the newly added list item
      m_Wmrk_list_Watermarks.SelectedIndex = m_Wmrk_list_Watermarks.Items.Count - 1;

      // Enable the remove button
      m_Wmrk_btn_Remove.Enabled = true;
    }

    /// <summary>
    /// Removal deletes from m_Options first and from the list box only on success, so both lists
    /// stay the same length and order.
    /// </summary>
    private void m_Wmrk_btn_Remove_Click(object sender, EventArgs e)
    {
      // Check if at least one watermark can be removed
      if (m_Wmrk_list_Watermarks.Items.Count == 0)
      {
        // An empty list means there is nothing to delete.
        return;
      }

      //
      // Delete the active watermark
      //
      Error result = m_Options.Delete_Watermark((uint)m_Wmrk_list_Watermarks.SelectedIndex);
      // On failure the row stays in the list, which still matches m_Options.
      if (result.GetErrorCode() != ErrorCode.OK)
      {
        ReportOptionsError("Cannot delete watermark", result);
        return;
      }

      // Remove the selected item from the listbox
      m_Wmrk_list_Watermarks.Items.RemoveAt(m_Wmrk_list_Watermarks.SelectedIndex);
      // After a removal the first watermark is selected, or nothing if the list is now empty.
      if (m_Wmrk_list_Watermarks.Items.Count == 0)
      {
        // Remove is disabled because no watermark is left.
        m_Wmrk_list_Watermarks.SelectedIndex = -1;
        m_Wmrk_btn_Remove.Enabled = false;
      }
      else
      {
        // This fires off an Updatecontrols anyway
        m_Wmrk_list_Watermarks.SelectedIndex = 0;
      }
    }

    /// <summary>
    /// Swaps the selected watermark with the one above it in m_Options, then refreshes both rows'
    /// names. With A,B,C and B at index 1, Move_Watermark(1, 0) gives B,A,C.
    /// </summary>
    private void m_Wmrk_btn_MoveUp_Click(object sender, EventArgs e)
    {
      //
      // Move up the selected watermark
      //
      Error result = m_Options.Move_Watermark((uint)m_Wmrk_list_Watermarks.SelectedIndex, (uint)m_Wmrk_list_Watermarks.SelectedIndex - 1);
      // Failure leaves the selection and names unchanged.
      if (result.GetErrorCode() != ErrorCode.OK)
      {
        ReportOptionsError("Cannot move watermark", result);
        return;
      }

      // if this is the index of the newly selected (the one we move up)
      // the data will be taken from this item, so we have to update it
      result = m_Options.Set_Watermark_Active((uint)m_Wmrk_list_Watermarks.SelectedIndex);
      // Index 1 now holds A, so activating it lets the name refresh act on A's row.
      if (result.GetErrorCode() != ErrorCode.OK)
      {
        ReportOptionsError("Cannot set active watermark", result);
        return;
      }
      // The name refresh covers the watermark that moved down into the old index.
      UpdateControls_Wmrk_Name();

      //
      // Re-select the same item
      // 

      // Select the new index of the active watermark
      m_Wmrk_list_Watermarks.SelectedIndex -= 1;

      // We change the active watermark from which data is displayed
      result = m_Options.Set_Watermark_Active((uint)m_Wmrk_list_Watermarks.SelectedIndex);
      // Lowering SelectedIndex has already raised SelectedIndexChanged, which loaded B's fields.
      // This activates B again so the name refresh that follows acts on B at index 0.
      if (result.GetErrorCode() != ErrorCode.OK)
      {
        ReportOptionsError("Cannot set active watermark", result);
        return;
      }
      // The second name refresh covers the moved watermark at its new index.
      UpdateControls_Wmrk_Name();
    }

    /// <summary>
    /// The mirror of Move Up: with A,B,C and B at index 1, Move_Watermark(1, 2) gives A,C,B. Index
    /// 1 is then refreshed for C and index 2 for B.
    /// </summary>
    private void m_Wmrk_btn_MoveDown_Click(object sender, EventArgs e)
    {
      //
      // Move down the selected watermark
      //
      Error result = m_Options.Move_Watermark((uint)m_Wmrk_list_Watermarks.SelectedIndex, (uint)m_Wmrk_list_Watermarks.SelectedIndex + 1);
      if (result.GetErrorCode() != ErrorCode.OK)
      {
        ReportOptionsError("Cannot move watermark", result);
        return;
      }

      // if this is the index of the newly selected (the one we move down)
      // the data will be taken from this item, so we have to update it
      result = m_Options.Set_Watermark_Active((uint)m_Wmrk_list_Watermarks.SelectedIndex);
      // The watermark now at the old index is activated so its name can be refreshed.
      if (result.GetErrorCode() != ErrorCode.OK)
      {
        ReportOptionsError("Cannot set active watermark", result);
        return;
      }
      UpdateControls_Wmrk_Name();

      //
      // Re-select the same item
      // 

      // Select the new index of the active watermark
      m_Wmrk_list_Watermarks.SelectedIndex += 1;

      // We change the active watermark from which data is displayed
      result = m_Options.Set_Watermark_Active((uint)m_Wmrk_list_Watermarks.SelectedIndex);
      // B, now one row lower, becomes the active watermark again for the final name refresh.
      if (result.GetErrorCode() != ErrorCode.OK)
      {
        ReportOptionsError("Cannot set active watermark", result);
        return;
      }
      UpdateControls_Wmrk_Name();
    }

    #endregion // Watermark add, delete, move up, move down

    #region event handlers: Watermark controls

    //
    // Watermark controls (general)
    //

    private void m_Wmrk_num_Opacity_ValueChanged(object sender, EventArgs e)
    {
      // Opacity is truncated to a whole number by the uint cast and applied to the active
      // watermark.
      CheckResultOnValueUpdate(m_Options.Set_Watermark_Opacity((uint)m_Wmrk_num_Opacity.Value));
    }

    private void m_Wmrk_txt_Pages_Leave(object sender, EventArgs e)
    {
      // The page selection text is passed to m_Options unchanged on Leave.
      CheckResultOnValueUpdate(m_Options.Set_Watermark_Pages(m_Wmrk_txt_Pages.Text));
    }

    private void m_Wmrk_chb_AsBackground_CheckedChanged(object sender, EventArgs e)
    {
      // Stores whether the active watermark is drawn as background.
      CheckResultOnValueUpdate(m_Options.Set_Watermark_AsBackground(m_Wmrk_chb_AsBackground.Checked));
    }


    private void m_Wmrk_cmb_Type_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The type decides which of the text and file panels applies, and the watermark's name in
      // the list, so all three are refreshed.
      CheckResultOnValueUpdate(m_Options.Set_Watermark_Type((WatermarkType)m_Wmrk_cmb_Type.SelectedIndex));

      // This modifies the watermark name which is displayed
      UpdateControls_Wmrk_Name();

      UpdateControls_Wmrk_Text();
      UpdateControls_Wmrk_File();
    }

    //
    // Watermark controls (type = text)
    //

    private void m_Wmrk_cmb_TextSubtype_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Must be updated first, as the next dialog's content depends on this value
      CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_Subtype((WatermarkTextSubtype)m_Wmrk_cmb_TextSubtype.SelectedIndex));

      // Get the newly selected name, as this is a different field (page number of timestamp)
      UpdateControls_Wmrk_Name();

      // The text controls that depend on the subtype are refreshed after the name.
      UpdateControls_Wmrk_Text();
    }

    private void m_Wmrk_cmb_Format_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The page-number format is part of the displayed watermark name, so the name is refreshed.
      CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_PageNumberFormat((PageNumberFormat)m_Wmrk_cmb_Format.SelectedIndex));
      UpdateControls_Wmrk_Name();
    }

    private void m_Wmrk_txt_Text_Leave(object sender, EventArgs e)
    {
      // Text commits on Leave, and the name is refreshed because it can show this text.
      CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_Text(m_Wmrk_txt_Text.Text));
      UpdateControls_Wmrk_Name();
    }

    private void m_Wmrk_cmb_Font_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The index is cast to the Font option type, so the combo must list fonts in that type's
      // order.
      CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_Font((Font)m_Wmrk_cmb_Font.SelectedIndex));
    }

    private void m_Wmrk_num_Size_ValueChanged(object sender, EventArgs e)
    {
      // Font size is truncated to a whole number by the uint cast.
      CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_FontSize((uint)m_Wmrk_num_Size.Value));
    }

    private void m_Wmrk_btn_Color_Click(object sender, EventArgs e)
    {
      // Initialize dialog with current color
      m_ColorDialog.Color = m_Wmrk_btn_Color.BackColor;
      // The button's BackColor seeds the dialog and shows the current color. Both the option and
      // the button change only when the user confirms with OK.
      if (m_ColorDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
      {
        // Set color
        CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_FontColor(ColorToInt(m_ColorDialog.Color)));

        //Update color button
        m_Wmrk_btn_Color.BackColor = m_ColorDialog.Color;
      }
    }

    private void m_Wmrk_num_TextAngle_ValueChanged(object sender, EventArgs e)
    {
      // Angles are cast to double, so any fraction from the numeric field is kept, unlike the uint
      // casts used for other fields.
      CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_Angle((double)m_Wmrk_num_TextAngle.Value));
    }

    private void m_Wmrk_cmb_Position_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The position mode decides whether the coordinate fields or the margin fields apply, so the
      // text controls are refreshed.
      CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_Position((WatermarkPosition)m_Wmrk_cmb_Position.SelectedIndex));
      UpdateControls_Wmrk_Text();
    }

    //
    // Watermark (type = text) -> position = coordinate
    //
    private void m_Wmrk_txt_PosLeft_Leave(object sender, EventArgs e)
    {
      // Coordinate fields are used for the coordinate position mode. The text passes through
      // UnitsToDouble on Leave.
      CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_PositionLeft(UnitsToDouble(m_Wmrk_txt_PosLeft.Text)));
    }

    private void m_Wmrk_txt_PosBottom_Leave(object sender, EventArgs e)
    {
      CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_PositionBottom(UnitsToDouble(m_Wmrk_txt_PosBottom.Text)));
    }

    //
    // Watermark (type = text) -> position = margins
    //
    private void m_Wmrk_txt_MarginLeft_Leave(object sender, EventArgs e)
    {
      // The four margin fields are used for the margin position mode, and each is converted by
      // UnitsToDouble on Leave.
      CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_MarginLeft(UnitsToDouble(m_Wmrk_txt_MarginLeft.Text)));
    }

    private void m_Wmrk_txt_MarginRight_Leave(object sender, EventArgs e)
    {
      CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_MarginRight(UnitsToDouble(m_Wmrk_txt_MarginRight.Text)));
    }

    private void m_Wmrk_txt_MarginTop_Leave(object sender, EventArgs e)
    {
      CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_MarginTop(UnitsToDouble(m_Wmrk_txt_MarginTop.Text)));
    }

    private void m_Wmrk_txt_MarginBottom_Leave(object sender, EventArgs e)
    {
      CheckResultOnValueUpdate(m_Options.Set_Watermark_Text_MarginBottom(UnitsToDouble(m_Wmrk_txt_MarginBottom.Text)));
    }

    //
    // Watermark (type = file) -> general
    //
    private void m_Wmrk_cmb_FileSubtype_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The file subtype changes both the name shown in the list and which file controls apply.
      CheckResultOnValueUpdate(m_Options.Set_Watermark_File_Subtype((WatermarkFileSubtype)m_Wmrk_cmb_FileSubtype.SelectedIndex));
      UpdateControls_Wmrk_Name();
      UpdateControls_Wmrk_File();
    }

    private void m_Wmrk_txt_Path_Leave(object sender, EventArgs e)
    {
      // The path is stored on Leave, and the name is refreshed because it includes the file name.
      CheckResultOnValueUpdate(m_Options.Set_Watermark_File_FilePath(m_Wmrk_txt_Path.Text));

      // The name of this watermark shall be updated, as it shows the filename
      UpdateControls_Wmrk_Name();
    }

    private void m_Wmrk_btn_Browse_Click(object sender, EventArgs e)
    {
      // The browse filter follows the subtype combo index rather than the stored option; for any
      // other index the dialog keeps its previous filter.
      switch (m_Wmrk_cmb_FileSubtype.SelectedIndex)
      {
        // Index 0 builds the image filter from pieces; the last piece of each group ends with ')|'
        // or '|' instead of ';'.
        case 0: // FileSubtype == IMAGE
          {
            // The filter is split into the array below in order to read it better
            string[] stringArrayFilter = {
							"Image files (",
							"*.bmp;",
							"*.jpg;",
							"*.jpeg;",
							"*.gif;",
							"*.png;",
							"*.mng;",
							"*.jng;",
							"*.ico;",
							"*.tga;",
							"*.pcx;",
							"*.wbmp;",
							"*.wmf;",
							"*.emf;",
							"*.jp2;",
							"*.j2k;",
							"*.jpc;",
							"*.j2c;",
							"*.pgx;",
							"*.ras;",
							"*.pnm;",
							"*.pgm;",
							"*.ppm)|",
							"*.bmp;",
							"*.jpg;",
							"*.jpeg;",
							"*.gif;",
							"*.png;",
							"*.mng;",
							"*.jng;",
							"*.ico;",
							"*.tga;",
							"*.pcx;",
							"*.wbmp;",
							"*.wmf;",
							"*.emf;",
							"*.jp2;",
							"*.j2k;",
							"*.jpc;",
							"*.j2c;",
							"*.pgx;",
							"*.ras;",
							"*.pnm;",
							"*.pgm;",
							"*.ppm|",
							"All files (*.*)|*.*",
            };
            // Concatenating the pieces gives 'Image files (*.bmp;…;*.ppm)|*.bmp;…;*.ppm|All files
            // (*.*)|*.*', which is description and pattern pairs separated by '|'.
            m_OpenFileDialog.Filter = string.Concat(stringArrayFilter);
          }
          break;

        case 1: // FileSubtype == PDF
          // Index 1 limits the dialog to PDF files, with a fallback to all files.
          m_OpenFileDialog.Filter = "PDF files (*.pdf)|*.pdf|All files (*.*)|*.*";
          break;
      }

      // The file can be taken only from one sequenced source
      m_OpenFileDialog.Multiselect = false;

      // Cancelling the dialog leaves the stored path and the text box unchanged.
      if (m_OpenFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
      {
        // Update updating chain
        CheckResultOnValueUpdate(m_Options.Set_Watermark_File_FilePath(m_OpenFileDialog.FileName));

        // Update displayed path (in case this value is not updated yet, so the user can see it)
        m_Wmrk_txt_Path.Text = m_OpenFileDialog.FileName;

        // The name of the whole watermark is also updated, as it is concatenation of
        // subtype string and file name
        UpdateControls_Wmrk_Name();
      }
    }

    private void m_Wmrk_num_PageNumber_ValueChanged(object sender, EventArgs e)
    {
      // The source page number of the watermark file is truncated by the uint cast.
      CheckResultOnValueUpdate(m_Options.Set_Watermark_File_PageNumber((uint)m_Wmrk_num_PageNumber.Value));
    }

    //
    // Watermark (type = file) -> size/position
    //
    private void m_Wmrk_chb_FillWholePage_CheckedChanged(object sender, EventArgs e)
    {
      // Filling the whole page makes the size and position fields irrelevant, so the file controls
      // are refreshed to enable or disable them.
      CheckResultOnValueUpdate(m_Options.Set_Watermark_File_FillWholePage(m_Wmrk_chb_FillWholePage.Checked));
      // Enable/Disable the controls
      UpdateControls_Wmrk_File();
    }

    private void m_Wmrk_chb_KeepAspectRatio_CheckedChanged(object sender, EventArgs e)
    {
      // The aspect-ratio flag is stored as soon as the box is toggled.
      CheckResultOnValueUpdate(m_Options.Set_Watermark_File_KeepAspectRatio(m_Wmrk_chb_KeepAspectRatio.Checked));
    }

    private void m_Wmrk_txt_Width_Leave(object sender, EventArgs e)
    {
      // Width and height go through UnitsToDouble on Leave before they are stored.
      CheckResultOnValueUpdate(m_Options.Set_Watermark_File_Width(UnitsToDouble(m_Wmrk_txt_Width.Text)));
    }

    private void m_Wmrk_txt_Height_Leave(object sender, EventArgs e)
    {
      CheckResultOnValueUpdate(m_Options.Set_Watermark_File_Height(UnitsToDouble(m_Wmrk_txt_Height.Text)));
    }

    private void m_Wmrk_num_FileAngle_ValueChanged(object sender, EventArgs e)
    {
      // The file watermark angle keeps fractions through the double cast.
      CheckResultOnValueUpdate(m_Options.Set_Watermark_File_Angle((double)m_Wmrk_num_FileAngle.Value));
    }

    private void m_Wmrk_txt_PosH_Leave(object sender, EventArgs e)
    {
      // The horizontal and vertical fields set the center point of the file watermark, each
      // converted by UnitsToDouble.
      CheckResultOnValueUpdate(m_Options.Set_Watermark_File_CenterPositionX(UnitsToDouble(m_Wmrk_txt_PosH.Text)));
    }

    private void m_Wmrk_txt_PosV_Leave(object sender, EventArgs e)
    {
      CheckResultOnValueUpdate(m_Options.Set_Watermark_File_CenterPositionY(UnitsToDouble(m_Wmrk_txt_PosV.Text)));
    }

    #endregion // Watermark controls

    #region event handlers: WordExcel controls

    //
    // WordExcel controls
    //
    private void m_WordExcel_chk_RetainHyperlinks_CheckedChanged(object sender, EventArgs e)
    {
      // The Word and Excel check boxes each store one flag as soon as they are toggled.
      CheckResultOnValueUpdate(m_Options.Set_Misc_RetainHyperlinks(m_WordExcel_chk_RetainHyperlinks.Checked));
    }

    private void m_WordExcel_chk_RetainBookmarks_CheckedChanged(object sender, EventArgs e)
    {
      CheckResultOnValueUpdate(m_Options.Set_Misc_RetainBookmarks(m_WordExcel_chk_RetainBookmarks.Checked));
    }

    #endregion // WordExcel controls

  }
}
