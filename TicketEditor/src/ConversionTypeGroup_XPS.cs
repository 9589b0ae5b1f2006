/*
 * Same shape as the PDF group table but with nine rows: the searchable-PDF group 7 and the CAD
 * group 10 are left out, while the remaining rows keep their group values. The list builder and
 * the code lookup work as they do there, so a ticket code whose type sits only in a dropped group
 * resolves in Conversion but has no group here.
 */
using System.Collections.Generic;
namespace TicketEditor
{
    class ConversionTypeGroup_XPS : ConversionTypeGroup
    {
        /// <summary>
        /// Group values skip 7, so from the image row onward a row's position is one less than its
        /// value: position 7 holds group 8, position 8 holds group 9.
        /// </summary>
        static readonly ConversionTypeGroup.ConversionTypeGroupData[] m_conversionTypeGroupTable = new ConversionTypeGroup.ConversionTypeGroupData[] {
            new ConversionTypeGroup.ConversionTypeGroupData((ConversionTypeGroup.ConversionGroup)0,  "MS Word, Standard",  new Conversion.ConversionType[] { Conversion.ConversionType.wordStandart }),
            new ConversionTypeGroup.ConversionTypeGroupData((ConversionTypeGroup.ConversionGroup)1,  "MS Word, Frames",    new Conversion.ConversionType[] { Conversion.ConversionType.wordForms }),
            new ConversionTypeGroup.ConversionTypeGroupData((ConversionTypeGroup.ConversionGroup)2,  "MS Word, Text",      new Conversion.ConversionType[] { Conversion.ConversionType.wordSimple }),
            new ConversionTypeGroup.ConversionTypeGroupData((ConversionTypeGroup.ConversionGroup)3,  "Text",          new Conversion.ConversionType[] { Conversion.ConversionType.text }),
            new ConversionTypeGroup.ConversionTypeGroupData((ConversionTypeGroup.ConversionGroup)4,  "HTML",          new Conversion.ConversionType[] { Conversion.ConversionType.html }),
            new ConversionTypeGroup.ConversionTypeGroupData((ConversionTypeGroup.ConversionGroup)5,  "MS Excel",       new Conversion.ConversionType[] { Conversion.ConversionType.excelAuto }),
            new ConversionTypeGroup.ConversionTypeGroupData((ConversionTypeGroup.ConversionGroup)6,  "XML",           new Conversion.ConversionType[] { Conversion.ConversionType.xml }),
            new ConversionTypeGroup.ConversionTypeGroupData((ConversionTypeGroup.ConversionGroup)8,  "Image",           new Conversion.ConversionType[] {   Conversion.ConversionType.img_bmp, 
                                                                                                                                                        Conversion.ConversionType.img_gif, 
                                                                                                                                                        Conversion.ConversionType.img_jpg, 
                                                                                                                                                        Conversion.ConversionType.img_png, 
                                                                                                                                                        Conversion.ConversionType.img_tif }),
            new ConversionTypeGroup.ConversionTypeGroupData((ConversionTypeGroup.ConversionGroup)9,  "OpenOffice.org",   new Conversion.ConversionType[] {   Conversion.ConversionType.oofc_writer, 
                                                                                                                                                        Conversion.ConversionType.oofc_calc,
                                                                                                                                                        Conversion.ConversionType.oofc_impress }) };
		/// <summary>
		/// Holds no state of its own; the group value is handed to the base constructor.
		/// </summary>
		public ConversionTypeGroup_XPS(ConversionTypeGroup.ConversionGroup val)
			: base(val)
        {
        }

        /// <summary>
        /// Gives instances the nine-row table rather than the eleven-row one, sharing the static
        /// array without copying it.
        /// </summary>
        protected override ConversionTypeGroupData[] get_data_table()
        {
            return m_conversionTypeGroupTable;
        }

        /// <summary>
        /// Returns nine new objects in table order; callers must not assume list index equals group
        /// value, since index 7 holds group 8.
        /// </summary>
        public static List<ConversionTypeGroup_XPS> get_ConversionGroup_s()
        {
            List<ConversionTypeGroup_XPS> ret = new List<ConversionTypeGroup_XPS>();
            foreach (ConversionTypeGroup.ConversionTypeGroupData ctgd in m_conversionTypeGroupTable)
            {
                ret.Add( new ConversionTypeGroup_XPS(ctgd.m_type) );
            }
            return ret;
        }

        public static ConversionTypeGroup ConversionVariantToConversionTypeGroup(string conversion_variant)
        {
            // Throws from Conversion for a code it does not know, before any group is searched.
            Conversion.ConversionType conversion_type = Conversion.ConversionVariantToConversionType(conversion_variant);
            foreach (ConversionTypeGroup.ConversionTypeGroupData data in m_conversionTypeGroupTable)
            {
                // The first row whose type array contains the resolved type wins; e.g. "HTML"
                // gives html, found in group 4.
                if (System.Array.IndexOf( data.m_conversion_types, conversion_type)!=-1) return new ConversionTypeGroup_XPS(data.m_type);
            }
            // Codes for pdf2pdf, acad_dwg and acad_dxf all end here: Conversion knows them, but no
            // row of this table lists their types.
            throw new System.Exception("Uknown ConversionVariant=" + conversion_variant);
        }
    }
}
