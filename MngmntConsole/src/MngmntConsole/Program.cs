/*
 * Starts the management console: unless launched with /pin, it shows a splash and the trial-choice
 * dialog before running the main form.
 */
using System;
using System.Windows.Forms;
using Registration;

namespace MngmntConsole
{
    static class Program
    {
        [STAThread]
        static void Main()
	    {
            Application.EnableVisualStyles ();
            Application.SetCompatibleTextRenderingDefault(false);
            MngmntConsoleFormDS2 mngmnt_console = new MngmntConsoleFormDS2 ();

            // Contains is a substring test on the whole command line, so "/pin" anywhere in it,
            // even inside the path, skips the splash and the prompt.
            if ( !Environment.CommandLine.Contains("/pin") )
            {
                Splash.SplashScreen splash = new Splash.SplashScreen(1500);
                splash.MainForm = mngmnt_console;
                splash = null;

                bool enter_pin = false;
                Registration.Registration.ChooseTrialOption(ref enter_pin);
            }
         
            Application.Run(mngmnt_console);
	    }
    }
}
