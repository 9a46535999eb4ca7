/*
 * An empty class with no members, used as the element type of QUrunDepartmanVeri.Urunler.
 */
namespace Welroria.Business.Data
{
    public class QUrunDepartmanBilgi
    {
    }
}
