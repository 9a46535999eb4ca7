/*
 * Pairs two store names with their integer ids, which read 0 when never set.
 */
namespace Welroria.Domain.Model.Model.StoreModule
{
    public class StoreResponse
    {
        public string SelectStore { get; set; }
        public string SourceStore { get; set; }
        public int SelectStoreId { get; set; }
        public int SourceStoreId { get; set; }
    }
}
