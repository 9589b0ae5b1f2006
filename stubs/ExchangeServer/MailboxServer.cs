// Stand-in for an Exchange 2007 server's web service, for the ExchangeClient example and tests: an
// HttpListener on 127.0.0.1 that answers the SOAP operations ExchangeClient calls (FindItem, GetItem,
// GetAttachment, CreateItem, CreateAttachment, UpdateItem, SendItem, DeleteItem) from an in-memory
// store of mailbox folders. The store is seeded from an XML file of messages (a t:Items element of
// t:Message elements); each seeded message lies in the inbox of its first To recipient. Sending moves
// a message to the sender's sentitems and delivers a copy to the inbox of each To and Cc recipient.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using ExchangeClient.Exchange2007;

namespace ExchangeServer
{
    public sealed class MailboxServer
    {
        const string soap_ns = "http://schemas.xmlsoap.org/soap/envelope/";
        const string m_ns = "http://schemas.microsoft.com/exchange/services/2006/messages";
        const string t_ns = "http://schemas.microsoft.com/exchange/services/2006/types";
        const int pr_subject = 0x0037;
        const string not_found = "The specified object was not found in the store.";

        sealed class Entry
        {
            public string Mailbox;
            public DistinguishedFolderIdNameType Folder;
            public MessageType Msg;
        }

        static readonly Dictionary<string, XmlSerializer> m_serializers = new Dictionary<string, XmlSerializer>();
        readonly List<Entry> m_items = new List<Entry>();
        readonly HttpListener m_listener = new HttpListener();
        Thread m_thread;
        int m_last_number;

        public MailboxServer(int port, string seed_file)
        {
            Url = "http://127.0.0.1:" + port + "/EWS/Exchange.asmx";
            m_listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            using (FileStream fs = File.OpenRead(seed_file))
            {
                ArrayOfRealItemsType seed = (ArrayOfRealItemsType)Serializer(typeof(ArrayOfRealItemsType), "Items", t_ns).Deserialize(fs);
                foreach (MessageType msg in seed.Items)
                {
                    Store(msg.ToRecipients[0].EmailAddress, DistinguishedFolderIdNameType.inbox, msg);
                }
            }
        }

        public string Url { get; private set; }

        /// <summary>
        /// A port on 127.0.0.1 that nothing listens on at the moment.
        /// </summary>
        public static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public void Start()
        {
            m_listener.Start();
            m_thread = new Thread(Serve) { IsBackground = true };
            m_thread.Start();
        }

        public void Stop()
        {
            m_listener.Close();
            m_thread.Join();
        }

        #region SOAP

