/*
 * Lets the user run the server either as a Windows service or as a hidden desktop process, and,
 * while one of them runs, connect a management node and browse its nodes in a tree. A background
 * thread started on Load polls the service and the process and marshals each change to the UI
 * thread through Signal_Service_Status and Signal_GARMENIX2Application_Status. Each of these
 * stores the new state, performs any pending restart, and calls ValidateControls. ValidateControls
 * derives most button texts, enabled states, images and labels from the two stored states, and it
 * disconnects when both are stopped. Connecting subscribes to node messages and registers
 * dispatcher handlers that add tree nodes. Disconnecting removes them and uninitialises the node
 * on a worker thread, and the host form must call MngmntConsoleForm_FormClosed so the monitor
 * thread ends.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Timers;
using System.Threading;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.ServiceProcess;

using CustomComponents;

using MngmntNode;
using Registration;

namespace MngmntConsole
{
	public partial class Cntrl_Mngmnt_Console : UserControl
	{
		#region Private Variables
		/// <summary>
		/// Set by stop_garmenix_process when a connection is open, so the named exit event is
		/// signalled only after the node uninitialisation finishes in OnMngmntNodeUnInit, which
		/// then clears the flag.
		/// </summary>
		private bool m_set_garmenix2_process_exit_event_on_disconected;
		/// <summary>
		/// Named manual-reset event, created on the first start or stop of the desktop process and
		/// reset before each later one. Setting it is the only stop signal sent to the process
		/// before the 20-second timer offers to kill it.
		/// </summary>
		private System.Threading.EventWaitHandle m_garmenix2_process_exit_event;
		/// <summary>
		/// Set only by garmenix2_process_state when it finds the process by name, and cleared after
		/// Kill.
		/// </summary>
		Process m_garmenix2_process;
		/// <summary>
		/// Polling only ever stores runnig or stopped. start_garmenix_process sets starting, which
		/// lasts until the monitor's next report overwrites it.
		/// </summary>
		private Garmenix2_process_state m_Garmenix2_process_state = Garmenix2_process_state.stopped;
		/// <summary>
		/// Restart request: when the next signalled state is stopped,
		/// Signal_GARMENIX2Application_Status clears this flag and starts the process again.
		/// </summary>
		private bool m_start_garmenix_process_on_stop;
		/// <summary>
		/// Cached copy of the service status, written by Signal_Service_Status and by the start and
		/// stop helpers. It is not read live from the service.
		/// </summary>
		private ServiceControllerStatus m_srvc_status = ServiceControllerStatus.Stopped;
		private Blinker m_blinker;
		private Thread m_thread_GARMENIX_sevice_monitor;
		private ManualResetEvent m_end_thread_GARMENIX_sevice_monitor_event;
		private bool m_connected;
		/// <summary>
		/// Restart request for the service, consumed by Signal_Service_Status in the same way as
		/// the process flag.
		/// </summary>
		private bool m_start_garmenix_service_on_stop;
		private Color m_pin_button_forecolor_orinal;
		/// <summary>
		/// Red here means the product is not the full version, and ValidateControls then makes the
		/// PIN button blink.
		/// </summary>
		private Color m_pin_button_forecolor_current;
		private IContextMenuAble m_contextMenuCommand_receiver;
		/// <summary>
		/// m_btn_start_garmenix_service_Click compares the button Text with these strings to choose
		/// start or stop, so the start and stop texts must stay different.
		/// </summary>
		private static readonly string str_start_garmenix_service = "Start";
		private static readonly string str_stop_service = "Stop";
		private static readonly string str_start_application = "Start";
		private static readonly string str_stop_application = "Stop";
		private static readonly string str_start_mode = "running";
		private static readonly string str_stop_mode = "not running";
		/// <summary>
		/// Process.GetProcessesByName matches names without the .exe extension, so this must be the
		/// bare process name.
		/// </summary>
		private static readonly string garmenix2_process_name = Common.szGARMENIXDesckTopAppFriendlyName;
		/// <summary>
		/// One handle per node type. A repeated activation message destructs the old handle first,
		/// and disconnecting sets all three to null.
		/// </summary>
		private TND_POP3_Node m_POP3_Node;
		private TND_Exchange_2_Node m_Exchange_2_Node;
		private TND_Exchange_Node m_Exchange_Node;
		private Thread m_disconectThread;
		#endregion
		#region C_API_METHODS
		/// <summary>
		/// Returns 0 when the file fails validation, and GetErr then copies the error text into a
		/// caller-sized buffer. Unicode marshals the path and the buffer as UTF-16.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("ConfigValidation", EntryPoint = "ValidateConfig", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		private static extern Int32 ValidateConfig(string path);
		[System.Runtime.InteropServices.DllImport("ConfigValidation", EntryPoint = "GetErrClr", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		private static extern void GetErr(StringBuilder msg, int buf_size);
		#endregion
		/// <summary>
		/// Disposes only the designer container, which owns both timers and the context menu.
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
		/// The enum order has no meaning: states are only compared for equality.
		/// </summary>
		private enum Garmenix2_process_state
		{
			runnig,
			stopped,
			stopping,
			starting
		};
		/// <summary>
		/// Stores the PIN button's original colour before anything changes it, and hands the tree's
		/// context menu to the shared Context. ValidateControls then runs with the defaults Stopped
		/// and stopped, so the control first shows both start buttons enabled and blinking.
		/// </summary>
		public Cntrl_Mngmnt_Console()
		{
			InitializeComponent();
			m_pin_button_forecolor_current = m_pin_button_forecolor_orinal = m_btn_pin.ForeColor;
			Context.GetContext().m_cntxmnu_tree_node = m_cntxmnu_tree_node;
			m_blinker = new Blinker(m_blinker_timer, System.Drawing.Color.Red, System.Drawing.Color.Green);
			Microsoft.Win32.SystemEvents.SessionEnding += new Microsoft.Win32.SessionEndingEventHandler(SystemEvents_SessionEnding);
			m_btn_start_application.Text = str_start_application;

			CustomInitializeComponentManage();
			ValidateControls();
		}
		/// <summary>
		/// Puts the product name into the two headings and squeezes the separator label to a
		/// 2-pixel sunken line.
		/// </summary>
		private void CustomInitializeComponentManage()
		{
			m_manage_run_service_lb1.Text = "Run " + Common.product_name + " as service";
			m_manage_run_application_lb1.Text = "Run " + Common.product_name + " as application";

			m_panel_manage_separator_1_lb.Height = 2;
			m_panel_manage_separator_1_lb.BorderStyle = BorderStyle.Fixed3D;
		}
		/// <summary>
		/// Same initialisation as the parameterless constructor, after registering with the given
		/// container.
		/// </summary>
		public Cntrl_Mngmnt_Console(System.ComponentModel.IContainer container)
		{
			/// Required for Windows.Forms Class Composition Designer support
			container.Add(this);

			InitializeComponent();
			m_pin_button_forecolor_current = m_pin_button_forecolor_orinal = m_btn_pin.ForeColor;
			Context.GetContext().m_cntxmnu_tree_node = m_cntxmnu_tree_node;
			m_blinker = new Blinker(m_blinker_timer, System.Drawing.Color.Red, System.Drawing.Color.Green);

			Microsoft.Win32.SystemEvents.SessionEnding += new Microsoft.Win32.SessionEndingEventHandler(SystemEvents_SessionEnding);

			m_btn_start_application.Text = str_start_application;

			CustomInitializeComponentManage();
			ValidateControls();
		}

		#region PUBLIC_METHODS
		/// <summary>
		/// Reads the cached status, so StartPending, StopPending and other transitional states all
		/// count as not stopped.
		/// </summary>
		public bool garmenix2_service_is_stopped
		{
			get
			{
				return m_srvc_status == ServiceControllerStatus.Stopped;
			}
		}
		public bool garmenix2_application_is_stopped
		{
			get
			{
				return m_Garmenix2_process_state == Garmenix2_process_state.stopped;
			}
		}
		/// <summary>
		/// Offers a restart of whichever mode is running, with the service checked first. The
		/// restart has two phases: the stop happens now and the flag is set. The monitor thread
		/// later reports stopped, and the Signal_* handler then clears the flag and starts the
		/// service or process again.
		/// </summary>
		public void on_CurrentCfgFileSaved()
		{
			try
			{
				if (m_srvc_status == ServiceControllerStatus.Running)
				{
					if (DialogResult.Yes == MessageBox.Show(this, "Would you like to restart server now?", "Restart now?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
					{
						this.stop_garmenix_service();
						m_start_garmenix_service_on_stop = true;
					}
				}
				else if (Garmenix2_process_state.runnig == m_Garmenix2_process_state)
				{
					if (DialogResult.Yes == MessageBox.Show(this, "Would you like to restart server now?", "Restart now?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
					{
						stop_garmenix_process();
						m_start_garmenix_process_on_stop = true;
					}
				}

			}
			catch (System.Exception ex)
			{
				MessageBox.Show(this, ex.Message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		#endregion
		#region PRIVATE_METHODS
		/// <summary>
		/// Disconnects so the node is uninitialised before logoff or shutdown. The session ending
		/// is never cancelled.
		/// </summary>
		private void SystemEvents_SessionEnding(object sender, Microsoft.Win32.SessionEndingEventArgs e)
		{
			if (m_connected) DisconectFromGARMENIX();
			e.Cancel = false;
		}

		private delegate void Signal_Service_Status_Dlg(ServiceControllerStatus srvc_staus);
		/// <summary>
		/// Invoke is synchronous, so the monitor thread waits until the UI has stored the status
		/// and refreshed the controls before it polls again.
		/// </summary>
		private void Signal_Service_Status(ServiceControllerStatus srvc_status)
		{
			if (InvokeRequired)
			{
				Invoke(new Signal_Service_Status_Dlg(Signal_Service_Status), srvc_status);
				return;
			}
			m_srvc_status = srvc_status;
			if (m_start_garmenix_service_on_stop && m_srvc_status == ServiceControllerStatus.Stopped)
			{
				m_start_garmenix_service_on_stop = false;
				start_garmenix_service();
			}
			ValidateControls();
		}

		private delegate void Signal_GARMENIX2Application_Status_Dlg(Garmenix2_process_state staus);
		/// <summary>
		/// Same pattern as Signal_Service_Status, for the desktop process state.
		/// </summary>
		private void Signal_GARMENIX2Application_Status(Garmenix2_process_state staus)
		{
			if (InvokeRequired)
			{
				Invoke(new Signal_GARMENIX2Application_Status_Dlg(Signal_GARMENIX2Application_Status), staus);
				return;
			}
			m_Garmenix2_process_state = staus;
			if (m_start_garmenix_process_on_stop && m_Garmenix2_process_state == Garmenix2_process_state.stopped)
			{
				m_start_garmenix_process_on_stop = false;
				start_garmenix_process();
			}
			ValidateControls();
		}

		/// <summary>
		/// Returns only runnig or stopped. When the cached process is missing or has exited, the
		/// first process with the matching name is cached and tested. For example, if two instances
		/// run, only pc[0] is tracked, and only that one is killed by the stop timer.
		/// </summary>
		private Garmenix2_process_state garmenix2_process_state()
		{
			if (m_garmenix2_process != null && !m_garmenix2_process.HasExited)
			{
				return Garmenix2_process_state.runnig;
			}
			else
			{
				Process[] pc = System.Diagnostics.Process.GetProcessesByName(garmenix2_process_name);
				if (pc.Length > 0)
				{
					m_garmenix2_process = pc[0];
					if (!m_garmenix2_process.HasExited)
					{
						return Garmenix2_process_state.runnig;
					}
				}
				return Garmenix2_process_state.stopped;
			}
		}

		/// <summary>
		/// Background poller for the service and the desktop application. Both states are sent to
		/// the UI once before the loop, then only on change. It wakes every 500 ms and exits within
		/// that time after m_end_thread_GARMENIX_sevice_monitor_event is set. A change read in one pass
		/// is signalled at the top of the next pass, so the UI lags by up to one poll.
		/// </summary>
		private void Thread_GARMENIX_sevice_monitor()
		{
			try
			{
				
				Garmenix2_process_state prev_garmenix2_process_state = garmenix2_process_state();
				Garmenix2_process_state garmenix2_process_state_orig = prev_garmenix2_process_state;
				Signal_GARMENIX2Application_Status(prev_garmenix2_process_state);

                // A single controller is reused for the life of the loop. ServiceController caches
                // Status after the first read, so the Refresh in each pass is what makes new
                // statuses visible.
                ServiceController srvcController = new ServiceController("AbsolutePDFService");

				ServiceControllerStatus prev_srvc_staus = read_service_status(srvcController);
				ServiceControllerStatus srvc_staus_orig = prev_srvc_staus;
				Signal_Service_Status(prev_srvc_staus);

				while (true)
				{
					if (prev_srvc_staus != srvc_staus_orig)
					{
						Signal_Service_Status(prev_srvc_staus);
						srvc_staus_orig = prev_srvc_staus;
					}	
					// Returns true once the end event is set, and false after 500 ms with no
					// signal.
					if (m_end_thread_GARMENIX_sevice_monitor_event.WaitOne(500, false))
					{
						break;
					}
					srvcController.Refresh();
					prev_srvc_staus = read_service_status(srvcController);
					if (prev_garmenix2_process_state != garmenix2_process_state_orig)
					{
						Signal_GARMENIX2Application_Status(prev_garmenix2_process_state);
						garmenix2_process_state_orig = prev_garmenix2_process_state;
					}

					prev_garmenix2_process_state = garmenix2_process_state();
				}
			}
			catch (System.Exception ex)
			{
				// Any other exception ends the monitor thread for the life of the control.
				MessageBox.Show(this, ex.Message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		/// <summary>
		/// A service that is not installed is reported as Stopped.
		/// </summary>
		private static ServiceControllerStatus read_service_status(ServiceController ctrl)
		{
			// Fresh ServiceController instances in the other methods read the status once, so only
			// this helper covers the not-installed case for the polling loop.
			try
			{
				return ctrl.Status;
			}
			catch (System.InvalidOperationException)
			{
				return ServiceControllerStatus.Stopped;
			}
		}
		/// <summary>
		/// Shortcut to the shared Context singleton, which holds the message dispatcher and the
		/// tree's context menu.
		/// </summary>
		private Context Context
		{
			get
			{
				return Context.GetContext();
			}
		}
		/// <summary>
		/// BeginInvoke does not block the node's thread. Messages raised off the UI thread are
		/// therefore queued, and reach the dispatcher only after ConnectToGARMENIX has registered
		/// its handlers. The dispatcher routes each message by node id and message type.
		/// </summary>
		private void MngmntNode_MessageFromNode(Message msg)
		{
			if (InvokeRequired)
			{
				this.BeginInvoke(new OnMessage(MngmntNode_MessageFromNode), msg);
				return;
			}
			try
			{
				Context.m_msg_dispatcher.OnMessage(msg);
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.ToString(), "Error");
			}
		}
		/// <summary>
		/// Handles four cases: both stopped, only the process running, only the service running,
		/// and everything else. The last case covers pending service states, a starting process,
		/// and both modes running, and it disables both buttons. For example, right after
		/// start_garmenix_process the state is starting, so both buttons stay disabled until the
		/// monitor reports runnig.
		/// </summary>
		private void ValidateControls()
		{
			if (m_pin_button_forecolor_current == System.Drawing.Color.Red)
			{
				m_blinker.Add(m_btn_pin);
			}
			else
			{
				m_blinker.Remove(m_btn_pin);
				m_btn_pin.ForeColor = m_pin_button_forecolor_current;
			}

			if (m_connected)
				m_btn_init.Text = "Disconect";
			else
				m_btn_init.Text = "Connect";
			m_btn_pin.Enabled = m_connected;

			// With neither mode running there is nothing to stay connected to, and the pending
			// kill timer is not needed.
			if (m_srvc_status == ServiceControllerStatus.Stopped &&
			   m_Garmenix2_process_state == Garmenix2_process_state.stopped)
			{
				if (m_connected)
				{
					DisconectFromGARMENIX();
				}
				m_tmr_stop_desktop_app.Enabled = false;
			}


			if (m_srvc_status == ServiceControllerStatus.Stopped &&
				m_Garmenix2_process_state == Garmenix2_process_state.stopped)
			{
				m_manage_service_pctbox.Image = BriraTix.Manager.get_bitmap_or_throw(Common.resource_name_main_form_manage_service_disabled);
				m_manage_application_pctbox.Image = BriraTix.Manager.get_bitmap_or_throw(Common.resource_name_main_form_manage_application_disabled);

				m_manage_run_service_lb1.ForeColor = SystemColors.ControlDark;
				m_manage_run_application_lb1.ForeColor = SystemColors.ControlDark;

				m_manage_run_service_lb2.Text = str_stop_mode;
				m_manage_run_service_lb2.ForeColor = SystemColors.ControlDark;

				m_manage_run_application_lb2.Text = str_stop_mode;
				m_manage_run_application_lb2.ForeColor = SystemColors.ControlDark;

				m_btn_start_garmenix_service.Enabled = true;
				m_btn_start_garmenix_service.Text = str_start_garmenix_service;
				m_blinker.Add(m_btn_start_garmenix_service);

				m_btn_start_application.Enabled = true;
				m_btn_start_application.Text = str_start_application;
				m_blinker.Add(m_btn_start_application);
				m_lbl_info_4_monitoring.Visible = true;
			}
			else if (m_srvc_status == ServiceControllerStatus.Stopped && m_Garmenix2_process_state == Garmenix2_process_state.runnig)
			{
				m_manage_service_pctbox.Image = BriraTix.Manager.get_bitmap_or_throw(Common.resource_name_main_form_manage_service_disabled);
				m_manage_application_pctbox.Image = BriraTix.Manager.get_bitmap_or_throw(Common.resource_name_main_form_manage_application_enabled);

				m_manage_run_service_lb1.ForeColor = SystemColors.ControlDark;
				m_manage_run_application_lb1.ForeColor = SystemColors.ControlText;

				m_manage_run_service_lb2.Text = str_stop_mode;
				m_manage_run_service_lb2.ForeColor = SystemColors.ControlDark;

				m_manage_run_application_lb2.Text = str_start_mode;
				m_manage_run_application_lb2.ForeColor = Helper.get_CustomColor();

				m_btn_start_garmenix_service.Enabled = false;
				m_btn_start_garmenix_service.Text = str_start_garmenix_service;

				m_btn_start_application.Enabled = true;
				m_btn_start_application.Text = str_stop_application;
				m_blinker.Remove(m_btn_start_application);

				m_lbl_info_4_monitoring.Visible = false;
			}
			else if (m_srvc_status == ServiceControllerStatus.Running && Garmenix2_process_state.stopped == m_Garmenix2_process_state)
			{
				m_manage_service_pctbox.Image = BriraTix.Manager.get_bitmap_or_throw(Common.resource_name_main_form_manage_service_enabled);
				m_manage_application_pctbox.Image = BriraTix.Manager.get_bitmap_or_throw(Common.resource_name_main_form_manage_application_disabled);

				m_manage_run_service_lb1.ForeColor = SystemColors.ControlText;
				m_manage_run_application_lb1.ForeColor = SystemColors.ControlDark;

				m_manage_run_service_lb2.Text = str_start_mode;
				m_manage_run_service_lb2.ForeColor = Helper.get_CustomColor();

				m_manage_run_application_lb2.Text = str_stop_mode;
				m_manage_run_application_lb2.ForeColor = SystemColors.ControlDark;

				m_btn_start_garmenix_service.Enabled = true;
				m_btn_start_garmenix_service.Text = str_stop_service;
				m_blinker.Remove(m_btn_start_garmenix_service);

				m_btn_start_application.Enabled = false;
				m_btn_start_application.Text = str_start_application;
				m_lbl_info_4_monitoring.Visible = false;
			}
			else
			{
				m_manage_service_pctbox.Image = BriraTix.Manager.get_bitmap_or_throw(Common.resource_name_main_form_manage_service_disabled);
				m_manage_application_pctbox.Image = BriraTix.Manager.get_bitmap_or_throw(Common.resource_name_main_form_manage_application_disabled);

				m_manage_run_service_lb1.ForeColor = SystemColors.ControlDark;
				m_manage_run_application_lb1.ForeColor = SystemColors.ControlDark;

				m_manage_run_service_lb2.Text = str_stop_mode;
				m_manage_run_service_lb2.ForeColor = SystemColors.ControlDark;

				m_manage_run_application_lb2.Text = str_stop_mode;
				m_manage_run_application_lb2.ForeColor = SystemColors.ControlDark;

				m_btn_start_garmenix_service.Enabled = false;
				m_btn_start_application.Enabled = false;

				m_lbl_info_4_monitoring.Visible = true;
			}
		}
		/// <summary>
		/// Subscribes before connecting so that no message raised during Init is lost.
		/// ConnectToGARMENIX removes the subscription again if Init fails.
		/// </summary>
		private void m_btn_init_Click(object sender, EventArgs e)
		{
			if (!m_connected)
			{
				MngmntNode.MngmntNode.MessageFromNode += new MessageHandler(MngmntNode_MessageFromNode);
				ConnectToGARMENIX();
			}
			else
				DisconectFromGARMENIX();
			ValidateControls();
		}
		/// <summary>
		/// Leaves m_connected false unless Init succeeds. On failure a fresh ServiceController
		/// probe picks the reason: the service is not running, or it is not installed (the status
		/// read throws). When the service is running, the exception text is appended instead. After
		/// a successful Init, node handlers are registered and the tree is rebuilt with a single
		/// file-processing root node.
		/// </summary>
		private void ConnectToGARMENIX()
		{
			try
			{
				m_connected = false;
				try
				{
					MngmntNode.MngmntNode.Init();
				}
				catch (System.Exception ex)
				{
					String error_2;
                    ServiceController ctrl = new ServiceController("AbsolutePDFService");
					try
					{
						if (ctrl.Status != ServiceControllerStatus.Running)
							error_2 = "Service is not Running.";
						else
							error_2 = string.Empty;
					}
					catch (System.Exception ex_2)
					{
                        error_2 = "Service is not installed.";
					}
					String error_message = "Can't connect to " + Common.product_name + " \n Another Management Console could be connected to " + Common.product_name + ".";
					if (error_2 != string.Empty)
						error_message += " or " + error_2;
					else
						error_message += "\n" + ex.Message;
					MngmntNode.MngmntNode.MessageFromNode -= new MessageHandler(MngmntNode_MessageFromNode);
					MessageBox.Show(this, error_message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					ValidateControls();
					ctrl = null;
					return;
				}
				m_connected = true;

				Context.m_msg_dispatcher.Add(Common.NodeID.POP3_NODE, Common.MessageType.POP3_NODE_IS_ACTIVE, this.On_POP3_NODE_IS_ACTIVE);
				Context.m_msg_dispatcher.Add(Common.NodeID.EXCHANGE_2_NODE, Common.MessageType.NODE_IS_ACTIVE, this.On_EXCHANDE_2_NODE_IS_ACTIVE);
				Context.m_msg_dispatcher.Add(Common.NodeID.EXCHANGE_NODE, Common.MessageType.NODE_IS_ACTIVE, this.On_EXCHANDE_NODE_IS_ACTIVE);

				m_trv_nodes.BeginUpdate();
				m_trv_nodes.Nodes.Clear();
				TreeNode node = new TreeNode();
				TreeNodeData_Base data = new TND_FileProcessing(node);
				node.Tag = data;
				node.Text = data.Text;
				node.ContextMenuStrip = m_cntxmnu_tree_node;
				m_trv_nodes.Nodes.Add(node);
				data.RefreshData();
				m_trv_nodes.EndUpdate();
				// A connection is needed before the product's version state is read, so the PIN
				// colour is refreshed here.
				m_pin_button_forecolor_current = GetPinButtonTextColor();
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			ValidateControls();
		}
		/// <summary>
		/// Runs on m_disconectThread so that a slow UnInit does not freeze the UI, then hands back
		/// to the UI thread.
		/// </summary>
		private void MngmntNodeUnInit(object data)
		{
			try
			{
				MngmntNode.MngmntNode.UnInit();
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			OnMngmntNodeUnInit();
		}
		private void OnMngmntNodeUnInit()
		{
			// After the form closed while connected there is no handle left to invoke on.
			if (InvokeRequired && IsHandleCreated)
			{
				this.BeginInvoke(new OnMngmntNodeUnInit(OnMngmntNodeUnInit));
				return;
			}
			if (m_btn_init != null)
				m_btn_init.Enabled = true;

			if (m_set_garmenix2_process_exit_event_on_disconected)
			{
				m_garmenix2_process_exit_event.Set();
				m_set_garmenix2_process_exit_event_on_disconected = false;
			}
		}
		/// <summary>
		/// Clears the flag, the subscription and the dispatcher first, so no node message can reach
		/// a handler while the tree and node handles are being torn down. The Connect button stays
		/// disabled until OnMngmntNodeUnInit re-enables it after UnInit completes.
		/// </summary>
		private void DisconectFromGARMENIX()
		{
			try
			{
				m_connected = false;
				MngmntNode.MngmntNode.MessageFromNode -= new MessageHandler(MngmntNode_MessageFromNode);
				Context.m_msg_dispatcher.Clear();
				m_trv_nodes.BeginUpdate();
				m_trv_nodes.Nodes.Clear();
				m_trv_nodes.EndUpdate();
				m_POP3_Node = null;
				m_Exchange_2_Node = null;
				m_Exchange_Node = null;
				if (m_btn_init != null)
					m_btn_init.Enabled = false;
				m_disconectThread = new Thread(new ParameterizedThreadStart(MngmntNodeUnInit));
				m_disconectThread.Start();
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		/// <summary>
		/// Starts on the manage panel. One synchronous status read sets the buttons at once, and if
		/// the service is missing the status stays Stopped. The end event is created before the
		/// thread starts because the thread waits on it in every pass.
		/// </summary>
		private void Cntrl_Mngmnt_Console_Load(object sender, EventArgs e)
		{
			m_mngmnt_console_manage.Visible = true;
			m_mngmnt_console_monitor.Visible = false;

			m_btn_start_garmenix_service.Enabled = false;

            ServiceController ctrl = new ServiceController("AbsolutePDFService");
			try
			{
				Signal_Service_Status(ctrl.Status);
			}
			catch (System.Exception ex)
			{
			}
			try
			{
				m_end_thread_GARMENIX_sevice_monitor_event = new ManualResetEvent(false);
				m_thread_GARMENIX_sevice_monitor = new Thread(new ThreadStart(Thread_GARMENIX_sevice_monitor));
				m_thread_GARMENIX_sevice_monitor.Start();
			}
			catch (System.Exception ex)
			{
			}
		}
		/// <summary>
		/// The menu items are rebuilt on every opening by the IContextMenuAble in the Tag of the
		/// node under the mouse. Clicking empty tree space cancels the menu.
		/// </summary>
		private void m_cntxmnu_pdf_conversion_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			m_cntxmnu_tree_node.Items.Clear();
			TreeNode node = m_trv_nodes.GetNodeAt(m_trv_nodes.PointToClient(Control.MousePosition));
			if (node != null)
			{
				m_contextMenuCommand_receiver = node.Tag as IContextMenuAble;
				if (m_contextMenuCommand_receiver != null)
				{
					m_contextMenuCommand_receiver.SetUpContexMenu(m_cntxmnu_tree_node);
				}
			}
			else
				e.Cancel = true;
		}

		private void m_trv_nodes_MouseClick(object sender, MouseEventArgs e)
		{
		}
		/// <summary>
		/// A new activation message replaces any earlier POP3 node. The new tree node is added at
		/// the top level beside the file-processing root.
		/// </summary>
		private void On_POP3_NODE_IS_ACTIVE(Message msg)
		{
			if (null != m_POP3_Node)
			{
				m_POP3_Node.Destruct();
				m_POP3_Node = null;
			}
			TreeNode node = new TreeNode();
			m_POP3_Node = new TND_POP3_Node(node);
			m_trv_nodes.Nodes.Add(node);
			m_POP3_Node.RefreshData();
		}
		/// <summary>
		/// Same replacement pattern as the POP3 node, for the EXCHANGE_2 node.
		/// </summary>
		private void On_EXCHANDE_2_NODE_IS_ACTIVE(Message msg)
		{
			if (null != m_Exchange_2_Node)
			{
				m_Exchange_2_Node.Destruct();
				m_Exchange_2_Node = null;
			}
			TreeNode node = new TreeNode();
			m_Exchange_2_Node = new TND_Exchange_2_Node(node);
			m_trv_nodes.Nodes.Add(node);
			m_Exchange_2_Node.RefreshData();
		}
		/// <summary>
		/// Same replacement pattern, for the EXCHANGE node.
		/// </summary>
		private void On_EXCHANDE_NODE_IS_ACTIVE(Message msg)
		{
			if (null != m_Exchange_Node)
			{
				m_Exchange_Node.Destruct();
				m_Exchange_Node = null;
			}
			TreeNode node = new TreeNode();
			m_Exchange_Node = new TND_Exchange_Node(node);
			m_trv_nodes.Nodes.Add(node);
			m_Exchange_Node.RefreshData();
		}
		/// <summary>
		/// The full-version check runs again after the dialog closes, so a successful PIN entry
		/// stops the blinking at once.
		/// </summary>
		private void m_btn_pin_Click(object sender, EventArgs e)
		{
			using (Pin_Dialog dlg = new Pin_Dialog())
			{
				dlg.ShowDialog(this);
				m_pin_button_forecolor_current = GetPinButtonTextColor();
			}
			ValidateControls();
		}
		/// <summary>
		/// Red when the product is not the full version, otherwise the button's original colour.
		/// </summary>
		private Color GetPinButtonTextColor()
		{
			if (!GARMENIX.PMProxy.IsFullVersion())
				return Color.Red;
			return m_pin_button_forecolor_orinal;
		}
		/// <summary>
		/// Starts the service only from Stopped. Setting StartPending puts ValidateControls into
		/// its else branch, which disables both buttons until the monitor reports Running. An
		/// InvalidOperationException, raised when the service is not installed, is ignored without
		/// a message.
		/// </summary>
		private void start_garmenix_service()
		{
            ServiceController ctrl = new ServiceController("AbsolutePDFService");
			try
			{
                if (ctrl.Status.Equals(ServiceControllerStatus.Stopped))
				{
					ctrl.Start();
					m_srvc_status = ServiceControllerStatus.StartPending;
				}
			}
			catch (System.InvalidOperationException)
			{
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(this, "Can't start " + Common.product_name + "\n" + ex.Message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		/// <summary>
		/// Disconnects before the stop request so that the node is uninitialised while the service
		/// still runs. StopPending then disables both buttons until the monitor reports Stopped.
		/// </summary>
		private void stop_garmenix_service()
		{
            ServiceController ctrl = new ServiceController("AbsolutePDFService");
			try
			{
                if (ctrl.Status.Equals(ServiceControllerStatus.Running))
				{
					if (m_connected)
					{
						DisconectFromGARMENIX();
					}
					ctrl.Stop();
					m_srvc_status = ServiceControllerStatus.StopPending;
				}
			}
			catch (System.InvalidOperationException)
			{
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(this, "Can't stop " + Common.product_name + "\n" + ex.Message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		/// <summary>
		/// The config check runs before either action when the setting is on, so an invalid file
		/// blocks Stop as well as Start.
		/// </summary>
		private void m_btn_start_garmenix_service_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;

			if (MngmntConsole.Properties.Settings.Default.validate_cfg_file_before_start
				&& !ValidateCfgFile(get_config_file_path()))
			{
				ValidateControls();
				Cursor = Cursors.Default;
				return;
			}

			if (m_btn_start_garmenix_service.Text == str_start_garmenix_service)
			{
				start_garmenix_service();
			}
			else if (m_btn_start_garmenix_service.Text == str_stop_service)
			{
				stop_garmenix_service();
			}
			ValidateControls();

			Cursor = Cursors.Default;
		}
		/// <summary>
		/// Public so the host form can wire it to its FormClosed event. The monitor thread ends
		/// within 500 ms of the event being set.
		/// </summary>
		public void MngmntConsoleForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			m_end_thread_GARMENIX_sevice_monitor_event.Set();
			if (m_connected)
			{
				DisconectFromGARMENIX();
			}
		}

		/// <summary>
		/// Passes every message to the base class.
		/// </summary>
		protected override void WndProc(ref System.Windows.Forms.Message m)
		{
			base.WndProc(ref m);
		}
		/// <summary>
		/// Reuses the named event and starts the 20-second timer. When connected, the event is set
		/// only after the node is uninitialised; otherwise it is set at once. The state itself is
		/// left unchanged, since the monitor thread reports stopped once the process is gone.
		/// </summary>
		private void stop_garmenix_process()
		{
			try
			{
				if (m_garmenix2_process_exit_event == null)
				{
					m_garmenix2_process_exit_event = new System.Threading.EventWaitHandle(false, System.Threading.EventResetMode.ManualReset, Common.garmenix2_process_exit_event_name);
				}
				else
				{
					m_garmenix2_process_exit_event.Reset();
				}

				m_tmr_stop_desktop_app.Enabled = true;
				if (m_connected)
				{
					m_set_garmenix2_process_exit_event_on_disconected = true;
					DisconectFromGARMENIX();
				}
				else
					m_garmenix2_process_exit_event.Set();

			}
			catch (System.Exception ex)
			{
				MessageBox.Show(this, ex.Message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		/// <summary>
		/// The event is reset before launch, so it is unsignalled when the new process starts.
		/// Setting starting and stopping the kill timer come after a successful Start only, because
		/// any exception skips them.
		/// </summary>
		private void start_garmenix_process()
		{
			try
			{
				if (m_garmenix2_process_exit_event == null)
				{
					m_garmenix2_process_exit_event = new System.Threading.EventWaitHandle(false, System.Threading.EventResetMode.ManualReset, Common.garmenix2_process_exit_event_name);
				}
				else
				{
					m_garmenix2_process_exit_event.Reset();
				}


				if (MngmntConsole.Properties.Settings.Default.validate_cfg_file_before_start
						&& !ValidateCfgFile(get_config_file_path()))
				{
					ValidateControls();
					return;
				}
				// The executable is expected in the console's own directory. The Process object is
				// not kept; garmenix2_process_state finds the process again by name.
				FileInfo fi = new FileInfo(Application.ExecutablePath);
				Process prcss = new Process();

				prcss.StartInfo.FileName = fi.DirectoryName + "\\" + Common.szGARMENIXDesckTopExe;
				prcss.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
				prcss.Start();

				m_Garmenix2_process_state = Garmenix2_process_state.starting;
				m_tmr_stop_desktop_app.Enabled = false;
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(this, ex.Message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			ValidateControls();
		}
		/// <summary>
		/// Disabling the button blocks a second click during the call. ValidateControls then
		/// decides whether it is enabled again.
		/// </summary>
		private void m_btn_start_application_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			try
			{
				m_btn_start_application.Enabled = false;
				if (m_Garmenix2_process_state == Garmenix2_process_state.stopped)
					start_garmenix_process();
				else
					stop_garmenix_process();

				ValidateControls();
			}
			catch (System.Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(this, ex.Message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			Cursor = Cursors.Default;
		}
		/// <summary>
		/// Fires 20000 ms after a stop request and runs once. The garmenix2_process_state call also
		/// caches the running process, so m_garmenix2_process is set when Kill is reached.
		/// Answering No re-arms the timer for another 20 seconds.
		/// </summary>
		private void m_tmr_stop_desktop_app_Tick(object sender, EventArgs e)
		{
			Garmenix2_process_state prev_garmenix2_process_state = garmenix2_process_state();
			m_tmr_stop_desktop_app.Enabled = false;

			if (prev_garmenix2_process_state == Garmenix2_process_state.runnig)
			{
				if (DialogResult.Yes == MessageBox.Show(this, Common.product_name + " application  still running.\n  Would you like to terminate it?", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Information))
				{
					try
					{
						m_garmenix2_process.Kill();
						m_garmenix2_process = null;
					}
					catch (System.Exception ex)
					{

					}
				}
				else
				{
					m_tmr_stop_desktop_app.Enabled = true;
				}
			}
		}
		/// <summary>
		/// The configuration file is expected next to the console executable.
		/// </summary>
		private static string get_config_file_path()
		{
			FileInfo fi = new FileInfo(Application.ExecutablePath);
			return fi.DirectoryName + "\\" + Common.szDefaultConfigFileName;
		}
		/// <summary>
		/// Returns false when the native validator rejects the file, showing up to 1024 characters
		/// of its error text. It also returns false when the call itself throws, for example if the
		/// DLL cannot be loaded, so a start attempt is blocked in both cases.
		/// </summary>
		private bool ValidateCfgFile(string file_path)
		{

			try
			{
				if (0 == ValidateConfig(file_path))
				{
					StringBuilder sb = new StringBuilder(1024);
					GetErr(sb, 1024);
					MessageBox.Show(this, sb.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return false;
				}
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(this, ex.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			return true;
		}
		/// <summary>
		/// Exactly one of the two full-size panels is visible at a time.
		/// </summary>
		public void SwitchMainWindow(bool manage_panel_shown)
		{
			m_mngmnt_console_manage.Visible = manage_panel_shown;
			m_mngmnt_console_monitor.Visible = !manage_panel_shown;
		}
		/// <summary>
		/// Same toggle as the Connect button handler, for callers outside the control. The return
		/// value is the connection state after the call.
		/// </summary>
		public bool m_btn_init_Click()
		{
			if (!m_connected)
			{
				MngmntNode.MngmntNode.MessageFromNode += new MessageHandler(MngmntNode_MessageFromNode);
				ConnectToGARMENIX();
			}
			else
				DisconectFromGARMENIX();
			ValidateControls();
			return m_connected;
		}

		public bool IsConnected()
		{
			return m_connected;
		}

		/// <summary>
		/// The click handler ignores its EventArgs, so passing null is harmless.
		/// </summary>
		public void ActivatePin()
		{
			m_btn_pin_Click(m_btn_pin, null);
		}
	}
}
