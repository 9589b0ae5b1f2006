/*
 * Hosts the configuration editor control above a group of file buttons that open, save, save as,
 * discard and validate an XML configuration file. Loading parses the chosen file into one
 * XmlDocument, hands it to the embedded editor as its contents and shows the path. Saving writes
 * that document back with indentation. The editor's change, error/warning and load events all lead
 * to ValidateControls, which sets each button from whether a document is loaded and from the
 * editor's IsChanged and IsErrors flags. Validation writes the current contents to a temporary
 * file and passes its path to a native library. After a successful Save, or when the host form
 * closes, the user is offered to start a Windows service if it is stopped.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Runtime.InteropServices;
using System.ServiceProcess;

namespace ConfigEditor
{
    public class CntrlConfigFileEditor : UserControl
    {

        /// <summary>
        /// Native check of the configuration file at the given path; the caller treats a return of
        /// 0 as failure and then asks GetErr for the message.
        /// </summary>
        [DllImport("ConfigValidation", CharSet = CharSet.Unicode, EntryPoint = "ValidateConfig")]
        private static extern int ValidateConfig(String path);

        /// <summary>
        /// Copies the last validation error text into msg; buf_size is passed equal to the
        /// StringBuilder capacity (1024 in the caller).
        /// </summary>
        [DllImport("ConfigValidation", CharSet = CharSet.Unicode, EntryPoint = "GetErrClr")]
        private static extern void GetErr(System.Text.StringBuilder msg,int buf_size);
        
        private IContainer components=null;
        private CntrlConfigEditor m_config_editor;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txt_file_location;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_open_from_file;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_discard_changes;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Button m_btn_validate;
        private System.Windows.Forms.Button m_btn_save_as;
        private System.Windows.Forms.SaveFileDialog m_saveFileDialog;
        /// <summary>
        /// The document last loaded from disk, or null before any load and after a failed one;
        /// ValidateControls keys off this null. Saving writes this object, while validation writes
        /// m_config_editor.Contents.
        /// </summary>
        private XmlDocument m_configXmlDoc;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
		  }


		/// <summary>
		/// Builds the layout: the editor fills the top 430 pixels and stretches with the control,
		/// and the file group stays anchored to the bottom edge. Button clicks and the editor's
		/// events are wired here. Discard has CausesValidation off, so clicking it does not raise
		/// Validating on the focused editor field, and a rejected entry cannot block a discard.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.m_btn_save_as = new System.Windows.Forms.Button();
			this.m_btn_validate = new System.Windows.Forms.Button();
			this.txt_file_location = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.btn_open_from_file = new System.Windows.Forms.Button();
			this.btn_save = new System.Windows.Forms.Button();
			this.btn_discard_changes = new System.Windows.Forms.Button();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.m_saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.m_config_editor = new ConfigEditor.CntrlConfigEditor();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((AnchorStyles)((((AnchorStyles.Bottom | AnchorStyles.Left)
						| AnchorStyles.Right)))); this.groupBox1.Controls.Add(this.m_btn_save_as);
			this.groupBox1.Controls.Add(this.m_btn_validate);
			this.groupBox1.Controls.Add(this.txt_file_location);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.btn_open_from_file);
			this.groupBox1.Controls.Add(this.btn_save);
			this.groupBox1.Controls.Add(this.btn_discard_changes);
			this.groupBox1.Location = new System.Drawing.Point(5, 439);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(660, 79);
			this.groupBox1.TabIndex = 17;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Configuration File";
			// 
			// m_btn_save_as
			// 
			this.m_btn_save_as.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
			this.m_btn_save_as.Location = new System.Drawing.Point(388, 20);
			this.m_btn_save_as.Name = "m_btn_save_as";
			this.m_btn_save_as.Size = new System.Drawing.Size(78, 23);
			this.m_btn_save_as.TabIndex = 11;
			this.m_btn_save_as.Text = "Save as ...";
			this.m_btn_save_as.UseVisualStyleBackColor = true;
			this.m_btn_save_as.Click += new System.EventHandler(this.m_btn_save_as_Click);
			// 
			// m_btn_validate
			// 
			this.m_btn_validate.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
			this.m_btn_validate.Location = new System.Drawing.Point(570, 20);
			this.m_btn_validate.Name = "m_btn_validate";
			this.m_btn_validate.Size = new System.Drawing.Size(78, 23);
			this.m_btn_validate.TabIndex = 10;
			this.m_btn_validate.Text = "Validate";
			this.m_btn_validate.UseVisualStyleBackColor = true;
			this.m_btn_validate.Click += new System.EventHandler(this.m_btn_validate_Click);
			// 
			// txt_file_location
			// 
			this.txt_file_location.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
						| AnchorStyles.Right)));
			this.txt_file_location.Location = new System.Drawing.Point(9, 47);
			this.txt_file_location.Name = "txt_file_location";
			this.txt_file_location.ReadOnly = true;
			this.txt_file_location.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txt_file_location.Size = new System.Drawing.Size(640, 20);
			this.txt_file_location.TabIndex = 7;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 27);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(135, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "Configuration File Location:";
			// 
			// btn_open_from_file
			// 
			this.btn_open_from_file.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
			this.btn_open_from_file.Location = new System.Drawing.Point(206, 20);
			this.btn_open_from_file.Name = "btn_open_from_file";
			this.btn_open_from_file.Size = new System.Drawing.Size(78, 23);
			this.btn_open_from_file.TabIndex = 0;
			this.btn_open_from_file.Text = "Open ";
			this.btn_open_from_file.UseVisualStyleBackColor = true;
			this.btn_open_from_file.Click += new System.EventHandler(this.btn_open_from_file_Click);
			// 
			// btn_save
			// 
			this.btn_save.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
			this.btn_save.Location = new System.Drawing.Point(297, 20);
			this.btn_save.Name = "btn_save";
			this.btn_save.Size = new System.Drawing.Size(78, 23);
			this.btn_save.TabIndex = 2;
			this.btn_save.Text = "Save";
			this.btn_save.UseVisualStyleBackColor = true;
			this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
			// 
			// btn_discard_changes
			// 
			this.btn_discard_changes.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
			this.btn_discard_changes.CausesValidation = false;
			this.btn_discard_changes.Location = new System.Drawing.Point(479, 20);
			this.btn_discard_changes.Name = "btn_discard_changes";
			this.btn_discard_changes.Size = new System.Drawing.Size(78, 23);
			this.btn_discard_changes.TabIndex = 9;
			this.btn_discard_changes.Text = "Discard changes";
			this.btn_discard_changes.UseVisualStyleBackColor = true;
			this.btn_discard_changes.Click += new System.EventHandler(this.btn_discard_changes_Click);
			// 
			// openFileDialog
			// 
			this.openFileDialog.DereferenceLinks = false;
			this.openFileDialog.FileName = "PDFServer.cfg";
			this.openFileDialog.Filter = "Configuration files|*.cfg|All files|*.*";
			this.openFileDialog.RestoreDirectory = true;
			// 
			// m_saveFileDialog
			// 
			this.m_saveFileDialog.DefaultExt = "config";
			this.m_saveFileDialog.Filter = "Configuration files|*.cfg|All files|*.*";
			this.m_saveFileDialog.RestoreDirectory = true;
			// 
			// m_config_editor
			// 
			this.m_config_editor.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
						| AnchorStyles.Left)
						| AnchorStyles.Right)));
			this.m_config_editor.Contents = null;
			this.m_config_editor.Location = new System.Drawing.Point(0, 3);
			this.m_config_editor.Name = "m_config_editor";
			this.m_config_editor.Size = new System.Drawing.Size(667, 430);
			this.m_config_editor.TabIndex = 1;
			this.m_config_editor.Load += new System.EventHandler(this.m_config_editor_Load);
			this.m_config_editor.ChangedEvnt += new System.EventHandler(this.m_config_editor_ChangedEvnt);
			this.m_config_editor.ErrorWarningEvnt += new System.EventHandler(this.m_config_editor_ErrorWarningEvnt);
			// 
			// CntrlConfigFileEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.m_config_editor);
			this.Name = "CntrlConfigFileEditor";
			this.Size = new System.Drawing.Size(670, 521);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}


        /// <summary>
        /// Buttons keep their designer state until the editor's Load event runs ValidateControls.
        /// </summary>
        public CntrlConfigFileEditor()
        {
          InitializeComponent();
        }



        /// <summary>
        /// Public handler for a host form's Closing event; it is not wired in this class. With
        /// unsaved edits, the close is cancelled unless the user agrees to discard them. Once
        /// closing goes ahead, the user is offered to start the service if it is stopped.
        /// </summary>
        public void MainForm_Closing(object sender, CancelEventArgs e)
        {

          // On the moment main form is closing 
          // we have 2 scenarios what happend next
          // 1- Discard changes
          // 2- Exit from application without changes
          //*************************************************************

          // Checkup for changes and prompt warnings
          //*************************************************************
          if(m_config_editor.IsChanged)
          {
              // Cancel first, so answering No keeps the form open; only Yes clears the flag below.
              e.Cancel=true;
              if(DialogResult.Yes==MessageBox.Show(this
                                                ,"Changes you made are not saved. Would you like to discard your changes?"
                                                ,"Warning"
                                                ,MessageBoxButtons.YesNo
                                                ,MessageBoxIcon.Question
                                                ,MessageBoxDefaultButton.Button1))
              {
                  e.Cancel=false;
              }

              if(e.Cancel)
              { 
                return;
              }
          }

            //Start service if service is stop state
            //*************************************************************
            ServiceController sc = new ServiceController("AbsolutePDFService");
            // Reading Status throws InvalidOperationException when the service is not installed,
            // and that case is ignored. Any other failure, such as a refused Start, is only
            // reported, so the close still proceeds.
            try
            {
                if (sc.Status.Equals(ServiceControllerStatus.Stopped))
                {
                    if (DialogResult.Yes == MessageBox.Show(this,
                                "Would you like to start server now?", "Start now?",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        sc.Start();
                    }
                }
            }
            catch (InvalidOperationException)
            {
                //service does not exist
            }
            catch (Exception)
            {
                MessageBox.Show(this, "The service cannot be started.", "Information",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Asks before dropping unsaved edits. It then opens the dialog in the remembered folder,
        /// or in the executable's folder when none is stored, loads the chosen file and remembers
        /// its directory.
        /// </summary>
        private void btn_open_from_file_Click(object sender, EventArgs e)
        {

            // On the moment open button is pressed the "open file" dialog
            // is showing and prompting user to select file
            // If file selection is ok thano all configuration of form is 
            // update by controls
            //*************************************************************
            if (m_config_editor.IsChanged &&
                DialogResult.No == MessageBox.Show(  this
                            , "Changes you made are not saved. Would you like to discard your changes?"
                            , "Warning"
                            , MessageBoxButtons.YesNo
                            , MessageBoxIcon.Question
                            , MessageBoxDefaultButton.Button1))
            {
                return;
            }

            // Holds the folder of the last file opened or saved with Save as; an empty string
            // means none is stored yet.
            String config_dir = (String)ConfigEditor.Properties.Settings.Default[Constants.m_config_file_dir_key];
            if(config_dir != String.Empty)
            {
                openFileDialog.InitialDirectory = config_dir;
            }
            else
            {
                FileInfo file_info = new FileInfo(Application.ExecutablePath);
                openFileDialog.InitialDirectory = file_info.DirectoryName;
            }

      		if (DialogResult.OK == openFileDialog.ShowDialog(this))
            {
                LoadConfigFromFile(openFileDialog.FileName);
                FileInfo file_info = new FileInfo(openFileDialog.FileName);
                // Stored even if loading failed, because LoadConfigFromFile reports errors itself
                // instead of returning a result.
                ConfigEditor.Properties.Settings.Default[Constants.m_config_file_dir_key] = file_info.DirectoryName;
            }

            // Runs after a cancelled dialog too, so the buttons match whether a document is
            // loaded.
            ValidateControls();
        }


        /// <summary>
        /// Reloads the file last chosen in the open dialog without asking, so unsaved edits are
        /// replaced by the file's contents.
        /// </summary>
        private void btn_discard_changes_Click(object sender, EventArgs e)
        {

            // In moment when user want to discard his/hers changes
            // form is reloaded from file defined 
            //*************************************************************
            LoadConfigFromFile(openFileDialog.FileName);
            ValidateControls();
        }


        private void btn_save_Click(object sender, EventArgs e)
        {
            // Saves to the path shown in the text box. A declined warning prompt or a write error
            // returns false and skips the service prompt and the button refresh.
            if (SaveConfigToFile(txt_file_location.Text) == false)
            {
                return;
            }

            //Start service if service is in stopped state
            //*************************************************************
            ServiceController sc = new ServiceController("AbsolutePDFService");
            // A missing service is ignored as in MainForm_Closing, but any other failure is
            // rethrown out of the click handler.
            try
            {
                if (sc.Status.Equals(ServiceControllerStatus.Stopped))
                {
                    if (DialogResult.Yes == MessageBox.Show(this,
                                "Would you like to start server now?", "Start now?",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        sc.Start();
                    }
                }
            }
            catch (InvalidOperationException)
            {
                //service does not exist
            }
            catch (Exception)
            {
                throw;
            }

            ValidateControls();
        }


        /// <summary>
        /// Writes m_configXmlDoc to file_path as indented XML and returns whether it succeeded.
        /// Warnings only prompt here; errors are not checked because ValidateControls disables Save
        /// and Save as while the editor reports errors.
        /// </summary>
        private bool SaveConfigToFile(String file_path)
        {
            // On the moment user call save to file method
            // writer object is created and and new content is writed
            // to file defined in form
            //*************************************************************

            // Check for errors and warnings
            //*************************************************************
            if (m_config_editor.IsWarnings)
            {
                if (DialogResult.No == MessageBox.Show(this
                                    , "There were some warnings for current configuration file, would you like to save it anyway?"
                                    , "Warning"
                                    , MessageBoxButtons.YesNo
                                    , MessageBoxIcon.Question))
                {
                    return (false);
                }
            }

            // Save XmlDocument
            //*************************************************************
            try
            {
                // StreamWriter creates or overwrites the file. The XmlWriter is flushed and closed
                // inside the using, so its output reaches tw before tw is disposed.
                using (TextWriter tw = new StreamWriter(file_path))
                {
                    XmlWriterSettings XmlWriterSet = new XmlWriterSettings();
                    XmlWriterSet.Indent = true;
                    XmlWriter xw = XmlWriter.Create(tw, XmlWriterSet);
                    m_configXmlDoc.WriteTo(xw);
                    xw.Flush();
                    xw.Close();
                }
            }
            catch(Exception exception)
            {
                MessageBox.Show(this, exception.Message
                        , "Warning"
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Warning);
                return (false);
            }

            // When controls have valide content all 
            // controls needs to be refreshed
            //*************************************************************
            if (String.Equals(file_path, txt_file_location.Text, StringComparison.OrdinalIgnoreCase))
            {
                m_config_editor.OnContentsSaved();
            }

            return (true);
        }


        /// <summary>
        /// Parses the file into a new XmlDocument and gives it to the editor. On any error the
        /// message is shown and both the document and the path box are cleared, so ValidateControls
        /// then disables every file button.
        /// </summary>
        private void LoadConfigFromFile(String file_path)
        {
            // With user specifide file path we are going to load 
            // content of config file and validate it to controls
            //*************************************************************
            try
            {
                FileInfo file_info = new System.IO.FileInfo(file_path);

                //Load XmlDocument and display content
                m_configXmlDoc = new XmlDocument();
                // A null resolver stops the parser from fetching external DTDs or entities that
                // the file references.
                m_configXmlDoc.XmlResolver = null;
                using (FileStream f = file_info.OpenRead())
                {
                    m_configXmlDoc.Load(f);
                }
                m_config_editor.Contents = m_configXmlDoc;
                // The path box takes the open dialog's file name rather than file_path; both
                // callers pass that same name.
                txt_file_location.Text = openFileDialog.FileName;
            }
            catch (Exception exception)
            {
                MessageBox.Show( this, exception.Message
                               , "Warning"
                               , MessageBoxButtons.OK
                               , MessageBoxIcon.Warning);

                // Remove everything since the load failed.
                m_configXmlDoc = null;
                txt_file_location.Text = "";
            }
        }

        /// <summary>
        /// Sets button state. With no document, all four buttons are off. Otherwise Save needs
        /// unsaved changes and no errors, Discard needs changes, and Validate and Save as need only
        /// the absence of errors. Example: changed with errors gives Save off, Discard on, Validate
        /// off and Save as off.
        /// </summary>
        private void ValidateControls()
        {
            if( null == m_configXmlDoc )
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

        /// <summary>
        /// Each editor event only recomputes the buttons.
        /// </summary>
        private void m_config_editor_ChangedEvnt(object sender, EventArgs e)
        {
            ValidateControls();
        }

        private void m_config_editor_ErrorWarningEvnt(object sender, EventArgs e)
        {
            ValidateControls();
        }

        private void m_config_editor_Load(object sender, EventArgs e)
        {
            ValidateControls();
        }

        /// <summary>
        /// Checks what is in the editor, including unsaved edits, by saving Contents to a temporary
        /// file and passing that path to ValidateConfig. A return of 0 shows GetErr's text, and an
        /// exception shows its message; the success box appears only when neither happened. The
        /// temporary file is then deleted if its name was recorded.
        /// </summary>
        private void m_btn_validate_Click(object sender, EventArgs e)
        {
            String temp_file_name = "";
            Boolean show_success_msg_box = true;
            try
            {
                //Save current config to temporary file
                String temp_path = Path.GetTempFileName();
                // GetTempFileName has already created an empty file; FileMode.Create overwrites
                // it.
                using (FileStream fs = new FileStream(temp_path, FileMode.Create))
                {
                    m_config_editor.Contents.Save(fs);
                    // The full path from the stream is used both for the native call and for the
                    // later delete.
                    temp_file_name = fs.Name;
                }

                int ret_val = ValidateConfig(temp_file_name);
                if (ret_val == 0) //failure
                {
                    show_success_msg_box = false;
                    StringBuilder err_buf = new StringBuilder(1024);
                    GetErr(err_buf, 1024);
                    MessageBox.Show(this, err_buf.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                
            }
            catch (Exception exc)
            {
                show_success_msg_box = false;
                ShowAsWarningMsgBox(exc.Message);
            }
            

            //Show success message
            if(show_success_msg_box)
            {
                MessageBox.Show(this, "Validation is successful", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information); 
            }

            //Delete temp file
            //********************************************************
            if (temp_file_name != "")
            {
                try
                {
                    FileInfo fileInfo = new FileInfo(temp_file_name);
                    fileInfo.Delete();
                }
                catch (Exception ex)
                {
                    ShowAsWarningMsgBox(ex.Message);
                }
            }

        }

        private void ShowAsWarningMsgBox(String msg)
        {
            MessageBox.Show(this, msg, "Warning", 
                                        MessageBoxButtons.OK, 
                                                MessageBoxIcon.Warning); 
 
        }

        /// <summary>
        /// Saves a copy to a path the user picks. The &amp;&amp; makes SaveConfigToFile run only
        /// after OK. On success an information box says the copy is only a backup, and the chosen
        /// folder becomes the remembered directory. Unlike Open, no fallback folder is set when the
        /// setting is empty.
        /// </summary>
        private void m_btn_save_as_Click(object sender, EventArgs e)
        {
            String config_dir = (String)ConfigEditor.Properties.Settings.Default[Constants.m_config_file_dir_key];
            
            if(config_dir != String.Empty)
            {
                m_saveFileDialog.InitialDirectory = config_dir;
            }

            if (DialogResult.OK == m_saveFileDialog.ShowDialog(this)
                 && SaveConfigToFile(m_saveFileDialog.FileName))
            {
                MessageBox.Show(this, 
@"All configuration changes to GARMENIX2 are made through changing ""PDFServer.cfg"" file. Configuration file you saved is just a configuration backup.", 
"Information", 
MessageBoxButtons.OK, MessageBoxIcon.Information); 
                
                FileInfo file_info = new FileInfo(m_saveFileDialog.FileName);
                ConfigEditor.Properties.Settings.Default[Constants.m_config_file_dir_key] = file_info.DirectoryName;
            }

        }

    }// Class end
}
