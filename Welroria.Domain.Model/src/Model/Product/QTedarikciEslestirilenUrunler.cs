/*
 * Query carrying a single integer Urun_Id and nothing else.
 */
namespace Welroria.Domain.Model.Model.Product
{
    public class QTedarikciEslestirilenUrunler
    {
        public int Urun_Id { get; set; }
    }
}
