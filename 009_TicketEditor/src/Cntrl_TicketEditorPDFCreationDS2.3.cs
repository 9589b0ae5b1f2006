using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using Helpers;

namespace TicketEditor
{
	/// <summary>
	/// Dialog for showing and editing the TicketEditor DS2.
	/// </summary>
	public class Cntrl_TicketEditorPDFCreationDS2 : Cntrl_TicketEditorBase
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
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.A0 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.A1 ), 
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.A2 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.A3 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.A4 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.Tabloid_Ledger ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.Legal ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.Statement_Executive ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.Letter ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.A5 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.B0 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.B1 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.B2 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.B3 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.B4 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.B5 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.B6 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.B7 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.B8 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.B9 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.B10 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.C0 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.C1 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.C2 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.C3 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.C4 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.C5 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.C6 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.C7 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.C8 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.C9 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.C10 ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.Ledger ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.Tabloid ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.Executive ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.Postcard ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.Monarch_Envelope ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.Number_9_Envelope ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.Number_10_Envelope ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.Number_12_Envelope ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.Number_14_Envelope ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.Dl_Envelope ),
			new SPaperSizeConversion( DalteRen.PDFCreator2.PaperSize.C5_Envelope )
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
