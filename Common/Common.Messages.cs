/// <summary>
/// Ids, message types, states and element names of the management link between the console
/// and the server.
/// </summary>
public static partial class Common
{
    /// <summary>
    /// Sender and receiver ids. The *_NODE ids carry a mail node's activation, the others its data.
    /// </summary>
    public enum NodeID
    {
        /// <summary>
        /// The numbers are explicit, 1 to 8. pop3_node (3) and POP3_NODE (6), and exchange2_node
        /// (4) and EXCHANGE_2_NODE (7), are different values whose names differ only by case or an
        /// underscore, so any lookup by name has to match exactly.
        /// </summary>
        manager = 1,
        mngmntConsole = 2,
        pop3_node = 3,
        exchange2_node = 4,
        Exchange2 = 5,
        POP3_NODE = 6,
        EXCHANGE_2_NODE = 7,
        EXCHANGE_NODE = 8,
    }

    public enum MessageType
    {
        /// <summary>
        /// Only the first member is numbered, and each later one is one more than the one before.
        /// So POP3_NODE_IS_ACTIVE is 2, PDF_Convertion_STATISTIC is 3, PDF_Creation_STATISTIC is 8,
        /// profile_information_response is 13 and update_file_process_result is 22. Inserting a
        /// member anywhere shifts every later number, so if these numbers are stored or exchanged,
        /// new members go at the end.
        /// </summary>
        NODE_IS_ACTIVE = 1,
        POP3_NODE_IS_ACTIVE,

        PDF_Convertion_STATISTIC,
        PDF_Convertion_ALL_RUNNING,
        PDF_Convertion_ONE_RUNNING,
        PDF_Convertion_CANCEL,
        PDF_Convertion_CANCEL_ALL,

        PDF_Creation_STATISTIC,
        PDF_Creation_ALL_RUNNING,
        PDF_Creation_ONE_RUNNING,
        /// <summary>
        /// PdfCreationCancel keeps this spelling; its number is 11, between
        /// PDF_Creation_ONE_RUNNING (10) and PDF_Creation_CANCEL_ALL (12).
        /// </summary>
        PdfCreationCancel,
        PDF_Creation_CANCEL_ALL,

        profile_information_response,
        message_action_added,
        message_action_response,
        message_action_removed,
        data_bus_file_action,

        ProfileExtractResponse,
        Profile_Reset,
        new_message_recived,
        update_message_process_state,
        update_file_process_result,
    }

    /// <summary>
    /// State of a conversion or creation job.
    /// </summary>
    public enum ActionState
    {
        /// <summary>
        /// asNONE is 0 and the rest count up to asTIMEDOUT at 8. asNONE has no case in
        /// ActionStateToGuiString, so like any number outside 1 to 8 it comes back as unknown.
        /// </summary>
        asNONE = 0,
        asWAITING,
        asSTARTED_CONVERTION,
        asSTARTED_CREATION,
        asPROCESSING,
        asSUCCESSFUL,
        asFAILED,
        asCANCELLED,
        asTIMEDOUT,
    }

    /// <summary>
    /// Result of a file of a mail message.
    /// </summary>
    public enum File_Process_Result
    {
        successfully = 0,
        failed = 1,
        /// <summary>
        /// The aliases share the numbers 0 and 1, so they cannot get case labels of their own in a
        /// switch, and Enum.ToString on either number may return the alias name instead of
        /// successfully or failed.
        /// </summary>
        File_Process_Result_SUCCESS = successfully,
        File_Process_Result_ERROR = failed,
    }

    /// <summary>
    /// State of a mail message.
    /// </summary>
    public enum Exchange2_ActionState
    {
        received = 0,
        effectivly = 1,
        failed = 2,
        /// <summary>
        /// Exchange2_ActionState_SUCCESS is 1 and Exchange2_ActionState_FAILURE is 2; received (0)
        /// has no alias.
        /// </summary>
        Exchange2_ActionState_SUCCESS = effectivly,
        Exchange2_ActionState_FAILURE = failed,
    }

    /// <summary>
    /// What is done to a file of a mail message.
    /// </summary>
    public enum FileProcessingType
    {
        conversion = 0,
        creation = 1,
    }

    /// <summary>
    /// Maps each state except asNONE to a lowercase word. For example, asTIMEDOUT gives timed out,
    /// while (ActionState)42 gives unknown.
    /// </summary>
    public static string ActionStateToGuiString(ActionState state)
    {
        switch (state)
        {
            case ActionState.asWAITING: return "waiting";
            case ActionState.asSTARTED_CONVERTION: return "converting";
            case ActionState.asSTARTED_CREATION: return "creating";
            case ActionState.asPROCESSING: return "processing";
            case ActionState.asSUCCESSFUL: return "successful";
            case ActionState.asFAILED: return "failed";
            case ActionState.asCANCELLED: return "cancelled";
            case ActionState.asTIMEDOUT: return "timed out";
            default: return "unknown";
        }
    }

    /// <summary>
    /// The two cases also cover the aliases because they share the values, so
    /// File_Process_Result_ERROR gives failed; any other number gives unknown.
    /// </summary>
    public static string ToGuiString(File_Process_Result result)
    {
        switch (result)
        {
            case File_Process_Result.successfully: return "successful";
            case File_Process_Result.failed: return "failed";
            default: return "unknown";
        }
    }

    /// <summary>
    /// effectivly shows as processed rather than its own name; received and failed show as
    /// themselves, and any other number shows as unknown.
    /// </summary>
    public static string Exchange2_ActionState_ToGuiString(Exchange2_ActionState state)
    {
        switch (state)
        {
            case Exchange2_ActionState.received: return "received";
            case Exchange2_ActionState.effectivly: return "processed";
            case Exchange2_ActionState.failed: return "failed";
            default: return "unknown";
        }
    }

    // Elements of the message bodies.
    public static readonly string xml_tag_action_data = "action_data";
    public static readonly string xml_tag_object_id = "object_id";
    public static readonly string xml_tag_file_path = "file_path";
    public static readonly string xml_tag_state = "state";
    public static readonly string xml_tag_name = "name";
    public static readonly string xml_tag_profile = "profile";
    public static readonly string xml_tag_profile_id = "profile_id";
    public static readonly string xml_tag_msg_action = "msg_action";
    public static readonly string xml_tag_msg_action_id = "msg_action_id";
    public static readonly string xml_tag_msg_email_from = "email_from";
    public static readonly string xml_tag_file_name = "file_name";
    public static readonly string xml_tag_file_processing_type = "file_processing_type";
    public static readonly string xml_tag_file_action_id = "file_action_id";
    public static readonly string xml_tag_file_action_process_result = "file_action_process_result";
    /// <summary>
    /// The field name mentions pdf creation, but the element is just statistic; the four fields
    /// below share the mngm_node_statistic prefix.
    /// </summary>
    public static readonly string xml_tag_mngm_node_pdf_creation_statistic = "statistic";
    public static readonly string xml_tag_mngm_node_statistic_running = "running";
    public static readonly string xml_tag_mngm_node_statistic_waiting = "waiting";
    public static readonly string xml_tag_mngm_node_statistic_succeeded = "succeeded";
    public static readonly string xml_tag_mngm_node_statistic_failed = "failed";
}
