namespace BriraTix.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((object.ReferenceEquals(resourceMan, null))) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BriraTix.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap a2e_activation_btn_focused {
            get {
                object obj = ResourceManager.GetObject("a2e_activation_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_activation_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("a2e_activation_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_activation_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("a2e_activation_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_active_license_btn_focused {
            get {
                object obj = ResourceManager.GetObject("a2e_active_license_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_active_license_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("a2e_active_license_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_active_license_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("a2e_active_license_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_buy_now_btn_focused {
            get {
                object obj = ResourceManager.GetObject("a2e_buy_now_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_buy_now_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("a2e_buy_now_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_buy_now_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("a2e_buy_now_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_full_trial_btn_focused {
            get {
                object obj = ResourceManager.GetObject("a2e_full_trial_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_full_trial_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("a2e_full_trial_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_full_trial_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("a2e_full_trial_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_main_form_manage_application_disabled {
            get {
                object obj = ResourceManager.GetObject("a2e_main_form_manage_application_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_main_form_manage_application_enabled {
            get {
                object obj = ResourceManager.GetObject("a2e_main_form_manage_application_enabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_main_form_manage_service_disabled {
            get {
                object obj = ResourceManager.GetObject("a2e_main_form_manage_service_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_main_form_manage_service_enabled {
            get {
                object obj = ResourceManager.GetObject("a2e_main_form_manage_service_enabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_main_form_toolbar_buy_now_focused {
            get {
                object obj = ResourceManager.GetObject("a2e_main_form_toolbar_buy_now_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_main_form_toolbar_buy_now_inactive {
            get {
                object obj = ResourceManager.GetObject("a2e_main_form_toolbar_buy_now_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_main_form_toolbar_buy_now_pressed {
            get {
                object obj = ResourceManager.GetObject("a2e_main_form_toolbar_buy_now_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_main_form_toolbar_configure_btn_focused {
            get {
                object obj = ResourceManager.GetObject("a2e_main_form_toolbar_configure_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_main_form_toolbar_configure_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("a2e_main_form_toolbar_configure_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_main_form_toolbar_configure_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("a2e_main_form_toolbar_configure_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_main_form_toolbar_job_tickets_btn_focused {
            get {
                object obj = ResourceManager.GetObject("a2e_main_form_toolbar_job_tickets_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_main_form_toolbar_job_tickets_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("a2e_main_form_toolbar_job_tickets_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_main_form_toolbar_job_tickets_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("a2e_main_form_toolbar_job_tickets_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_main_form_toolbar_manage_btn_focused {
            get {
                object obj = ResourceManager.GetObject("a2e_main_form_toolbar_manage_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_main_form_toolbar_manage_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("a2e_main_form_toolbar_manage_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_main_form_toolbar_manage_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("a2e_main_form_toolbar_manage_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_main_form_toolbar_monitor_btn_focused {
            get {
                object obj = ResourceManager.GetObject("a2e_main_form_toolbar_monitor_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_main_form_toolbar_monitor_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("a2e_main_form_toolbar_monitor_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_main_form_toolbar_monitor_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("a2e_main_form_toolbar_monitor_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_main_icon {
            get {
                object obj = ResourceManager.GetObject("a2e_main_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_registration_cancel_btn_focused {
            get {
                object obj = ResourceManager.GetObject("a2e_registration_cancel_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_registration_cancel_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("a2e_registration_cancel_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_registration_cancel_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("a2e_registration_cancel_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_registration_proceed_btn_focused {
            get {
                object obj = ResourceManager.GetObject("a2e_registration_proceed_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_registration_proceed_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("a2e_registration_proceed_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_registration_proceed_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("a2e_registration_proceed_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_start_full_trial_btn_focused {
            get {
                object obj = ResourceManager.GetObject("a2e_start_full_trial_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_start_full_trial_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("a2e_start_full_trial_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_start_full_trial_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("a2e_start_full_trial_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_start_trial_btn_focused {
            get {
                object obj = ResourceManager.GetObject("a2e_start_trial_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_start_trial_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("a2e_start_trial_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_start_trial_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("a2e_start_trial_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap a2e_trial_progress_bar {
            get {
                object obj = ResourceManager.GetObject("a2e_trial_progress_bar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_activation_btn_focused {
            get {
                object obj = ResourceManager.GetObject("garmenix_activation_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_activation_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("garmenix_activation_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_activation_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("garmenix_activation_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_active_license_btn_focused {
            get {
                object obj = ResourceManager.GetObject("garmenix_active_license_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_active_license_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("garmenix_active_license_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_active_license_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("garmenix_active_license_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_buy_now_btn_focused {
            get {
                object obj = ResourceManager.GetObject("garmenix_buy_now_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_buy_now_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("garmenix_buy_now_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_buy_now_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("garmenix_buy_now_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_full_trial_btn_focused {
            get {
                object obj = ResourceManager.GetObject("garmenix_full_trial_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_full_trial_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("garmenix_full_trial_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_full_trial_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("garmenix_full_trial_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_main_form_manage_application_disabled {
            get {
                object obj = ResourceManager.GetObject("garmenix_main_form_manage_application_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_main_form_manage_application_enabled {
            get {
                object obj = ResourceManager.GetObject("garmenix_main_form_manage_application_enabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_main_form_manage_service_disabled {
            get {
                object obj = ResourceManager.GetObject("garmenix_main_form_manage_service_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_main_form_manage_service_enabled {
            get {
                object obj = ResourceManager.GetObject("garmenix_main_form_manage_service_enabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_main_form_toolbar_buy_now_focused {
            get {
                object obj = ResourceManager.GetObject("garmenix_main_form_toolbar_buy_now_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_main_form_toolbar_buy_now_inactive {
            get {
                object obj = ResourceManager.GetObject("garmenix_main_form_toolbar_buy_now_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_main_form_toolbar_buy_now_pressed {
            get {
                object obj = ResourceManager.GetObject("garmenix_main_form_toolbar_buy_now_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_main_form_toolbar_configure_btn_focused {
            get {
                object obj = ResourceManager.GetObject("garmenix_main_form_toolbar_configure_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_main_form_toolbar_configure_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("garmenix_main_form_toolbar_configure_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_main_form_toolbar_configure_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("garmenix_main_form_toolbar_configure_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_main_form_toolbar_job_tickets_btn_focused {
            get {
                object obj = ResourceManager.GetObject("garmenix_main_form_toolbar_job_tickets_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_main_form_toolbar_job_tickets_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("garmenix_main_form_toolbar_job_tickets_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_main_form_toolbar_job_tickets_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("garmenix_main_form_toolbar_job_tickets_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_main_form_toolbar_manage_btn_focused {
            get {
                object obj = ResourceManager.GetObject("garmenix_main_form_toolbar_manage_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_main_form_toolbar_manage_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("garmenix_main_form_toolbar_manage_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_main_form_toolbar_manage_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("garmenix_main_form_toolbar_manage_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_main_form_toolbar_monitor_btn_focused {
            get {
                object obj = ResourceManager.GetObject("garmenix_main_form_toolbar_monitor_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_main_form_toolbar_monitor_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("garmenix_main_form_toolbar_monitor_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_main_form_toolbar_monitor_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("garmenix_main_form_toolbar_monitor_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_main_icon {
            get {
                object obj = ResourceManager.GetObject("garmenix_main_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_registration_cancel_btn_focused {
            get {
                object obj = ResourceManager.GetObject("garmenix_registration_cancel_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_registration_cancel_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("garmenix_registration_cancel_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_registration_cancel_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("garmenix_registration_cancel_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_registration_proceed_btn_focused {
            get {
                object obj = ResourceManager.GetObject("garmenix_registration_proceed_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_registration_proceed_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("garmenix_registration_proceed_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_registration_proceed_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("garmenix_registration_proceed_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_start_full_trial_btn_focused {
            get {
                object obj = ResourceManager.GetObject("garmenix_start_full_trial_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_start_full_trial_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("garmenix_start_full_trial_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_start_full_trial_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("garmenix_start_full_trial_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_start_trial_btn_focused {
            get {
                object obj = ResourceManager.GetObject("garmenix_start_trial_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_start_trial_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("garmenix_start_trial_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_start_trial_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("garmenix_start_trial_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap garmenix_trial_progress_bar {
            get {
                object obj = ResourceManager.GetObject("garmenix_trial_progress_bar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Dialog_Splash_BG_GARMENIX {
            get {
                object obj = ResourceManager.GetObject("Dialog_Splash_BG_GARMENIX", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Dialog_Splash_BG_EPS {
            get {
                object obj = ResourceManager.GetObject("Dialog_Splash_BG_EPS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Dialog_Splash_BG_SPS {
            get {
                object obj = ResourceManager.GetObject("Dialog_Splash_BG_SPS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Dialog_Splash_Logo {
            get {
                object obj = ResourceManager.GetObject("Dialog_Splash_Logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap form_4_step_activation_background {
            get {
                object obj = ResourceManager.GetObject("form_4_step_activation_background", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap form_base_background {
            get {
                object obj = ResourceManager.GetObject("form_base_background", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap form_base_background_without_header {
            get {
                object obj = ResourceManager.GetObject("form_base_background_without_header", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap main_form_background {
            get {
                object obj = ResourceManager.GetObject("main_form_background", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap main_form_flying_PDFs {
            get {
                object obj = ResourceManager.GetObject("main_form_flying_PDFs", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap main_form_job_tickets_btn_converison {
            get {
                object obj = ResourceManager.GetObject("main_form_job_tickets_btn_converison", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap main_form_job_tickets_btn_converison_limitations {
            get {
                object obj = ResourceManager.GetObject("main_form_job_tickets_btn_converison_limitations", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap main_form_job_tickets_btn_creation {
            get {
                object obj = ResourceManager.GetObject("main_form_job_tickets_btn_creation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap main_form_manage_help_btn_focused {
            get {
                object obj = ResourceManager.GetObject("main_form_manage_help_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap main_form_manage_help_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("main_form_manage_help_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap main_form_manage_help_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("main_form_manage_help_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap main_form_manage_log_btn_focused {
            get {
                object obj = ResourceManager.GetObject("main_form_manage_log_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap main_form_manage_log_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("main_form_manage_log_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap main_form_manage_log_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("main_form_manage_log_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap main_form_toolbar_background {
            get {
                object obj = ResourceManager.GetObject("main_form_toolbar_background", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap main_info_config {
            get {
                object obj = ResourceManager.GetObject("main_info_config", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Icon MainIconGARMENIX {
            get {
                object obj = ResourceManager.GetObject("MainIconGARMENIX", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static System.Drawing.Icon MainIconEPS {
            get {
                object obj = ResourceManager.GetObject("MainIconEPS", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static System.Drawing.Icon MainIconSPS {
            get {
                object obj = ResourceManager.GetObject("MainIconSPS", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static string management_console_window_text_A2E_Server {
            get {
                return ResourceManager.GetString("management_console_window_text_A2E_Server", resourceCulture);
            }
        }

        internal static string management_console_window_text_garmenix2 {
            get {
                return ResourceManager.GetString("management_console_window_text_garmenix2", resourceCulture);
            }
        }

        internal static string management_console_window_text_Sonic_PDF_Server {
            get {
                return ResourceManager.GetString("management_console_window_text_Sonic_PDF_Server", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap pdf_fly_graphic {
            get {
                object obj = ResourceManager.GetObject("pdf_fly_graphic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_activation_btn_focused {
            get {
                object obj = ResourceManager.GetObject("sonic_activation_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_activation_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("sonic_activation_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_activation_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("sonic_activation_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_active_license_btn_focused {
            get {
                object obj = ResourceManager.GetObject("sonic_active_license_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_active_license_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("sonic_active_license_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_active_license_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("sonic_active_license_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_buy_now_btn_focused {
            get {
                object obj = ResourceManager.GetObject("sonic_buy_now_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_buy_now_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("sonic_buy_now_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_buy_now_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("sonic_buy_now_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_full_trial_btn_focused {
            get {
                object obj = ResourceManager.GetObject("sonic_full_trial_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_full_trial_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("sonic_full_trial_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_full_trial_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("sonic_full_trial_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_main_form_manage_application_disabled {
            get {
                object obj = ResourceManager.GetObject("sonic_main_form_manage_application_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_main_form_manage_application_enabled {
            get {
                object obj = ResourceManager.GetObject("sonic_main_form_manage_application_enabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_main_form_manage_service_disabled {
            get {
                object obj = ResourceManager.GetObject("sonic_main_form_manage_service_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_main_form_manage_service_enabled {
            get {
                object obj = ResourceManager.GetObject("sonic_main_form_manage_service_enabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_main_form_toolbar_buy_now_focused {
            get {
                object obj = ResourceManager.GetObject("sonic_main_form_toolbar_buy_now_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_main_form_toolbar_buy_now_inactive {
            get {
                object obj = ResourceManager.GetObject("sonic_main_form_toolbar_buy_now_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_main_form_toolbar_buy_now_pressed {
            get {
                object obj = ResourceManager.GetObject("sonic_main_form_toolbar_buy_now_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_main_form_toolbar_configure_btn_focused {
            get {
                object obj = ResourceManager.GetObject("sonic_main_form_toolbar_configure_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_main_form_toolbar_configure_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("sonic_main_form_toolbar_configure_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_main_form_toolbar_configure_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("sonic_main_form_toolbar_configure_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_main_form_toolbar_job_tickets_btn_focused {
            get {
                object obj = ResourceManager.GetObject("sonic_main_form_toolbar_job_tickets_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_main_form_toolbar_job_tickets_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("sonic_main_form_toolbar_job_tickets_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_main_form_toolbar_job_tickets_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("sonic_main_form_toolbar_job_tickets_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_main_form_toolbar_manage_btn_focused {
            get {
                object obj = ResourceManager.GetObject("sonic_main_form_toolbar_manage_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_main_form_toolbar_manage_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("sonic_main_form_toolbar_manage_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_main_form_toolbar_manage_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("sonic_main_form_toolbar_manage_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_main_form_toolbar_monitor_btn_focused {
            get {
                object obj = ResourceManager.GetObject("sonic_main_form_toolbar_monitor_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_main_form_toolbar_monitor_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("sonic_main_form_toolbar_monitor_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_main_form_toolbar_monitor_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("sonic_main_form_toolbar_monitor_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_main_icon {
            get {
                object obj = ResourceManager.GetObject("sonic_main_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_registration_cancel_btn_focused {
            get {
                object obj = ResourceManager.GetObject("sonic_registration_cancel_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_registration_cancel_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("sonic_registration_cancel_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_registration_cancel_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("sonic_registration_cancel_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_registration_proceed_btn_focused {
            get {
                object obj = ResourceManager.GetObject("sonic_registration_proceed_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_registration_proceed_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("sonic_registration_proceed_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_registration_proceed_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("sonic_registration_proceed_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_start_full_trial_btn_focused {
            get {
                object obj = ResourceManager.GetObject("sonic_start_full_trial_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_start_full_trial_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("sonic_start_full_trial_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_start_full_trial_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("sonic_start_full_trial_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_start_trial_btn_focused {
            get {
                object obj = ResourceManager.GetObject("sonic_start_trial_btn_focused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_start_trial_btn_inactive {
            get {
                object obj = ResourceManager.GetObject("sonic_start_trial_btn_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_start_trial_btn_pressed {
            get {
                object obj = ResourceManager.GetObject("sonic_start_trial_btn_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sonic_trial_progress_bar {
            get {
                object obj = ResourceManager.GetObject("sonic_trial_progress_bar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ticket_editor_info {
            get {
                object obj = ResourceManager.GetObject("ticket_editor_info", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
