/*
 * Conversion branch of the PDF processing tree. It passes the conversion message types to the
 * base, whose setters also register its handlers for manager replies.
 */
using System.Windows.Forms;
using static Common;
using DataHolders;

namespace MngmntConsole
{
    class TND_PDFConversion : TND_PDF_Processing
    {
       public TND_PDFConversion(TreeNode treeNode)
           :base(treeNode, "Conversion")
       {
           MsgID_PDF_Processing_ALL_RUNNING = MessageType.PDF_Convertion_ALL_RUNNING; 
           MsgID_PDF_Processing_CANCEL_ALL = MessageType.PDF_Convertion_CANCEL_ALL;
           MsgID_PDF_Processing_ONE_RUNNING = MessageType.PDF_Convertion_ONE_RUNNING;
           MsgID_PDF_Processing_STATISTIC = MessageType.PDF_Convertion_STATISTIC;
           MsgID_PDF_Processing_CANCEL = MessageType.PDF_Convertion_CANCEL;
       }
    }
}
