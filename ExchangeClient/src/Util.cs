/*
 * Wraps Exchange Web Services proxy objects (MessageType, ExchangeServiceBinding) in small reader
 * and editor classes, adds two set helpers over StringCollection, and defines an exception for
 * unsuccessful response messages. The readers mostly expose fields of a MessageType already held
 * in memory; only DownloadFileAttachmentTypeTo calls the server, through the stored binding.
 * EmailMessageReader and EmailMessageEditor can each be built from the other, and then both hold
 * the same binding and MessageType reference. Editor calls that change the item send its current
 * ItemId and ChangeKey and then store the key the server returns, so those calls must run one
 * after another on one instance.
 */
using System;
using System.Collections.Specialized;
using ExchangeClient.Exchange2007;
using System.IO;

namespace ExchangeClient
{
 	public static class Util
    {
        /// <summary>
        /// Keeps each string of left that has no exact, case-sensitive match in right, in left's
        /// order and with left's duplicates kept. Example: left {a, b, a, c}, right {a} gives {b,
        /// c}. Each Contains call scans right, so the cost grows with the product of the two
        /// counts.
        /// </summary>
        public static StringCollection Minus(StringCollection left, StringCollection right)
        {
            StringCollection res = new StringCollection();
            foreach (string left_str in left)
            {
                if (!right.Contains(left_str))
                {
                    res.Add(left_str);
                }
            }
            return res;
        }
        /// <summary>
        /// Not symmetric: the result follows left's order and repeats left's duplicates. Example:
        /// left {a, a, b}, right {a} gives {a, a}, while swapping the arguments gives {a}.
        /// </summary>
        public static StringCollection Intersection(StringCollection left, StringCollection right)
        {
            StringCollection res = new StringCollection();
            foreach (string left_str in left)
            {
                if (right.Contains(left_str))
                    res.Add(left_str);
            }
            return res;
        }
    }
    /// <summary>
    /// Uses the server's MessageText as the exception message and keeps the whole response message,
    /// so callers can still read its ResponseClass and other fields after catching.
    /// </summary>
    public class Exception_ResponseMessageNotSuccess : Exception
    {
        ResponseMessageType m_response_msg;
        public Exception_ResponseMessageNotSuccess(ResponseMessageType response_msg)
            : base(response_msg.MessageText)
        {
            m_response_msg = response_msg;
        }
        public ResponseMessageType ResponseMessageType
        {
            get { return m_response_msg; }
        }
    }
    /// <summary>
    /// Read-only view of a MessageType with no binding, so unlike EmailMessageReader it can
    /// describe attachments but cannot download them.
    /// </summary>
    public sealed class MessageTypeReader
    {
        MessageType m_msg;
        internal MessageTypeReader(MessageType msg)
        {
            m_msg = msg;
        }
        public string FromEmailAddress
        {
            get { return m_msg.From.Item.EmailAddress; }
        }

