/*
 * Request carrying a single integer GirisCikis_Id and nothing else.
 */
using System;

namespace Welroria.Domain.Model.Model.PDKS
{
    public class QPDKSHareketTuruDegistir
    {
        public Int32 GirisCikis_Id { get; set; }
    }
}
