/*
 * Builds a static lookup table for the ticket editor's PDF creation control, with one small
 * SPaperSizeConversion struct for each paper size it lists from the DalteRen.PDFCreator2 PaperSize
 * enum. The table holds 43 entries in a fixed order: the custom size first, then the four US
 * sizes, then the architectural sizes from E down to A, then the ISO A, B and C series, each from
 * 0 to 10. The field is static, so every instance of the control shares one array, which is built
 * once when the class is first used.
 */
using System.Windows.Forms;
using DalteRen.PDFCreator2;
using PaperSize_Enum = DalteRen.PDFCreator2.PaperSize;




namespace TicketEditor
{
    public partial class Cntrl_TicketEditorPDFCreation : Cntrl_TicketEditorBase
    {
        #region Members
        // PaperSize Linking
        private static SPaperSizeConversion[] m_PaperSizeConversion = new SPaperSizeConversion[] {
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_CUSTOM), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_11_17), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_LEDGER), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_LEGAL), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_LETTER), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_ARCH_E), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_ARCH_D), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_ARCH_C), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_ARCH_B), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_ARCH_A), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_A0), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_A1), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_A2), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_A3), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_A4), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_A5), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_A6), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_A7), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_A8), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_A9), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_A10), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_ISO_B0), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_ISO_B1), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_ISO_B2), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_ISO_B3), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_ISO_B4), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_ISO_B5), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_ISO_B6), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_ISO_B7), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_ISO_B8), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_ISO_B9), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_ISO_B10), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_ISO_C0), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_ISO_C1), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_ISO_C2), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_ISO_C3), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_ISO_C4), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_ISO_C5), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_ISO_C6), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_ISO_C7), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_ISO_C8), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_ISO_C9), 
                                                                            new SPaperSizeConversion(PaperSize_Enum.PAPER_SIZE_ISO_C10)};

        /// <summary>
        /// Value-type wrapper that holds one library paper size; each element of the table above is
        /// one of these. An entry's array position comes only from the order of the initializer.
        /// For example, index 0 is PAPER_SIZE_CUSTOM, index 4 is PAPER_SIZE_LETTER and index 14 is
        /// PAPER_SIZE_A4, so inserting a size into the middle of the list shifts the index of every
        /// size after it. Because this is a struct, reading an element into a local gives a copy,
        /// while writing through the array index changes the shared entry in place.
        /// </summary>
        private struct SPaperSizeConversion
        {
            /// <summary>
            /// This is the only data an entry carries. It is public and not readonly, so any code
            /// that can reach the static array can change it for every control instance at once.
            /// </summary>
            public PaperSize_Enum m_PaperSize;

            /// <summary>
            /// Takes the size to store. The table creates every entry through this constructor, one
            /// call per listed size, and nothing here rejects a size that is listed twice.
            /// </summary>
            public SPaperSizeConversion(PaperSize_Enum PaperSize)
            {
                // The struct has just this one field, so this single assignment fully initializes
                // the entry.
                m_PaperSize = PaperSize;
            }
        }
        #endregion
    }
}
