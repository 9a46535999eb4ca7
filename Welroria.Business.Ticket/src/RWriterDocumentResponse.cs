/*
 * Response carrying printer names; Successful holds only while ErrorMessage is null, so an empty
 * message still counts as failure.
 */
using System.Collections.Generic;

namespace Welroria.Business.Ticket
{
    public class RWriterDocumentResponse
    {
        public string ErrorMessage { get; set; }

        public bool Successful { get { return ErrorMessage == null; } }

        public List<string> PrinterNames { get; set; }
    }
}
