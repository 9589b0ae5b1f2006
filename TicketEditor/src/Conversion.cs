/*
 * Keeps one static table that ties each conversion type to its ticket code, its GUI string and an
 * optional description, and answers lookups in both directions by scanning that table. Each lookup
 * is a linear search that returns the first matching row and throws a plain Exception when no row
 * matches. Every enum member has exactly one row, so the lookups by type fail only for a value
 * cast from a number outside the named members.
 */
using System;

namespace TicketEditor
{
	class Conversion
	{
		/// <summary>
		/// One row of the lookup table; its fields are set once by the constructor and only read by
		/// the lookups below.
		/// </summary>
		private class ConversionTypeData
		{
			public Conversion.ConversionType   m_type;
			public string m_conversionVariant; // conversion variant for ticket
			public string m_gui_str; // gui string
			public string m_description; // описание

			public ConversionTypeData(Conversion.ConversionType type, string conversionVariant, string gui_str, string description)
			{
				this.m_type = type; this.m_conversionVariant = conversionVariant; this.m_gui_str = gui_str; this.m_description=description;
			}
		};

        /// <summary>
        /// Member order here is not the row order of the table below, e.g. excelAuto is fourth here
        /// but sixth there, so nothing should index the table by the enum's numeric value.
        /// </summary>
        public enum ConversionType { wordStandart, wordForms, wordSimple, excelAuto, text, html, xml, pdf2pdf, img_bmp, img_jpg, img_png, img_gif, img_tif, oofc_writer, oofc_calc, oofc_impress, acad_dwg, acad_dxf };

		public static readonly Conversion.ConversionType defaultConversionType = ConversionType.wordStandart;

		/// <summary>
		/// Ticket codes must stay unique among rows, because the code lookup returns the first
		/// match and a duplicate would leave the later row unreachable from a ticket; only the
		/// image rows carry a non-empty description.
		/// </summary>
		private static readonly Conversion.ConversionTypeData[] m_conversionTypeTable = new Conversion.ConversionTypeData[] {
			new Conversion.ConversionTypeData(ConversionType.wordStandart,    "WordStand",     "MS Word, Standard", ""),
			new Conversion.ConversionTypeData(ConversionType.wordForms,       "WordFrames",    "MS Word, Frames", ""),
			new Conversion.ConversionTypeData(ConversionType.wordSimple,      "WordSimple",    "MS Word, Text", ""),
			new Conversion.ConversionTypeData(ConversionType.text,            "Text",          "Text", ""),
			new Conversion.ConversionTypeData(ConversionType.html,            "HTML",          "HTML", ""),
			new Conversion.ConversionTypeData(ConversionType.excelAuto,       "ExcelAuto",     "MS Excel", ""),
			new Conversion.ConversionTypeData(ConversionType.xml,             "XML",           "XML", ""),
			new Conversion.ConversionTypeData(ConversionType.pdf2pdf,         "PDF2PDF",       "Searchable PDF", ""),
			new Conversion.ConversionTypeData(ConversionType.img_bmp,         "img_bmp",       "BMP", "Convert to Windows Bitmap image format"),
			new Conversion.ConversionTypeData(ConversionType.img_gif,         "img_gif",       "GIF", "Convert to Graphic Interchange Format image format"),
			new Conversion.ConversionTypeData(ConversionType.img_jpg,         "img_jpg",       "JPEG", "Convert to Joint Photographic Experts Group image format"),
			new Conversion.ConversionTypeData(ConversionType.img_png,         "img_png",       "PNG", "Convert to Portable Network Graphics image format"),
			new Conversion.ConversionTypeData(ConversionType.img_tif,         "img_tif",       "TIF", "Convert to Tagged Image File Format image format"),
			new Conversion.ConversionTypeData(ConversionType.oofc_writer,     "OpenOfficeODT", "OpenOffice.org Writer", ""),
			new Conversion.ConversionTypeData(ConversionType.oofc_calc,       "OpenOfficeODS", "OpenOffice.org Calc", ""),
			new Conversion.ConversionTypeData(ConversionType.oofc_impress,    "OpenOfficeODP", "OpenOffice.org Impress", ""),
			new Conversion.ConversionTypeData(ConversionType.acad_dwg,        "AutoCAD_DWG",   "AutoCAD, DWG", ""),
			new Conversion.ConversionTypeData(ConversionType.acad_dxf,        "AutoCAD_DXF",   "AutoCAD, DXF", "") 
														};

		/**
		 * возваращает тип формата по его внутреннему коду (для записи в тикеты)
		 */
		public static Conversion.ConversionType ConversionVariantToConversionType(string conversionVariant)
		{
			foreach (Conversion.ConversionTypeData data in Conversion.m_conversionTypeTable)
			{
				// String == is ordinal and case-sensitive, so "wordstand" does not find the
				// "WordStand" row; a null code matches no row and falls through to the throw.
				if (data.m_conversionVariant == conversionVariant) return data.m_type;
			}
			// Reached for any code not in the table, so an unexpected ticket code fails here
			// rather than falling back to the default type.
			throw new Exception("Uknown ConversionVariant=" + conversionVariant);
		}

		/**
		 * возваращает внутренний код формата
		 */
		public static String ConversionTypeToConversionVariant(ConversionType conversion_type)
		{
			// Each type has one row, so the first match is the only match; for example wordSimple
			// returns "WordSimple".
			foreach (Conversion.ConversionTypeData data in Conversion.m_conversionTypeTable)
			{
				if (data.m_type == conversion_type) return data.m_conversionVariant;
			}
			throw new Exception("Uknown ConversionType=" + conversion_type);
		}

		/**
		 * возваращает удобочитаемое описание формата
		 */
		public static String ConversionTypeToGUIStr(ConversionType conversion_type)
		{
			foreach (Conversion.ConversionTypeData data in Conversion.m_conversionTypeTable)
			{
				if (data.m_type == conversion_type) return data.m_gui_str;
			}
			throw new Exception("Uknown ConversionType=" + conversion_type);
		}

		/// <summary>
		/// Same scan as the lookups above but returns the description, which is the empty string
		/// for every non-image row, e.g. "" for html.
		/// </summary>
		public static String ConversionTypeToDescription(ConversionType conversion_type)
		{
			foreach (Conversion.ConversionTypeData data in Conversion.m_conversionTypeTable)
			{
				if (data.m_type == conversion_type) return data.m_description;
			}
			throw new Exception("Uknown ConversionType=" + conversion_type);
		}

	}
}