        public bool HasAttachments
        {
            get { return m_msg.HasAttachments; }
        }
        public int AttachmentsCount
        {
            get { return m_msg.Attachments.Length; }
        }
        /// <summary>
        /// Every attach_index accessor indexes Attachments directly, so valid indexes run from 0 to
        /// AttachmentsCount - 1.
        /// </summary>
        public string GetAttachmentName(int attach_index)
        {
            return m_msg.Attachments[attach_index].Name;
        }
        public string GetAttachmentID(int attach_index)
        {
            return m_msg.Attachments[attach_index].AttachmentId.Id;
        }
        public AttachmentType GetAttachmentType(int attach_index)
        {
            return m_msg.Attachments[attach_index];
        }
        public bool Is_FileAttachmentType(int attach_index)
        {
            return m_msg.Attachments[attach_index] is FileAttachmentType;
        }
    }
    /// <summary>
    /// The fields are internal so that EmailMessageEditor's constructor can take the same binding
    /// and message without going through public members.
    /// </summary>
    public sealed class EmailMessageReader
    {
        internal MessageType m_email;
        internal ExchangeServiceBinding m_binding;
        internal EmailMessageReader(ExchangeServiceBinding binding, MessageType msg)
        {
            m_binding = binding;
            m_email = msg;
        }
        /// <summary>
        /// Takes the editor's references rather than copying them, so ItemId and ChangeKey updates
        /// made through the editor are visible here too.
        /// </summary>
        public EmailMessageReader(EmailMessageEditor edtr)
        {
            m_binding = edtr.m_binding;
            m_email = edtr.m_email;
        }
        public string Subject
        {
            get
            {
                return m_email.Subject;
            }
        }
        public string Body
        {
            get
            {
                return m_email.Body.Value;
            }
        }
        /// <summary>
        /// Returns an empty string rather than null when the message has no Sender.
        /// </summary>
        public string SenderEmailAddress
        {
            get
            {
                if (m_email.Sender != null)
                {
                    return m_email.Sender.Item.EmailAddress;
                }
                return "";
            }
        }
        /// <summary>
        /// Maps each To recipient to its address string in the same order; two recipients give a
        /// two-element array. A null list gives an empty array, so callers can loop without a null
        /// check.
        /// </summary>
        public string[] ToRecipients
        {
            get
            {
                if (m_email.ToRecipients == null)
                {
                    return new string[0];
                }
                string[] res = new string[m_email.ToRecipients.Length];
                int i = 0;
                foreach (EmailAddressType email_adr in m_email.ToRecipients)
                {
                    res[i] = email_adr.EmailAddress;
                    ++i;
                }
                return res;
            }
        }
        /// <summary>
        /// Same mapping as ToRecipients, applied to the Cc list.
        /// </summary>
        public string[] CcRecipients
        {
            get
            {
                if (m_email.CcRecipients == null)
                {
                    return new string[0];
                }
                string[] res = new string[m_email.CcRecipients.Length];
                int i = 0;
                foreach (EmailAddressType email_adr in m_email.CcRecipients)
                {
                    res[i] = email_adr.EmailAddress;
                    ++i;
                }
                return res;
            }
        }
        public bool HasAttachments
        {
            get
            {
                return m_email.HasAttachments;
            }
        }
        public int AttachmentsCount
        {
            get { return m_email.Attachments.Length; }
        }
        public string GetAttachmentName(int attach_index)
        {
            return m_email.Attachments[attach_index].Name;
        }
        public string GetAttachmentID(int attach_index)
        {
            return m_email.Attachments[attach_index].AttachmentId.Id;
        }
        public AttachmentType GetAttachmentType(int attach_index)
        {
            return m_email.Attachments[attach_index];
        }
        public bool Is_FileAttachmentType(int attach_index)
        {
            return m_email.Attachments[attach_index] is FileAttachmentType;
        }
        /// <summary>
        /// Fetches one attachment by the id stored at attach_index with a GetAttachment call,
        /// checks that exactly one successful response carries exactly one file attachment, and
        /// writes its Content bytes to attach_path. Each failed check throws before the file is
        /// opened, so no file is created in those cases.
        /// </summary>
        public void DownloadFileAttachmentTypeTo(int attach_index, string attach_path)
        {
            string attachId = this.GetAttachmentID(attach_index);

            GetAttachmentType request = new GetAttachmentType();
            // Requests text bodies in the returned attachment shape; the file bytes come from
            // Content whatever this setting is.
            AttachmentResponseShapeType attachmentShape = new AttachmentResponseShapeType();
            attachmentShape.BodyType = BodyTypeResponseType.Text;
            attachmentShape.BodyTypeSpecified = true;
            request.AttachmentShape = attachmentShape;

            RequestAttachmentIdType[] attachmentIds = new RequestAttachmentIdType[2];
            attachmentIds[0] = new RequestAttachmentIdType();
            attachmentIds[0].Id = attachId;
            request.AttachmentIds = attachmentIds;

            GetAttachmentResponseType response = m_binding.GetAttachment(request);
            ArrayOfResponseMessagesType arm = response.ResponseMessages;
            ResponseMessageType[] rmta = (ResponseMessageType[])arm.Items;

            // Anything other than a single response message is reported with a generic exception,
            // not Exception_ResponseMessageNotSuccess.
            if (rmta.Length != 1)
            {
                throw new Exception("DownloadFileAttachmentTypeTo  rmta.Length != 1");
            }

            // A warning or error response is wrapped so the caller can inspect the server's
            // message.
            if (rmta[0].ResponseClass != ResponseClassType.Success)
            {
                throw new Exception_ResponseMessageNotSuccess (rmta[0]);
            }

            AttachmentInfoResponseMessageType aarmt = rmta[0] as AttachmentInfoResponseMessageType;
            AttachmentType[] attachments = aarmt.Attachments;
            if (attachments.Length != 1)
            {
                throw new Exception("DownloadFileAttachmentTypeTo  attachments.Length != 1");
            }

            // Item attachments come back as a different AttachmentType subclass, so the as-cast
            // gives null and they are rejected here.
            FileAttachmentType fileAttach = attachments[0] as FileAttachmentType;
            if (fileAttach == null)
            {
                throw new Exception("WrongAttachmentType");
            }

            // FileMode.Create replaces any existing file at attach_path or creates a new one.
            using (System.IO.FileStream stream = new FileStream(attach_path, FileMode.Create))
            {
                stream.Write(fileAttach.Content, 0, fileAttach.Content.Length);
            }
        }

    }
    /// <summary>
    /// Changes the server-side item named by m_email.ItemId. Each successful update or attachment
    /// call stores the new ChangeKey back into that ItemId, which the next call sends.
    /// </summary>
    public sealed class EmailMessageEditor
    {
        internal MessageType m_email;
        internal ExchangeServiceBinding m_binding;
        internal EmailMessageEditor(ExchangeServiceBinding binding, MessageType email)
        {
            m_email = email;
            m_binding = binding;
        }
        public EmailMessageEditor(EmailMessageReader rdr)
        {
            m_binding = rdr.m_binding;
            m_email = rdr.m_email;
        }
        /// <summary>
        /// Reads every file fully into memory, sends all of them as file attachments in one
        /// CreateAttachment call, and then adopts the parent item's new change key from the
        /// response. Response messages that are not Success are skipped without raising an error.
        /// </summary>
        public void AddFilesAsAttacments(string[] file_pathes)
        {
            CreateAttachmentType createAttachment = new CreateAttachmentType();
            createAttachment.ParentItemId = m_email.ItemId;
            createAttachment.Attachments = new FileAttachmentType[file_pathes.Length];
            for (int ifp = 0; ifp < file_pathes.Length; ++ifp)
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(file_pathes[ifp]);
                FileAttachmentType attach = new FileAttachmentType();
                createAttachment.Attachments[ifp] = attach;
                attach.Name = fi.Name;
                // Every file gets the same generic content type, whatever its extension.
                attach.ContentType = "application/octet-stream";

                byte[] file_content;
                using (System.IO.FileStream fs = new System.IO.FileStream(fi.FullName, FileMode.Open, FileAccess.Read))
                {
                    file_content = new byte[fs.Length];
                    // The buffer is sized to the file length and filled with a single Read call.
                    fs.Read(file_content, 0, file_content.Length);
                }
                attach.Content = file_content;
            }


