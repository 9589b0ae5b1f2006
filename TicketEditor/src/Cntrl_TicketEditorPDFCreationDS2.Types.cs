using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace TicketEditor
{
	/// <summary>
	/// Dialog for showing and editing the TicketEditor DS2.
	/// </summary>
	public partial class Cntrl_TicketEditorPDFCreationDS2 : Cntrl_TicketEditorBase
	{
		/// <summary>
		/// Struct to convert the Settings Value in the Ticket to the PaperSize
		/// </summary>
		private struct SPaperSizeConversion
		{
			/// <summary>
			/// PaperSize to convert to.
			/// </summary>
			public DalteRen.PDFCreator2.PaperSize m_PaperSize;
			/// <summary>
			/// Constructs the struct and initializes the PaperSize of the struct
			/// </summary>
			/// <param name="PaperSize">PaperSize to store in the struct</param>
			public SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize PaperSize )
			{
				m_PaperSize = PaperSize;
			}
		}

		/// <summary>
		/// Information to convert the Paper Size Settings to the PaperSize and vice versa.<br></br>
		/// The Index is the value from the setting and the Value is the PaperSize.
		/// </summary>
		private static SPaperSizeConversion[] m_PaperSizeConversion = new SPaperSizeConversion[]
		{
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_CUSTOM ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_11_17 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_LEDGER ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_LEGAL ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_LETTER ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_ARCH_E ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_ARCH_D ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_ARCH_C ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_ARCH_B ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_ARCH_A ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_A0 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_A1 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_A2 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_A3 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_A4 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_A5 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_A6 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_A7 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_A8 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_A9 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_A10 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_ISO_B0 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_ISO_B1 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_ISO_B2 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_ISO_B3 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_ISO_B4 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_ISO_B5 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_ISO_B6 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_ISO_B7 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_ISO_B8 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_ISO_B9 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_ISO_B10 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_ISO_C0 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_ISO_C1 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_ISO_C2 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_ISO_C3 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_ISO_C4 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_ISO_C5 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_ISO_C6 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_ISO_C7 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_ISO_C8 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_ISO_C9 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.PAPER_SIZE_ISO_C10 )
		};

		#region ActiveCreationTicket enum
		/// <summary>
		/// Active Creation Ticket.<br></br>
		/// The PageName and the Index must syncrony with the TabPage and TabIndex in which this enum value appears.
		/// </summary>
		private enum ActiveCreationTicket
		{
			/// <summary>
			/// General Settings Ticket page
			/// </summary>
			General,
			/// <summary>
			/// Security Settings Ticket page
			/// </summary>
			Security,
			/// <summary>
			/// Page Settings Ticket page
			/// </summary>
			Page, 
			/// <summary>
			/// Compression Settings Ticket page
			/// </summary>
			Compression, 
			/// <summary>
			/// Fonts Settings Ticket page
			/// </summary>
			Fonts, 
			/// <summary>
			/// Color Settings Ticket page
			/// </summary>
			Colors, 
			/// <summary>
			/// View Settings Ticket page
			/// </summary>
			View, 
			/// <summary>
			/// Watermark Settings Ticket page
			/// </summary>
			Watermark, 
			/// <summary>
			/// WordExcel Settings Ticket page
			/// </summary>
			WordExcel, 
			/// <summary>
			/// Combine Files Settings Ticket page
			/// </summary>
			CombineFiles, 
			/// <summary>
			/// Value for no creation ticket is shown
			/// </summary>
			NONE
		}
		#endregion
	}
}
