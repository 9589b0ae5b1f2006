using System.Collections.Generic;

/// Simple Naming of the things. used in ValidationResult
/// 
/// Errors and Warnings are stored as list of {owner, IValidatable, message}
/// the name of IValidatable is unknown by default.
/// Using the NameResolver the is possible to attach the name given for validatable passed in the message

namespace Validation
{
    /// <summary>
    /// Maps objects to display names used to prefix validation messages.
    /// </summary>
    public interface INameResolver
    {
        void Add(object ob, string name);
        string FindName(object ob);
        bool FindName(object ob, out string name);
    }

    public class NameResolver : INameResolver
    {
        public NameResolver()
        {
        }

        public void Add(object ob, string name)
        {
            // Adding an object already present throws ArgumentException.
            m_dictionary.Add(ob, name);
        }

        public string FindName(object ob)
        {
            // Returns an empty string when the object is unknown.
            string found_name;
            return m_dictionary.TryGetValue(ob, out found_name) ? found_name : "";
        }

        public bool FindName(object ob, out string name)
        {
			return m_dictionary.TryGetValue(ob, out name);
        }


        private Dictionary<object, string> m_dictionary = new Dictionary<object, string>();
    }
}
