// Stand-in for GARMENIX.PMProxy, the proxy of the licence service that is not available here.
// It always answers for an unregistered copy: version_none, not full, no trial days left, and it
// refuses every PIN. Nothing in it can make the product registered or full.
namespace GARMENIX
{
    public static class PMProxy
    {
        public enum Sofrware_Version
        {
            version_none,
            version_trial,
            version_14_days,
            version_30_days,
            version_full,
        }

        const int max_trial_days = 30;

        public static Sofrware_Version GetCurrentSofrware_Version()
        {
            return Sofrware_Version.version_none;
        }

        public static bool IsFullVersion()
        {
            return GetCurrentSofrware_Version() == Sofrware_Version.version_full;
        }

        /// <summary>
        /// Days left of the limited trial; an unregistered copy has none.
        /// </summary>
        public static int IsTrial() { return 0; }
        public static int IsDayVersion_14() { return 0; }
        public static int IsDayVersion_30() { return 0; }

        public static int MaxTrialDays() { return max_trial_days; }

        /// <summary>
        /// Activates the product with a PIN. The licence service cannot be reached here, so the PIN
        /// is refused.
        /// </summary>
        public static bool ActivatePin(string pin)
        {
            return false;
        }
    }
}
