using System.Windows.Forms;
using GARMENIX.Logmessage;
using DalteRen.PDFCreator2;
using PaperSize_Enum = DalteRen.PDFCreator2.PaperSize;




namespace TicketEditor
{
    public partial class Cntrl_TicketEditorPDFCreation : Cntrl_TicketEditorBase
    {
        #region Members
        // PaperSize Linking
        private static SPaperSizeConversion[] m_PaperSizeConversion = new SPaperSizeConversion[] {
                                                                            new SPaperSizeConversion(PaperSize_Enum.Letter), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.Legal), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.Govletter), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.Govlegal), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.Executive), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.ANSI_A),
                                                                            new SPaperSizeConversion(PaperSize_Enum.ANSI_B), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.ANSI_C), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.ANSI_D), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.ANSI_E), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.A0),
                                                                            new SPaperSizeConversion(PaperSize_Enum.A1), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.A2), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.A3), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.A4), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.A5), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.A6), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.A7), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.A8), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.A9), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.A10), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.B0), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.B1), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.B2), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.B3), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.B4), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.B5), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.B6), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.B7), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.B8), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.B9), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.B10), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.C0), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.C1), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.C2), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.C3), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.C4), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.C5), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.C6), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.C7), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.C8), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.C9), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.C10)};

        /// <summary>
        /// Wraps one PaperSize value from the PDFCreator2 library so that m_PaperSizeConversion is
        /// an array of these structs. In the code here the struct holds nothing but that value. Any
        /// per-size data that the settings panel needs to link to a size would go here, alongside
        /// m_PaperSize, so every entry keeps the same shape.
        /// </summary>
        private struct SPaperSizeConversion
        {
            /// <summary>
            /// This is the library enum value that the entry stands for. It is a public field on a
            /// private nested struct, so only Cntrl_TicketEditorPDFCreation can reach it. Because
            /// the struct is a value type, reading an entry out of the array gives a copy.
            /// Assigning m_PaperSize on that copy leaves the array entry unchanged.
            /// </summary>
            public PaperSize_Enum m_PaperSize;

            /// <summary>
            /// A struct constructor must assign every field before it returns. That is why the only
            /// field is set here. A default-constructed SPaperSizeConversion would instead hold the
            /// enum's zero value, whichever PaperSize member that happens to be.
            /// </summary>
            public SPaperSizeConversion(PaperSize_Enum PaperSize)
            {
                // The argument is stored as given. No check is made that it is a defined PaperSize
                // member, so a value cast from an integer is kept unchanged.
                m_PaperSize = PaperSize;
            }
        }
        #endregion
    }
}
