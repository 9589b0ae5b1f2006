/*
 * Wraps an Exchange Web Services SOAP binding to list message IDs in a mailbox folder, load one
 * message into a reader, save a file attachment to disk and save a new message into a folder. Each
 * method builds a request object, sends it through the one shared binding, checks the class of the
 * first response message and casts its payload, throwing an exception when a cast or check fails.
 * The readers and editor it returns get the same binding, and Dispose disposes that binding, so
 * they share its lifetime.
 */
using System;
using System.Net;
using System.IO;
using ExchangeClient.Exchange2007;

namespace ExchangeClient
{
    public sealed class ExchangeServiceBindingWrp : IDisposable 
    {


        /// <summary>
        /// Set once by either constructor, used by every request and disposed in Dispose; the
        /// wrapper owns it even when the caller passed it in.
        /// </summary>
        private ExchangeServiceBinding m_binding;

        /// <summary>
        /// Takes an already configured binding as is; it will be disposed along with this wrapper.
        /// </summary>
        public ExchangeServiceBindingWrp(ExchangeServiceBinding binding)
        {
            m_binding = binding;
        }

        /// <summary>
        /// Creates binding for Exchange Server
        /// </summary>
        /// <param name="user_name"></param>
        /// <param name="password"></param>
        /// <param name="domain"></param>
        /// <param name="url"></param>
        public ExchangeServiceBindingWrp(string user_name, string password, string domain, string url)
        {
            m_binding = new ExchangeServiceBinding();
            // NetworkCredential with a domain is used for the Windows authentication the server
            // asks for; the binding sends these on every later call.
            m_binding.Credentials = new NetworkCredential(user_name, password, domain);
            m_binding.Url = url;
        }

        /// <summary>
        /// Load collection of email messages IDs (accoding to the folder type)
        /// </summary>
        /// <param name="from_folder_type"></param>
        /// <param name="email_address"></param>
        /// <param name="max_Entries"></param>
        /// <returns></returns>
        public string[] GetEmailIDs(DistinguishedFolderIdNameType from_folder_type, string email_address, int max_Entries)
        {
            FindItemType request = new FindItemType();
            // Shallow lists only items directly in the folder, not items in its subfolders.
            request.Traversal = ItemQueryTraversalType.Shallow;

            ItemResponseShapeType item_shape = new ItemResponseShapeType();
            // Only item IDs are requested, which keeps the response small; callers load the full
            // message later through GetMessageReader or CreateEmailMessageReader.
            item_shape.BaseShape = DefaultShapeNamesType.IdOnly;
            request.ItemShape = item_shape;

            IndexedPageViewType index = new IndexedPageViewType();
            // Paging starts at the first item with offset 0, so with max_Entries = 50 and 120
            // messages in the folder only the first 50 IDs come back.
            index.BasePoint = IndexBasePointType.Beginning;
            index.Offset = 0;

            index.MaxEntriesReturned = max_Entries;
            // The Specified flag must be true or the serializer leaves MaxEntriesReturned out of
            // the request and no limit is sent.
            index.MaxEntriesReturnedSpecified = true;

            request.Item = index;

            DistinguishedFolderIdType[] folders = new DistinguishedFolderIdType[1];
            folders[0] = new DistinguishedFolderIdType();
            folders[0].Id = from_folder_type;
            // Setting Mailbox targets that user's folder instead of the folder of the
            // authenticated account.
            folders[0].Mailbox = new EmailAddressType();
            folders[0].Mailbox.EmailAddress = email_address.Trim();
            request.ParentFolderIds = folders;

            FindItemResponseType response = m_binding.FindItem(request);

            ResponseMessageType[] rmta = response.ResponseMessages.Items;

            // Only one folder is requested, so only the first response message is read.
            FindItemResponseMessageType frItemResponseMessage =
                (rmta[0] as FindItemResponseMessageType);

            if (frItemResponseMessage == null)
            {
                throw new Exception("Can't convert to " + (typeof(FindItemResponseMessageType)).ToString());
            }

            if (frItemResponseMessage.ResponseClass != ResponseClassType.Success)
            {
                // The mailbox address is appended so the error shows which mailbox failed.
                throw new Exception("FindItem return != ResponseClassType.Success" + frItemResponseMessage.MessageText + "  " + email_address); 
            }

            FindItemParentType fipt = frItemResponseMessage.RootFolder;

            ArrayOfRealItemsType itarr = (fipt.Item as ArrayOfRealItemsType);

            if (itarr == null)
            {
                throw new Exception("Can't convert to " + (typeof(ArrayOfRealItemsType)).ToString());
            }

            // An empty folder gives null Items, and the method returns an empty array rather than
            // throwing.
            if (itarr.Items == null)
            {
                return new string[0];
            }

            int i = 0;
            string[] ids = new string[itarr.Items.Length];
            // Any item that is not a MessageType throws, so a single non-message item in the
            // folder fails the whole call instead of being skipped.
            foreach (ItemType item in itarr.Items)
            {
                MessageType i_mes = (item as MessageType);
              
                if (i_mes == null)
                {
                    throw new Exception("Can't convert to " + (typeof(MessageType)).ToString());
                }

                ids[i] = i_mes.ItemId.Id;
                i++;
            }

            return ids;
        }

