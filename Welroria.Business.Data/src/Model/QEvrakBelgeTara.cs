/*
 * Pairs an integer Evrak_Id with raw PDF bytes held in memory.
 */
namespace Welroria.Business.Data.Model
{
    public class QEvrakBelgeTara
    {
        public int Evrak_Id { get; set; }
        public byte[] PDF { get; set; }
    }
}
