using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using TicketEditor;
using Xunit;

/// <summary>
/// TicketEditor's MainForm as the console starts it: "|type  |hand-back file |state" on the command
/// line, the saved ticket's path in the hand-back file after closing. The bodies run in bin/Tests.exe
/// with that command line; the file dialogs get the ticket path and message boxes are answered.
/// The creation ticket's tests share the helpers.
/// </summary>
public class TicketEditorTests
{
    internal static string CommandLine(string type, string dir, string state)
    {
        return "|" + type + "  |" + Path.Combine(dir, "handback.txt") + " |" + state;
    }

    internal static string NewDir()
    {
        string dir = Path.Combine(Path.GetTempPath(), "TicketEditorTests" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    [Fact]
    public void ConversionTicket_ChosenGroupSavedAndReopened_HandBackHoldsPath()
    {
        string dir = NewDir();
        InBin.Run(NewConversionTicket, 120, CommandLine("Conversion", dir, "New"));
        Assert.Equal(Path.Combine(dir, "ticket.tikd"), File.ReadAllText(Path.Combine(dir, "handback.txt")).Trim());
        InBin.Run(OpenConversionTicket, 120, CommandLine("Conversion", dir, "Open"));

        // A Word ticket written without the horizontal gap is saved with the Standard gap.
        string ticket = Path.Combine(dir, "ticket.tikd");
        XmlDocument doc = new XmlDocument();
        doc.Load(ticket);
        XmlNode gap = doc.SelectSingleNode("//" + Common.xml_tag_tic_Horizontal_Gap);
        gap.ParentNode.RemoveChild(gap);
        doc.SelectSingleNode("//ConversionVariant").InnerText = "WordStand";
        doc.Save(ticket);
        InBin.Run(SaveConversionTicket, 120, CommandLine("Conversion", dir, "Open"));
        doc.Load(ticket);
        Assert.Equal(Common.Horizontal_Gap_To_DEFAULT_CONVERSION_FACTOR_DX(0).ToString(), doc.SelectSingleNode("//" + Common.xml_tag_tic_Horizontal_Gap).InnerText);
        Directory.Delete(dir, true);
    }

    [Fact]
    public void LimitationTicket_PageCountSavedAndReopened()
    {
        string dir = NewDir();
        InBin.Run(NewLimitationTicket, 120, CommandLine("ConversionLimitation", dir, "New"));
        InBin.Run(OpenLimitationTicket, 120, CommandLine("ConversionLimitation", dir, "Open"));
        Directory.Delete(dir, true);
    }

    [Fact]
    public void MalformedCommandLine_ShowsError()
    {
        InBin.Run(MalformedCommandLine, 120, "|Conversion");
    }

    static void NewConversionTicket()
    {
        Assert.Empty(Show(Ticket("tikd"), form =>
        {
            ListBox groups = Find<ListBox>(form, null);
            foreach (object group in groups.Items.Cast<object>().ToList())
                groups.SelectedItem = group;
            groups.SelectedItem = groups.Items.Cast<object>().First(g => g.ToString() == "OpenOffice.org");
            Find<RadioButton>(form, "OpenOffice.org Calc").Checked = true;
            Find<Button>(form, "Save As").PerformClick();
            Find<Button>(form, "Close").PerformClick();
        }));
    }

    static void OpenConversionTicket()
    {
        string variant = null;
        Assert.Empty(Show(Ticket("tikd"), form =>
        {
            variant = Find<Cntrl_TicketEditorPDFConversion>(form, null).Contents.SelectSingleNode("//ConversionVariant").InnerText;
            Assert.True(Find<RadioButton>(form, "OpenOffice.org Calc").Checked);
            Find<Button>(form, "Close").PerformClick();
        }));
        Assert.Equal("OpenOfficeODS", variant);
    }

    static void SaveConversionTicket()
    {
        Assert.Empty(Show(Ticket("tikd"), form =>
        {
            // The form's timer enables Save once the editor's data differs from the file.
            Button save = Find<Button>(form, "Save");
            for (int i = 0; i < 100 && !save.Enabled; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            save.PerformClick();
            Find<Button>(form, "Close").PerformClick();
        }));
    }

    static void NewLimitationTicket()
    {
        Assert.Empty(Show(Ticket("tikl"), form =>
        {
            Find<NumericUpDown>(form, null).Value = 1234;
            Find<Button>(form, "Save As").PerformClick();
            Find<Button>(form, "Close").PerformClick();
        }));
    }

    static void OpenLimitationTicket()
    {
        decimal pages = 0;
        Assert.Empty(Show(Ticket("tikl"), form =>
        {
            pages = Find<NumericUpDown>(form, null).Value;
            Find<Button>(form, "Close").PerformClick();
        }));
        Assert.Equal(1234, pages);
    }

    static void MalformedCommandLine()
    {
        int editors = -1;
        List<string> boxes = Show(null, form =>
        {
            editors = All(form).OfType<Cntrl_TicketEditorBase>().Count();
            Find<Button>(form, "Close").PerformClick();
        });
        Assert.StartsWith("Error: ", Assert.Single(boxes));
        Assert.Equal(0, editors);
    }

    /// <summary>
    /// The ticket beside the hand-back file named on the command line ("|path").
    /// </summary>
    internal static string Ticket(string extension)
    {
        return Path.Combine(Path.GetDirectoryName(Environment.GetCommandLineArgs()[3].Substring(1)), "ticket." + extension);
    }

    /// <summary>
    /// Runs MainForm as Program.Main does and the steps once it is shown. Every file dialog gets
    /// the path and its Save/Open button; a message box that asks is answered No, any other is
    /// closed. Returns the message boxes as "caption: text".
    /// </summary>
    internal static List<string> Show(string path, Action<MainForm> steps)
    {
        List<string> boxes = new List<string>();
        MainForm form = new MainForm();
        form.Shown += delegate
        {
            form.BeginInvoke(new Action(() =>
            {
                try { steps(form); }
                catch (Exception e) { Console.Error.WriteLine(e); Environment.Exit(1); }
            }));
        };
        using (new System.Threading.Timer(_ =>
        {
            try { form.BeginInvoke(new Action(() => Answer(path, boxes))); }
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
                Button no = All(dialog).OfType<Button>().FirstOrDefault(b => b.Text == "No");
                if (no != null)
                    no.PerformClick();
                else
                    dialog.Close();
                continue;
            }
            file_name.Text = path;
            All(dialog).OfType<Button>().First(b => b.Text.Contains("Save") || b.Text.Contains("Open")).PerformClick();
        }
    }

    internal static IEnumerable<Control> All(Control parent)
    {
        return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
    }

    /// <summary>
    /// The first control of the type with the text or name; with null, the first of the type.
    /// </summary>
    internal static T Find<T>(Control parent, string text) where T : Control
    {
        return All(parent).OfType<T>().First(c => text == null || c.Text == text || c.Name == text);
    }
}
