/*
 * Lists the paper sizes this editor offers, each one wrapped in SPaperSizeConversion, in a single
 * static table shared by all instances. The table holds 43 entries in a fixed order: five A sizes
 * and five ARCH sizes, then the ISO A, B and C series, each running from 0 to 10. Each entry
 * stores only the library's PaperSize value.
 */
using System.Windows.Forms;

using Helpers;
using DataHolders;
using DalteRen.PDFCreator2;

namespace TicketEditor
{
    public partial class Cntrl_TicketEditorPDFCreation : TicketEditor.Cntrl_TicketEditorBase
    {
        // PDFCreator2 API constants:
        struct SPaperSizeConversion
        {
            /// <summary>
            /// The struct's only field: the library's PaperSize value.
            /// </summary>
            public PaperSize        m_PaperSize;
            
            /// <summary>
            /// A struct constructor must assign every field, and this one assigns the only field.
            /// </summary>
            public SPaperSizeConversion( PaperSize PaperSize )
            {
                m_PaperSize     = PaperSize;
            }
        };

        /// <summary>
        /// An entry's position is what ties an index in this array to a paper size, so inserting or
        /// reordering entries changes which size each index yields.
        /// </summary>
        static SPaperSizeConversion[] m_PaperSizeConversion =
        {
            new SPaperSizeConversion( PaperSize.A0 ),
            new SPaperSizeConversion( PaperSize.A1 ),
            new SPaperSizeConversion( PaperSize.A2 ),
            new SPaperSizeConversion( PaperSize.A3 ),
            new SPaperSizeConversion( PaperSize.A4 ),
            new SPaperSizeConversion( PaperSize.ARCH_A ),
            new SPaperSizeConversion( PaperSize.ARCH_B ),
            new SPaperSizeConversion( PaperSize.ARCH_C ),
            new SPaperSizeConversion( PaperSize.ARCH_D ),
            new SPaperSizeConversion( PaperSize.ARCH_E ),
            new SPaperSizeConversion( PaperSize.ISO_A0 ),
            new SPaperSizeConversion( PaperSize.ISO_A1 ),
            new SPaperSizeConversion( PaperSize.ISO_A2 ),
            new SPaperSizeConversion( PaperSize.ISO_A3 ),
            new SPaperSizeConversion( PaperSize.ISO_A4 ),
            new SPaperSizeConversion( PaperSize.ISO_A5 ),
            new SPaperSizeConversion( PaperSize.ISO_A6 ),
            new SPaperSizeConversion( PaperSize.ISO_A7 ),
            new SPaperSizeConversion( PaperSize.ISO_A8 ),
            new SPaperSizeConversion( PaperSize.ISO_A9 ),
            new SPaperSizeConversion( PaperSize.ISO_A10 ),
            new SPaperSizeConversion( PaperSize.ISO_B0 ),
            new SPaperSizeConversion( PaperSize.ISO_B1 ),
            new SPaperSizeConversion( PaperSize.ISO_B2 ),
            new SPaperSizeConversion( PaperSize.ISO_B3 ),
            new SPaperSizeConversion( PaperSize.ISO_B4 ),
            new SPaperSizeConversion( PaperSize.ISO_B5 ),
            new SPaperSizeConversion( PaperSize.ISO_B6 ),
            new SPaperSizeConversion( PaperSize.ISO_B7 ),
            new SPaperSizeConversion( PaperSize.ISO_B8 ),
            new SPaperSizeConversion( PaperSize.ISO_B9 ),
            new SPaperSizeConversion( PaperSize.ISO_B10 ),
            new SPaperSizeConversion( PaperSize.ISO_C0 ),
            new SPaperSizeConversion( PaperSize.ISO_C1 ),
            new SPaperSizeConversion( PaperSize.ISO_C2 ),
            new SPaperSizeConversion( PaperSize.ISO_C3 ),
            new SPaperSizeConversion( PaperSize.ISO_C4 ),
            new SPaperSizeConversion( PaperSize.ISO_C5 ),
            new SPaperSizeConversion( PaperSize.ISO_C6 ),
            new SPaperSizeConversion( PaperSize.ISO_C7 ),
            new SPaperSizeConversion( PaperSize.ISO_C8 ),
            new SPaperSizeConversion( PaperSize.ISO_C9 ),
            new SPaperSizeConversion( PaperSize.ISO_C10 ),
        };
    }
}
