/*
 * Pairs a list of QBeden entries with one Urun_Id.
 */
namespace Welroria.Business.Data
{
    using System.Collections.Generic;

    public class AddBedenQuery
    {
        public List<QBeden> Bedenler { get; set; }

        public int Urun_Id { get; set; }
    }
}
