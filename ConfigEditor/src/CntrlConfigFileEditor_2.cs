/*
 * Lets the user open an XML configuration file, edit it in the embedded CntrlConfigEditor, check
 * it with a native validation library, and save it back or to a copy. The loaded XmlDocument in
 * m_configXmlDoc is the shared state: LoadConfigFromFile fills it and hands it to the editor,
 * SaveConfigToFile writes it out, and close_file clears it. Nearly every action and editor event
 * ends in ValidateControls. That method works out which buttons are enabled from whether a
 * document is loaded and from the editor's IsChanged and IsErrors flags. The last-used directory
 * is kept in application settings, which are saved on application exit.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;
using System.IO;
using System.ServiceProcess;
using BriraTix;

namespace ConfigEditor
{
    public partial class CntrlConfigFileEditor_2 : UserControl
    {
        /// <summary>
        /// Value ValidateConfig returns for an invalid configuration; any other value is treated as
        /// success.
        /// </summary>
        private const int ValidateConfig_FAILURE = 0;

        /// <summary>
        /// Null means no file is loaded, which makes ValidateControls disable every file button.
        /// </summary>
        private XmlDocument m_configXmlDoc;
        /// <summary>
        /// Full path of the default configuration file next to the executable, upper-cased so that
        /// save can match it against the upper-cased text box path regardless of letter case.
        /// </summary>
        private string m_CurrentCfgFilePath = "";

        /// <summary>
        /// Raised after a save to the default configuration file, with true when the save came from
        /// the form-closing handler.
        /// </summary>
        public event CurrentCfgFileSaved CurrentCfgFileSaved;
        
        public CntrlConfigFileEditor_2 ()
        {
            InitializeComponent ();
            FileInfo exec_file_info = new FileInfo(Application.ExecutablePath);
            // Both constructors build the default path the same way; the ToUpper here pairs with
            // the ToUpper in save.
            m_CurrentCfgFilePath = Path.Combine(exec_file_info.DirectoryName, Common.szDefaultConfigFileName);
            m_CurrentCfgFilePath = m_CurrentCfgFilePath.ToUpper();
            // Subscribes so that settings such as the last-used directory are saved on exit; the
            // handler unsubscribes itself.
            Application.ApplicationExit += Application_ApplicationExit;
        }

        public CntrlConfigFileEditor_2 (IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add (this);

            InitializeComponent ();
            FileInfo exec_file_info = new FileInfo(Application.ExecutablePath);
            m_CurrentCfgFilePath = Path.Combine(exec_file_info.DirectoryName, Common.szDefaultConfigFileName);
            m_CurrentCfgFilePath = m_CurrentCfgFilePath.ToUpper();
            Application.ApplicationExit += Application_ApplicationExit;
        }

        private void Application_ApplicationExit(object sender, EventArgs e)
        {
            try
            {
                // Errors while saving settings are swallowed so they never interrupt application
                // exit.
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
                // Ignore error if we cann't save settings.
            }

            // Unsubscribing stops the static ApplicationExit event from keeping this control
            // referenced.
            Application.ApplicationExit -= Application_ApplicationExit;
        }

        /// <summary>
        /// Closing handler for the hosting form: if there are unsaved edits it offers to save them,
        /// and answering No lets the form close and lose those edits.
        /// </summary>
        public void MainForm_Closing (Object sender, CancelEventArgs e)
        {
            if (m_config_editor.IsChanged)
            {
                e.Cancel = false;

                if (DialogResult.Yes == MessageBox.Show (this,
                    "Changes you made are not saved. Would you like to save your changes?",
                    "Warning",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1))
                {
                    // Passing true tells CurrentCfgFileSaved listeners that the save happened
                    // during closing.
                    save(true);
                    // Edits are still unsaved when the save was declined or the write failed.
                    e.Cancel = m_config_editor.IsChanged;
                }
            }
        }

        /// <summary>
        /// Offers to save unsaved edits, then unloads the document whatever the answer, so edits
        /// are lost if the save is declined or fails.
        /// </summary>
        public void close_file ()
        {
            if (m_config_editor.IsChanged &&
                DialogResult.Yes == MessageBox.Show (this, "Changes you made are not saved. Would you like to save your changes?", "Warning",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                save (false);
            }

            m_configXmlDoc = null;
            // Passing null clears the editor, and the null m_configXmlDoc leaves all buttons
            // disabled.
            m_config_editor.Contents = m_configXmlDoc;
            txt_file_location.Text = "";
            
            ValidateControls();
        }

        public void open_from_file ()
        {
            // Answering No to discarding cancels the open and keeps the current edits.
            if (m_config_editor.IsChanged &&
                DialogResult.No == MessageBox.Show (this, "Changes you made are not saved. Would you like to discard your changes?", "Warning",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                return;
            }

            // Try get/set dir where last user got/saved config file
            string szConfigFileDirectoryLast = (string)Properties.Settings.Default[Constants.m_config_file_dir_key];
            if (szConfigFileDirectoryLast != string.Empty)
            {
                openFileDialog.InitialDirectory = szConfigFileDirectoryLast;
            }
            else
            { 
                // if user didn't get/save any config files then show dir where this app installed 
                FileInfo exec_file_info = new FileInfo(Application.ExecutablePath);
                openFileDialog.InitialDirectory = exec_file_info.DirectoryName;
            }

            if (DialogResult.OK == openFileDialog.ShowDialog(this))
            {
                // The directory is stored even if loading fails, because LoadConfigFromFile
                // reports its own errors and does not throw.
                LoadConfigFromFile(openFileDialog.FileName);
                // setting new value
                FileInfo new_exec_file_info = new FileInfo(openFileDialog.FileName);
                Properties.Settings.Default[Constants.m_config_file_dir_key] = new_exec_file_info.DirectoryName;
            }

            ValidateControls();
        }

        private void btn_open_from_file_Click (object sender, EventArgs e)
        {
            open_from_file ();
        }

        /// <summary>
        /// Reloads the path last chosen in the open dialog, replacing the editor contents with a
        /// fresh parse of that file.
        /// </summary>
        public void discard_changes ()
        {
            LoadConfigFromFile(openFileDialog.FileName);

            ValidateControls();
        }

        private void btn_discard_changes_Click (object sender, EventArgs e)
        {
            discard_changes ();
        }

        public void save (bool exit_handler)
        {
            // Writes to the path shown in the text box; if the user declines or the write fails,
            // nothing else happens and the buttons are not refreshed.
            if (!SaveConfigToFile(txt_file_location.Text))
                return;
            
            // Example: a text box path of c:\app\x.cfg upper-cases to C:\APP\X.CFG, so it matches
            // a default path with those letters and listeners are notified; any other file is
            // saved silently.
            if (CurrentCfgFileSaved != null && m_CurrentCfgFilePath == txt_file_location.Text.ToUpper())
            {
                CurrentCfgFileSaved (exit_handler);
            }
            ValidateControls();
        }

        private void btn_save_Click (object sender, EventArgs e)
        {
            save (false);
        }

        /// <summary>
        /// Returns true only when the document was written; a declined warning prompt returns
        /// false, and an I/O error returns false after showing its message.
        /// </summary>
        private bool SaveConfigToFile(string file_path)
        {
            if (m_config_editor.IsWarnings && DialogResult.No == MessageBox.Show(this,
                "There were some warnings for current configuration file, would you like to save it anyway?"
                , "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question))

            {
                return false;
            }

            try
            {
                // StreamWriter creates or overwrites the file, and XmlWriter's Flush and Close
                // push its buffered output into it before the using block disposes the writer.
                using (TextWriter tw = new StreamWriter(file_path))
                {
                    XmlWriterSettings settings = new XmlWriterSettings();
                    settings.Indent = true;
                    XmlWriter xmlWriter = XmlWriter.Create(tw, settings);
                    m_configXmlDoc.WriteTo(xmlWriter);
                    xmlWriter.Flush();
                    xmlWriter.Close();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(this, e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // The editor is told only after a successful write to the opened file; a backup copy
            // leaves the edits unsaved.
            if (String.Equals(file_path, txt_file_location.Text, StringComparison.OrdinalIgnoreCase))
            {
                m_config_editor.OnContentsSaved ();
            }
            return true;
        }

        /// <summary>
        /// Parses the file into a new document. On success the document becomes the editor's
        /// contents; on any failure the error is shown and the state is reset to no file loaded.
        /// </summary>
        private void LoadConfigFromFile (string file_path)
        {
            try
            {
                FileInfo file_info = new FileInfo(file_path);
                m_configXmlDoc = new XmlDocument();
                // With no resolver, Load does not fetch external resources that the file refers
                // to.
                m_configXmlDoc.XmlResolver = null;

                using (FileStream file_stream = file_info.OpenRead())
                {
                    m_configXmlDoc.Load(file_stream);
                }
                m_config_editor.Contents = m_configXmlDoc;
                txt_file_location.Text = openFileDialog.FileName;
            }
            catch (Exception e)
            {
                MessageBox.Show(this, e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                m_configXmlDoc = null;
                txt_file_location.Text = "";
            }
        }

        /// <summary>
        /// These is_* methods apply the same rules as ValidateControls so a host can mirror them,
        /// but unlike ValidateControls they do not check whether a document is loaded.
        /// </summary>
        public bool is_cfg_file_loaded ()
        {
            return m_configXmlDoc != null
                ? true
                : false;
        }

        public bool is_save_enabled ()
        {
            return (m_config_editor.IsChanged && !m_config_editor.IsErrors) 
                ? true
                : false;
        }

        public bool is_discard_enabled ()
        {
            return m_config_editor.IsChanged
                ? true
                : false;
        }

        public bool is_validate_enabled ()
        {
            return m_config_editor.IsErrors
                ? false
                : true;
        }

        public bool is_save_as_enabled ()
        {
            return m_config_editor.IsErrors
                ? false
                : true;
        }

        /// <summary>
        /// Save needs unsaved edits and no errors, discard needs unsaved edits, and validate and
        /// save-as need only no errors.
        /// </summary>
        private void ValidateControls ()
        {
            if (m_configXmlDoc == null)
            {
                btn_save.Enabled = false;
                btn_discard_changes.Enabled = false;
                m_btn_validate.Enabled = false;
                m_btn_save_as.Enabled = false;
            }
            else
            {
                btn_save.Enabled = m_config_editor.IsChanged && !m_config_editor.IsErrors;
                btn_discard_changes.Enabled = m_config_editor.IsChanged;
                m_btn_validate.Enabled = !m_config_editor.IsErrors;
                m_btn_save_as.Enabled = !m_config_editor.IsErrors;
            }
        }

        private void m_config_editor_ChangedEvnt (object sender, EventArgs e)
        {
            ValidateControls ();
        }

        private void m_config_editor_ErrorWarningEvnt (object sender, EventArgs e)
        {
            ValidateControls ();
        }

        private void m_config_editor_Load (object sender, EventArgs e)
        {
            ValidateControls ();
        }

        public bool validate ()
        {
            return validate(true);
        }

        /// <summary>
        /// Writes the editor contents to a temp file, has the native ValidateConfig check it, shows
        /// the native error text on failure and deletes the temp file. Returns false for an invalid
        /// configuration or any exception.
        /// </summary>
        public bool validate(bool bShowValidatedSuccessMessage)
        {
            string temp_file_name = "";
            bool success = true;
         
            try
            { 
                // store current configuration in a temporary file
                string config_file_path = System.IO.Path.GetTempFileName ();
                using (FileStream file_stream = new FileStream(config_file_path, FileMode.Create))
                {
                    m_config_editor.Contents.Save(file_stream);
                    // Recorded so the cleanup below knows which file to delete.
                    temp_file_name = file_stream.Name;
                }

                // check if the configuration file is valid
                if (ValidateConfig (temp_file_name) == ValidateConfig_FAILURE)
                {
                    success = false;
                    // Capacity of 1024 characters; the same number is passed so the native call
                    // knows how much it may write.
                    StringBuilder sb = new StringBuilder (1024);
                    GetErr (sb, 1024);
                    MessageBox.Show (this, sb.ToString (), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception e)
            {
                success = false;
                ShowAsWarningMsgBox (e.Message);
            }

            if (success)
            {
                if( bShowValidatedSuccessMessage)
                    MessageBox.Show (this, "Validation is successful", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // delete original temp file
            if (temp_file_name != "")
            {
                // A failed delete is shown as a warning but does not change the result.
                try
                {
                    FileInfo file = new FileInfo(temp_file_name);
                    file.Delete ();
                }
                catch (Exception e)
                {
                    ShowAsWarningMsgBox (e.Message);
                }
            }

            ValidateControls ();
            return success;
        }
        
        /// <returns>nonzero if the configuration is valid, ValidateConfig_FAILURE if not</returns>
        [DllImport("ConfigValidation", EntryPoint = "ValidateConfig", CharSet = CharSet.Unicode)]
        static extern int ValidateConfig(string path);

        /// <summary>Helper function to get detailed error message for ValidateConfig ()</summary>
        [DllImport("ConfigValidation", EntryPoint = "GetErrClr", CharSet = CharSet.Unicode)]
        static extern void GetErr(StringBuilder msg, int buf_size);

        private void m_btn_validate_Click (object sender, EventArgs e)
        {
            validate ();
        }

        private void ShowAsWarningMsgBox (string msg)
        {
            MessageBox.Show (this, msg, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Writes a copy to a path the user chooses; unless that path equals the opened one, the
        /// editor's edits stay marked as unsaved.
        /// </summary>
        public void save_as ()
        {
            // Try get/set dir where last user got/saved config file
            string szConfigFileDirectoryLast = (string)Properties.Settings.Default[Constants.m_config_file_dir_key];
            // Unlike open_from_file, an empty setting leaves the dialog's own initial directory
            // unchanged.
            if (szConfigFileDirectoryLast != string.Empty)
            {
                m_saveFileDialog.InitialDirectory = szConfigFileDirectoryLast;
            }

            if (DialogResult.OK == m_saveFileDialog.ShowDialog (this))
            {
                if (SaveConfigToFile (m_saveFileDialog.FileName))
                {
                    MessageBox.Show(this,
                        "All configuration changes to GARMENIX2 are made through changing \"PDFServer.cfg\" file. Configuration file you saved is just a configuration backup.",
                        "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // setting new value
                    FileInfo new_exec_file_info = new FileInfo(m_saveFileDialog.FileName);
                    Properties.Settings.Default[Constants.m_config_file_dir_key] = new_exec_file_info.DirectoryName;
                }

                // This notification depends only on the opened file path, not on whether
                // SaveConfigToFile succeeded.
                if (CurrentCfgFileSaved != null && m_CurrentCfgFilePath == txt_file_location.Text)
                {
                    CurrentCfgFileSaved (false);
                }
            }

            ValidateControls ();
        }

        private void m_btn_save_as_Click (object sender, EventArgs e)
        {
            save_as ();
        }
    }
}
