/// <summary>
/// Names, limits and edition settings shared by the console, the configuration editor and the
/// ticket editor. This file holds the edition, the product and file names, the value limits and
/// the resource names; the XML tag names and the message enums are in the other Common.*.cs files.
/// </summary>
public static partial class Common
{
    /// <summary>
    /// No explicit numbers: Lite is 0, Standard is 1 and Full is 2, so Lite is also the default of
    /// an unset field of this type.
    /// </summary>
    public enum ProductType
    {
        Lite,
        Standard,
        Full,
    }

    //-------------------------------------------------------------------------------------
    // Edition: the full server, with conversion and creation.
    public static readonly ProductType product_type = ProductType.Full;

    /// <summary>
    /// Each of these methods returns a literal, and none of them reads product_type, so changing
    /// the edition means editing these methods together with product_type above.
    /// </summary>
    public static bool IsGARMENIXServer() { return true; }
    public static bool IsA2EServer() { return false; }
    public static bool IsSonicServer() { return false; }
    public static bool IsConversionEnabled() { return true; }
    public static bool IsCreationEnabled() { return true; }

    //-------------------------------------------------------------------------------------
    // Product, process and file names.
    public static readonly string product_name = "PDF Server";
    /// <summary>
    /// Both product name fields hold the same text.
    /// </summary>
    public static readonly string product_name_no_version = "PDF Server";
    public static readonly string product_web_link_purchase = "https://www.example.com/pdf-server/buy";

    /// <summary>
    /// This is the name of the configuration file whose element names are in Common.Config.cs.
    /// </summary>
    public static readonly string szDefaultConfigFileName = "PDFServer.cfg";
    public static readonly string szGARMENIXDesckTopExe = "PDFServer.exe";
    public static readonly string szGARMENIXDesckTopAppFriendlyName = "PDFServer";
    public static readonly string garmenix2_process_exit_event_name = "PDFServer_process_exit_event";

    //-------------------------------------------------------------------------------------
    // Value limits of the configuration.
    public const int priority_min = 0;
    public const int priority_max = 10;

    public const int scan_interval_min = 1;
    public const int scan_interval_max = 3600;
    /// <summary>
    /// Each default lies inside its range: 25 within 1 to 3600 here, and below, 4 within 1 to 16
    /// and 3 within 1 to 1000. A new default or limit must keep that true.
    /// </summary>
    public const int scan_interval_default = 25;

    public const int resend_interval_min = 1;
    public const int resend_interval_max = 86400;

    /// <summary>
    /// Like priority_min, this minimum is 0, while the other minimums are 1.
    /// </summary>
    public const int resend_attemts_count_min = 0;
    public const int resend_attemts_count_max = 100;

    public const int timeout_min = 1;
    public const int timeout_max = 60;

    public const int on_one_time_processed_files_min = 1;
    public const int on_one_time_processed_files_max = 16;
    public const int on_one_time_processed_files_default = 4;

    public const int small_large_file_size_min = 1;
    public const int small_large_file_size_max = 1000;
    public const int small_large_file_size_default = 3;

    //-------------------------------------------------------------------------------------
    // Resource names in BriraTix. Button names get "_inactive", "_focused" or "_pressed" added.
    public static readonly string resource_name_application_icon = "MainIconGARMENIX";
    public static readonly string resource_name_main_icon = "garmenix_main_icon";
    public static readonly string resource_name_start_screen = "Dialog_Splash_BG_GARMENIX";
    public static readonly string resource_name_management_console_window_text = "management_console_window_text_garmenix2";
    public static readonly string resource_name_pdf_fly_graphic = "pdf_fly_graphic";
    public static readonly string resource_name_trial_progress_bar = "garmenix_trial_progress_bar";
    public static readonly string resource_name_form_base_background = "form_base_background";
    public static readonly string resource_name_ticket_editor_info = "ticket_editor_info";

    public static readonly string resource_name_full_trial_btn = "garmenix_full_trial_btn";
    public static readonly string resource_name_buy_now_btn = "garmenix_buy_now_btn";
    public static readonly string resource_name_active_license_btn = "garmenix_active_license_btn";
    public static readonly string resource_name_start_full_trial_btn = "garmenix_start_full_trial_btn";
    public static readonly string resource_name_start_trial_btn = "garmenix_start_trial_btn";

    public static readonly string resource_name_main_form_background = "main_form_background";
    public static readonly string resource_name_main_form_flying_PDFs = "main_form_flying_PDFs";
    public static readonly string resource_name_main_form_toolbar_background = "main_form_toolbar_background";
    public static readonly string resource_name_main_form_toolbar_buy_now = "garmenix_main_form_toolbar_buy_now";
    public static readonly string resource_name_main_form_toolbar_manage_btn = "garmenix_main_form_toolbar_manage_btn";
    public static readonly string resource_name_main_form_toolbar_monitor_btn = "garmenix_main_form_toolbar_monitor_btn";
    public static readonly string resource_name_main_form_toolbar_configure_btn = "garmenix_main_form_toolbar_configure_btn";
    public static readonly string resource_name_main_form_toolbar_job_tickets_btn = "garmenix_main_form_toolbar_job_tickets_btn";
    public static readonly string resource_name_main_form_manage_log_btn = "main_form_manage_log_btn";
    public static readonly string resource_name_main_form_manage_help_btn = "main_form_manage_help_btn";
    public static readonly string resource_name_main_form_manage_service_enabled = "garmenix_main_form_manage_service_enabled";
    public static readonly string resource_name_main_form_manage_service_disabled = "garmenix_main_form_manage_service_disabled";
    public static readonly string resource_name_main_form_manage_application_enabled = "garmenix_main_form_manage_application_enabled";
    public static readonly string resource_name_main_form_manage_application_disabled = "garmenix_main_form_manage_application_disabled";
    /// <summary>
    /// The two values starting here keep the spelling converison, so their resources must be named
    /// with that spelling too.
    /// </summary>
    public static readonly string resource_name_main_form_job_tickets_btn_converison = "main_form_job_tickets_btn_converison";
    public static readonly string resource_name_main_form_job_tickets_btn_converison_limitations = "main_form_job_tickets_btn_converison_limitations";
    public static readonly string resource_name_main_form_job_tickets_btn_creation = "main_form_job_tickets_btn_creation";
}
