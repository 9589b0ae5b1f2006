/*
 * Holds state shared across the editor: the loaded XML document, the main control fixed at
 * construction, a changed flag and the current validation message. Only MainControl is read-only;
 * nothing in this class sets Changed or the message itself.
 */
using System.Xml;

namespace ConfigEditor
{
    class ConfigEditorContext
    {
        XmlDocument m_OriginalXmlDocument;
        CntrlConfigEditor m_main_control;
        bool m_Changed;
        Validation.ValidationMsg m_validation_msg;

        public ConfigEditorContext(CntrlConfigEditor main_control)
        {
            m_main_control = main_control;
        }

        public XmlDocument OriginalXmlDocument
        {
            get { return m_OriginalXmlDocument; }
            set { m_OriginalXmlDocument = value; }
        }

        public CntrlConfigEditor MainControl { get { return m_main_control; } }

        public bool Changed { get { return m_Changed; } set { m_Changed = value; } }

        public Validation.ValidationMsg CurrentValidationMsg { get { return m_validation_msg; } set { m_validation_msg = value; } }
    }
}
