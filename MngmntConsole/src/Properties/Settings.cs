using System.Configuration;

namespace MngmntConsole.Properties
{
	/// <summary>
	/// The console's settings: the main form's size, kept between runs, and whether the server's
	/// configuration file is validated before the server is started.
	/// </summary>
	internal sealed class Settings : ApplicationSettingsBase
	{
		private static Settings defaultInstance = (Settings)ApplicationSettingsBase.Synchronized(new Settings());

		public static Settings Default
		{
			get { return defaultInstance; }
		}

		/// <summary>
		/// The default is the main form's minimum size.
		/// </summary>
		[UserScopedSetting]
		[DefaultSettingValue("941, 530")]
		public System.Drawing.Size main_form_size
		{
			get { return (System.Drawing.Size)this["main_form_size"]; }
			set { this["main_form_size"] = value; }
		}

		[ApplicationScopedSetting]
		[DefaultSettingValue("True")]
		public bool validate_cfg_file_before_start
		{
			get { return (bool)this["validate_cfg_file_before_start"]; }
		}
	}
}
