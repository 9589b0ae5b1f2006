// Stand-in for the Exchange 2007 web-service proxy types (see ExchangeServiceBinding.cs): the types
// of the types namespace that ExchangeClient uses, with only the members it uses (plus the
// Specified flags that keep unset optional values out of a request).
using System.Xml.Serialization;

namespace ExchangeClient.Exchange2007
{
    #region Enums

    [XmlType(Namespace = Ns.T)]
    public enum ResponseClassType { Success, Warning, Error }

    /// <summary>
    /// Only Shallow is offered here, whereas Exchange also has SoftDeleted and Associated.
    /// </summary>
    [XmlType(Namespace = Ns.T)]
    public enum ItemQueryTraversalType { Shallow }

    [XmlType(Namespace = Ns.T)]
    public enum DefaultShapeNamesType { IdOnly, AllProperties }

    [XmlType(Namespace = Ns.T)]
    public enum IndexBasePointType { Beginning }

    /// <summary>
    /// Only three folder names are listed here, whereas the generated enum lists every
    /// distinguished folder. XmlSerializer throws when it reads a folder name missing from this
    /// enum.
    /// </summary>
    [XmlType(Namespace = Ns.T)]
    public enum DistinguishedFolderIdNameType { inbox, drafts, sentitems }

    [XmlType(Namespace = Ns.T)]
    public enum BodyTypeResponseType { Text }

    /// <summary>
    /// Only Text is offered, whereas Exchange also has HTML, so a body marked HTML cannot be read
    /// into this stub type because XmlSerializer throws on an unknown enum value.
    /// </summary>
    [XmlType(Namespace = Ns.T)]
    public enum BodyTypeType { Text }

    [XmlType(Namespace = Ns.T)]
    public enum SensitivityChoicesType { Normal }

    [XmlType(Namespace = Ns.T)]
    public enum MessageDispositionType { SaveOnly }

    [XmlType(Namespace = Ns.T)]
    public enum ConflictResolutionType { AlwaysOverwrite }

    [XmlType(Namespace = Ns.T)]
    public enum UnindexedFieldURIType
    {
        [XmlEnum("item:Subject")]
        itemSubject,
        [XmlEnum("item:Body")]
        itemBody,
    }

    [XmlType(Namespace = Ns.T)]
    public enum MapiPropertyTypeType { String }

    #endregion

    #region Shapes, folders, ids

    [XmlType(Namespace = Ns.T)]
    public class ItemResponseShapeType
    {
        public DefaultShapeNamesType BaseShape;
    }

    [XmlType(Namespace = Ns.T)]
    public class AttachmentResponseShapeType
    {
        public BodyTypeResponseType BodyType;
        [XmlIgnore]
        public bool BodyTypeSpecified;
    }

    [XmlType(Namespace = Ns.T)]
    public class IndexedPageViewType
    {
        [XmlAttribute]
        public int MaxEntriesReturned;
        [XmlIgnore]
        public bool MaxEntriesReturnedSpecified;
        [XmlAttribute]
        public int Offset;
        [XmlAttribute]
        public IndexBasePointType BasePoint;
    }

    [XmlType(Namespace = Ns.T)]
    public class EmailAddressType
    {
        public string EmailAddress;
    }

    [XmlType(Namespace = Ns.T)]
    public class SingleRecipientType
    {
        [XmlElement("Mailbox")]
        public EmailAddressType Item;
    }

    [XmlType(Namespace = Ns.T)]
    public class DistinguishedFolderIdType
    {
        public EmailAddressType Mailbox;
        [XmlAttribute]
        public DistinguishedFolderIdNameType Id;
    }

    [XmlType(Namespace = Ns.T)]
    public class TargetFolderIdType
    {
        [XmlElement("DistinguishedFolderId")]
        public DistinguishedFolderIdType Item;
    }

    [XmlType(Namespace = Ns.T)]
    [XmlInclude(typeof(ItemIdType))]
    [XmlInclude(typeof(RequestAttachmentIdType))]
    public abstract class BaseItemIdType { }

    [XmlType(Namespace = Ns.T)]
    public class ItemIdType : BaseItemIdType
    {
        [XmlAttribute]
        public string Id;
        [XmlAttribute]
        public string ChangeKey;
    }

    [XmlType(Namespace = Ns.T)]
    [XmlInclude(typeof(AttachmentIdType))]
    public class RequestAttachmentIdType : BaseItemIdType
    {
        [XmlAttribute]
        public string Id;
    }

    [XmlType(Namespace = Ns.T)]
    public class AttachmentIdType : RequestAttachmentIdType
    {
        [XmlAttribute]
        public string RootItemChangeKey;
    }

