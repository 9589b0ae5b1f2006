using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TicketEditor;
using Xunit;

/// <summary>
/// The creation ticket editor (Cntrl_TicketEditorPDFCreationDS2) hosted in a form the way MainForm
/// hosts it: one editor in a panel, Open_FromFile, SaveAs with the form's SaveFileDialog, Save. The
/// bodies run in bin/Tests.exe with the ticket path as argument; the file dialog gets that path and
/// message boxes are closed and recorded as "caption: text".
/// </summary>
public class CreationTicketTests
{
    static readonly string[] Panels = { "m_cntrl_general", "m_cntrl_security", "m_cntrl_page", "m_cntrl_compression",
        "m_cntrl_fonts", "m_cntrl_colors", "m_cntrl_view", "m_cntrl_watermark", "m_cntrl_wordexcel", "m_cntrl_merging_combine_files" };

    [Fact]
    public void NewTicket_SavedAndReopened_ValuesBack_ChangedOnlyAfterEdit()
    {
        RunWithTicket(NewTicketSavedAndReopened);
    }

    [Fact]
    public void FileWatermarkMissing_SaveStopsWithEditorMessage()
    {
        RunWithTicket(FileWatermarkMissing);
    }

    static void RunWithTicket(Action body)
    {
        string dir = Path.Combine(Path.GetTempPath(), "CreationTicketTests" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        try
        {
            InBin.Run(body, 120, "\"" + Path.Combine(dir, "ticket.tikd") + "\"");
        }
        finally
        {
            Directory.Delete(dir, true);
        }
    }

    static void NewTicketSavedAndReopened()
    {
        string path = Environment.GetCommandLineArgs()[2];
        Assert.Empty(Edit(null, path, editor =>
        {
            Assert.False(editor.IsChanged());
            ListBox list = Find<ListBox>(editor, "m_Lbx_creation_panels");
            for (int i = 0; i < Panels.Length; i++)
            {
                list.SelectedIndex = i;
                Assert.Equal(new[] { Panels[i] }, Panels.Where(p => Find<Panel>(editor, p).Visible));
            }

            list.SelectedIndex = 0;
            Type(editor, "m_General_txt_Title", "Quarterly report");
            list.SelectedIndex = 1;
            Find<CheckBox>(editor, "m_Security_chbx_Secure_PDF").Checked = true;
            Find<RadioButton>(editor, "m_Security_rbtn_128bit").Checked = true;
            list.SelectedIndex = 2;
            Find<ComboBox>(editor, "m_Page_cmb_Page_name").SelectedItem = "A4";
            Find<RadioButton>(editor, "m_Page_rbtn_Landscape").Checked = true;
            list.SelectedIndex = 7;
            Find<Button>(editor, "m_Wmrk_btn_Add").PerformClick();
            Type(editor, "m_Wmrk_txt_Text", "DRAFT");

            Assert.True(editor.IsChanged());
            Assert.True(editor.SaveAs(new SaveFileDialog()));
            Assert.Equal(path, editor.FilePath);
            Assert.False(editor.IsChanged());
        }));

        Assert.Empty(Edit(path, path, editor =>
        {
            Assert.False(editor.IsChanged());
            Assert.Equal(path, editor.GetDocName());
            Assert.Equal("Quarterly report", Find<TextBox>(editor, "m_General_txt_Title").Text);
            Assert.True(Find<CheckBox>(editor, "m_Security_chbx_Secure_PDF").Checked);
            Assert.True(Find<RadioButton>(editor, "m_Security_rbtn_128bit").Checked);
            Assert.Equal("A4", Find<ComboBox>(editor, "m_Page_cmb_Page_name").Text);
            Assert.True(Find<RadioButton>(editor, "m_Page_rbtn_Landscape").Checked);
            Assert.False(Find<RadioButton>(editor, "m_Page_rbtn_Portrait").Checked);
            Assert.Equal(new[] { "Text, Text [DRAFT]" }, Find<ListBox>(editor, "m_Wmrk_list_Watermarks").Items.Cast<string>());
            Assert.Equal("DRAFT", Find<TextBox>(editor, "m_Wmrk_txt_Text").Text);

            Find<ListBox>(editor, "m_Lbx_creation_panels").SelectedIndex = 1;
            Find<CheckBox>(editor, "m_Security_chbx_Allow_printing").Checked = false;
            Assert.True(editor.IsChanged());
        }));
    }

    static void FileWatermarkMissing()
    {
        string path = Environment.GetCommandLineArgs()[2];
        List<string> boxes = Edit(null, path, editor =>
        {
            Find<ListBox>(editor, "m_Lbx_creation_panels").SelectedIndex = 7;
            Find<Button>(editor, "m_Wmrk_btn_Add").PerformClick();
            Find<ComboBox>(editor, "m_Wmrk_cmb_Type").SelectedIndex = 1;
            Type(editor, "m_Wmrk_txt_Path", Path.Combine(Path.GetDirectoryName(path), "missing.png"));

            editor.SaveAs(new SaveFileDialog());
            Assert.Null(editor.FilePath);
            Assert.True(editor.IsChanged());
        });
        Assert.Equal(new[] { "Validation error: Path for the file watermark #1 is invalid" }, boxes);
        Assert.False(File.Exists(path));
    }

    /// <summary>
    /// Hosts a creation editor as MainForm.Open_creationTicket does (added to and removed from the
    /// panel once, opened, centred, added), runs the steps once the form is shown, then closes it.
    /// Every file dialog gets the path and its Save button; message boxes are closed and returned.
    /// </summary>
    static List<string> Edit(string file_path, string dialog_path, Action<Cntrl_TicketEditorPDFCreationDS2> steps)
    {
        List<string> boxes = new List<string>();
        Form form = new Form { ClientSize = new Size(690, 699) };
        Panel panel = new Panel { Location = new Point(-1, 27), Size = new Size(623, 672) };
        form.Controls.Add(panel);
        Cntrl_TicketEditorPDFCreationDS2 editor = new Cntrl_TicketEditorPDFCreationDS2();
        editor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        panel.Controls.Add(editor);
        panel.Controls.Remove(editor);
        editor.Open_FromFile(file_path);
        editor.Location = new Point((panel.Size.Width - editor.Size.Width) / 2, 0);
        panel.Controls.Add(editor);

        form.Shown += delegate
        {
            form.BeginInvoke(new Action(() =>
            {
                try { steps(editor); }
                catch (Exception e) { Console.Error.WriteLine(e); Environment.Exit(1); }
                form.Close();
            }));
        };
        using (new System.Threading.Timer(_ =>
        {
            try { form.BeginInvoke(new Action(() => Answer(dialog_path, boxes))); }
            catch (InvalidOperationException) { }
        }, null, 500, 500))
        {
            Application.Run(form);
        }
        return boxes;
    }

    static void Answer(string path, List<string> boxes)
    {
        foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
        {
            ComboBox file_name = All(dialog).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            if (file_name == null)
            {
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                boxes.Add(dialog.Text + ": " + (text == null ? "" : text.GetValue(dialog)));
                dialog.Close();
                continue;
            }
            file_name.Text = path;
            All(dialog).OfType<Button>().First(b => b.Text.Contains("Save")).PerformClick();
        }
    }

    /// <summary>
    /// Text boxes are stored when they lose focus: focus the box, type, move focus on.
    /// </summary>
    static void Type(Cntrl_TicketEditorPDFCreationDS2 editor, string name, string text)
    {
        TextBox box = Find<TextBox>(editor, name);
        editor.ActiveControl = box;
        box.Text = text;
        editor.ActiveControl = Find<ListBox>(editor, "m_Lbx_creation_panels");
    }

    static IEnumerable<Control> All(Control parent)
    {
        return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
    }

    static T Find<T>(Control parent, string name) where T : Control
    {
        return (T)parent.Controls.Find(name, true).Single();
    }
}
