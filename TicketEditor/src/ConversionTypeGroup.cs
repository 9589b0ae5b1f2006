/*
 * Wraps a ConversionGroup value and resolves its GUI text and conversion types from a table that
 * subclasses supply by overriding get_data_table. The base table is null, and the constructor is
 * protected, so only subclasses create instances. Every lookup scans the table in order, takes the
 * first entry whose group matches and throws when none does. Equality, hashing and the ==
 * operators compare only the wrapped group value, not the runtime subclass.
 */
using System;

namespace TicketEditor
{
    internal class ConversionTypeGroup
    {
        /// <summary>
        /// One table row: a group, its display text and its conversion types, whose first element
        /// serves as the group's default.
        /// </summary>
        protected class ConversionTypeGroupData
        {
            public ConversionGroup m_type;
            public string m_gui_str;
            public Conversion.ConversionType[] m_conversion_types;
            public ConversionTypeGroupData(ConversionGroup type, string description, Conversion.ConversionType[] conversion_types) 
            {
                m_type = type;
                m_gui_str = description;
                m_conversion_types = conversion_types;
            }
        }

        private ConversionGroup m_value;
        protected ConversionTypeGroup(ConversionGroup val) 
        {
            m_value = val;
        }

        public ConversionGroup Value { get { return m_value; } }

        /// <summary>
        /// Subclasses must return a non-null table; the null returned here makes each lookup fail
        /// with a NullReferenceException in its foreach.
        /// </summary>
        protected virtual ConversionTypeGroupData[] get_data_table() 
        { return null; }

        public override string ToString()
        {
            foreach (ConversionTypeGroupData i in get_data_table())
            {
                if (i.m_type == m_value)
                    return i.m_gui_str;
            }
            throw new Exception("Uknown ConversionTypeGroupData =" + m_value);
        }

        public Conversion.ConversionType Get_Default_ConversionType()
        {
            foreach (ConversionTypeGroupData i in get_data_table())
            {
                // Rows with an empty type array are skipped, so a later row for the same group can
                // still supply the default.
                if (i.m_type == m_value && i.m_conversion_types.Length > 0)
                    return i.m_conversion_types[0];
            }
            
            throw new Exception("Uknown ConversionTypeGroupData =" + m_value);
        }

        public Conversion.ConversionType[] Get_ConversionTypes()
        {
            foreach (ConversionTypeGroupData i in get_data_table())
            {
                if (i.m_type == m_value)
                    return i.m_conversion_types;
            }
            throw new Exception("Uknown ConversionTypeGroupData =" + m_value);
        }

        public enum ConversionGroup
        {
            wordStandart, wordForms, wordSimple, text, html, excelAuto,
            xml, pdf2pdf, pdf_to_image, pdf_to_open_office, pdf_to_auto_cad
        };

        public override bool Equals(object obj)
        {
            ConversionTypeGroup other = obj as ConversionTypeGroup;
            // Instances of different subclasses that hold the same group compare equal; null or an
            // object that is not a ConversionTypeGroup gives false.
            return !ReferenceEquals(other, null) && other.m_value == m_value;
        }

        public override int GetHashCode()
        {
            return m_value.GetHashCode();
        }

        public static bool operator ==(ConversionTypeGroup a, ConversionTypeGroup b)
        {
            // Checking identity first also makes null == null true.
            if (ReferenceEquals(a, b))
                return true;
            if (ReferenceEquals(a, null) || ReferenceEquals(b, null))
                return false;
            return a.m_value == b.m_value;
        }

        public static bool operator !=(ConversionTypeGroup a, ConversionTypeGroup b)
        {
            return !(a == b);
        }
    }
}
