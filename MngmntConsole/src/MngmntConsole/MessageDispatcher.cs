/*
 * Routes incoming messages to handlers registered for their source node. Each NodeID gets a
 * NodeID_Item holding one delegate for every message from that node and a per-MessageType table of
 * delegates. OnMessage looks up msg.m_source_node, runs the node-wide handler first and then any
 * type-specific one, and returns true if either ran. Repeated registrations are chained as
 * multicast delegates. Remove drops everything for one node and Clear drops everything for all
 * nodes.
 */
using System;
using System.Collections.Generic;
using static Common;

namespace MngmntConsole
{
    class MessageDispatcher
    {
        public MessageDispatcher()
        { }
        
        public void Clear()
        {
            m_nodeID_to_msg_handlers.Clear();
        }

        /// <summary>
        /// Creates the node's entry on first use. A second registration for the same node and type
        /// is chained onto the existing delegate, so both handlers run.
        /// </summary>
        public void Add(global::Common.NodeID nodeID, global::Common.MessageType msg_type, OnMessage msg_handler)
        {
            NodeID_Item item;
            if (!m_nodeID_to_msg_handlers.TryGetValue(nodeID, out item))
            {
                item = new NodeID_Item(nodeID);
                m_nodeID_to_msg_handlers.Add(nodeID, item);
            }
            item.Add(msg_type, msg_handler);
        }

        public void Add(global::Common.NodeID nodeID, OnMessage msg_handler)
        {
            NodeID_Item item;
            if (!m_nodeID_to_msg_handlers.TryGetValue(nodeID, out item))
            {
                item = new NodeID_Item(nodeID);
                m_nodeID_to_msg_handlers.Add(nodeID, item);
            }
            item.Add(msg_handler);
        }

        /// <summary>
        /// Removes every handler of the node at once, both node-wide and type-specific. Returns
        /// false if the node had none.
        /// </summary>
        public bool Remove(global::Common.NodeID nodeID)
        {
            return m_nodeID_to_msg_handlers.Remove(nodeID);
        }

        public bool OnMessage(Message msg)
        {
            NodeID_Item item;
            if (m_nodeID_to_msg_handlers.TryGetValue(msg.m_source_node, out item))
            {
                return item.OnMessage(msg);
            }
            // Messages from nodes with no registration are reported as unhandled.
            return false;
        }

        class NodeID_Item
        {
            public NodeID_Item(NodeID nodeID)
            { m_nodeID = nodeID; }
            global::Common.NodeID m_nodeID;

            /// <summary>
            /// Repeated calls chain handlers, so each added handler runs once per message from this
            /// node, in the order they were added.
            /// </summary>
            public void Add(OnMessage msg_handler)
            {
                //if only m_nodeID_msg_handler is set OnEMessage will be called only for 
                //messages from Node m_nodeID

                if (m_nodeID_msg_handler == null)
                    m_nodeID_msg_handler = msg_handler;
                else
                    m_nodeID_msg_handler += msg_handler; 
            }
            OnMessage m_nodeID_msg_handler;

            class MessageType_Item
            {
                public void Add(global::Common.MessageType msg_type, OnMessage msg_handler)
                {
                    OnMessage handler;
                    if (m_message_type_to_OnMessage.TryGetValue(msg_type, out handler))
                    {
                        // Delegates are immutable, so the combined delegate has to be written back
                        // into the dictionary. The local += alone would leave the stored entry
                        // unchanged.
                        handler += msg_handler;
                        m_message_type_to_OnMessage[msg_type] = handler;
                    }
                    else
                    {
                        m_message_type_to_OnMessage.Add(msg_type, msg_handler);
                    }
                }
                Dictionary<global::Common.MessageType, OnMessage> m_message_type_to_OnMessage = new Dictionary<global::Common.MessageType, OnMessage>();

                public bool OnMessage(Message msg)
                {
                    OnMessage handler;
                    if (m_message_type_to_OnMessage.TryGetValue(msg.m_msg_type, out handler))
                    {
                        handler(msg);
                        return true;
                    }
                    return false;
                }
            }

            //When Add is called with msg_type NodeID_Item::OnMessage(Message msg) will be
            //called only for messages with msg_type
            public void Add(MessageType msg_type, OnMessage msg_handler)
            {
                m_msg_type_handler.Add(msg_type, msg_handler);
            }

            MessageType_Item m_msg_type_handler = new MessageType_Item();

            public bool OnMessage(Message msg)
            {
                Boolean handled = false;
                if (m_nodeID_msg_handler != null)
                {
                    OnMessage handler = m_nodeID_msg_handler;
                    handler(msg);
                    handled = true;
                }
                // The type lookup is the left operand of ||, so it runs even when the node-wide
                // handler already ran. A message that matches both reaches both handlers.
                return m_msg_type_handler.OnMessage(msg) || handled;
            }
        }

        Dictionary<global::Common.NodeID, NodeID_Item> m_nodeID_to_msg_handlers = new Dictionary<global::Common.NodeID, NodeID_Item>();
    }
}
