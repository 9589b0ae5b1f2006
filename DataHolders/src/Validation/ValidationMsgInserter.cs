/*
 * Provides two sinks for validator messages. The simple one keeps just the last error and the last
 * warning in its own fields for a single dialog, and errors take precedence for both caption and
 * text. The other forwards each message to a ValidationResult, tagged with a fixed hint object and
 * prefixed with a fixed string.
 */
namespace Validation
{
    // the idea behind the kludge is to have a message along with the reference to variable,
    // that this message belong to.
    // Sometimes the variable is internal, and we must be able to override the owner.
    public class ValidationMsgInserterSimple : IValidationMsgInserter
    {
        /// <summary>
        /// A later AddError overwrites an earlier one, so only the last message of each kind
        /// survives.
        /// </summary>
        public string m_error = null;
        public string m_warning = null;
        public bool IsErrors { get { return m_error != null; } }
        public bool IsWarnings { get { return m_warning != null; } }
        public bool IsEmpty { get { return IsErrors == false && IsWarnings == false; } }
        public string DlgCaption
        {
            get
            {
                if (IsErrors == true) return "Error";
                if (IsWarnings == true) return "Warning";
                // Reached only when no message was added; callers can check IsEmpty first.
                return "???";
            }
        }
        
        public string Message
        {
            get
            {
                if (IsErrors == true) return m_error;
                if (IsWarnings == true) return m_warning;
                return "";
            }
        }
        public void AddError(string msg)
        {
            m_error = msg;
        }

        public void AddWarning(string msg)
        {
            m_warning = msg;
        }
    }

    public class ValidationMsgInserter : IValidationMsgInserter
    {
        public ValidationMsgInserter(ValidationResult vd, object hint)
        {
            m_hint = hint;
            m_vd = vd;
            m_prefix = "";
        }

        public ValidationMsgInserter(ValidationResult vd, object hint, string prefix)
        {
            m_hint = hint;
            m_vd = vd;
            m_prefix = prefix;
        }

        #region IValidationMsgInserter Members
        /// <summary>
        /// These methods are reachable only through the IValidationMsgInserter interface. With
        /// prefix "Path " and msg "bad", the result records "Path bad".
        /// </summary>
        void IValidationMsgInserter.AddError(string msg)
        {
            m_vd.AddError(m_hint, m_prefix + msg);
        }

        void IValidationMsgInserter.AddWarning(string msg)
        {
            m_vd.AddWarning(m_hint, m_prefix + msg);
        }

        #endregion

        object m_hint;
        ValidationResult m_vd;
        string m_prefix;
    }
}
