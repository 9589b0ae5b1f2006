// Stand-in for the management link's message (the global Message class of the link library):
// sender, receiver, type, correlation and an XML body, written to and read from the link.
using System;
using System.IO;

public class Message
{
    public Common.NodeID m_source_node;
    public Common.NodeID m_dest_node;
    public Common.MessageType m_msg_type;
    /// <summary>
    /// Ties a request to what it is about, e.g. the object id of the job to cancel.
    /// </summary>
    public Int64 m_correlation;
    string m_body;

    public Message(Common.NodeID source_node, Common.NodeID dest_node, Common.MessageType msg_type, string body)
    {
        m_source_node = source_node;
        m_dest_node = dest_node;
        m_msg_type = msg_type;
        m_body = body;
    }

    public string Body
    {
        get { return m_body; }
    }

    public void Write(BinaryWriter writer)
    {
        writer.Write((int)m_source_node);
        writer.Write((int)m_dest_node);
        writer.Write((int)m_msg_type);
        writer.Write(m_correlation);
        writer.Write(m_body != null);
        if (m_body != null)
            writer.Write(m_body);
        writer.Flush();
    }

    /// <summary>
    /// Reads the next message; throws EndOfStreamException when the other side has closed.
    /// </summary>
    public static Message Read(BinaryReader reader)
    {
        Common.NodeID source_node = (Common.NodeID)reader.ReadInt32();
        Common.NodeID dest_node = (Common.NodeID)reader.ReadInt32();
        Common.MessageType msg_type = (Common.MessageType)reader.ReadInt32();
        Int64 correlation = reader.ReadInt64();
        string body = reader.ReadBoolean() ? reader.ReadString() : null;
        Message msg = new Message(source_node, dest_node, msg_type, body);
        msg.m_correlation = correlation;
        return msg;
    }
}
