/*
 * Integration tests of the management console's Monitor view against a real PDFServer.exe, plus
 * two in-process tests of its POP3 and Exchange tree nodes. TestServer copies the current
 * configuration of bin/PDFServer.cfg into a per-process temporary folder. It points the log,
 * failed and In/Out folders there, limits processing to one file at a time and turns POP3 on, then
 * starts the server with that file and waits until the management port accepts connections. Each
 * GUI body runs in bin/Tests.exe through InBin.Run, opens the console with ConsoleUi.WithMainForm,
 * starts monitoring, watches the tree and stops monitoring before it ends. The node tests build a
 * node over a bare TreeNode and feed messages straight to the console's dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using MngmntConsole;
using Xunit;

/// <summary>
/// The desktop server (bin/PDFServer.exe) on a copy of bin/PDFServer.cfg whose folders are in a
/// temporary folder, one file processed at a time and the first POP3 profile on.
/// </summary>
class TestServer : IDisposable
{
    /// <summary>
    /// Named after the process id, so only one TestServer can live in a process at a time.
    /// </summary>
    public readonly string Dir = Path.Combine(Path.GetTempPath(), "monitor_test_" + Process.GetCurrentProcess().Id);
    /// <summary>
    /// Pop3Profile holds the profile name that the console's POP3 node is expected to show.
    /// </summary>
    public readonly string In, Out, Pop3Profile;
    readonly Process m_server;

    public TestServer()
    {
        In = Path.Combine(Dir, "In");
        Out = Path.Combine(Dir, "Out");
        Directory.CreateDirectory(In);
        XmlDocument doc = new XmlDocument();
        doc.Load(Path.Combine(InBin.Dir, "PDFServer.cfg"));
        // current names the active configuration, and the XPath picks the Configuration whose name
        // child equals it; only that one is edited.
        string current = doc.SelectSingleNode("PDFServer/Configurations/current").InnerText;
        XmlNode cfg = doc.SelectSingleNode("PDFServer/Configurations/Configuration[name='" + current + "']");
        Set(cfg, "File_processing_folders/LogDir", Path.Combine(Dir, "Log"));
        Set(cfg, "File_processing_folders/FailedDir", Path.Combine(Dir, "Failed"));
        // Limiting processing to one file at a time is what leaves two of three dropped files
        // waiting in the cancel test.
        Set(cfg, "Fine_tuning_processing/MaxOnOneTimeProcessedFiles", "1");
        Set(cfg, "Input_File_Monitoring/file_monitoring/on", "true");
        XmlNode dir = cfg.SelectSingleNode("Input_File_Monitoring/file_monitoring/InOutDirectories/InOutDirectory");
        Set(dir, "In", In);
        Set(dir, "Out", Out);
        // The mode is stored as the enum's integer value.
        Set(dir, "Mode", ((int)Common.InOutDirectoryMode.ConversionAndCreation).ToString());
        Set(cfg, "Email/pop3/on", "true");
        Set(cfg, "Email/pop3/profile/on", "true");
        // A name is added only when the configuration has none, so an existing profile name is
        // kept and read back below.
        if (cfg.SelectSingleNode("Email/pop3/profile/name") == null)
            Set(cfg, "Email/pop3/profile/name", "test profile");
        Pop3Profile = cfg.SelectSingleNode("Email/pop3/profile/name").InnerText;
        // Saved as a copy; bin/PDFServer.cfg itself stays unchanged.
        doc.Save(Path.Combine(Dir, "PDFServer.cfg"));

        m_server = Process.Start(new ProcessStartInfo(Path.Combine(InBin.Dir, "PDFServer.exe"), Path.Combine(Dir, "PDFServer.cfg")) { UseShellExecute = false });
        // Polls Listens until the management port accepts a connection.
        ConsoleUi.Until(Listens, "the server to listen");
    }

    static bool Listens()
    {
        try
        {
            // Any successful connect counts; the client is closed at once by the using block.
            using (TcpClient client = new TcpClient("127.0.0.1", MngmntNode.Properties.Settings.Default.mngmnt_node_port))
                return true;
        }
        catch (SocketException)
        {
            return false;
        }
    }

    static void Set(XmlNode node, string path, string value)
    {
        // Each step takes the first matching child or appends a new element, so missing parts of
        // the path are created.
        foreach (string name in path.Split('/'))
            node = node.SelectSingleNode(name) ?? node.AppendChild(node.OwnerDocument.CreateElement(name));
        node.InnerText = value;
    }

    public void Dispose()
    {
        // After the kill, the wait below for the port to close keeps the next TestServer's Listens
        // from seeing the old server.
        m_server.Kill();
        m_server.WaitForExit();
        ConsoleUi.Until(() => !Listens(), "the server to end");
        Directory.Delete(Dir, true);
    }
}

public class MonitorTests
{
    /// <summary>
    /// Used for reflection on private and static members of the console's types.
    /// </summary>
    const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    /// <summary>
    /// Switches the console to its Monitor view once it sees the server running, and presses
    /// Start Monitoring.
    /// </summary>
    static TreeView StartMonitoring(MngmntConsoleFormDS2 form, Cntrl_Mngmnt_Console console)
    {
        ConsoleUi.Click(ConsoleUi.Get<Control>(form, "m_main_form_toolbar_monitor_pctbox"));
        // The console flips this field once it sees the server running; Start Monitoring is
        // pressed only after that.
        ConsoleUi.Until(() => !console.garmenix2_application_is_stopped, "the console to see the server");
        ConsoleUi.Get<Button>(form, "m_monitor_panel_startstop_btn").PerformClick();
        Assert.True(console.IsConnected());
        TreeView tree = ConsoleUi.Get<TreeView>(console, "m_trv_nodes");
        // Waits for the Conversion statistics child, because later lookups index Nodes[0] of that
        // node.
        ConsoleUi.Until(() => Processing(tree, "Conversion") != null && Processing(tree, "Conversion").Nodes[0].Text.StartsWith("running="), "the conversion statistics");
        return tree;
    }

    /// <summary>
    /// Presses Stop Monitoring and waits until the link is closed.
    /// </summary>
    static void StopMonitoring(MngmntConsoleFormDS2 form, Cntrl_Mngmnt_Console console)
    {
        Button startstop = ConsoleUi.Get<Button>(form, "m_monitor_panel_startstop_btn");
        startstop.PerformClick();
        Assert.False(console.IsConnected());
        Assert.Equal("Start Monitoring", startstop.Text);
        Assert.Empty(ConsoleUi.Get<TreeView>(console, "m_trv_nodes").Nodes);
        // The Init button comes back enabled only once the link has fully closed.
        ConsoleUi.Until(() => ConsoleUi.Get<Button>(console, "m_btn_init").Enabled, "the link to close");
    }

    static TreeNode Processing(TreeView tree, string name)
    {
        // Null while the tree is empty, for example after monitoring stops; only the first root
        // node is searched.
        return tree.Nodes.Count == 0 ? null : tree.Nodes[0].Nodes.Cast<TreeNode>().FirstOrDefault(n => n.Text == name);
    }

    static TreeNode Job(TreeView tree, string file)
    {
        // Job nodes read as the file name, a space and the state in brackets; matching on the name
        // plus " (" keeps one file name from matching a longer one that starts with it.
        return Processing(tree, "Conversion").Nodes.Cast<TreeNode>().FirstOrDefault(n => n.Text.StartsWith(file + " ("));
    }

    /// <summary>
    /// Runs the context menu command of a tree node as the console's menu does on right click.
    /// </summary>
    static void MenuCommand(Cntrl_Mngmnt_Console console, TreeNode node, string command)
    {
        ContextMenuStrip menu = ConsoleUi.Get<ContextMenuStrip>(console, "m_cntxmnu_tree_node");
        Assert.Same(menu, node.ContextMenuStrip);
        // SetUpContexMenu fills the shared menu, so old entries must go first or the Single below
        // would find duplicates.
        menu.Items.Clear();
        // The node's Tag holds the console object behind it, which builds the menu for its own
        // commands.
        ConsoleUi.Call(node.Tag, "SetUpContexMenu", menu);
        ToolStripItem item = menu.Items.Cast<ToolStripItem>().Single(i => i.Text == command);
        Assert.True(item.Enabled, command + " is enabled");
        item.PerformClick();
    }

    [Fact]
    public void StartMonitoringShowsFileProcessingAndThePop3Profile() { InBin.Run(StartMonitoringShowsFileProcessingAndThePop3ProfileBody); }
    static void StartMonitoringShowsFileProcessingAndThePop3ProfileBody()
    {
        using (TestServer server = new TestServer())
        {
            ConsoleUi.WithMainForm((form, console, boxes) =>
            {
                TreeView tree = StartMonitoring(form, console);
                // The POP3 node can arrive after the conversion statistics, so the test waits
                // until it has its one profile child.
                ConsoleUi.Until(() => tree.Nodes.Cast<TreeNode>().Any(n => n.Text == "POP3" && n.Nodes.Count == 1), "the POP3 node");

                Assert.Equal("File Processing", tree.Nodes[0].Text);
                Assert.Equal(new[] { "Conversion", "PDF creation" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                // Nothing was dropped, so the PDF creation counters are all zero.
                Assert.Equal("running=0 waiting=0 successful=0 failed=0", Processing(tree, "PDF creation").Nodes[0].Text);
                Assert.Equal(server.Pop3Profile, tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "POP3").Nodes[0].Text);
                StopMonitoring(form, console);
                Assert.Empty(boxes);
            });
        }
    }

    [Fact]
    public void DroppedFileBecomesAJobThatEndsSuccessful() { InBin.Run(DroppedFileBecomesAJobThatEndsSuccessfulBody); }
    static void DroppedFileBecomesAJobThatEndsSuccessfulBody()
    {
        using (TestServer server = new TestServer())
        {
            ConsoleUi.WithMainForm((form, console, boxes) =>
            {
                TreeView tree = StartMonitoring(form, console);
                // The file holds only a PDF header line.
                File.WriteAllText(Path.Combine(server.In, "report.pdf"), "%PDF-1.4");
                ConsoleUi.Until(() => Job(tree, "report.pdf") != null, "the job to appear");
                ConsoleUi.Until(() => Job(tree, "report.pdf").Text == "report.pdf (successful)", "the job to end");
                // A successful job moves the file from In to Out.
                Assert.True(File.Exists(Path.Combine(server.Out, "report.pdf")));
                Assert.False(File.Exists(Path.Combine(server.In, "report.pdf")));
                // The counters settle after the job's state changes, so they are polled as well.
                ConsoleUi.Until(() => Processing(tree, "Conversion").Nodes[0].Text == "running=0 waiting=0 successful=1 failed=0", "the statistics");
                StopMonitoring(form, console);
                Assert.Empty(boxes);
            });
        }
    }

    [Fact]
    public void CancelAndCancelAllEndJobsCancelled() { InBin.Run(CancelAndCancelAllEndJobsCancelledBody); }
    static void CancelAndCancelAllEndJobsCancelledBody()
    {
        using (TestServer server = new TestServer())
        {
            ConsoleUi.WithMainForm((form, console, boxes) =>
            {
                TreeView tree = StartMonitoring(form, console);
                string[] files = { "a.pdf", "b.pdf", "c.pdf" };
                foreach (string file in files)
                    File.WriteAllText(Path.Combine(server.In, file), "%PDF-1.4");
                // One file is processed at a time, so two of them wait.
                ConsoleUi.Until(() => files.All(f => Job(tree, f) != null) && Processing(tree, "Conversion").Nodes[0].Text.StartsWith("running=1 waiting=2"), "the jobs to queue");

                // Two of the three are waiting; the first waiting one is cancelled on its own.
                TreeNode waiting = files.Select(f => Job(tree, f)).First(n => n.Text.EndsWith("(waiting)"));
                MenuCommand(console, waiting, "Cancel");
                ConsoleUi.Until(() => waiting.Text.EndsWith("(cancelled)"), "the job to be cancelled");

                // Cancel All on the Conversion node cancels the remaining jobs, the running one
                // included.
                MenuCommand(console, Processing(tree, "Conversion"), "Cancel All");
                ConsoleUi.Until(() => files.All(f => Job(tree, f).Text.EndsWith("(cancelled)")), "all jobs to be cancelled");
                Assert.Empty(Directory.GetFiles(server.In));
                // No job finished, so the Out folder was never created.
                Assert.False(Directory.Exists(server.Out));
                StopMonitoring(form, console);
                Assert.Empty(boxes);
            });
        }
    }

    [Fact]
    public void StartMonitoringWithoutServerShowsTheErrorAndStaysDisconnected() { InBin.Run(StartMonitoringWithoutServerShowsTheErrorAndStaysDisconnectedBody); }
    static void StartMonitoringWithoutServerShowsTheErrorAndStaysDisconnectedBody()
    {
        ConsoleUi.WithMainForm((form, console, boxes) =>
        {
            // No TestServer in this body, so the connect attempt fails.
            ConsoleUi.Click(ConsoleUi.Get<Control>(form, "m_main_form_toolbar_monitor_pctbox"));
            Button startstop = ConsoleUi.Get<Button>(form, "m_monitor_panel_startstop_btn");
            startstop.PerformClick();

            // The exact text of the connection error, including its " \n " separator.
            Assert.Equal("Can't connect to " + Common.product_name + " \n Another Management Console could be connected to " + Common.product_name + ". or Service is not Running.", Assert.Single(boxes));
            Assert.False(console.IsConnected());
            Assert.Equal("Start Monitoring", startstop.Text);
            // The failed connect leaves no handler behind to handle the next connection's messages twice.
            Assert.Null(typeof(MngmntNode.MngmntNode).GetField("MessageFromNode", All).GetValue(null));
            boxes.Clear();
        });
    }

    static object NewNode(string type, TreeNode node)
    {
        // Creates the node type by name through a possibly non-public constructor that takes the
        // TreeNode; the new object ends up in the TreeNode's Tag, which the tests use afterwards.
        return Activator.CreateInstance(typeof(Cntrl_Mngmnt_Console).Assembly.GetType("MngmntConsole." + type), All, null, new object[] { node }, null);
    }

    static void Dispatch(Common.NodeID from, Common.MessageType type, string body)
    {
        // The console keeps a single Context reached through GetContext; its private dispatcher is
        // what routes incoming messages.
        object context = typeof(Cntrl_Mngmnt_Console).Assembly.GetType("MngmntConsole.Context").GetMethod("GetContext").Invoke(null, null);
        object dispatcher = ConsoleUi.Get<object>(context, "m_msg_dispatcher");
        // OnMessage returns true when a node handled the message, which is addressed to the
        // console as a real one would be.
        Assert.True((bool)ConsoleUi.Call(dispatcher, "OnMessage", new Message(from, Common.NodeID.mngmntConsole, type, body)));
    }

    [Fact]
    public void Pop3NodeShowsItsProfilesMessagesAndFiles()
    {
        TreeNode pop3 = new TreeNode();
        NewNode("TND_POP3_Node", pop3);
        // The profile comes first so that later messages carrying profile_id 7 have a parent node.
        Dispatch(Common.NodeID.pop3_node, Common.MessageType.profile_information_response, "<profile><object_id>7</object_id><name>sales</name></profile>");
        Dispatch(Common.NodeID.pop3_node, Common.MessageType.message_action_response,
            "<msg_action><msg_action_id>11</msg_action_id><email_from>ann@example.com</email_from><state>0</state><profile_id>7</profile_id></msg_action>");
        Dispatch(Common.NodeID.pop3_node, Common.MessageType.data_bus_file_action,
            "<file_action><profile_id>7</profile_id><msg_action_id>11</msg_action_id><file_action_id>21</file_action_id><file_name>offer.doc</file_name><file_processing_type>1</file_processing_type><file_action_process_result>0</file_action_process_result></file_action>");
        // Same msg_action_id 11 with state 1: the existing message node is updated rather than a
        // second one added, as the Single below proves.
        Dispatch(Common.NodeID.pop3_node, Common.MessageType.message_action_response,
            "<msg_action><msg_action_id>11</msg_action_id><email_from>ann@example.com</email_from><state>1</state><profile_id>7</profile_id></msg_action>");

        TreeNode message = pop3.Nodes.Cast<TreeNode>().Single(n => n.Text == "sales").Nodes.Cast<TreeNode>().Single();
        Assert.Equal("ann@example.com(processed)", message.Text);
        // The processed state also turns the message green.
        Assert.Equal(System.Drawing.Color.Green, message.ForeColor);
        Assert.Equal("offer.doc(successful)", message.Nodes.Cast<TreeNode>().Single().Text);
        ConsoleUi.Call(pop3.Tag, "Destruct");
    }

    [Fact]
    public void ExchangeNodeShowsItsProfilesMessagesAndFiles()
    {
        TreeNode exchange = new TreeNode();
        NewNode("TND_Exchange_Node", exchange);
        // The Exchange node takes its own message types for the same profile, message and file
        // records.
        Dispatch(Common.NodeID.Exchange2, Common.MessageType.ProfileExtractResponse, "<profile><object_id>3</object_id><name>Outlook</name></profile>");
        Dispatch(Common.NodeID.Exchange2, Common.MessageType.update_message_process_state,
            "<msg_action><msg_action_id>5</msg_action_id><email_from>bob@example.com</email_from><state>0</state><profile_id>3</profile_id></msg_action>");
        Dispatch(Common.NodeID.Exchange2, Common.MessageType.update_file_process_result,
            "<file_action><profile_id>3</profile_id><msg_action_id>5</msg_action_id><file_action_id>9</file_action_id><file_name>scan.tif</file_name><file_processing_type>1</file_processing_type><file_action_process_result>0</file_action_process_result></file_action>");
        // The same file_action_id 9 now reports result 1, which turns the file entry to failed.
        Dispatch(Common.NodeID.Exchange2, Common.MessageType.update_file_process_result,
            "<file_action><profile_id>3</profile_id><msg_action_id>5</msg_action_id><file_action_id>9</file_action_id><file_name>scan.tif</file_name><file_processing_type>1</file_processing_type><file_action_process_result>1</file_action_process_result></file_action>");

        TreeNode message = exchange.Nodes.Cast<TreeNode>().Single(n => n.Text == "Outlook").Nodes.Cast<TreeNode>().Single();
        // The message stays in its received state because no later state was sent for it.
        Assert.Equal("bob@example.com(received)", message.Text);
        TreeNode file = message.Nodes.Cast<TreeNode>().Single();
        Assert.Equal("scan.tif(failed)", file.Text);
        // The failed file entry is shown in red.
        Assert.Equal(System.Drawing.Color.Red, file.ForeColor);
        ConsoleUi.Call(exchange.Tag, "Destruct");
    }
}
