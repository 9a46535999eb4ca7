/*
 * Returns one document id and a list of document ids.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public class RDocumentDetail
    {
        public int DocumentId { get; set; }          

        public List<int> DocumentsId { get; set; }
    }
}
