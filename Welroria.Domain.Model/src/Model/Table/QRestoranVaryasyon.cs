/*
 * Variant row with its own double price; ProductId is nullable, unlike Id, so it may be absent.
 */
namespace Welroria.Domain.Model.Model.Table
{
    public class QRestoranVaryasyon
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public double Price { get; set; }

        public string ProductName { get; set; }

        public string ProductCode { get; set; }

        public int? ProductId { get; set; }

    }
}