        /// <summary>
        /// Loads one message with all its properties by ID and wraps it in a MessageTypeReader,
        /// which does not get the binding.
        /// </summary>
        public MessageTypeReader GetMessageReader(string msgID)
        {
            GetItemType request = new GetItemType();
            request.ItemShape = new ItemResponseShapeType();
            request.ItemShape.BaseShape = DefaultShapeNamesType.AllProperties;

            request.ItemIds = new ItemIdType[1];
            ItemIdType item = new ItemIdType();
            item.Id = msgID;
            request.ItemIds[0] = item;

            GetItemResponseType getItemResponse = m_binding.GetItem(request);

            // One ID is sent, so only the first response message is checked.
            ItemInfoResponseMessageType getItemResponseMessage = (getItemResponse.ResponseMessages.Items[0] as ItemInfoResponseMessageType);

            if (getItemResponseMessage == null)
            {
                throw new Exception("Can't convert to " + (typeof(ItemInfoResponseMessageType)).ToString());
            }

            if (getItemResponseMessage.ResponseClass != ResponseClassType.Success)
            {
                // A failed response is thrown as Exception_ResponseMessageNotSuccess, which
                // carries the response message.
                throw new Exception_ResponseMessageNotSuccess(getItemResponseMessage);
            }

            // A successful response with no items is treated as an error rather than returned as
            // empty.
            if ((getItemResponseMessage.Items.Items != null) && (getItemResponseMessage.Items.Items.Length > 0))
            {
                ItemType emailItem = getItemResponseMessage.Items.Items[0];
                MessageType email = (emailItem as MessageType);
                return new MessageTypeReader(email);
            }
            else
            {
                throw new Exception("getItemResponseMessage.Items.Items != null && getItemResponseMessage.Items.Items.Length > 0");
            }
        }

        /// <summary>
        /// Fetches one attachment by ID and writes its raw Content bytes to attach_path.
        /// </summary>
        public void DownloadFileAttachmentTypeTo(string attach_id, string attach_path)
        {
            GetAttachmentType request = new GetAttachmentType();

            AttachmentResponseShapeType aT_shape = new AttachmentResponseShapeType();

            // BodyType only affects item attachments; for a file attachment the content comes back
            // as bytes either way.
            aT_shape.BodyType = BodyTypeResponseType.Text;
            aT_shape.BodyTypeSpecified = true;
            request.AttachmentShape = aT_shape;

            RequestAttachmentIdType[] ids = new RequestAttachmentIdType[2];

            ids[0] = new RequestAttachmentIdType();
            ids[0].Id = attach_id;

            request.AttachmentIds = ids;


            GetAttachmentResponseType response = m_binding.GetAttachment(request);

            ResponseMessageType[] rmta = response.ResponseMessages.Items;

            // Exactly one response message and then exactly one attachment are expected; any other
            // count throws before the file is touched.
            if (rmta.Length != 1)
            {
                throw new Exception("DownloadFileAttachmentTypeTo  rmta.Length != 1");
            }
            if (rmta[0].ResponseClass != ResponseClassType.Success)
            {
                throw new Exception_ResponseMessageNotSuccess(rmta[0]);
            }

            AttachmentInfoResponseMessageType rm =
                (rmta[0] as AttachmentInfoResponseMessageType);

            AttachmentType[] attachments = rm.Attachments;
            if (attachments.Length != 1)
            {
                throw new Exception("DownloadFileAttachmentTypeTo  attachments.Length != 1");
            }

            FileAttachmentType current_attachmentType =
                (attachments[0] as FileAttachmentType);

            // Item attachments, such as an attached message, are not FileAttachmentType and are
            // rejected here.
            if (current_attachmentType == null)
            {
                throw new Exception("WrongAttachmentType");
            }
            
            // FileMode.Create overwrites an existing file at attach_path; the using block closes
            // the stream even if Write throws.
            using (FileStream fs = new FileStream(attach_path, FileMode.Create))
            {
                fs.Write(current_attachmentType.Content, 0, current_attachmentType.Content.Length);
            }
        }

