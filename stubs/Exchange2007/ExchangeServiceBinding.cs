// Stand-in for the Exchange 2007 web-service proxy (namespace ExchangeClient.Exchange2007) that a
// web reference generates from the server's WSDL and that is not in the tree. It declares only the
// operations, types and members ExchangeClient uses, as a SoapHttpClientProtocol binding that sends
// SOAP 1.1 document/literal requests of the Exchange 2007 messages and types namespaces to Url.
// This file: the binding and the request/response types of the messages namespace (Types.cs holds
// the types namespace).
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace ExchangeClient.Exchange2007
{
    internal static class Ns
    {
        public const string M = "http://schemas.microsoft.com/exchange/services/2006/messages";
        public const string T = "http://schemas.microsoft.com/exchange/services/2006/types";
        public const string Action = M + "/";
    }

    /// <summary>
    /// Unlike the proxy a web reference generates, this binding declares no SOAP header members
    /// such as RequestServerVersion or ExchangeImpersonation, so no EWS headers go out with a
    /// request, and it has no Begin/End or Async variants of the operations.
    /// </summary>
    [WebServiceBinding(Name = "ExchangeServiceBinding", Namespace = Ns.M)]
    public class ExchangeServiceBinding : SoapHttpClientProtocol
    {
        [SoapDocumentMethod(Ns.Action + "FindItem", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("FindItemResponse", Namespace = Ns.M)]
        public FindItemResponseType FindItem([XmlElement("FindItem", Namespace = Ns.M)] FindItemType request)
        {
            return (FindItemResponseType)Invoke("FindItem", new object[] { request })[0];
        }

        [SoapDocumentMethod(Ns.Action + "GetItem", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("GetItemResponse", Namespace = Ns.M)]
        public GetItemResponseType GetItem([XmlElement("GetItem", Namespace = Ns.M)] GetItemType request)
        {
            return (GetItemResponseType)Invoke("GetItem", new object[] { request })[0];
        }

        [SoapDocumentMethod(Ns.Action + "GetAttachment", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("GetAttachmentResponse", Namespace = Ns.M)]
        public GetAttachmentResponseType GetAttachment([XmlElement("GetAttachment", Namespace = Ns.M)] GetAttachmentType request)
        {
            return (GetAttachmentResponseType)Invoke("GetAttachment", new object[] { request })[0];
        }

        [SoapDocumentMethod(Ns.Action + "CreateItem", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("CreateItemResponse", Namespace = Ns.M)]
        public CreateItemResponseType CreateItem([XmlElement("CreateItem", Namespace = Ns.M)] CreateItemType request)
        {
            return (CreateItemResponseType)Invoke("CreateItem", new object[] { request })[0];
        }

        [SoapDocumentMethod(Ns.Action + "CreateAttachment", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("CreateAttachmentResponse", Namespace = Ns.M)]
        public CreateAttachmentResponseType CreateAttachment([XmlElement("CreateAttachment", Namespace = Ns.M)] CreateAttachmentType request)
        {
            return (CreateAttachmentResponseType)Invoke("CreateAttachment", new object[] { request })[0];
        }

        [SoapDocumentMethod(Ns.Action + "UpdateItem", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("UpdateItemResponse", Namespace = Ns.M)]
        public UpdateItemResponseType UpdateItem([XmlElement("UpdateItem", Namespace = Ns.M)] UpdateItemType request)
        {
            return (UpdateItemResponseType)Invoke("UpdateItem", new object[] { request })[0];
        }

        [SoapDocumentMethod(Ns.Action + "SendItem", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("SendItemResponse", Namespace = Ns.M)]
        public SendItemResponseType SendItem([XmlElement("SendItem", Namespace = Ns.M)] SendItemType request)
        {
            return (SendItemResponseType)Invoke("SendItem", new object[] { request })[0];
        }

        [SoapDocumentMethod(Ns.Action + "DeleteItem", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("DeleteItemResponse", Namespace = Ns.M)]
        public DeleteItemResponseType DeleteItem([XmlElement("DeleteItem", Namespace = Ns.M)] DeleteItemType request)
        {
            return (DeleteItemResponseType)Invoke("DeleteItem", new object[] { request })[0];
        }
    }

    #region Requests

    [XmlType(Namespace = Ns.M)]
    public class FindItemType
    {
        public ItemResponseShapeType ItemShape;
        [XmlElement("IndexedPageItemView")]
        public IndexedPageViewType Item;
        [XmlArrayItem("DistinguishedFolderId", Namespace = Ns.T, IsNullable = false)]
        public DistinguishedFolderIdType[] ParentFolderIds;
        [XmlAttribute]
        public ItemQueryTraversalType Traversal;
    }

    [XmlType(Namespace = Ns.M)]
    public class GetItemType
    {
        public ItemResponseShapeType ItemShape;
        [XmlArrayItem("ItemId", typeof(ItemIdType), Namespace = Ns.T, IsNullable = false)]
        public BaseItemIdType[] ItemIds;
    }

    [XmlType(Namespace = Ns.M)]
    public class GetAttachmentType
    {
        public AttachmentResponseShapeType AttachmentShape;
        [XmlArrayItem("AttachmentId", Namespace = Ns.T, IsNullable = false)]
        public RequestAttachmentIdType[] AttachmentIds;
    }

    [XmlType(Namespace = Ns.M)]
    public class CreateItemType
    {
        public TargetFolderIdType SavedItemFolderId;
        public NonEmptyArrayOfAllItemsType Items;
        [XmlAttribute]
        public MessageDispositionType MessageDisposition;
        [XmlIgnore]
        public bool MessageDispositionSpecified;
    }

    [XmlType(Namespace = Ns.M)]
    public class CreateAttachmentType
    {
        public ItemIdType ParentItemId;
        [XmlArrayItem("FileAttachment", typeof(FileAttachmentType), Namespace = Ns.T, IsNullable = false)]
        public AttachmentType[] Attachments;
    }

    [XmlType(Namespace = Ns.M)]
    public class UpdateItemType
    {
        [XmlArrayItem("ItemChange", Namespace = Ns.T, IsNullable = false)]
        public ItemChangeType[] ItemChanges;
        [XmlAttribute]
        public ConflictResolutionType ConflictResolution;
        [XmlAttribute]
        public MessageDispositionType MessageDisposition;
        [XmlIgnore]
        public bool MessageDispositionSpecified;
    }

    [XmlType(Namespace = Ns.M)]
    public class SendItemType
    {
        /// <summary>
        /// Exchange's SendItem request also takes a required SaveItemToFolder attribute and an
        /// optional SavedItemFolderId, and this stub type has neither.
        /// </summary>
        [XmlArrayItem("ItemId", typeof(ItemIdType), Namespace = Ns.T, IsNullable = false)]
        public BaseItemIdType[] ItemIds;
    }

    [XmlType(Namespace = Ns.M)]
    public class DeleteItemType
    {
        /// <summary>
        /// Exchange's DeleteItem request requires a DeleteType attribute, which this stub type
        /// lacks, so it is never sent.
        /// </summary>
        [XmlArrayItem("ItemId", typeof(ItemIdType), Namespace = Ns.T, IsNullable = false)]
        public BaseItemIdType[] ItemIds;
    }

    #endregion

    #region Responses

    [XmlType(Namespace = Ns.M)]
    public class BaseResponseMessageType
    {
        public ArrayOfResponseMessagesType ResponseMessages;
    }

    [XmlType(Namespace = Ns.M)]
    public class FindItemResponseType : BaseResponseMessageType { }
    [XmlType(Namespace = Ns.M)]
    public class GetItemResponseType : BaseResponseMessageType { }
    [XmlType(Namespace = Ns.M)]
    public class GetAttachmentResponseType : BaseResponseMessageType { }
    [XmlType(Namespace = Ns.M)]
    public class CreateItemResponseType : BaseResponseMessageType { }
    [XmlType(Namespace = Ns.M)]
    public class CreateAttachmentResponseType : BaseResponseMessageType { }
    [XmlType(Namespace = Ns.M)]
    public class UpdateItemResponseType : BaseResponseMessageType { }
    [XmlType(Namespace = Ns.M)]
    public class SendItemResponseType : BaseResponseMessageType { }
    [XmlType(Namespace = Ns.M)]
    public class DeleteItemResponseType : BaseResponseMessageType { }

    /// <summary>
    /// Each operation answers with its own element name; ItemsElementName says which one each item
    /// of Items is.
    /// </summary>
    [XmlType(Namespace = Ns.M)]
    public class ArrayOfResponseMessagesType
    {
        [XmlElement("FindItemResponseMessage", typeof(FindItemResponseMessageType))]
        [XmlElement("GetItemResponseMessage", typeof(ItemInfoResponseMessageType))]
        [XmlElement("CreateItemResponseMessage", typeof(ItemInfoResponseMessageType))]
        [XmlElement("UpdateItemResponseMessage", typeof(ItemInfoResponseMessageType))]
        [XmlElement("GetAttachmentResponseMessage", typeof(AttachmentInfoResponseMessageType))]
        [XmlElement("CreateAttachmentResponseMessage", typeof(AttachmentInfoResponseMessageType))]
        [XmlElement("SendItemResponseMessage", typeof(ResponseMessageType))]
        [XmlElement("DeleteItemResponseMessage", typeof(ResponseMessageType))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public ResponseMessageType[] Items;
        [XmlIgnore]
        public ItemsChoiceType[] ItemsElementName;
    }

    [XmlType(Namespace = Ns.M, IncludeInSchema = false)]
    public enum ItemsChoiceType
    {
        FindItemResponseMessage,
        GetItemResponseMessage,
        CreateItemResponseMessage,
        UpdateItemResponseMessage,
        GetAttachmentResponseMessage,
        CreateAttachmentResponseMessage,
        SendItemResponseMessage,
        DeleteItemResponseMessage,
    }

    [XmlType(Namespace = Ns.M)]
    [XmlInclude(typeof(FindItemResponseMessageType))]
    [XmlInclude(typeof(ItemInfoResponseMessageType))]
    [XmlInclude(typeof(AttachmentInfoResponseMessageType))]
    public class ResponseMessageType
    {
        /// <summary>
        /// Only MessageText and ResponseClass are kept here. Exchange response messages also carry
        /// a ResponseCode such as ErrorItemNotFound, which this stub type drops on reading.
        /// </summary>
        public string MessageText;
        [XmlAttribute]
        public ResponseClassType ResponseClass;
    }

    [XmlType(Namespace = Ns.M)]
    public class FindItemResponseMessageType : ResponseMessageType
    {
        /// <summary>
        /// In Exchange, FindItem's RootFolder also has paging attributes (IndexedPagingOffset,
        /// TotalItemsInView, IncludesLastItemInRange), and this stub type keeps none of them.
        /// </summary>
        public FindItemParentType RootFolder;
    }

    [XmlType(Namespace = Ns.M)]
    public class ItemInfoResponseMessageType : ResponseMessageType
    {
        public ArrayOfRealItemsType Items;
    }

    [XmlType(Namespace = Ns.M)]
    public class AttachmentInfoResponseMessageType : ResponseMessageType
    {
        [XmlArrayItem("FileAttachment", typeof(FileAttachmentType), Namespace = Ns.T, IsNullable = false)]
        public AttachmentType[] Attachments;
    }

    #endregion
}
