/*
 * Names one group id and a list of group ids.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public class QGetirGrupIskonto
    {
        public int Grup_Id { get; set; }

        public List<int> Gruplar_Id { get; set; }
    }
}
