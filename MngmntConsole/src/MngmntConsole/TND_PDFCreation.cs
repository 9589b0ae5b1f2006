/*
 * Creation branch of the PDF processing tree. It gives the base the creation message types, and
 * the base setters register its reply handlers.
 */
using static Common;

namespace MngmntConsole
{
    class TND_PDFCreation : TND_PDF_Processing
    {
        public TND_PDFCreation(System.Windows.Forms.TreeNode treeNode)
            : base(treeNode, "PDF creation")
        {
            MsgID_PDF_Processing_ALL_RUNNING = MessageType.PDF_Creation_ALL_RUNNING;
            MsgID_PDF_Processing_CANCEL_ALL = MessageType.PDF_Creation_CANCEL_ALL;
            MsgID_PDF_Processing_ONE_RUNNING = MessageType.PDF_Creation_ONE_RUNNING;
            MsgID_PDF_Processing_STATISTIC = MessageType.PDF_Creation_STATISTIC;
            MsgID_PDF_Processing_CANCEL = MessageType.PdfCreationCancel;
        }
    }
}
