/*
 * Holds three read-only string keys as static fields for use elsewhere.
 */
namespace ConfigEditor
{
    static class Constants
    {
        public static readonly string m_job_tikets_key = "job_tik_dir";
        public static readonly string m_job_lim_dir_key = "job_lim_dir";
        public static readonly string m_config_file_dir_key = "config_file_dir";
    }
}