        /// <summary>
        /// Same request and checks as GetMessageReader, but the returned EmailMessageReader also
        /// gets the binding so it can make further calls through it.
        /// </summary>
        public EmailMessageReader CreateEmailMessageReader(string msgID)
        {
            GetItemType request = new GetItemType();
            request.ItemShape = new ItemResponseShapeType();
            request.ItemShape.BaseShape = DefaultShapeNamesType.AllProperties;

            request.ItemIds = new ItemIdType[1];
            ItemIdType item = new ItemIdType();
            item.Id = msgID;
            request.ItemIds[0] = item;

            GetItemResponseType getItemResponse = m_binding.GetItem(request);

            ItemInfoResponseMessageType getItemResponseMessage = (getItemResponse.ResponseMessages.Items[0] as ItemInfoResponseMessageType);

            if (getItemResponseMessage == null)
            {
                throw new Exception("Can't convert to " + (typeof(ItemInfoResponseMessageType)).ToString());
            }

            if (getItemResponseMessage.ResponseClass != ResponseClassType.Success)
            {
                throw new Exception_ResponseMessageNotSuccess(getItemResponseMessage);
            }

            if ((getItemResponseMessage.Items.Items != null) && (getItemResponseMessage.Items.Items.Length > 0))
            {
                ItemType emailItem = getItemResponseMessage.Items.Items[0];
                MessageType email = (emailItem as MessageType);
                return new EmailMessageReader(m_binding, email);
            }
            else
            {
                throw new Exception("getItemResponseMessage.Items.Items != null && getItemResponseMessage.Items.Items.Length > 0");
            }
        }

        /// <summary>
        /// Builds a plain-text message and saves it, without sending, into the given folder of the
        /// given mailbox, then returns an editor for the saved copy.
        /// </summary>
        public EmailMessageEditor CreateSingleEmailMessage(DistinguishedFolderIdNameType location_folder, string location_email_address, string msg_subject, string msg_body, string email_address_from, string email_address_to, string email_address_cc_to, string email_address_replay_to)
        {
            CreateItemType request = new CreateItemType();


            // SaveOnly stores the item without sending it; the Specified flag must be set or the
            // disposition is left out of the request.
            request.MessageDisposition = MessageDispositionType.SaveOnly;
            request.MessageDispositionSpecified = true;


            request.SavedItemFolderId = new TargetFolderIdType();

            DistinguishedFolderIdType saved_item_folder = new DistinguishedFolderIdType();
            saved_item_folder.Id = location_folder;
            saved_item_folder.Mailbox = new EmailAddressType();
            saved_item_folder.Mailbox.EmailAddress = location_email_address;

            request.SavedItemFolderId.Item = saved_item_folder;

            request.Items = new NonEmptyArrayOfAllItemsType();
            MessageType msg = new MessageType();

            msg.Subject = msg_subject;
            msg.Body = new BodyType();
            msg.Body.BodyType1 = BodyTypeType.Text;
            msg.Body.Value = msg_body;
            // IPM.Note is the Exchange item class for an ordinary email message.
            msg.ItemClass = "IPM.Note";

            // Sender, Cc and ReplyTo are only set when the address is non-blank after trimming;
            // each takes a single address.
            if (email_address_from != null && email_address_from.Trim() != string.Empty)
            {
                msg.Sender = new SingleRecipientType();
                msg.Sender.Item = new EmailAddressType();
                msg.Sender.Item.EmailAddress = email_address_from.Trim();
            }

            if (email_address_cc_to != null && email_address_cc_to.Trim() != string.Empty)
            {
                msg.CcRecipients = new EmailAddressType[1];
                msg.CcRecipients[0] = new EmailAddressType();
                msg.CcRecipients[0].EmailAddress = email_address_cc_to.Trim();
            }

            if (email_address_to != null)
            {
                msg.ToRecipients = new EmailAddressType[1];
                msg.ToRecipients[0] = new EmailAddressType();
                msg.ToRecipients[0].EmailAddress = email_address_to.Trim();

            }
            if (email_address_replay_to != null && email_address_replay_to.Trim() != string.Empty)
            {
                msg.ReplyTo = new EmailAddressType[1];
                msg.ReplyTo[0] = new EmailAddressType();
                msg.ReplyTo[0].EmailAddress = email_address_replay_to.Trim();
            }

            // Sensitivity is always Normal for messages made here.
            msg.Sensitivity = SensitivityChoicesType.Normal;

            request.Items.Items = new ExchangeClient.Exchange2007.ItemType[1];
            request.Items.Items[0] = msg;





            CreateItemResponseType ritRsp = m_binding.CreateItem(request);

            // Only the Error class throws here; a Warning response passes through to the casts
            // below.
            if (ritRsp.ResponseMessages.Items[0].ResponseClass == ResponseClassType.Error)
            {
                throw new Exception(ritRsp.ResponseMessages.Items[0].MessageText);
            }
            ItemInfoResponseMessageType response_msg_info = (ritRsp.ResponseMessages.Items[0] as ItemInfoResponseMessageType);
            if (response_msg_info == null)
            {
                throw new Exception("response_msg_info == null");
            }

            // The created item in the response carries the new ItemId, which the editor needs to
            // change the saved message.
            MessageType created_email = (response_msg_info.Items.Items[0] as MessageType);
            if (created_email == null)
            {
                throw new Exception("created_email  == null");
            }

            // The editor shares this wrapper's binding, so it stops working once this wrapper is
            // disposed.
            return new EmailMessageEditor(m_binding, created_email);
        }



       
        /// <summary>
        /// Disposes the binding whether this wrapper created it or received it; the reference is
        /// kept, so calling Dispose again calls the binding's Dispose again.
        /// </summary>
        public void Dispose()
        {
            if (m_binding != null) 
            {
                m_binding.Dispose();
            }
        }
    }
}
