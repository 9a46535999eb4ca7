/*
 * Response carrying QUrunDepartmanClass entries. Basarili and HataMesaj are set independently, so
 * neither is derived from the other.
 */
namespace Welroria.Business.Data
{
    using Welroria.Domain.Model;
    using System.Collections.Generic;

    public class QUrunDepartmanYanit
    {
        public bool Basarili { get; set; }
        public string HataMesaj { get; set; }
        public List<QUrunDepartmanClass> UrunDepartmanKodlar { get; set; }
    }
}
