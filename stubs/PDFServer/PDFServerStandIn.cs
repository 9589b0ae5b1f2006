// Stand-in for the PDF server itself: the desktop application PDFServer.exe (started through the
// launcher PDFServer.c) and the service AbsolutePDFService (started with --service by the
// ServiceController stand-in). It reads the current configuration of PDFServer.cfg beside it (or
// of the file named on its command line), turns every file found in a monitored input folder into
// a conversion job (PDF files) or a creation job (other files), moves the file to the pair's output
// folder when the job is done, writes <LogDir>/Log.log, and serves the management link (see
// stubs/MngmntNode) on 127.0.0.1: it announces the mail nodes that are on and their profiles,
// answers STATISTIC and ALL_RUNNING requests, reports every change of a job with ONE_RUNNING and
// honours CANCEL and CANCEL_ALL. No PDF is made here: a job's processing is a fixed wait.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml;

namespace PDFServerStandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            bool service = Array.IndexOf(args, "--service") >= 0;
            string cfg_path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Common.szDefaultConfigFileName);
            foreach (string arg in args)
                if (arg != "--service")
                    cfg_path = arg;
            Server server = new Server(new Configuration(cfg_path));
            server.Log("started as " + (service ? "service" : "application") + " with " + cfg_path);
            server.Run();
        }
    }

    /// <summary>
    /// What the server uses of the current configuration of PDFServer.cfg.
    /// </summary>
    class Configuration
    {
        public class InOut
        {
            public string In;
            public string Out;
            public Common.InOutDirectoryMode Mode;
        }

        public readonly List<InOut> m_in_out = new List<InOut>();
        public readonly string m_log_dir;
        public readonly string m_failed_dir;
        public readonly int m_max_at_once = Common.on_one_time_processed_files_default;
        public readonly List<string> m_pop3_profiles = new List<string>();
        public readonly List<string> m_exchange_profiles = new List<string>();
        public readonly List<string> m_exchange2_profiles = new List<string>();
        public readonly bool m_pop3_on;
        public readonly bool m_exchange_on;
        public readonly bool m_exchange2_on;

        public Configuration(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            string configurations = Common.xml_tag_cfg_PDFSErver + "/" + Common.xml_tag_cfg_Configurations + "/";
            string current = doc.SelectSingleNode(configurations + Common.xml_tag_cfg_current).InnerText;
            XmlNode cfg = doc.SelectSingleNode(configurations + Common.xml_tag_cfg_Configuration + "[" + Common.xml_tag_cfg_name + "='" + current + "']");
            if (cfg == null)
                throw new Exception("No configuration named '" + current + "' in " + path);

            m_log_dir = Text(cfg, Common.xml_tag_cfg_File_processing_folders + "/" + Common.xml_tag_cfg_LogDir);
            m_failed_dir = Text(cfg, Common.xml_tag_cfg_File_processing_folders + "/" + Common.xml_tag_cfg_FailedDir);
            string max = Text(cfg, Common.xml_tag_cfg_Fine_tuning_processing + "/" + Common.xml_tag_cfg_max_on_one_time_processed_files);
            if (max != null)
                m_max_at_once = Math.Max(1, int.Parse(max));

            foreach (XmlNode dir in cfg.SelectNodes(Common.xml_tag_cfg_Input_File_Monitoring + "/" + Common.xml_tag_cfg_file_monitoring_node + On + "/" +
                Common.xml_tag_cfg_inOutDirectories + "/" + Common.xml_tag_cfg_InOutDirectory))
            {
                InOut in_out = new InOut();
                in_out.In = Text(dir, Common.xml_tag_cfg_in);
                in_out.Out = Text(dir, Common.xml_tag_cfg_outDir);
                string mode = Text(dir, Common.xml_tag_cfg_Mode);
                in_out.Mode = mode == null ? Common.InOutDirectoryMode.ConversionAndCreation : (Common.InOutDirectoryMode)int.Parse(mode);
                if (!string.IsNullOrEmpty(in_out.In) && !string.IsNullOrEmpty(in_out.Out))
                    m_in_out.Add(in_out);
            }

            string pop3 = Common.xml_tag_cfg_Email + "/" + Common.xml_tag_cfg_pop3 + On;
            m_pop3_on = cfg.SelectSingleNode(pop3) != null;
            Names(cfg, pop3 + "/" + Common.xml_tag_cfg_profile + On, m_pop3_profiles);
            string exchange = Common.xml_tag_cfg_MS_Exchange + "/" + Common.xml_tag_cfg_ExchangeConfig + On;
            m_exchange_on = cfg.SelectSingleNode(exchange) != null;
            Names(cfg, exchange + "/" + Common.xml_tag_cfg_accounts + "/" + Common.xml_tag_cfg_mail_profile + On, m_exchange_profiles);
            string exchange2 = Common.xml_tag_cfg_MS_Exchange + "/" + Common.xml_tag_cfg_exchange2 + On;
            m_exchange2_on = cfg.SelectSingleNode(exchange2) != null;
            Names(cfg, exchange2 + "/" + Common.xml_tag_cfg_profile + On, m_exchange2_profiles);
        }

        static readonly string On = "[" + Common.xml_tag_cfg_on + "='true']";

        static string Text(XmlNode node, string xpath)
        {
            XmlNode found = node.SelectSingleNode(xpath);
            return found == null ? null : found.InnerText.Trim();
        }

        static void Names(XmlNode node, string xpath, List<string> names)
        {
            foreach (XmlNode found in node.SelectNodes(xpath))
                names.Add(Text(found, Common.xml_tag_cfg_name));
        }
    }

    /// <summary>
    /// The message types of one kind of job, as the console's processing nodes use them.
    /// </summary>
    class JobKind
    {
        public Common.MessageType STATISTIC, ALL_RUNNING, ONE_RUNNING, CANCEL, CANCEL_ALL;

        public static readonly JobKind Conversion = new JobKind {
            STATISTIC = Common.MessageType.PDF_Convertion_STATISTIC, ALL_RUNNING = Common.MessageType.PDF_Convertion_ALL_RUNNING,
            ONE_RUNNING = Common.MessageType.PDF_Convertion_ONE_RUNNING, CANCEL = Common.MessageType.PDF_Convertion_CANCEL,
            CANCEL_ALL = Common.MessageType.PDF_Convertion_CANCEL_ALL };
        public static readonly JobKind Creation = new JobKind {
            STATISTIC = Common.MessageType.PDF_Creation_STATISTIC, ALL_RUNNING = Common.MessageType.PDF_Creation_ALL_RUNNING,
            ONE_RUNNING = Common.MessageType.PDF_Creation_ONE_RUNNING, CANCEL = Common.MessageType.PdfCreationCancel,
            CANCEL_ALL = Common.MessageType.PDF_Creation_CANCEL_ALL };
        public static readonly JobKind[] All = { Conversion, Creation };
    }

    class Job
    {
        public long m_id;
        public JobKind m_kind;
        public string m_path;
        public string m_out_dir;
        public Common.ActionState m_state = Common.ActionState.asWAITING;
        public DateTime m_started;
        /// <summary>
        /// Set when the job ended without moving its file away; the file is not taken again while
        /// it stays in the input folder.
        /// </summary>
        public bool m_file_left;

        public bool IsActive
        {
            get { return m_state == Common.ActionState.asWAITING || m_state == Common.ActionState.asPROCESSING; }
        }
    }

    class Server
    {
        /// <summary>
        /// How long processing a file takes here, where nothing is converted.
        /// </summary>
        static readonly TimeSpan processing_time = TimeSpan.FromSeconds(5);
        static readonly int scan_interval_ms = 500;

        readonly Configuration m_cfg;
        readonly object m_lock = new object();
        readonly List<Job> m_jobs = new List<Job>();
        readonly List<BinaryWriter> m_consoles = new List<BinaryWriter>();
        long m_last_id;
        Timer m_timer;

        public Server(Configuration cfg)
        {
            m_cfg = cfg;
        }

        public void Run()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, MngmntNode.Properties.Settings.Default.mngmnt_node_port);
            listener.Start();
            m_timer = new Timer(delegate { Process(); }, null, 0, scan_interval_ms);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Thread thread = new Thread(Serve);
                thread.IsBackground = true;
                thread.Start(client);
            }
        }

        public void Log(string line)
        {
            if (string.IsNullOrEmpty(m_cfg.m_log_dir))
                return;
            try
            {
                Directory.CreateDirectory(m_cfg.m_log_dir);
                File.AppendAllText(Path.Combine(m_cfg.m_log_dir, "Log.log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + line + Environment.NewLine);
            }
            catch (IOException) { }
        }

        #region Management link

        void Serve(object tcp_client)
        {
            TcpClient client = (TcpClient)tcp_client;
            BinaryWriter writer = new BinaryWriter(client.GetStream());
            BinaryReader reader = new BinaryReader(client.GetStream());
            try
            {
                lock (m_lock)
                {
                    m_consoles.Add(writer);
                    AnnounceMailNodes(writer);
                }
                while (true)
                {
                    Message msg = Message.Read(reader);
                    lock (m_lock)
                        OnRequest(writer, msg);
                }
            }
            catch (IOException) { }
            finally
            {
                lock (m_lock)
                    m_consoles.Remove(writer);
                client.Close();
            }
        }

        void AnnounceMailNodes(BinaryWriter writer)
        {
            if (m_cfg.m_pop3_on)
            {
                Send(writer, new Message(Common.NodeID.POP3_NODE, Common.NodeID.mngmntConsole, Common.MessageType.POP3_NODE_IS_ACTIVE, null));
                SendProfiles(writer, Common.NodeID.pop3_node, Common.MessageType.profile_information_response, m_cfg.m_pop3_profiles);
            }
            if (m_cfg.m_exchange2_on)
            {
                Send(writer, new Message(Common.NodeID.EXCHANGE_2_NODE, Common.NodeID.mngmntConsole, Common.MessageType.NODE_IS_ACTIVE, null));
                SendProfiles(writer, Common.NodeID.exchange2_node, Common.MessageType.profile_information_response, m_cfg.m_exchange2_profiles);
            }
            if (m_cfg.m_exchange_on)
            {
                Send(writer, new Message(Common.NodeID.EXCHANGE_NODE, Common.NodeID.mngmntConsole, Common.MessageType.NODE_IS_ACTIVE, null));
                SendProfiles(writer, Common.NodeID.Exchange2, Common.MessageType.ProfileExtractResponse, m_cfg.m_exchange_profiles);
            }
        }

        static void SendProfiles(BinaryWriter writer, Common.NodeID node, Common.MessageType type, List<string> names)
        {
            for (int i = 0; i < names.Count; i++)
            {
                XmlDocument doc = new XmlDocument();
                XmlNode profile = doc.AppendChild(doc.CreateElement(Common.xml_tag_profile));
                Append(profile, Common.xml_tag_object_id, (i + 1).ToString());
                Append(profile, Common.xml_tag_name, names[i]);
                Send(writer, new Message(node, Common.NodeID.mngmntConsole, type, doc.OuterXml));
            }
        }

        void OnRequest(BinaryWriter writer, Message msg)
        {
            foreach (JobKind kind in JobKind.All)
            {
                if (msg.m_msg_type == kind.STATISTIC)
                    Send(writer, Statistic(kind));
                else if (msg.m_msg_type == kind.ALL_RUNNING)
                {
                    foreach (Job job in m_jobs)
                        if (job.m_kind == kind)
                            Send(writer, OneRunning(job));
                }
                else if (msg.m_msg_type == kind.CANCEL || msg.m_msg_type == kind.CANCEL_ALL)
                {
                    foreach (Job job in m_jobs)
                        if (job.m_kind == kind && job.IsActive && (msg.m_msg_type == kind.CANCEL_ALL || job.m_id == msg.m_correlation))
                            Finish(job, Common.ActionState.asCANCELLED);
                }
            }
        }

        static void Send(BinaryWriter writer, Message msg)
        {
            lock (writer)
            {
                try
                {
                    msg.Write(writer);
                }
                catch (IOException) { }
                catch (ObjectDisposedException) { }
            }
        }

        void Broadcast(Message msg)
        {
            foreach (BinaryWriter writer in m_consoles)
                Send(writer, msg);
        }

        Message Statistic(JobKind kind)
        {
            int running = 0, waiting = 0, succeeded = 0, failed = 0;
            foreach (Job job in m_jobs)
            {
                if (job.m_kind != kind)
                    continue;
                switch (job.m_state)
                {
                    case Common.ActionState.asPROCESSING: running++; break;
                    case Common.ActionState.asWAITING: waiting++; break;
                    case Common.ActionState.asSUCCESSFUL: succeeded++; break;
                    case Common.ActionState.asFAILED: failed++; break;
                }
            }
            XmlDocument doc = new XmlDocument();
            XmlNode stat = doc.AppendChild(doc.CreateElement(Common.xml_tag_mngm_node_pdf_creation_statistic));
            Append(stat, Common.xml_tag_mngm_node_statistic_running, running.ToString());
            Append(stat, Common.xml_tag_mngm_node_statistic_waiting, waiting.ToString());
            Append(stat, Common.xml_tag_mngm_node_statistic_succeeded, succeeded.ToString());
            Append(stat, Common.xml_tag_mngm_node_statistic_failed, failed.ToString());
            return new Message(Common.NodeID.manager, Common.NodeID.mngmntConsole, kind.STATISTIC, doc.OuterXml);
        }

        static Message OneRunning(Job job)
        {
            XmlDocument doc = new XmlDocument();
            XmlNode data = doc.AppendChild(doc.CreateElement(Common.xml_tag_action_data));
            Append(data, Common.xml_tag_object_id, job.m_id.ToString());
            Append(data, Common.xml_tag_file_path, job.m_path);
            Append(data, Common.xml_tag_state, ((int)job.m_state).ToString());
            return new Message(Common.NodeID.manager, Common.NodeID.mngmntConsole, job.m_kind.ONE_RUNNING, doc.OuterXml);
        }

        static void Append(XmlNode parent, string name, string text)
        {
            parent.AppendChild(parent.OwnerDocument.CreateElement(name)).InnerText = text;
        }

        #endregion

        #region Jobs

        /// <summary>
        /// One pass: new files become waiting jobs, finished processing moves the file to the
        /// output folder, and waiting jobs start while fewer than MaxOnOneTimeProcessedFiles run.
        /// </summary>
        void Process()
        {
            lock (m_lock)
            {
                try
                {
                    foreach (Configuration.InOut in_out in m_cfg.m_in_out)
                        Scan(in_out);
                    int running = 0;
                    foreach (Job job in m_jobs.ToArray())
                    {
                        if (job.m_state == Common.ActionState.asPROCESSING && DateTime.Now - job.m_started >= processing_time)
                            Finish(job, Common.ActionState.asSUCCESSFUL);
                        else if (job.m_state == Common.ActionState.asPROCESSING)
                            running++;
                    }
                    foreach (Job job in m_jobs)
                    {
                        if (running >= m_cfg.m_max_at_once)
                            break;
                        if (job.m_state == Common.ActionState.asWAITING)
                        {
                            job.m_started = DateTime.Now;
                            Change(job, Common.ActionState.asPROCESSING);
                            running++;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log(ex.Message);
                }
            }
        }

        void Scan(Configuration.InOut in_out)
        {
            foreach (Job known in m_jobs)
                known.m_file_left = known.m_file_left && File.Exists(known.m_path);
            if (!Directory.Exists(in_out.In))
                return;
            foreach (string path in Directory.GetFiles(in_out.In))
            {
                if (m_jobs.Exists(delegate(Job known) { return (known.IsActive || known.m_file_left) && known.m_path == path; }))
                    continue;
                bool pdf = string.Equals(Path.GetExtension(path), ".pdf", StringComparison.OrdinalIgnoreCase);
                if ((pdf && in_out.Mode == Common.InOutDirectoryMode.CreationOnly) || (!pdf && in_out.Mode == Common.InOutDirectoryMode.ConversionOnly))
                    continue;
                Job job = new Job();
                job.m_id = ++m_last_id;
                job.m_kind = pdf ? JobKind.Conversion : JobKind.Creation;
                job.m_path = path;
                job.m_out_dir = in_out.Out;
                m_jobs.Add(job);
                Change(job, Common.ActionState.asWAITING);
            }
        }

        /// <summary>
        /// A successful job's file goes to the output folder, a cancelled or failed one's to the
        /// failed folder, so that the input folder does not hand it over again.
        /// </summary>
        void Finish(Job job, Common.ActionState state)
        {
            string target_dir = state == Common.ActionState.asSUCCESSFUL ? job.m_out_dir : m_cfg.m_failed_dir;
            try
            {
                if (!string.IsNullOrEmpty(target_dir))
                {
                    Directory.CreateDirectory(target_dir);
                    string target = Path.Combine(target_dir, Path.GetFileName(job.m_path));
                    if (File.Exists(target))
                        File.Delete(target);
                    File.Move(job.m_path, target);
                }
                job.m_file_left = string.IsNullOrEmpty(target_dir);
            }
            catch (Exception ex)
            {
                Log(ex.Message);
                job.m_file_left = File.Exists(job.m_path);
                if (state == Common.ActionState.asSUCCESSFUL)
                    state = Common.ActionState.asFAILED;
            }
            Change(job, state);
        }

        void Change(Job job, Common.ActionState state)
        {
            job.m_state = state;
            Log(job.m_path + " (" + Common.ActionStateToGuiString(state) + ")");
            Broadcast(OneRunning(job));
            Broadcast(Statistic(job.m_kind));
        }

        #endregion
    }
}
