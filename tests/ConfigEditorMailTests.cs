/*
 * Drives the configuration file editor the way the console hosts it: each test opens a temporary
 * copy of bin/PDFServer.cfg on a shown form, reaches private controls, fields and methods by
 * reflection, clicks and fills them, then checks the saved XML, the validation results or the
 * message boxes raised. Four tests run their bodies in bin/Tests.exe through InBin.Run. The
 * ticket-path test starts Tests.exe itself from a copy of bin/ in which TicketEditor.exe is a
 * shell script. A timer started in Open closes every modal box and records it in s_boxes, and most
 * bodies end by asserting that list is empty.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using ConfigEditor;
using Xunit;

/// <summary>
/// The mail, watched-folder and ticket-path editors and the Validate button, driven through
/// CntrlConfigFileEditor_2 as the console hosts it, on a copy of bin/PDFServer.cfg.
/// </summary>
public class ConfigEditorMailTests
{
    /// <summary>
    /// Reaches both public and private instance members; static members are not included.
    /// </summary>
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
    /// <summary>
    /// Static, but each body runs in its own child process, so every test body starts with an empty
    /// list.
    /// </summary>
    static readonly List<string> s_boxes = new List<string>();

    /// <summary>
    /// GetField returns null for an unknown name, so a misspelt field fails here with a
    /// NullReferenceException rather than an assertion.
    /// </summary>
    static object Get(object o, string field) { return o.GetType().GetField(field, Any).GetValue(o); }
    static void Call(object o, string method) { o.GetType().GetMethod(method, Any).Invoke(o, null); }
    static void Set(object editor, string control, string text) { ((TextBox)Get(editor, control)).Text = text; }
    static void Check(object editor, string control) { ((CheckBox)Get(editor, control)).Checked = true; }
    static void Click(object editor, string button) { ((Button)Get(editor, button)).PerformClick(); }

    /// <summary>
    /// Depth-first, each parent before its children, so First in Select picks the earliest node in
    /// tree order.
    /// </summary>
    static IEnumerable<TreeNode> All(TreeNodeCollection nodes)
    {
        foreach (TreeNode tn in nodes)
        {
            yield return tn;
            foreach (TreeNode child in All(tn.Nodes))
                yield return child;
        }
    }

    /// <summary>
    /// Selects the first node whose data is of the named class and returns the editor shown for it.
    /// </summary>
    static object Select(CntrlConfigEditor ce, string data_class)
    {
        TreeView tree = (TreeView)Get(ce, "m_tree_view");
        // Throws when no node holds data of that class, and every node needs a non-null Tag;
        // selecting the node is what binds the editor read on the next line.
        tree.SelectedNode = All(tree.Nodes).First(tn => tn.Tag.GetType().Name == data_class);
        return Get(ce, "m_bound_editor");
    }

    /// <summary>
    /// Opens a copy of bin/PDFServer.cfg in the file editor on a shown form. A timer closes any
    /// message box that comes up (it ticks inside the box's modal loop) and notes it in s_boxes.
    /// </summary>
    static CntrlConfigFileEditor_2 Open(out string cfg)
    {
        // GetTempFileName already creates an empty file, hence the overwrite flag on the copy.
        cfg = Path.GetTempFileName();
        File.Copy(Path.Combine(InBin.Dir, "PDFServer.cfg"), cfg, true);
        Form form = new Form();
        CntrlConfigFileEditor_2 fe = new CntrlConfigFileEditor_2();
        fe.Dock = DockStyle.Fill;
        form.Controls.Add(fe);
        // The form is shown so the controls get handles; the timer is a Windows Forms timer, so it
        // ticks on this thread, inside any modal loop too, and is never stopped.
        form.Show();
        Timer timer = new Timer();
        timer.Interval = 200;
        timer.Tick += delegate
        {
            // Snapshot with ToList because closing a form changes OpenForms while it is being
            // enumerated; boxes without a msgbox_text field are recorded with an empty text.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", Any);
                s_boxes.Add(f.Text + ": " + (text != null ? text.GetValue(f) : ""));
                f.Close();
            }
        };
        timer.Start();
        Load(fe, cfg);
        return fe;
    }

    static void Load(CntrlConfigFileEditor_2 fe, string cfg)
    {
        ((OpenFileDialog)Get(fe, "openFileDialog")).FileName = cfg;
        fe.GetType().GetMethod("LoadConfigFromFile", Any).Invoke(fe, new object[] { cfg });
    }

    [Fact]
    public void ProfilesAndWatchedFolderAreSavedAndEveryNodeOpensItsEditor()
    {
        InBin.Run(ProfilesAndWatchedFolderBody);
    }

    static void ProfilesAndWatchedFolderBody()
    {
        string cfg;
        CntrlConfigFileEditor_2 fe = Open(out cfg);
        CntrlConfigEditor ce = (CntrlConfigEditor)Get(fe, "m_config_editor");

        // New under the POP3 node adds a profile, and New under its accounts adds an account whose
        // editor then becomes the bound one.
        Click(Select(ce, "TreeNodeData_POP3"), "m_btn_new");
        Click(Select(ce, "TreeNodeData_POP3MailProfile_Accounts"), "m_btn_new");
        object account = Get(ce, "m_bound_editor");
        Set(account, "m_txt_user_name", "pop_user");
        // UpdateData is called by hand after setting the text, since the saved file is then
        // checked for that user name.
        Call(account, "UpdateData");

        Click(Select(ce, "TreeNodeData_FileMonitoringDirectories"), "m_btn_new");
        object folder = Get(ce, "m_bound_editor");
        object filter = Get(folder, "m_cntrl_FileNameFilter_Editor");
        Check(filter, "m_chkbox_on_off");
        ((ListView)Get(filter, "m_lstvw_patterns")).Items.Add("*.pdf").Checked = true;
        Call(folder, "UpdateData");

        Click(Select(ce, "TreeNodeData_ExchAsService"), "m_btn_new_profile");
        Click(Select(ce, "TreeNodeData_ExchAsService_Accounts"), "m_btn_new");
        Click(Select(ce, "TreeNodeData_ExchangeNode_Accounts"), "m_btn_new");
        // A new configuration brings the watched folders' defaults.
        Click(Select(ce, "ConfigurationSTND"), "m_btn_new");
        // The XPath checks that follow rely on the default names given to new profiles, folders
        // and accounts.
        fe.save(false);

        XmlDocument doc = new XmlDocument();
        doc.Load(cfg);
        Assert.NotNull(doc.SelectSingleNode("//Email/pop3/profile[name='New POP3 Configuration']/accounts/item[user_name='pop_user']"));
        Assert.NotNull(doc.SelectSingleNode("//InOutDirectories/InOutDirectory[name='New Monitored Folder']/FileNameFilter[on='true']/items/item[value='*.pdf'][on='true']"));
        Assert.NotNull(doc.SelectSingleNode("//MS_Exchange/exchange2/profile[name='New MS Exchange Profile']/binding"));
        Assert.NotNull(doc.SelectSingleNode("//MS_Exchange/exchange2/profile/accounts/item[name='New Email Account']"));

        // The saved file has every section; each of its nodes shows its editor. Clicking through
        // them, with the console's ValidateChildren after each, changes nothing.
        Load(fe, cfg);
        TreeView tree = (TreeView)Get(ce, "m_tree_view");
        List<TreeNode> nodes = All(tree.Nodes).ToList();
        Assert.Contains(nodes, tn => tn.Tag.GetType().Name == "TreeNodeData_ExchAsService_Binding");
        Assert.Contains(nodes, tn => tn.Tag.GetType().Name == "TreeNodeData_FileMonitoringDefaults");
        foreach (TreeNode tn in nodes)
        {
            tree.SelectedNode = tn;
            Assert.True(Get(ce, "m_bound_editor") != null, tn.Text);
            // Validating after each selection mirrors the console; IsChanged staying false shows
            // neither selecting nor validating edits the contents.
            fe.ParentForm.ValidateChildren();
        }
        Assert.False(ce.IsChanged);
        Assert.True(s_boxes.Count == 0, string.Join("\n", s_boxes));
        // Reached only when every assertion passed, so a failed run leaves the temporary file
        // behind.
        File.Delete(cfg);
    }

    [Fact]
    public void SameUserAndHostInTwoPOP3AccountsIsAnError()
    {
        InBin.Run(SameUserAndHostBody);
    }

    static void SameUserAndHostBody()
    {
        string cfg;
        CntrlConfigFileEditor_2 fe = Open(out cfg);
        CntrlConfigEditor ce = (CntrlConfigEditor)Get(fe, "m_config_editor");

        object pop3 = Select(ce, "TreeNodeData_POP3");
        // The node, the profile and both accounts are all switched on before validating.
        Check(pop3, "m_cbox_node_on_off");
        Click(pop3, "m_btn_new");
        object profile = Get(ce, "m_bound_editor");
        Check(profile, "m_chkbox_on");
        Call(profile, "UpdateData");
        Click(Select(ce, "TreeNodeData_POP3MailProfile_Accounts"), "m_btn_new");
        object account = Get(ce, "m_bound_editor");
        Check(account, "m_chkbox_on");
        Set(account, "m_txt_host_name", "pop.example.com");
        Set(account, "m_txt_user_name", "same_user");
        Call(account, "UpdateData");
        // The clone starts off; switched on, it repeats the login.
        Click(account, "m_btn_clone");
        object clone = Get(ce, "m_bound_editor");
        Check(clone, "m_chkbox_on");
        Call(clone, "UpdateData");

        // ValidateContents is private; its results hold per-owner error lists, flattened below to
        // their messages.
        Call(ce, "ValidateContents");
        Assert.True(ce.IsErrors);
        IEnumerable<string> errors = ((System.Collections.IEnumerable)Get(ce, "m_validation_results"))
            .Cast<Validation.ValidationResult>().SelectMany(r => r.Errors).Select(err => err.Message);
        Assert.Contains(errors, msg => msg.Contains("The same domain and user name: same_user"));
        Assert.True(s_boxes.Count == 0, string.Join("\n", s_boxes));
        File.Delete(cfg);
    }

    [Fact]
    public void ExchangeProfileThatIsOnWithoutNameIsAnError()
    {
        InBin.Run(ExchangeProfileWithoutNameBody);
    }

    static void ExchangeProfileWithoutNameBody()
    {
        string cfg;
        CntrlConfigFileEditor_2 fe = Open(out cfg);
        CntrlConfigEditor ce = (CntrlConfigEditor)Get(fe, "m_config_editor");

        object exchange = Select(ce, "TreeNodeData_ExchAsService");
        Check(exchange, "m_cbox_node_on_off");
        Click(exchange, "m_btn_new_profile");
        // The profile editor is the POP3 one; its controls are found by name.
        Control profile = (Control)Get(ce, "m_bound_editor");
        ((CheckBox)profile.Controls["m_chkbox_on"]).Checked = true;
        // An enabled profile with an empty name must yield a result owned by the Exchange mail
        // profile data that carries errors.
        profile.Controls["m_txt_name"].Text = "";
        Call(profile, "UpdateData");

        Call(ce, "ValidateContents");
        Assert.Contains(((System.Collections.IEnumerable)Get(ce, "m_validation_results")).Cast<Validation.ValidationResult>(),
            r => r.Owner.GetType().Name == "TreeNodeData_ExchAsService_MailProfile" && r.IsErrors);
        File.Delete(cfg);
    }

    [Fact]
    public void ValidationRejectsFileWithoutCurrentConfiguration()
    {
        InBin.Run(ValidationRejectsBody);
    }

    /// <summary>
    /// Validate writes the editor's contents to a file and has the validation library check it; a
    /// current name that names no configuration is refused with the library's message.
    /// </summary>
    static void ValidationRejectsBody()
    {
        string cfg;
        CntrlConfigFileEditor_2 fe = Open(out cfg);
        // If the file lacks this exact text nothing changes and validate does not fail as
        // expected.
        File.WriteAllText(cfg, File.ReadAllText(cfg).Replace("<current>Default</current>", "<current>Missing</current>"));
        Load(fe, cfg);
        Assert.False(fe.validate());
        // Assert.Single also requires that loading the edited file raised no box of its own.
        Assert.Matches("^Warning: .+: there is no configuration .+ whose name is PDFServer/Configurations/current\\.$", Assert.Single(s_boxes));
        File.Delete(cfg);
    }

    /// <summary>
    /// New in a ticket path starts TicketEditor.exe beside the exe with the console's command line
    /// and takes the path written back. It runs in a copy of bin/ whose TicketEditor.exe is a
    /// script that notes its command line and hands back the line in saved.txt.
    /// </summary>
    [Fact]
    public void TicketPathComesBackFromTheTicketEditor()
    {
        // A fixed directory name under the temp folder; copying bin/ lets the script replace
        // TicketEditor.exe without touching bin/.
        string dir = Path.Combine(Path.GetTempPath(), "cfg_mail_tests_bin");
        Directory.CreateDirectory(dir);
        foreach (string file in Directory.GetFiles(InBin.Dir))
            File.Copy(file, Path.Combine(dir, Path.GetFileName(file)), true);
        string script = Path.Combine(dir, "TicketEditor.exe");
        // The script writes its arguments to args.txt and copies saved.txt into the file named by
        // its second argument with the leading bar removed.
        File.WriteAllText(script, "#!/bin/sh\nd=$(dirname \"$0\")\necho \"$@\" > \"$d/args.txt\"\ncat \"$d/saved.txt\" > \"${2#|}\"\n");
        // Only works where chmod and /bin/sh exist.
        Process.Start("chmod", "+x " + script).WaitForExit();
        try
        {
            // Starts the current runtime on the copied Tests.exe, so Application.ExecutablePath
            // points into the copy; unlike InBin.Run, HOME, PATH and MONO_IOMAP are left as they
            // are.
            ProcessStartInfo info = new ProcessStartInfo(Process.GetCurrentProcess().MainModule.FileName,
                "\"" + Path.Combine(dir, Path.GetFileName(typeof(InBin).Assembly.Location)) + "\" ConfigEditorMailTests:TicketPathBody");
            info.UseShellExecute = false;
            info.RedirectStandardError = true;
            info.WorkingDirectory = dir;
            using (Process child = Process.Start(info))
            {
                // Standard error is read to the end before waiting, so a full pipe cannot block
                // the child.
                string error = child.StandardError.ReadToEnd();
                Assert.True(child.WaitForExit(60000) && child.ExitCode == 0, error);
            }
        }
        finally
        {
            // Runs on failure too, removing the copy and the script's files.
            Directory.Delete(dir, true);
        }
    }

    static void TicketPathBody()
    {
        string dir = Path.GetDirectoryName(Application.ExecutablePath);
        string cfg;
        CntrlConfigFileEditor_2 fe = Open(out cfg);
        CntrlConfigEditor ce = (CntrlConfigEditor)Get(fe, "m_config_editor");
        object ticket_path = Get(Select(ce, "TreeNodeData_FileMonitoringDirectory"), "m_ConversionTicketFilePathControl");
        ToolStripMenuItem new_ticket = (ToolStripMenuItem)Get(ticket_path, "m_mnu_cntxt_item_new");
        // Taken before the clicks; the same node's text shows what each run of the editor wrote
        // back.
        XmlNode stored = ce.Contents.SelectSingleNode("//InOutDirectory/JTfile4Convertor");

        File.WriteAllText(Path.Combine(dir, "saved.txt"), "/tmp/PDFServer/Tickets/Saved.tikd\n");
        new_ticket.PerformClick();
        // echo joins the arguments with single spaces, so the line reads "|Conversion |file |New";
        // Multiline lets $ match before the trailing newline.
        Match args = Regex.Match(File.ReadAllText(Path.Combine(dir, "args.txt")), @"^\|Conversion \|(\S+) \|New$", RegexOptions.Multiline);
        Assert.True(args.Success);
        // The hand-back file named on the command line is gone once the click returns.
        Assert.False(File.Exists(args.Groups[1].Value));
        Assert.Equal("/tmp/PDFServer/Tickets/Saved.tikd", stored.InnerText);

        // An empty line, as when nothing was saved, leaves the path as it was.
        File.WriteAllText(Path.Combine(dir, "saved.txt"), "\n");
        // With a blank hand-back line the stored path stays the one from the first run.
        new_ticket.PerformClick();
        Assert.Equal("/tmp/PDFServer/Tickets/Saved.tikd", stored.InnerText);
        Assert.True(s_boxes.Count == 0, string.Join("\n", s_boxes));
        File.Delete(cfg);
    }
}
