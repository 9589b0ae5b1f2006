/*
 * Shows a welcome dialog when the proxy reports a trial or unlicensed version and records whether
 * the user chose to enter a PIN. Both public entry points share one implementation. The
 * parameterless one relaunches MngmntConsole.exe with /pin when a PIN is wanted; the ref overload
 * hands the choice back to the caller.
 */
using System;
using System.Windows.Forms;

namespace Registration
{
    public static class Registration
    {
        private static void ChooseTrialOptionImpl(bool is_mangement_console, ref bool enter_pin)
        {
            // Reset first, so the result stays false for unlisted versions and when an exception
            // is caught.
            enter_pin = false;
            try
            {
                GARMENIX.PMProxy.Sofrware_Version currentVer = GARMENIX.PMProxy.GetCurrentSofrware_Version();
                Welcome_from form;
                switch (currentVer)
                {
                    case GARMENIX.PMProxy.Sofrware_Version.version_trial:
                    case GARMENIX.PMProxy.Sofrware_Version.version_14_days:
                    case GARMENIX.PMProxy.Sofrware_Version.version_30_days:
                    // All four listed values, including version_none, get the dialog; any other
                    // version returns without prompting.
                    case GARMENIX.PMProxy.Sofrware_Version.version_none:
                        form = new Welcome_from();
                        form.Version = currentVer;
                        form.ShowDialog();
                        // Read before Dispose, because the form is discarded right after.
                        enter_pin = form.EnterPin;
                        form.Dispose();
                        form = null;
                        break;
                    default:
                        break;
                }

            }
            catch (Exception eErr)
            {
                // Failures from the proxy or the dialog become a warning box rather than an
                // exception, so startup carries on.
                MessageBox.Show(null, eErr.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public static void ChooseTrialOption()
        {
            bool tmp = false;
            ChooseTrialOptionImpl(false, ref tmp);
            if(tmp)
            {
                System.IO.FileInfo exe_info = new System.IO.FileInfo(Application.ExecutablePath);
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                // Built from the running executable's folder, so the copy of MngmntConsole.exe
                // beside it is the one started.
                process.StartInfo.FileName = exe_info.DirectoryName + "\\MngmntConsole.exe";
                process.StartInfo.Arguments = "/pin";
                process.Start();
            }
        }

        public static void ChooseTrialOption ( ref bool enter_pin )
        {
            ChooseTrialOptionImpl ( true, ref enter_pin );
        }
    }
}
