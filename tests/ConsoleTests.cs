/*
 * ConsoleUi reaches the console's private fields, methods and handlers through reflection. Its
 * timers pump the UI thread and act on forms as they appear, including inside modal dialogs.
 * WithMainForm opens MngmntConsoleFormDS2 and gives each test the form, its console control and a
 * list that collects the text of every message box, then closes the form. Most ConsoleTests end
 * with Assert.Empty on that list, so any unexpected message box fails them. Tests that start
 * processes compare process ids taken before and after, and kill only the new ones in finally
 * blocks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using MngmntConsole;
using Xunit;

/// <summary>
/// Reaches the console's controls and handlers as its forms hold them, and pumps the UI thread.
/// </summary>
static class ConsoleUi
{
    /// <summary>
    /// Including NonPublic and Static lets Get and Call find private designer fields and handlers.
    /// A field name that does not exist makes GetField return null, so Get then throws
    /// NullReferenceException.
    /// </summary>
    const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    public static T Get<T>(object o, string field)
    {
        return (T)o.GetType().GetField(field, All).GetValue(o);
    }

    public static object Call(object o, string method, params object[] args)
    {
        return o.GetType().GetMethod(method, All).Invoke(o, args);
    }

    /// <summary>
    /// Raises the control's Click as a mouse click does, also for hidden buttons.
    /// </summary>
    public static void Click(Control c)
    {
        // OnClick is protected, so it is looked up by its exact (EventArgs) signature and invoked
        // directly. This skips the visibility and enabled checks that come before a real click.
        c.GetType().GetMethod("OnClick", All, null, new[] { typeof(EventArgs) }, null).Invoke(c, new object[] { EventArgs.Empty });
    }

    /// <summary>
    /// The condition is tested before the deadline, so a condition that becomes true late still
    /// passes. With the default 30 seconds and 50 ms sleeps, that comes to roughly 600 checks
    /// before failing.
    /// </summary>
    public static void Until(Func<bool> done, string what, int seconds = 30)
    {
        DateTime end = DateTime.Now.AddSeconds(seconds);
        while (!done())
        {
            if (DateTime.Now > end)
                Assert.Fail("Timed out waiting for " + what);
            Application.DoEvents();
            Thread.Sleep(50);
        }
    }

    /// <summary>
    /// Runs act once on the UI thread as soon as a form of the given type is shown (also inside a
    /// modal loop); message boxes are recorded in boxes and closed (answered "no").
    /// </summary>
    public static System.Windows.Forms.Timer Watch(string form_type, Action<Form> act, List<string> boxes)
    {
        // Runs on the UI thread every 200 ms and also ticks inside modal loops, which is how it
        // reaches dialogs shown with ShowDialog. ToArray copies OpenForms because closing a form
        // changes the collection.
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        timer.Interval = 200;
        timer.Tick += delegate
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                // Message boxes are recognised by the runtime type name MessageBoxForm, and their
                // text is read from its private msgbox_text field.
                if (form.GetType().Name == "MessageBoxForm")
                {
                    boxes.Add(Get<string>(form, "msgbox_text"));
                    form.Close();
                }
                else if (act != null && form.GetType().Name == form_type && form.Visible)
                {
                    // act is cleared before it runs, so a tick raised while once is still inside a
                    // modal loop cannot run it a second time.
                    Action<Form> once = act;
                    act = null;
                    once(form);
                }
            }
        };
        // The timer is returned so that callers can stop it once their form has been handled.
        timer.Start();
        return timer;
    }

    /// <summary>
    /// First reads the name in Configurations/current, then follows the given path inside the
    /// Configuration with that name. For example, "File_processing_folders/LogDir" gives that
    /// configuration's log folder.
    /// </summary>
    public static string CurrentConfigValue(string path_in_configuration)
    {
        XmlDocument doc = new XmlDocument();
        doc.Load(Path.Combine(InBin.Dir, "PDFServer.cfg"));
        string current = doc.SelectSingleNode("PDFServer/Configurations/current").InnerText;
        return doc.SelectSingleNode("PDFServer/Configurations/Configuration[name='" + current + "']/" + path_in_configuration).InnerText;
    }

    public static int[] ServerPids()
    {
        // Server processes are found by process name, so callers take this list before and after
        // an action to tell which processes it started.
        return Process.GetProcessesByName(Common.szGARMENIXDesckTopAppFriendlyName).Select(p => p.Id).ToArray();
    }

    /// <summary>
    /// Opens the main form as Program.Main does and runs the test on it; message boxes are
    /// recorded and closed. At the end the form is closed the way the user does (its "start the
    /// server?" question is answered no), which also ends the console's service monitor thread.
    /// </summary>
    public static void WithMainForm(Action<MngmntConsoleFormDS2, Cntrl_Mngmnt_Console, List<string>> test)
    {
        List<string> boxes = new List<string>();
        // A null form type with a null action only records and closes message boxes, for the whole
        // test.
        Watch(null, null, boxes);
        MngmntConsoleFormDS2 form = new MngmntConsoleFormDS2();
        try
        {
            form.Show();
            // Lets the form finish showing and handle pending messages before the test reads its
            // controls.
            Application.DoEvents();
            test(form, Get<Cntrl_Mngmnt_Console>(form, "m_cntrl_console"), boxes);
        }
        finally
        {
            form.Close();
            // Waits up to 30 seconds for the close, which also covers the question box that the
            // recorder answers.
            Until(() => form.IsDisposed || !form.Visible, "the form to close");
        }
    }
}

public class ConsoleTests
{
    [Fact]
    public void MainFormOpensWithManageAndToolbarSwitchesViews() { InBin.Run(MainFormOpensWithManageAndToolbarSwitchesViewsBody); }
    static void MainFormOpensWithManageAndToolbarSwitchesViewsBody()
    {
        ConsoleUi.WithMainForm((form, console, boxes) =>
        {
            // Visible reads false whenever any parent is hidden, so these checks reflect what is
            // really on screen.
            Func<string, bool> shown = name => ConsoleUi.Get<Control>(form, name).Visible;
            Func<string, bool> console_shows = name => ConsoleUi.Get<Control>(console, name).Visible;

            Assert.True(shown("m_main_form_side_bar_manage_pnl") && shown("m_panel_manage_monitor") && console_shows("m_mngmnt_console_manage"));

            ConsoleUi.Click(ConsoleUi.Get<Control>(form, "m_main_form_toolbar_monitor_pctbox"));
            Assert.True(shown("m_main_form_side_bar_monitor_pnl") && console_shows("m_mngmnt_console_monitor") && !console_shows("m_mngmnt_console_manage"));
            Assert.False(shown("m_main_form_side_bar_manage_pnl"));

            ConsoleUi.Click(ConsoleUi.Get<Control>(form, "m_main_form_toolbar_configure_pctbox"));
            Assert.True(shown("m_main_form_side_bar_configure_pnl") && shown("m_panel_config_editor") && !shown("m_panel_manage_monitor"));

            ConsoleUi.Click(ConsoleUi.Get<Control>(form, "m_main_form_toolbar_job_tickets_pctbox"));
            Assert.True(shown("m_main_form_side_bar_job_tickets_pnl") && shown("m_panel_job_tickets") && !shown("m_panel_config_editor"));

            ConsoleUi.Click(ConsoleUi.Get<Control>(form, "m_main_form_toolbar_manage_pctbox"));
            Assert.True(shown("m_main_form_side_bar_manage_pnl") && shown("m_panel_manage_monitor") && console_shows("m_mngmnt_console_manage"));
            Assert.False(shown("m_panel_job_tickets") || shown("m_main_form_side_bar_job_tickets_pnl"));
            Assert.Empty(boxes);
        });
    }

    [Fact]
    public void ServiceRowStartsAndStopsTheService() { InBin.Run(ServiceRowStartsAndStopsTheServiceBody); }
    /// <summary>
    /// The row is driven through its button. Each state is checked both on the label and through a
    /// new ServiceController, which reads the state afresh rather than from the console.
    /// </summary>
    static void ServiceRowStartsAndStopsTheServiceBody()
    {
        ConsoleUi.WithMainForm((form, console, boxes) =>
        {
            Button button = ConsoleUi.Get<Button>(console, "m_btn_start_garmenix_service");
            Label state = ConsoleUi.Get<Label>(console, "m_manage_run_service_lb2");
            try
            {
                ConsoleUi.Until(() => button.Enabled && button.Text == "Start", "the service row to offer Start");
                Assert.Equal("not running", state.Text);

                button.PerformClick();
                ConsoleUi.Until(() => state.Text == "running" && button.Text == "Stop", "the service row to show running");
                Assert.Equal(ServiceControllerStatus.Running, new ServiceController("AbsolutePDFService").Status);

                button.PerformClick();
                ConsoleUi.Until(() => state.Text == "not running" && button.Text == "Start", "the service row to show not running");
                Assert.Equal(ServiceControllerStatus.Stopped, new ServiceController("AbsolutePDFService").Status);
                Assert.Empty(boxes);
            }
            finally
            {
                // Stops a service left running by a failed assertion, so later tests start with it
                // stopped.
                ServiceController service = new ServiceController("AbsolutePDFService");
                if (service.Status == ServiceControllerStatus.Running)
                    service.Stop();
            }
        });
    }

    [Fact]
    public void ApplicationRowStartsTheServerTheConsoleSeesRunning() { InBin.Run(ApplicationRowStartsTheServerTheConsoleSeesRunningBody); }
    static void ApplicationRowStartsTheServerTheConsoleSeesRunningBody()
    {
        // Ids taken before the form opens let the cleanup kill only servers started by this test.
        int[] before = ConsoleUi.ServerPids();
        ConsoleUi.WithMainForm((form, console, boxes) =>
        {
            Button button = ConsoleUi.Get<Button>(console, "m_btn_start_application");
            Label state = ConsoleUi.Get<Label>(console, "m_manage_run_application_lb2");
            try
            {
                ConsoleUi.Until(() => button.Enabled && button.Text == "Start", "the application row to offer Start");
                button.PerformClick();
                ConsoleUi.Until(() => state.Text == "running" && button.Text == "Stop", "the application row to show running");
                // The console's public flag must agree with the row's label.
                Assert.False(console.garmenix2_application_is_stopped);
                Assert.NotEmpty(ConsoleUi.ServerPids().Except(before));
                Assert.Empty(boxes);
            }
            finally
            {
                foreach (int pid in ConsoleUi.ServerPids().Except(before))
                    Process.GetProcessById(pid).Kill();
            }
            // Placed after the kill, this checks that the console itself notices the server has
            // ended and updates the row.
            ConsoleUi.Until(() => state.Text == "not running", "the application row to show not running");
        });
    }

    [Fact]
    public void LogButtonShowsTheLogOfTheCurrentConfiguration() { InBin.Run(LogButtonShowsTheLogOfTheCurrentConfigurationBody); }
    static void LogButtonShowsTheLogOfTheCurrentConfigurationBody()
    {
        // A notepad in the current folder, where the console looks first, records the file it is
        // asked to show.
        string dir = Path.Combine(Path.GetTempPath(), "console_log_test_" + Process.GetCurrentProcess().Id);
        string shown = Path.Combine(dir, "shown.txt");
        Directory.CreateDirectory(dir);
        // A shell script named notepad.exe writes its first argument into shown.txt. chmod makes
        // it executable, which ties the test to a Unix system with /bin/sh.
        File.WriteAllText(Path.Combine(dir, "notepad.exe"), "#!/bin/sh\necho \"$1\" > '" + shown + "'\n");
        Process.Start("chmod", "+x " + Path.Combine(dir, "notepad.exe")).WaitForExit();
        Environment.CurrentDirectory = dir;
        try
        {
            ConsoleUi.WithMainForm((form, console, boxes) =>
            {
                ConsoleUi.Click(ConsoleUi.Get<Control>(form, "m_manage_log_btn"));
                // Waits for non-empty content rather than just the file, because the redirect
                // creates the file before echo writes to it.
                ConsoleUi.Until(() => File.Exists(shown) && File.ReadAllText(shown).Length > 0, "notepad to be started");
                // The expected path is the current configuration's LogDir joined with "Log.log".
                Assert.Equal(Path.Combine(ConsoleUi.CurrentConfigValue("File_processing_folders/LogDir"), "Log.log"), File.ReadAllText(shown).Trim());
                Assert.Empty(boxes);
            });
        }
        finally
        {
            // The working directory is restored before the temporary folder is deleted, together
            // with its script and output.
            Environment.CurrentDirectory = InBin.Dir;
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void NewJobTicketStartsTheTicketEditorWithACommandLineItParses() { InBin.Run(NewJobTicketStartsTheTicketEditorWithACommandLineItParsesBody); }
    static void NewJobTicketStartsTheTicketEditorWithACommandLineItParsesBody()
    {
        // Lists the numeric /proc entries whose NUL-separated command line contains
        // TicketEditor.exe. A process that ends between listing and reading raises IOException and
        // is skipped, which makes this check Linux-only.
        Func<int[]> editors = () => Directory.GetDirectories("/proc").Select(d => Path.GetFileName(d)).Where(p => p.All(char.IsDigit))
            .Where(p => { try { return File.ReadAllText("/proc/" + p + "/cmdline").Contains("TicketEditor.exe"); } catch (IOException) { return false; } })
            .Select(int.Parse).ToArray();
        int[] before = editors();
        ConsoleUi.WithMainForm((form, console, boxes) =>
        {
            ConsoleUi.Click(ConsoleUi.Get<Control>(form, "m_main_form_toolbar_job_tickets_pctbox"));
            ConsoleUi.Get<RadioButton>(form, "m_job_tickets_creation_rb").Checked = true;
            ConsoleUi.Click(ConsoleUi.Get<Control>(form, "m_job_tickets_new_btn"));
            int[] started = null;
            // The assignment inside the lambda keeps the new ids, so the finally block can kill
            // them.
            ConsoleUi.Until(() => (started = editors().Except(before).ToArray()).Length > 0, "the ticket editor to start");
            try
            {
                // The editor reads "|<type> |<hand-back file> |<state>" as ConfigEditor's enum names.
                string[] args = File.ReadAllText("/proc/" + started[0] + "/cmdline").Split('\0').SkipWhile(a => !a.EndsWith("TicketEditor.exe")).Skip(1).Where(a => a != "").ToArray();
                Assert.Equal(3, args.Length);
                Assert.Equal(ConfigEditor.JobTickedType.Creation, Enum.Parse(typeof(ConfigEditor.JobTickedType), args[0].TrimStart('|')));
                Assert.True(File.Exists(args[1].TrimStart('|')));
                Assert.Equal(ConfigEditor.JobTickedState.New, Enum.Parse(typeof(ConfigEditor.JobTickedState), args[2].TrimStart('|')));
                // After three seconds the editor must still be running, which shows it accepted
                // these arguments instead of exiting.
                Thread.Sleep(3000);
                Assert.False(Process.GetProcessById(started[0]).HasExited);
                File.Delete(args[1].TrimStart('|'));
                Assert.Empty(boxes);
            }
            finally
            {
                foreach (int pid in started)
                    Process.GetProcessById(pid).Kill();
            }
        });
    }

    [Fact]
    public void UnregisteredLicenceKeepsTheWelcomeDialogAndRefusesThePin() { InBin.Run(UnregisteredLicenceKeepsTheWelcomeDialogAndRefusesThePinBody); }
    /// <summary>
    /// With the shown PMProxy always answering version_none and refusing every PIN, the welcome
    /// dialog must call the copy unregistered, and a PIN entered from the console must be refused.
    /// </summary>
    static void UnregisteredLicenceKeepsTheWelcomeDialogAndRefusesThePinBody()
    {
        List<string> welcome_boxes = new List<string>();
        string welcome_text = null;
        // ChooseTrialOption shows the welcome form modally. The watcher reads its label and clicks
        // the Enter PIN picture box from inside that modal loop, and the choice comes back through
        // enter_pin.
        System.Windows.Forms.Timer welcome_watch = ConsoleUi.Watch("Welcome_from", welcome =>
        {
            welcome_text = ConsoleUi.Get<Label>(welcome, "m_lbl_proceed_1").Text;
            ConsoleUi.Click(ConsoleUi.Get<Control>(welcome, "m_pctbox_Enter_PIN"));
        }, welcome_boxes);
        bool enter_pin = false;
        Registration.Registration.ChooseTrialOption(ref enter_pin);
        welcome_watch.Stop();
        Assert.Equal("Unregistered version.", welcome_text);
        Assert.True(enter_pin);
        Assert.Empty(welcome_boxes);

        ConsoleUi.WithMainForm((form, console, boxes) =>
        {
            string pin_answer = null;
            bool open_after_refusal = false;
            // OnClick runs synchronously, so the refusal message can be read right after OK. A
            // refused PIN must leave the dialog open with no DialogResult; Cancel then closes it.
            ConsoleUi.Watch("Pin_Dialog", dialog =>
            {
                Label message = ConsoleUi.Get<Label>(dialog, "m_lbl_message");
                ConsoleUi.Get<TextBox>(dialog, "m_txt_pin").Text = "1234-5678";
                ConsoleUi.Click(ConsoleUi.Get<Button>(dialog, "m_btn_ok"));
                pin_answer = message.Text;
                open_after_refusal = dialog.Visible && dialog.DialogResult == DialogResult.None;
                ConsoleUi.Click(ConsoleUi.Get<Button>(dialog, "m_btn_cancel"));
            }, boxes);
            // The assertions below rely on the watcher having handled and closed the PIN dialog
            // inside its modal loop before this click returns.
            ConsoleUi.Click(ConsoleUi.Get<Control>(form, "m_main_form_buy_now_btn"));
            Assert.StartsWith("The PIN was not accepted.", pin_answer);
            Assert.True(open_after_refusal);
            // After the refusal, the console keeps its PIN button's current colour red.
            Assert.Equal(Color.Red, ConsoleUi.Get<Color>(console, "m_pin_button_forecolor_current"));
            Assert.Empty(boxes);
        });
    }
}
