/*
 * One group table of eleven rows, numbered 0 to 10, gives each group a value, a label and the
 * conversion types it holds: the image, office-suite and CAD types are gathered into three
 * multi-type groups and every other type sits alone in its own group. The static methods build
 * group objects from this table, either one per row in table order or by locating the row whose
 * types include the type that Conversion resolves from a ticket code. Instances reach the same
 * table through the get_data_table override.
 */
using System.Collections.Generic;
namespace TicketEditor
{
    class ConversionTypeGroup_PDF : ConversionTypeGroup
    {
        /// <summary>
        /// Group values are cast from plain integers and equal each row's position here, 0 through
        /// 10; a type should appear in only one row, since the code lookup returns the first row
        /// that lists it.
        /// </summary>
        static readonly ConversionTypeGroup.ConversionTypeGroupData[] m_conversionTypeGroupTable = new ConversionTypeGroup.ConversionTypeGroupData[] {
            new ConversionTypeGroup.ConversionTypeGroupData((ConversionTypeGroup.ConversionGroup)0,  "MS Word, Standard",  new Conversion.ConversionType[] { Conversion.ConversionType.wordStandart }),
            new ConversionTypeGroup.ConversionTypeGroupData((ConversionTypeGroup.ConversionGroup)1,  "MS Word, Frames",    new Conversion.ConversionType[] { Conversion.ConversionType.wordForms }),
            new ConversionTypeGroup.ConversionTypeGroupData((ConversionTypeGroup.ConversionGroup)2,  "MS Word, Text",      new Conversion.ConversionType[] { Conversion.ConversionType.wordSimple }),
            new ConversionTypeGroup.ConversionTypeGroupData((ConversionTypeGroup.ConversionGroup)3,  "Text",          new Conversion.ConversionType[] { Conversion.ConversionType.text }),
            new ConversionTypeGroup.ConversionTypeGroupData((ConversionTypeGroup.ConversionGroup)4,  "HTML",          new Conversion.ConversionType[] { Conversion.ConversionType.html }),
            new ConversionTypeGroup.ConversionTypeGroupData((ConversionTypeGroup.ConversionGroup)5,  "MS Excel",       new Conversion.ConversionType[] { Conversion.ConversionType.excelAuto }),
            new ConversionTypeGroup.ConversionTypeGroupData((ConversionTypeGroup.ConversionGroup)6,  "XML",           new Conversion.ConversionType[] { Conversion.ConversionType.xml }),
            new ConversionTypeGroup.ConversionTypeGroupData((ConversionTypeGroup.ConversionGroup)7,  "Searchable PDF", new Conversion.ConversionType[] { Conversion.ConversionType.pdf2pdf }),
            new ConversionTypeGroup.ConversionTypeGroupData((ConversionTypeGroup.ConversionGroup)8,  "Image",           new Conversion.ConversionType[] {   Conversion.ConversionType.img_bmp, 
                                                                                                                                                        Conversion.ConversionType.img_gif, 
                                                                                                                                                        Conversion.ConversionType.img_jpg, 
                                                                                                                                                        Conversion.ConversionType.img_png, 
                                                                                                                                                        Conversion.ConversionType.img_tif }),
            new ConversionTypeGroup.ConversionTypeGroupData((ConversionTypeGroup.ConversionGroup)9,  "OpenOffice.org",   new Conversion.ConversionType[] {   Conversion.ConversionType.oofc_writer, 
                                                                                                                                                        Conversion.ConversionType.oofc_calc,
                                                                                                                                                        Conversion.ConversionType.oofc_impress }), 
            new ConversionTypeGroup.ConversionTypeGroupData((ConversionTypeGroup.ConversionGroup)10, "AutoCAD", new Conversion.ConversionType[] {   Conversion.ConversionType.acad_dwg, 
                                                                                                                                                        Conversion.ConversionType.acad_dxf }) };
		/// <summary>
		/// Adds no state of its own; the group value goes to the base constructor.
		/// </summary>
		public ConversionTypeGroup_PDF(ConversionTypeGroup.ConversionGroup val) : base(val)
        {
        }

        /// <summary>
        /// Returns the shared static array itself, not a copy, so writing into the returned array
        /// would change the table for every instance.
        /// </summary>
        protected override ConversionTypeGroupData[] get_data_table()
        {
            return m_conversionTypeGroupTable;
        }

        /// <summary>
        /// Builds a fresh list on each call with one new object per row, in table order, so here
        /// list index and group value match: index 8 holds the image group.
        /// </summary>
        public static List<ConversionTypeGroup_PDF> get_ConversionGroup_s()
        {
            List<ConversionTypeGroup_PDF> ret = new List<ConversionTypeGroup_PDF>();
            foreach (ConversionTypeGroup.ConversionTypeGroupData ctgd in m_conversionTypeGroupTable)
            {
                ret.Add( new ConversionTypeGroup_PDF(ctgd.m_type) );
            }
            return ret;
        }

        public static ConversionTypeGroup ConversionVariantToConversionTypeGroup(string conversion_variant)
        {
            // An unknown code throws inside Conversion with its own message before this table is
            // searched.
            Conversion.ConversionType conversion_type = Conversion.ConversionVariantToConversionType(conversion_variant);
            foreach (ConversionTypeGroup.ConversionTypeGroupData data in m_conversionTypeGroupTable)
            {
                // Array.IndexOf returns -1 when the type is absent; e.g. "img_png" resolves to
                // img_png, which the row with value 8 lists, so a group with value 8 is returned.
                if (System.Array.IndexOf( data.m_conversion_types, conversion_type)!=-1) return new ConversionTypeGroup_PDF(data.m_type);
            }
            // Reached only when the code is known to Conversion but no row lists its type.
            throw new System.Exception("Uknown ConversionVariant=" + conversion_variant);
        }
    }
}
