namespace TicketEditor
{
    /// <summary>
    /// Panel of the XML group: the Searchable PDF panel with its own texts.
    /// </summary>
    internal class Cntrl_PDF_To_XML : Cntrl_PDF_To_PDF
    {
        public Cntrl_PDF_To_XML() : base("XML Conversion Type  ", "File Format:  XML")
        {
        }
    }
}