            AttachmentInfoResponseMessageType aarmt;
            string new_ChangeKey = m_email.ItemId.ChangeKey;
            {
                CreateAttachmentResponseType response = m_binding.CreateAttachment(createAttachment);
                ArrayOfResponseMessagesType arm = response.ResponseMessages;
                {
                    ResponseMessageType[] rmta = arm.Items;
                    foreach (ResponseMessageType rmt in rmta)
                    {
                        if (rmt.ResponseClass == ResponseClassType.Success)
                        {
                            aarmt = rmt as AttachmentInfoResponseMessageType;
                            foreach (AttachmentType at in aarmt.Attachments)
                            {
                                if (at is FileAttachmentType )
                                {
                                    // Each attachment reports the parent's change key after it was
                                    // added; the loop keeps overwriting, so the value from the
                                    // last file attachment wins.
                                    new_ChangeKey = at.AttachmentId.RootItemChangeKey;
                                }
                                else
                                {
                                    throw new Exception("Unknown attachment type ");
                                }
                            }
                        }
                    }
                    m_email.ItemId.ChangeKey = new_ChangeKey;
                }
            }
        }
        /// <summary>
        /// Wraps one path in a one-element array and defers to AddFilesAsAttacments.
        /// </summary>
        public void AddFileAsAttacment(string file_path)
        {
            AddFilesAsAttacments(new string[]{file_path});
        }
        /// <summary>
        /// Write-only: assignment immediately sends an UpdateItem that sets the subject from a new
        /// MessageType holding only that value, and refreshes the stored ItemId.
        /// </summary>
        public string Subject
        {
            set
            {
                MessageType msg = new MessageType();
                msg.Subject = value;
                SetUnindexedField(UnindexedFieldURIType.itemSubject, msg);
            }
        }
        /// <summary>
        /// Always sends the value as a plain-text body, so markup in the string is stored as
        /// literal text.
        /// </summary>
        public string Body
        {
            set
            {
                MessageType msg = new MessageType();

                msg.Body = new BodyType();
                msg.Body.BodyType1 = BodyTypeType.Text;
                msg.Body.Value = value;

                SetUnindexedField(UnindexedFieldURIType.itemBody, msg);
            }
        }
        /// <summary>
        /// Sends the existing item by its stored id. Only a first response message with
        /// ResponseClass Success counts as success; otherwise the server's text, or an empty string
        /// when there are no messages, is placed before the error text.
        /// </summary>
        public void Send()
        {
            SendItemType send_item = new SendItemType();
            send_item.ItemIds = new BaseItemIdType[1];
            send_item.ItemIds[0] = m_email.ItemId;

            SendItemResponseType response = m_binding.SendItem(send_item);
            if (response.ResponseMessages.Items.Length > 0 && response.ResponseMessages.Items[0].ResponseClass == ResponseClassType.Success)
            {
                // Success, do nothing.
            }
            else
            {
                string err_txt = response.ResponseMessages.Items.Length > 0 ? response.ResponseMessages.Items[0].MessageText : "";
                throw new Exception(err_txt + " Can't send message");
            }

        }
        /// <summary>
        /// Returns the first response message whatever its ResponseClass, so the caller must check
        /// it for failure; it throws only when the response holds no messages.
        /// </summary>
        public ResponseMessageType Delete()
        {
            DeleteItemType deleteItem = new DeleteItemType();

            deleteItem.ItemIds = new BaseItemIdType[1];
            deleteItem.ItemIds[0] = m_email.ItemId;

            DeleteItemResponseType response = m_binding.DeleteItem(
                    deleteItem);

            if (response.ResponseMessages.Items.Length > 0)
            {
                return response.ResponseMessages.Items[0];
            }
            else
            {
                throw new Exception("DeleteItem  failed  ");
            }
        }

