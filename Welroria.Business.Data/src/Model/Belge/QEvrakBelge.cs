/*
 * Holds a document Id with its PDF content as a Base64 string.
 */
namespace Welroria.Business.Data.Model.Belge

{
    public class QEvrakBelge

    {

        public string PDFBase64 { get; set; }

        public int Id { get; set; }
    }
}
