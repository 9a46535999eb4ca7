/*
 * Wraps a list of QUrunDepartmanBilgi, a class with no members of its own.
 */
namespace Welroria.Business.Data
{
    using System.Collections.Generic;

    public class QUrunDepartmanVeri
    {
        public List<QUrunDepartmanBilgi> Urunler { get; set; }
    }
}