        /// <summary>
        /// Sets the value through the extended-property path using the given property tag string
        /// and the String type, instead of the unindexed field path used by the Subject setter.
        /// </summary>
        public void Set_SUBJECT(string value)
        {
            SetMAPI_Property("0x0037", MapiPropertyTypeType.String, value);
        }


        /// <summary>
        /// Builds an UpdateItem with one SetItemField change on the stored item id and change key,
        /// then on success replaces m_email.ItemId with the id the server returns. That refresh
        /// matters: a later update sent with the old ChangeKey would no longer match the item's
        /// current version.
        /// </summary>
        private void SetUnindexedField(UnindexedFieldURIType field_uri, MessageType message_to_change)
        {
            UpdateItemType updateItem = new UpdateItemType();

            // AlwaysOverwrite applies the change even if the item changed on the server after the
            // ChangeKey was read.
            updateItem.ConflictResolution = ConflictResolutionType.AlwaysOverwrite;
            // SaveOnly stores the change without sending the message.
            updateItem.MessageDisposition = MessageDispositionType.SaveOnly;
            // The XML serializer writes MessageDisposition only when this flag is set.
            updateItem.MessageDispositionSpecified = true;
            updateItem.ItemChanges = new ItemChangeType[1];

            ItemChangeType itemChange = new ItemChangeType();
            itemChange.Item = new ItemIdType();
            itemChange.Item.Id = m_email.ItemId.Id;
            itemChange.Item.ChangeKey = m_email.ItemId.ChangeKey;

            itemChange.Updates = new ItemChangeDescriptionType[1];

            SetItemFieldType setField = new SetItemFieldType();

            PathToUnindexedFieldType path = new PathToUnindexedFieldType();
            path.FieldURI = field_uri;
            setField.Item = path;
            // The path names which field to set and Item1 carries the new value; the value is read
            // from the matching field of Item1.
            setField.Item1 = message_to_change;

            itemChange.Updates[0] = setField;

            updateItem.ItemChanges[0] = itemChange;

            UpdateItemResponseType updateResponse = m_binding.UpdateItem(
                    updateItem);

            if (updateResponse.ResponseMessages.Items.Length > 0 && updateResponse.ResponseMessages.Items[0].ResponseClass == ResponseClassType.Success)
            {
                // Casts the first response message to ItemInfoResponseMessageType and takes the id
                // of the first returned item.
                ItemInfoResponseMessageType itemInfoResponce = (ItemInfoResponseMessageType)updateResponse.ResponseMessages.Items[0];
                m_email.ItemId = itemInfoResponce.Items.Items[0].ItemId;
            }
            else
            {
                string err_txt = updateResponse.ResponseMessages.Items.Length > 0 ? updateResponse.ResponseMessages.Items[0].MessageText : "";
                throw new Exception(err_txt + " UpdateItem failed");
            }
        }
        