    #endregion

    #region Items and attachments

    [XmlType(Namespace = Ns.T)]
    public class FindItemParentType
    {
        [XmlElement("Items", typeof(ArrayOfRealItemsType))]
        public object Item;
    }

    [XmlType(Namespace = Ns.T)]
    public class ArrayOfRealItemsType
    {
        [XmlElement("Message", typeof(MessageType))]
        public ItemType[] Items;
    }

    [XmlType(Namespace = Ns.T)]
    public class NonEmptyArrayOfAllItemsType
    {
        [XmlElement("Message", typeof(MessageType))]
        public ItemType[] Items;
    }

    [XmlType(Namespace = Ns.T)]
    [XmlInclude(typeof(MessageType))]
    public class ItemType
    {
        public ItemIdType ItemId;
        public string ItemClass;
        public string Subject;
        public SensitivityChoicesType Sensitivity;
        [XmlIgnore]
        public bool SensitivitySpecified;
        public BodyType Body;
        [XmlArrayItem("FileAttachment", typeof(FileAttachmentType), IsNullable = false)]
        public AttachmentType[] Attachments;
        public bool HasAttachments;
        [XmlIgnore]
        public bool HasAttachmentsSpecified;
        [XmlElement("ExtendedProperty")]
        public ExtendedPropertyType[] ExtendedProperty;
    }

    [XmlType(Namespace = Ns.T)]
    public class MessageType : ItemType
    {
        public SingleRecipientType Sender;
        [XmlArrayItem("Mailbox", IsNullable = false)]
        public EmailAddressType[] ToRecipients;
        [XmlArrayItem("Mailbox", IsNullable = false)]
        public EmailAddressType[] CcRecipients;
        public SingleRecipientType From;
        [XmlArrayItem("Mailbox", IsNullable = false)]
        public EmailAddressType[] ReplyTo;
    }

    [XmlType(Namespace = Ns.T)]
    public class BodyType
    {
        [XmlAttribute("BodyType")]
        public BodyTypeType BodyType1;
        [XmlText]
        public string Value;
    }

    [XmlType(Namespace = Ns.T)]
    [XmlInclude(typeof(FileAttachmentType))]
    public class AttachmentType
    {
        public AttachmentIdType AttachmentId;
        public string Name;
        public string ContentType;
    }

    [XmlType(Namespace = Ns.T)]
    public class FileAttachmentType : AttachmentType
    {
        [XmlElement(DataType = "base64Binary")]
        public byte[] Content;
    }

    #endregion

    #region Updates

    [XmlType(Namespace = Ns.T)]
    public class ItemChangeType
    {
        [XmlElement("ItemId")]
        public ItemIdType Item;
        [XmlArrayItem("SetItemField", typeof(SetItemFieldType), IsNullable = false)]
        public ItemChangeDescriptionType[] Updates;
    }

    [XmlType(Namespace = Ns.T)]
    [XmlInclude(typeof(SetItemFieldType))]
    public abstract class ItemChangeDescriptionType
    {
        [XmlElement("FieldURI", typeof(PathToUnindexedFieldType))]
        [XmlElement("ExtendedFieldURI", typeof(PathToExtendedFieldType))]
        public BasePathToElementType Item;
    }

    [XmlType(Namespace = Ns.T)]
    public class SetItemFieldType : ItemChangeDescriptionType
    {
        [XmlElement("Message", typeof(MessageType))]
        public ItemType Item1;
    }

    [XmlType(Namespace = Ns.T)]
    [XmlInclude(typeof(PathToUnindexedFieldType))]
    [XmlInclude(typeof(PathToExtendedFieldType))]
    public abstract class BasePathToElementType { }

    [XmlType(Namespace = Ns.T)]
    public class PathToUnindexedFieldType : BasePathToElementType
    {
        [XmlAttribute]
        public UnindexedFieldURIType FieldURI;
    }

    [XmlType(Namespace = Ns.T)]
    public class PathToExtendedFieldType : BasePathToElementType
    {
        [XmlAttribute]
        public string PropertyTag;
        [XmlAttribute]
        public int PropertyId;
        [XmlIgnore]
        public bool PropertyIdSpecified;
        [XmlAttribute]
        public MapiPropertyTypeType PropertyType;
    }

    [XmlType(Namespace = Ns.T)]
    public class ExtendedPropertyType
    {
        public PathToExtendedFieldType ExtendedFieldURI;
        /// <summary>
        /// Only a single Value is kept, whereas an Exchange extended property can hold a Values
        /// list for a multi-valued property, which this stub type does not read.
        /// </summary>
        [XmlElement("Value", typeof(string))]
        public object Item;
    }

    #endregion
}