        void Serve()
        {
            while (true)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = m_listener.GetContext();
                }
                catch (Exception)
                {
                    return; // closed by Stop
                }
                byte[] reply;
                try
                {
                    reply = Answer(ctx.Request.InputStream);
                }
                catch (Exception e)
                {
                    Exception inner = e is TargetInvocationException ? e.InnerException : e;
                    ctx.Response.StatusCode = 500;
                    reply = Envelope(w =>
                    {
                        w.WriteStartElement("soap", "Fault", soap_ns);
                        w.WriteElementString("faultcode", "soap:Server");
                        w.WriteElementString("faultstring", inner.Message);
                        w.WriteEndElement();
                    });
                }
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                ctx.Response.Close();
            }
        }

        /// <summary>
        /// Reads the operation element of the request body into its request type, and calls the
        /// method of the same name, whose answer goes back as the operation's response element.
        /// </summary>
        byte[] Answer(Stream input)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(input);
            XmlElement request = (XmlElement)doc.GetElementsByTagName("Body", soap_ns)[0].SelectSingleNode("*");
            MethodInfo operation = GetType().GetMethod(request.LocalName, BindingFlags.NonPublic | BindingFlags.Instance);
            object arg = Serializer(operation.GetParameters()[0].ParameterType, request.LocalName, m_ns).Deserialize(new XmlNodeReader(request));
            object response;
            lock (m_items)
            {
                response = operation.Invoke(this, new object[] { arg });
            }
            return Envelope(w => Serializer(operation.ReturnType, request.LocalName + "Response", m_ns).Serialize(w, response));
        }

        static byte[] Envelope(Action<XmlWriter> write_body)
        {
            MemoryStream ms = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("soap", "Envelope", soap_ns);
                w.WriteStartElement("soap", "Body", soap_ns);
                write_body(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return ms.ToArray();
        }

        static XmlSerializer Serializer(Type type, string root, string ns)
        {
            lock (m_serializers)
            {
                XmlSerializer s;
                if (!m_serializers.TryGetValue(type + root, out s))
                {
                    s = new XmlSerializer(type, new XmlRootAttribute(root) { Namespace = ns });
                    m_serializers.Add(type + root, s);
                }
                return s;
            }
        }

        /// <summary>
        /// The response of type T holding the messages, each under the element name of T's operation.
        /// </summary>
        static T Reply<T>(IEnumerable<ResponseMessageType> messages) where T : BaseResponseMessageType, new()
        {
            ItemsChoiceType name = (ItemsChoiceType)Enum.Parse(typeof(ItemsChoiceType), typeof(T).Name.Replace("ResponseType", "ResponseMessage"));
            T response = new T();
            response.ResponseMessages = new ArrayOfResponseMessagesType();
            response.ResponseMessages.Items = messages.ToArray();
            response.ResponseMessages.ItemsElementName = response.ResponseMessages.Items.Select(m => name).ToArray();
            return response;
        }

        static T Error<T>(string text) where T : ResponseMessageType, new()
        {
            // The error carries only a class and text, whereas Exchange also sets a response code
            // such as ErrorItemNotFound.
            return new T { ResponseClass = ResponseClassType.Error, MessageText = text };
        }

        #endregion

        #region Store

        string NextNumber()
        {
            return (++m_last_number).ToString();
        }

        /// <summary>
        /// Files the message under a new item id and change key, and gives its attachments new ids.
        /// </summary>
        void Store(string mailbox, DistinguishedFolderIdNameType folder, MessageType msg)
        {
            // Exchange item ids and change keys are opaque strings, but here both come from one
            // counter that attachment ids also use. For example, the first seeded message gets
            // item1 with change key CK2, and its first attachment gets item1.att3.
            msg.ItemId = new ItemIdType { Id = "item" + NextNumber(), ChangeKey = "CK" + NextNumber() };
            foreach (AttachmentType attach in msg.Attachments ?? new AttachmentType[0])
            {
                attach.AttachmentId = new AttachmentIdType { Id = msg.ItemId.Id + ".att" + NextNumber() };
            }
            m_items.Add(new Entry { Mailbox = mailbox, Folder = folder, Msg = msg });
        }

        Entry Find(BaseItemIdType id)
        {
            return m_items.FirstOrDefault(e => e.Msg.ItemId.Id == ((ItemIdType)id).Id);
        }

        static T Clone<T>(T obj)
        {
            XmlSerializer s = Serializer(typeof(T), "Clone", t_ns);
            MemoryStream ms = new MemoryStream();
            s.Serialize(ms, obj);
            ms.Position = 0;
            return (T)s.Deserialize(ms);
        }

        /// <summary>
        /// IdOnly: the item id alone. AllProperties: the whole message, its attachments without their
        /// content (GetAttachment gives that).
        /// </summary>
        static MessageType Shape(MessageType msg, DefaultShapeNamesType shape)
        {
            if (shape == DefaultShapeNamesType.IdOnly)
            {
                return new MessageType { ItemId = msg.ItemId };
            }
            MessageType res = Clone(msg);
            foreach (FileAttachmentType attach in res.Attachments ?? new AttachmentType[0])
            {
                attach.Content = null;
            }
            res.HasAttachments = res.Attachments != null && res.Attachments.Length > 0;
            res.HasAttachmentsSpecified = true;
            return res;
        }

        static ArrayOfRealItemsType Ids(MessageType msg)
        {
            return new ArrayOfRealItemsType { Items = new ItemType[] { Shape(msg, DefaultShapeNamesType.IdOnly) } };
        }

        #endregion

        #region Operations

        FindItemResponseType FindItem(FindItemType request)
        {
            return Reply<FindItemResponseType>(request.ParentFolderIds.Select(folder =>
            {
                IEnumerable<Entry> found = m_items.Where(e => e.Mailbox == folder.Mailbox.EmailAddress && e.Folder == folder.Id).Skip(request.Item.Offset);
                if (request.Item.MaxEntriesReturnedSpecified)
                {
                    found = found.Take(request.Item.MaxEntriesReturned);
                }
                // Exchange's FindItem leaves out properties such as the body and the attachment
                // list even with AllProperties, but this stub shapes each found item as GetItem
                // does, body and attachments included.
                ItemType[] items = found.Select(e => Shape(e.Msg, request.ItemShape.BaseShape)).ToArray();
                // No paging data such as TotalItemsInView or IncludesLastItemInRange is set on
                // RootFolder, unlike Exchange.
                return new FindItemResponseMessageType { RootFolder = new FindItemParentType { Item = new ArrayOfRealItemsType { Items = items } } };
            }));
        }

        GetItemResponseType GetItem(GetItemType request)
        {
            return Reply<GetItemResponseType>(request.ItemIds.Select(id =>
            {
                Entry e = Find(id);
                if (e == null)
                {
                    return Error<ItemInfoResponseMessageType>(not_found);
                }
                return new ItemInfoResponseMessageType { Items = new ArrayOfRealItemsType { Items = new ItemType[] { Shape(e.Msg, request.ItemShape.BaseShape) } } };
            }));
        }

        GetAttachmentResponseType GetAttachment(GetAttachmentType request)
        {
            return Reply<GetAttachmentResponseType>(request.AttachmentIds.Select(id =>
            {
                AttachmentType attach = m_items.SelectMany(e => e.Msg.Attachments ?? new AttachmentType[0]).FirstOrDefault(a => a.AttachmentId.Id == id.Id);
                if (attach == null)
                {
                    return Error<AttachmentInfoResponseMessageType>(not_found);
                }
                return new AttachmentInfoResponseMessageType { Attachments = new AttachmentType[] { attach } };
            }));
        }

        CreateItemResponseType CreateItem(CreateItemType request)
        {
            DistinguishedFolderIdType folder = request.SavedItemFolderId.Item;
            return Reply<CreateItemResponseType>(request.Items.Items.Select(item =>
            {
                Store(folder.Mailbox.EmailAddress, folder.Id, (MessageType)item);
                return new ItemInfoResponseMessageType { Items = Ids((MessageType)item) };
            }));
        }

        /// <summary>
        /// One response message per attachment, with the parent's change key after that attachment.
        /// </summary>
        CreateAttachmentResponseType CreateAttachment(CreateAttachmentType request)
        {
            Entry parent = Find(request.ParentItemId);
            if (parent == null)
            {
                return Reply<CreateAttachmentResponseType>(new[] { Error<AttachmentInfoResponseMessageType>(not_found) });
            }
            return Reply<CreateAttachmentResponseType>(request.Attachments.Select(attach =>
            {
                MessageType msg = parent.Msg;
                attach.AttachmentId = new AttachmentIdType { Id = msg.ItemId.Id + ".att" + NextNumber() };
                msg.Attachments = (msg.Attachments ?? new AttachmentType[0]).Concat(new[] { attach }).ToArray();
                msg.ItemId.ChangeKey = "CK" + NextNumber();
                AttachmentIdType id = new AttachmentIdType { Id = attach.AttachmentId.Id, RootItemChangeKey = msg.ItemId.ChangeKey };
                return new AttachmentInfoResponseMessageType { Attachments = new AttachmentType[] { new FileAttachmentType { AttachmentId = id } } };
            }));
        }

        /// <summary>
        /// Sets the subject or body, or the subject through its MAPI tag; every change gives the item
        /// a new change key.
        /// </summary>
        UpdateItemResponseType UpdateItem(UpdateItemType request)
        {
            return Reply<UpdateItemResponseType>(request.ItemChanges.Select(change =>
            {
                Entry e = Find(change.Item);
                if (e == null)
                {
                    return Error<ItemInfoResponseMessageType>(not_found);
                }
                foreach (SetItemFieldType set in change.Updates)
                {
                    PathToExtendedFieldType extended = set.Item as PathToExtendedFieldType;
                    if (extended != null && Convert.ToInt32(extended.PropertyTag, 16) == pr_subject)
                    {
                        e.Msg.Subject = (string)set.Item1.ExtendedProperty[0].Item;
                    }
                    else if (((PathToUnindexedFieldType)set.Item).FieldURI == UnindexedFieldURIType.itemSubject)
                    {
                        e.Msg.Subject = set.Item1.Subject;
                    }
                    else
                    {
                        e.Msg.Body = set.Item1.Body;
                    }
                }
                e.Msg.ItemId.ChangeKey = "CK" + NextNumber();
                return new ItemInfoResponseMessageType { Items = Ids(e.Msg) };
            }));
        }

        /// <summary>
        /// Only the current change key sends an item; an older one is refused as stale.
        /// </summary>
        SendItemResponseType SendItem(SendItemType request)
        {
            return Reply<SendItemResponseType>(request.ItemIds.Select(id =>
            {
                Entry e = Find(id);
                if (e == null)
                {
                    return Error<ResponseMessageType>(not_found);
                }
                if (((ItemIdType)id).ChangeKey != e.Msg.ItemId.ChangeKey)
                {
                    return Error<ResponseMessageType>("The change key passed in the request does not match the current change key for the item.");
                }
                e.Msg.Sender = e.Msg.Sender ?? new SingleRecipientType { Item = new EmailAddressType { EmailAddress = e.Mailbox } };
                e.Msg.From = e.Msg.From ?? e.Msg.Sender;
                foreach (EmailAddressType to in (e.Msg.ToRecipients ?? new EmailAddressType[0]).Concat(e.Msg.CcRecipients ?? new EmailAddressType[0]))
                {
                    // Delivery happens at once inside the call, and any address given becomes a
                    // mailbox of this store, whereas Exchange hands the message to its transport
                    // for later delivery. Bcc recipients are not handled here.
                    Store(to.EmailAddress, DistinguishedFolderIdNameType.inbox, Clone(e.Msg));
                }
                // Exchange keeps a sent copy only when SaveItemToFolder is true, in
                // SavedItemFolderId or Sent Items. This stub always moves the item to the sender's
                // sentitems.
                e.Folder = DistinguishedFolderIdNameType.sentitems;
                return new ResponseMessageType();
            }));
        }

        DeleteItemResponseType DeleteItem(DeleteItemType request)
        {
            return Reply<DeleteItemResponseType>(request.ItemIds.Select(id =>
            {
                Entry e = Find(id);
                if (e == null)
                {
                    return Error<ResponseMessageType>(not_found);
                }
                // The item is removed outright, whereas Exchange's DeleteType can instead move it
                // to Deleted Items or soft-delete it.
                m_items.Remove(e);
                return new ResponseMessageType();
            }));
        }

        #endregion
    }
}
