/// <summary>
/// Element names of the server configuration file (PDFServer.cfg) and the enums stored in it.
/// </summary>
public static partial class Common
{
    /// <summary>
    /// What a monitored folder pair processes (its Mode element).
    /// </summary>
    public enum InOutDirectoryMode
    {
        /// <summary>
        /// Values are explicit, so they stay fixed if members are reordered. ConversionAndCreation
        /// is 0, which also makes it the default of an unset field of this type.
        /// </summary>
        ConversionAndCreation = 0,
        ConversionOnly = 1,
        CreationOnly = 2,
    }

    /// <summary>
    /// What the server does with a source file once it is processed.
    /// </summary>
    public enum WhatDoWithSourceFileAfterProcessing
    {
        /// <summary>
        /// Numbering starts at 1, so 0, the default of an unset field or array element of this
        /// type, names no member. Enum.IsDefined returns false for 0, and a switch over this type
        /// lands in its default branch for it.
        /// </summary>
        Delete = 1,
        MoveToProcessedFolder = 2,
        Leave = 3,
    }

    /// <summary>
    /// These are static readonly fields, not const, so they cannot serve as case labels in a
    /// switch. The value, not the field name, is the element name, so search by value when tracing
    /// an element.
    /// </summary>
    public static readonly string xml_tag_cfg_PDFSErver = "PDFServer";
    public static readonly string xml_tag_cfg_Configurations = "Configurations";
    public static readonly string xml_tag_cfg_Configuration = "Configuration";
    public static readonly string xml_tag_cfg_current = "current";
    /// <summary>
    /// This holds the same text as xml_tag_name in Common.Messages.cs; the two are separate fields
    /// that happen to yield the same element name.
    /// </summary>
    public static readonly string xml_tag_cfg_name = "name";
    public static readonly string xml_tag_cfg_on = "on";
    public static readonly string xml_tag_cfg_value = "value";
    public static readonly string xml_tag_cfg_items = "items";
    public static readonly string xml_tag_cfg_item = "item";
    /// <summary>
    /// Common.cs bounds this value with priority_min and priority_max, 0 and 10.
    /// </summary>
    public static readonly string xml_tag_cfg_priority = "priority";

    // Sections of a configuration.
    public static readonly string xml_tag_cfg_Input_File_Monitoring = "Input_File_Monitoring";
    public static readonly string xml_tag_cfg_File_processing_folders = "File_processing_folders";
    public static readonly string xml_tag_cfg_Fine_tuning_processing = "Fine_tuning_processing";
    public static readonly string xml_tag_cfg_UnsolicitedCreation = "UnsolicitedCreation";
    public static readonly string xml_tag_cfg_Email = "Email";
    public static readonly string xml_tag_cfg_MS_Exchange = "MS_Exchange";

    // Folders and files.
    public static readonly string xml_tag_cfg_LogDir = "LogDir";
    public static readonly string xml_tag_cfg_FailedDir = "FailedDir";
    public static readonly string xml_tag_cfg_ProcessedDir = "ProcessedDir";
    public static readonly string xml_tag_cfg_WorkDir = "WorkDir";
    public static readonly string xml_tag_cfg_PDFConvertorPath = "PDFConvertorPath";
    public static readonly string xml_tag_cfg_PostscriptConverterPath = "PostscriptConverterPath";

    // Processing options.
    public static readonly string xml_tag_cfg_max_on_one_time_processed_files = "MaxOnOneTimeProcessedFiles";
    /// <summary>
    /// The value is the same text as the enum type WhatDoWithSourceFileAfterProcessing above,
    /// although the field is named SourceFileAfterProcessing.
    /// </summary>
    public static readonly string xml_tag_cfg_SourceFileAfterProcessing = "WhatDoWithSourceFileAfterProcessing";
    public static readonly string xml_tag_cfg_SourceFileAfterFailed = "WhatDoWithSourceFileAfterFailed";
    /// <summary>
    /// Limits in Common.cs: small_large_file_size_min, _max and _default, which are 1, 1000 and 3;
    /// timeout_min and timeout_max, 1 and 60, go with Timeout below.
    /// </summary>
    public static readonly string xml_tag_cfg_SmallFileSizeBoundary = "SmallFileSizeBoundary";
    public static readonly string xml_tag_cfg_Timeout = "Timeout";