        /// <summary>
        /// Same request and ChangeKey refresh as SetUnindexedField, but the field is named by an
        /// extended property tag and type, and the value travels in the message's ExtendedProperty
        /// array.
        /// </summary>
        private void SetMAPI_Property(string prop_tag, MapiPropertyTypeType prop_type, object prop_value)
        {
            UpdateItemType updateItem = new UpdateItemType();

            updateItem.ConflictResolution = ConflictResolutionType.AlwaysOverwrite;
            updateItem.MessageDisposition = MessageDispositionType.SaveOnly;
            updateItem.MessageDispositionSpecified = true;
            updateItem.ItemChanges = new ItemChangeType[1];

            ItemChangeType itemChange = new ItemChangeType();
            itemChange.Item = new ItemIdType();
            itemChange.Item.Id = m_email.ItemId.Id;
            itemChange.Item.ChangeKey = m_email.ItemId.ChangeKey;

            itemChange.Updates = new ItemChangeDescriptionType[1];

            SetItemFieldType setField = new SetItemFieldType();

            PathToExtendedFieldType path = new PathToExtendedFieldType();
            path.PropertyTag = prop_tag;
            path.PropertyType = prop_type;
            setField.Item = path;
            setField.Item1 = new MessageType();
            setField.Item1.ExtendedProperty = new ExtendedPropertyType[1];
            setField.Item1.ExtendedProperty[0] = new ExtendedPropertyType();
            // The same path object both selects the field to set and tags the extended property
            // that carries the value.
            setField.Item1.ExtendedProperty[0].ExtendedFieldURI = path;
            setField.Item1.ExtendedProperty[0].Item = prop_value;

            itemChange.Updates[0] = setField;

            updateItem.ItemChanges[0] = itemChange;

            UpdateItemResponseType updateResponse = m_binding.UpdateItem(
                    updateItem);

            if (updateResponse.ResponseMessages.Items.Length > 0 && updateResponse.ResponseMessages.Items[0].ResponseClass == ResponseClassType.Success)
            {
                ItemInfoResponseMessageType itemInfoResponce = (ItemInfoResponseMessageType)updateResponse.ResponseMessages.Items[0];
                m_email.ItemId = itemInfoResponce.Items.Items[0].ItemId;
            }
            else
            {
                string err_txt = updateResponse.ResponseMessages.Items.Length > 0 ? updateResponse.ResponseMessages.Items[0].MessageText : "";
                throw new Exception(err_txt + " UpdateItem failed");
            }
        }
        /// <summary>
        /// Same as the tag-based overload except that the extended property is named by a numeric
        /// PropertyId.
        /// </summary>
        private void SetMAPI_Property(int property_id, MapiPropertyTypeType prop_type, object prop_value)
        {
            UpdateItemType updateItem = new UpdateItemType();

            updateItem.ConflictResolution = ConflictResolutionType.AlwaysOverwrite;
            updateItem.MessageDisposition = MessageDispositionType.SaveOnly;
            updateItem.MessageDispositionSpecified = true;
            updateItem.ItemChanges = new ItemChangeType[1];

            ItemChangeType itemChange = new ItemChangeType();
            itemChange.Item = new ItemIdType();
            itemChange.Item.Id = m_email.ItemId.Id;
            itemChange.Item.ChangeKey = m_email.ItemId.ChangeKey;

            itemChange.Updates = new ItemChangeDescriptionType[1];

            SetItemFieldType setField = new SetItemFieldType();

            PathToExtendedFieldType path = new PathToExtendedFieldType();
            path.PropertyId = property_id;
            // Without this flag the serializer leaves PropertyId out of the request.
            path.PropertyIdSpecified = true;
            path.PropertyType = prop_type;
            setField.Item = path;
            setField.Item1 = new MessageType();
            setField.Item1.ExtendedProperty = new ExtendedPropertyType[1];
            setField.Item1.ExtendedProperty[0] = new ExtendedPropertyType();
            setField.Item1.ExtendedProperty[0].ExtendedFieldURI = path;
            setField.Item1.ExtendedProperty[0].Item = prop_value;

            itemChange.Updates[0] = setField;

            updateItem.ItemChanges[0] = itemChange;

            UpdateItemResponseType updateResponse = m_binding.UpdateItem(
                    updateItem);

            if (updateResponse.ResponseMessages.Items.Length > 0 && updateResponse.ResponseMessages.Items[0].ResponseClass == ResponseClassType.Success)
            {
                ItemInfoResponseMessageType itemInfoResponce = (ItemInfoResponseMessageType)updateResponse.ResponseMessages.Items[0];
                m_email.ItemId = itemInfoResponce.Items.Items[0].ItemId;
            }
            else
            {
                string err_txt = updateResponse.ResponseMessages.Items.Length > 0 ? updateResponse.ResponseMessages.Items[0].MessageText : "";
                throw new Exception(err_txt + " UpdateItem failed");
            }
        }
    }
}
