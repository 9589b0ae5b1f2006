/*
 * Each test loads a fresh temporary copy of the shipped PDFServer.cfg into a
 * CntrlConfigFileEditor_2 placed on a shown Form, edits it through the editor's own controls, and
 * checks the editor's state or the file on disk. Each Fact only hands its static body to
 * InBin.Run. Open loads the copy through the editor's private open dialog, and
 * OpenAndEditLogFolder builds on it by typing a new log folder. Controls and tree nodes are
 * reached by name. The copy (or the folder put in its place) is removed in each body's finally
 * block.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using ConfigEditor;
using Xunit;

/// <summary>
/// The Configure view's editor as the console hosts it: CntrlConfigFileEditor_2 on a shown form,
/// working on a copy of bin/PDFServer.cfg.
/// </summary>
public class ConfigEditorTests
{
    [Fact]
    public void ChangeSavedAndReadBack() { InBin.Run(ChangeSavedAndReadBackBody); }

    [Fact]
    public void CloseIsCancelledWhenTheSaveFails() { InBin.Run(CloseIsCancelledWhenTheSaveFailsBody); }

    [Fact]
    public void EmptyConfigurationNameIsAnErrorShippedFileIsClean() { InBin.Run(EmptyConfigurationNameBody); }

    static void ChangeSavedAndReadBackBody()
    {
        // The GUID makes the temporary name unique, so parallel or leftover runs never share a
        // file.
        string path = CopyOfShippedConfig();
        try
        {
            using (Form form = new Form())
            {
                CntrlConfigFileEditor_2 editor = OpenAndEditLogFolder(form, path);
                Assert.True(editor.is_save_enabled());
                // Save as writes a backup copy; the edit still waits to be saved into the opened file.
                string backup = path + ".bak";
                // SaveConfigToFile is a non-public instance method, so reflection is needed to
                // reach it. The backup is deleted at once because only the editor's state after
                // the call is checked.
                typeof(CntrlConfigFileEditor_2).GetMethod("SaveConfigToFile", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(editor, new object[] { backup });
                File.Delete(backup);
                Assert.True(editor.is_save_enabled());
                // After saving into the opened file, saving is disabled again, which shows the
                // editor no longer holds an unsaved change.
                editor.save(false);
                Assert.False(editor.is_save_enabled());
            }
            // The file is read back after the form is disposed, so this checks what reached the
            // disk rather than the editor's memory. The XPath picks the Configuration whose name
            // child equals the text of the sibling current element.
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            Assert.Equal("/tmp/PDFServer/Log2", doc.SelectSingleNode(
                "PDFServer/Configurations/Configuration[name=../current]/File_processing_folders/LogDir").InnerText);
        }
        finally
        {
            File.Delete(path);
        }
    }

    /// <summary>
    /// Checks that the shipped file validates with no changes, errors or warnings, and that
    /// clearing the name of the configuration "Default" then turns into a reported error.
    /// </summary>
    static void EmptyConfigurationNameBody()
    {
        string path = CopyOfShippedConfig();
        try
        {
            using (Form form = new Form())
            {
                CntrlConfigFileEditor_2 editor = Open(form, path);
                CntrlConfigEditor config_editor = (CntrlConfigEditor)Find(editor, "m_config_editor");
                Assert.True(editor.validate(false));
                Assert.False(config_editor.IsChanged);
                Assert.False(config_editor.IsErrors);
                Assert.False(config_editor.IsWarnings);

                TreeView tree = (TreeView)Find(editor, "m_tree_view");
                TreeNode configuration = FindNode(tree.Nodes, "Default");
                tree.SelectedNode = configuration;
                // The name box edits whichever node is selected, so "Default" is selected first.
                // ValidateChildren then pushes the empty text into the configuration.
                Find(editor, "m_txt_name").Text = "";
                form.ValidateChildren();
                // The tree is validated a few timer ticks after the change.
                Stopwatch watch = Stopwatch.StartNew();
                // Polls for up to 10 seconds, pumping messages every 20 ms so the editor's timer
                // can tick. If no error appears in time, the loop simply ends and the assertion
                // below fails.
                while (!config_editor.IsErrors && watch.ElapsedMilliseconds < 10000)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                Assert.True(config_editor.IsErrors);
                // The error blocks saving, marks the node with the "error" image, and puts its
                // text in the validation message box.
                Assert.False(editor.is_save_enabled());
                Assert.Equal("error", configuration.ImageKey);
                Assert.Contains("Configuration name should not be empty.", Find(editor, "m_txt_validation_msg").Text);
            }
        }
        finally
        {
            File.Delete(path);
        }
    }

    /// <summary>
    /// A save that fails while the form is closing must cancel the close and leave the edit still
    /// waiting to be saved.
    /// </summary>
    static void CloseIsCancelledWhenTheSaveFailsBody()
    {
        string path = CopyOfShippedConfig();
        try
        {
            using (Form form = new Form())
            {
                CntrlConfigFileEditor_2 editor = OpenAndEditLogFolder(form, path);
                // A folder where the file was makes the write fail.
                File.Delete(path);
                Directory.CreateDirectory(path);
                // Yes to "Would you like to save your changes?", then the write's message is closed.
                System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer();
                answer.Interval = 200;
                answer.Tick += delegate
                {
                    // Windows Forms timers keep ticking inside modal message loops, so this runs
                    // every 200 ms while each box is shown. ToList copies the open forms because
                    // closing one changes Application.OpenForms.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        Button yes = TicketEditorTests.All(box).OfType<Button>().FirstOrDefault(b => b.Text == "Yes");
                        if (yes != null)
                            yes.PerformClick();
                        else
                            box.Close();
                    }
                };
                answer.Start();
                CancelEventArgs closing = new CancelEventArgs();
                // The closing handler is called directly with a fresh CancelEventArgs. It returns
                // only once the timer has answered or closed every modal box it raised.
                editor.MainForm_Closing(form, closing);
                // Stopping the timer keeps it from clicking into forms shown after this point.
                answer.Stop();
                Assert.True(closing.Cancel);
                Assert.True(editor.is_save_enabled());
            }
        }
        finally
        {
            // By now the path is a folder, so Directory.Delete removes it rather than File.Delete.
            Directory.Delete(path);
        }
    }

    static string CopyOfShippedConfig()
    {
        string path = Path.Combine(Path.GetTempPath(), "ConfigEditorTests_" + Guid.NewGuid().ToString("N") + ".cfg");
        File.Copy(Path.Combine(InBin.Dir, "PDFServer.cfg"), path);
        return path;
    }

    /// <summary>
    /// Shows the editor and loads the file the way Discard does: from the open dialog's file.
    /// </summary>
    static CntrlConfigFileEditor_2 Open(Form form, string path)
    {
        CntrlConfigFileEditor_2 editor = new CntrlConfigFileEditor_2();
        // Sizing the form to the editor gives the editor's controls their designed layout before
        // it is shown.
        form.ClientSize = editor.Size;
        form.Controls.Add(editor);
        form.Show();
        // The dialog is only read by discard_changes through its FileName, so setting that field
        // loads the copy without showing a dialog. The assertion fails if the load did not take.
        OpenFileDialog dialog = (OpenFileDialog)typeof(CntrlConfigFileEditor_2)
            .GetField("openFileDialog", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor);
        dialog.FileName = path;
        editor.discard_changes();
        Assert.True(editor.is_cfg_file_loaded());
        return editor;
    }

    static CntrlConfigFileEditor_2 OpenAndEditLogFolder(Form form, string path)
    {
        CntrlConfigFileEditor_2 editor = Open(form, path);
        TreeView tree = (TreeView)Find(editor, "m_tree_view");
        // Selecting this node brings up the folder editors; m_LogDir's inner m_txt_path holds the
        // log folder text.
        tree.SelectedNode = FindNode(tree.Nodes, "Common folders");
        Find(Find(editor, "m_LogDir"), "m_txt_path").Text = "/tmp/PDFServer/Log2";
        // The console validates its children to write the editors back before it saves.
        form.ValidateChildren();
        return editor;
    }

    /// <summary>
    /// Controls.Find searches all descendants. Indexing [0] on an empty result throws
    /// IndexOutOfRangeException, so a misspelled name fails the test at once.
    /// </summary>
    static Control Find(Control parent, string name)
    {
        return parent.Controls.Find(name, true)[0];
    }

    /// <summary>
    /// Depth-first search in tree order. It returns the first node whose Text matches exactly, or
    /// null when none does.
    /// </summary>
    static TreeNode FindNode(TreeNodeCollection nodes, string text)
    {
        foreach (TreeNode tn in nodes)
        {
            if (tn.Text == text)
                return tn;
            TreeNode found = FindNode(tn.Nodes, text);
            if (found != null)
                return found;
        }
        return null;
    }
}
