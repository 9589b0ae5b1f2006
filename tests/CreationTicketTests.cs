/*
 * Drives the creation ticket editor inside MainForm through its own controls. Each scenario body
 * runs in a separate bin/Tests.exe process through InBin.Run, with the console-style command line
 * the test builds. The first test makes two runs on one temporary directory: a New run fills a few
 * panels and saves, then an Open run checks that the values came back, resets the editor and
 * checks its change flag. Show, Find, Ticket, NewDir and CommandLine come from TicketEditorTests,
 * and Show returns the message texts that the bodies assert on. The second test checks that a file
 * watermark with a nonexistent path stops the save.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TicketEditor;
using Xunit;
using static TicketEditorTests;

/// <summary>
/// The creation ticket editor (Cntrl_TicketEditorPDFCreationDS2) in TicketEditor's MainForm, started
/// as the console starts it: "|Creation |hand-back file |New" or "|Open". The bodies run in
/// bin/Tests.exe with that command line; the dialogs are answered by TicketEditorTests' helpers.
/// </summary>
public class CreationTicketTests
{
    /// <summary>
    /// Listed in the same order as the entries of m_Lbx_creation_panels: selecting index i must
    /// show Panels[i] and hide the other nine, so a reordered list breaks the loop below.
    /// </summary>
    static readonly string[] Panels = { "m_cntrl_general", "m_cntrl_security", "m_cntrl_page", "m_cntrl_compression",
        "m_cntrl_fonts", "m_cntrl_colors", "m_cntrl_view", "m_cntrl_watermark", "m_cntrl_wordexcel", "m_cntrl_merging_combine_files" };

    [Fact]
    public void NewTicket_SavedAndReopened_ValuesBack_ChangedOnlyAfterEdit()
    {
        string dir = NewDir();
        InBin.Run(NewTicketSaved, 120, CommandLine("Creation", dir, "New"));
        // Runs second on the same directory, so it opens the ticket that the New run saved there.
        InBin.Run(TicketReopened, 120, CommandLine("Creation", dir, "Open"));
        // Reached only when both runs pass, because a failing Run throws; after a failure the
        // directory is left behind.
        Directory.Delete(dir, true);
    }

    [Fact]
    public void FileWatermarkMissing_SaveStopsWithEditorMessage()
    {
        string dir = NewDir();
        InBin.Run(FileWatermarkMissing, 120, CommandLine("Creation", dir, "New"));
        Directory.Delete(dir, true);
    }

    static void NewTicketSaved()
    {
        string path = Ticket("tikd");
        // Assert.Empty means no message box may appear anywhere in the fill, save and close
        // sequence.
        Assert.Empty(Show(path, form =>
        {
            Cntrl_TicketEditorPDFCreationDS2 editor = Find<Cntrl_TicketEditorPDFCreationDS2>(form, null);
            Assert.False(editor.IsChanged());
            ListBox list = Find<ListBox>(editor, "m_Lbx_creation_panels");
            for (int i = 0; i < Panels.Length; i++)
            {
                // Setting SelectedIndex is enough to switch panels; no click is needed.
                list.SelectedIndex = i;
                Assert.Equal(new[] { Panels[i] }, Panels.Where(p => Find<Panel>(editor, p).Visible));
            }

            list.SelectedIndex = 0;
            // Goes through Type because a text box commits its value only when it loses focus.
            Type(editor, "m_General_txt_Title", "Quarterly report");
            list.SelectedIndex = 1;
            Find<CheckBox>(editor, "m_Security_chbx_Secure_PDF").Checked = true;
            Find<RadioButton>(editor, "m_Security_rbtn_128bit").Checked = true;
            list.SelectedIndex = 2;
            Find<ComboBox>(editor, "m_Page_cmb_Page_name").SelectedItem = "A4";
            Find<RadioButton>(editor, "m_Page_rbtn_Landscape").Checked = true;
            // Index 7 is m_cntrl_watermark in Panels.
            list.SelectedIndex = 7;
            // A watermark entry has to exist before its text box has anything to store into.
            Find<Button>(editor, "m_Wmrk_btn_Add").PerformClick();
            Type(editor, "m_Wmrk_txt_Text", "DRAFT");

            Assert.True(editor.IsChanged());
            // The helpers answer the save dialog with path, so the editor's FilePath becomes it
            // and the change flag clears.
            Find<Button>(form, "Save As").PerformClick();
            Assert.Equal(path, editor.FilePath);
            Assert.False(editor.IsChanged());
            // Nothing is changed at this point, so closing raises no save prompt.
            Find<Button>(form, "Close").PerformClick();
        }));
    }

    static void TicketReopened()
    {
        string path = Ticket("tikd");
        List<string> boxes = Show(path, form =>
        {
            Cntrl_TicketEditorPDFCreationDS2 editor = Find<Cntrl_TicketEditorPDFCreationDS2>(form, null);
            Assert.False(editor.IsChanged());
            // GetDocName gives the full path of the opened file.
            Assert.Equal(path, editor.GetDocName());
            Assert.Equal("Quarterly report", Find<TextBox>(editor, "m_General_txt_Title").Text);
            Assert.True(Find<CheckBox>(editor, "m_Security_chbx_Secure_PDF").Checked);
            Assert.True(Find<RadioButton>(editor, "m_Security_rbtn_128bit").Checked);
            // Read through Text rather than SelectedItem, because the value comes from the loaded
            // file.
            Assert.Equal("A4", Find<ComboBox>(editor, "m_Page_cmb_Page_name").Text);
            Assert.True(Find<RadioButton>(editor, "m_Page_rbtn_Landscape").Checked);
            Assert.False(Find<RadioButton>(editor, "m_Page_rbtn_Portrait").Checked);
            // The one watermark added by the New run, listed as type, type and its text in
            // brackets.
            Assert.Equal(new[] { "Text, Text [DRAFT]" }, Find<ListBox>(editor, "m_Wmrk_list_Watermarks").Items.Cast<string>());
            Assert.Equal("DRAFT", Find<TextBox>(editor, "m_Wmrk_txt_Text").Text);

            // New, as the File menu does: the same editor goes back to the 40-bit default, unchanged.
            editor.Open_FromFile(null);
            Assert.True(Find<RadioButton>(editor, "m_Security_rbtn_40bit").Checked);
            Assert.False(editor.IsChanged());
            Find<ListBox>(editor, "m_Lbx_creation_panels").SelectedIndex = 1;
            Find<CheckBox>(editor, "m_Security_chbx_Allow_printing").Checked = false;
            Assert.True(editor.IsChanged());
            Find<Button>(form, "Close").PerformClick();
        });
        // Exactly one box is expected: the save prompt raised by closing the changed editor. Only
        // its ending is fixed.
        Assert.EndsWith(": Do you want save changes?", Assert.Single(boxes));
    }

    static void FileWatermarkMissing()
    {
        string path = Ticket("tikd");
        List<string> boxes = Show(path, form =>
        {
            Cntrl_TicketEditorPDFCreationDS2 editor = Find<Cntrl_TicketEditorPDFCreationDS2>(form, null);
            Find<ListBox>(editor, "m_Lbx_creation_panels").SelectedIndex = 7;
            Find<Button>(editor, "m_Wmrk_btn_Add").PerformClick();
            // Index 1 of the type list makes this a file watermark, which the error message below
            // numbers as #1.
            Find<ComboBox>(editor, "m_Wmrk_cmb_Type").SelectedIndex = 1;
            // A file in the ticket's own directory that is never created.
            Type(editor, "m_Wmrk_txt_Path", Path.Combine(Path.GetDirectoryName(path), "missing.png"));

            Find<Button>(form, "Save As").PerformClick();
            // The rejected save leaves the editor without a path and still changed.
            Assert.Null(editor.FilePath);
            Assert.True(editor.IsChanged());
            Find<Button>(form, "Close").PerformClick();
        });
        // First, because closing the still-changed editor adds its save prompt after the
        // validation error.
        Assert.Equal("Validation error: Path for the file watermark #1 is invalid", boxes.First());
        // Validation stops the save before anything is written.
        Assert.False(File.Exists(path));
    }

    /// <summary>
    /// Text boxes are stored when they lose focus: focus the box, type, move focus on.
    /// </summary>
    static void Type(Cntrl_TicketEditorPDFCreationDS2 editor, string name, string text)
    {
        TextBox box = Find<TextBox>(editor, name);
        // The box must hold focus first, so that the focus move below raises the leave that stores
        // the text.
        editor.ActiveControl = box;
        box.Text = text;
        // The panel list is present whichever panel is shown, so it always works as the place to
        // move focus to.
        editor.ActiveControl = Find<ListBox>(editor, "m_Lbx_creation_panels");
    }
}
