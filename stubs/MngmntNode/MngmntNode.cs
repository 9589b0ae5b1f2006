// Stand-in for the management link client (MngmntNode.MngmntNode and MessageHandler): it connects
// to the server stand-in (PDFServerStandIn.exe) over TCP on 127.0.0.1, at the port of the setting
// mngmnt_node_port, sends the console's messages and raises MessageFromNode for each message the
// server sends, from its reader thread.
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace MngmntNode
{
    public delegate void MessageHandler(Message msg);

    public static class MngmntNode
    {
        static readonly object m_lock = new object();
        static TcpClient m_client;
        static BinaryWriter m_writer;
        static Thread m_reader_thread;

        public static event MessageHandler MessageFromNode;

        /// <summary>
        /// Connects to the server; throws when nothing listens on the port.
        /// </summary>
        public static void Init()
        {
            lock (m_lock)
            {
                if (m_client != null)
                    throw new InvalidOperationException("The management link is already open.");
                TcpClient client = new TcpClient();
                client.Connect(IPAddress.Loopback, Properties.Settings.Default.mngmnt_node_port);
                m_client = client;
                m_writer = new BinaryWriter(client.GetStream());
                m_reader_thread = new Thread(ReadMessages);
                m_reader_thread.IsBackground = true;
                m_reader_thread.Start(new BinaryReader(client.GetStream()));
            }
        }

        public static void UnInit()
        {
            Thread reader_thread;
            lock (m_lock)
            {
                if (m_client == null)
                    return;
                m_client.Close();
                m_client = null;
                m_writer = null;
                reader_thread = m_reader_thread;
                m_reader_thread = null;
            }
            reader_thread.Join(5000);
        }

        public static void SendMessage(Message msg)
        {
            lock (m_lock)
            {
                if (m_writer == null)
                    throw new InvalidOperationException("The management link is not open.");
                msg.Write(m_writer);
            }
        }

        static void ReadMessages(object reader)
        {
            try
            {
                while (true)
                {
                    Message msg = Message.Read((BinaryReader)reader);
                    MessageHandler handler = MessageFromNode;
                    if (handler != null)
                        handler(msg);
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
        }
    }
}

namespace MngmntNode.Properties
{
    /// <summary>
    /// The link's settings; the server stand-in reads the same ones.
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        static readonly Settings m_default = (Settings)Synchronized(new Settings());

        public static Settings Default { get { return m_default; } }

        [ApplicationScopedSetting]
        [DefaultSettingValue("47321")]
        public int mngmnt_node_port
        {
            get { return (int)this["mngmnt_node_port"]; }
        }
    }
}