    // Message log.
    public static readonly string xml_tag_cfg_loger_node = "logernode";
    public static readonly string xml_tag_cfg_logerrnode_dir = "dir";

    // File monitoring.
    public static readonly string xml_tag_cfg_file_monitoring_node = "file_monitoring";
    public static readonly string xml_tag_cfg_inOutDirectories = "InOutDirectories";
    public static readonly string xml_tag_cfg_defaults = "Defaults";
    public static readonly string xml_tag_cfg_InOutDirectory = "InOutDirectory";
    public static readonly string xml_tag_cfg_in = "In";
    /// <summary>
    /// The field is named outDir, but the element is Out, beside In above.
    /// </summary>
    public static readonly string xml_tag_cfg_outDir = "Out";
    public static readonly string xml_tag_cfg_WatchFailedDir = "WatchFailedDir";
    public static readonly string xml_tag_cfg_JTfile4Convertor = "JTfile4Convertor";
    public static readonly string xml_tag_cfg_Limit4Convertor = "Limit4Convertor";
    public static readonly string xml_tag_cfg_JTfile4Creator = "JTfile4Creator";
    public static readonly string xml_tag_cfg_Mode = "Mode";
    public static readonly string xml_tag_cfg_SubFoldersMonitoringOn = "SubFoldersMonitoringOn";
    public static readonly string xml_tag_cfg_CustomTicketEnabled = "CustomTicketEnabled";
    public static readonly string xml_tag_cfg_InputOutputSame = "InputOutputSame";
    public static readonly string xml_tag_cfg_InputFileExtFilter = "InputFileExtFilter";
    public static readonly string xml_tag_cfg_FileNameFilter = "FileNameFilter";
    public static readonly string xml_tag_cfg_exclude = "exclude";

    // Mail nodes: POP3, Exchange (MAPI) and Exchange as a service.
    public static readonly string xml_tag_cfg_pop3 = "pop3";
    /// <summary>
    /// The field is named ExchangeConfig, but its value is exchange; exchange2 below is a different
    /// element.
    /// </summary>
    public static readonly string xml_tag_cfg_ExchangeConfig = "exchange";
    public static readonly string xml_tag_cfg_exchange2 = "exchange2";
    public static readonly string xml_tag_cfg_profile = "profile";
    public static readonly string xml_tag_cfg_mail_profile = "mail_profile";
    public static readonly string xml_tag_cfg_accounts = "accounts";
    public static readonly string xml_tag_cfg_authorization = "authorization";
    public static readonly string xml_tag_cfg_binding = "binding";
    public static readonly string xml_tag_cfg_url = "url";
    public static readonly string xml_tag_cfg_return_address = "return_address";
    public static readonly string xml_tag_cfg_cc_to = "cc_to";
    public static readonly string xml_tag_cfg_send_to_cc = "send_to_cc";
    public static readonly string xml_tag_cfg_SMTP = "SMTP";
    public static readonly string xml_tag_cfg_domain = "domain";
    public static readonly string xml_tag_cfg_host_name = "host_name";
    public static readonly string xml_tag_cfg_user_name = "user_name";
    public static readonly string xml_tag_cfg_password = "password";
    public static readonly string xml_tag_cfg_port = "port";
    public static readonly string xml_tag_cfg_SSL = "SSL";
    public static readonly string xml_tag_cfg_use_credentials = "use_credentials";
    /// <summary>
    /// Limits in Common.cs: scan_interval_min, _max and _default, which are 1, 3600 and 25.
    /// </summary>
    public static readonly string xml_tag_cfg_scan_interval = "scan_interval";
    public static readonly string xml_tag_cfg_resend_interval = "resend_interval";
    /// <summary>
    /// The element name is this exact text, spelling included. Its limits in Common.cs,
    /// resend_attemts_count_min and _max, are 0 and 100, so zero is allowed here.
    /// </summary>
    public static readonly string xml_tag_cfg_resend_attemts_count = "resend_attemts_count";
    public static readonly string xml_tag_cfg_max_respond_message_size = "max_respond_message_size";
    public static readonly string xml_tag_cfg_certificateValidationMode = "certificateValidationMode";
    public static readonly string xml_tag_cfg_conversion = "conversion";
    public static readonly string xml_tag_cfg_creation = "creation";
    public static readonly string xml_tag_cfg_jt_file_path = "jt_file_path";
    public static readonly string xml_tag_cfg_limit_file_path = "limit_file_path";
}
