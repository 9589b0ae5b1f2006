/*
 * Collects validation errors and warnings for one owner object. Each message becomes an Error or
 * Warning that records the owner as the complaining party and a hint object as the culprit. A name
 * from an optional NameResolver may be put in front of the text. Results accumulate until Clear is
 * called. The lists are handed out directly, so callers can also modify them.
 */
using System.Collections.Generic;

namespace Validation
{
    public class ValidationMsg
    {
        ///who complains
        protected object m_envolved;
        protected string m_msg;
        /// who is guilty
        protected object m_hint;

        protected ValidationMsg(object envolved, string msg, object hint)
        {
            m_envolved = envolved;
            m_msg = msg;
            m_hint = hint;
        }

        public object Envolved
        {
            get { return m_envolved; }
        }

        public string Message
        {
            get { return m_msg; }
        }

        public object Hint
        {
            get { return m_hint; }
        }
    }

    public class Error : ValidationMsg
    {
        public Error(object envolved, string msg, object hint)
            : base(envolved, msg, hint)
        {
        }
    }

    public class Warning : ValidationMsg
    {
        public Warning(object envolved, string msg, object hint)
            : base(envolved, msg, hint)
        {
        }
    }

    /// Uses variable name resolver
    /// 
    public class ValidationResult
    {
        public ValidationResult(object owner)
        {
            m_owner = owner;
        }

        public object Owner
        {
            get { return m_owner; }
        }

        public NameResolver NameResolver
        {
            get { return m_name_resolver; }
            set { m_name_resolver = value; }
        }

        public void Clear()
        {
            m_errors.Clear();
            m_warnings.Clear();
        }

        /// <summary>
        /// Prefixes the owner's registered name only when the hint is non-null, the hint has no
        /// name of its own in the resolver, and the owner has one. For example, an unnamed hint
        /// under an owner named "Settings" turns "bad" into "Settings: bad". When the hint itself
        /// has a name, the message is left unchanged.
        /// </summary>
        private void AddNameToTheMessage(object hint, ref string msg)
        {
            string name;
            if (m_name_resolver != null &&
                hint != null &&
                m_name_resolver.FindName(hint, out name) == false &&
                m_name_resolver.FindName(m_owner, out name))
            {
                msg = name + ": " + msg;
            }
        }

        public void AddError(object hint, string msg)
        {
            AddNameToTheMessage(hint, ref msg);
            m_errors.Add(new Error(m_owner, msg, hint));
        }

        public void AddWarning(object hint, string msg)
        {
            AddNameToTheMessage(hint, ref msg);
            m_warnings.Add(new Warning(m_owner, msg, hint));
        }

        public List<Error> Errors
        {
            get { return m_errors; }
        }

        public List<Warning> Warnings
        {
            get { return m_warnings; }
        }

        /// <summary>
        /// True once any error has been added since construction or the last Clear.
        /// </summary>
        public bool IsErrors
        {
            get { return (m_errors.Count == 0) ? false : true; }
        }

        public bool IsWarnings
        {
            get { return (m_warnings.Count == 0) ? false : true; }
        }

        public bool IsEmpty
        {
            get { return !IsErrors && !IsWarnings; }
        }

        //-------------------
        object m_owner = null;
        /// <summary>
        /// Optional; while it is null, no names are added to messages.
        /// </summary>
        NameResolver m_name_resolver = null;
        List<Error> m_errors = new List<Error>();
        List<Warning> m_warnings = new List<Warning>();
    }
}
