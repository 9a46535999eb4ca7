/*
 * Request carrying a single integer Evrak_Id and nothing else.
 */
namespace Welroria.Domain.Model.Model.Kargo
{
    public class QEvrakGonderiOlustur
    {
        public int Evrak_Id { get; set; }
    }
}
