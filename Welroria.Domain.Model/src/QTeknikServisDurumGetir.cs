/*
 * Carries an Aktif flag and a Guid as its request values.
 */
using System;
namespace Welroria.Domain.Model
{
    public class QTeknikServisDurumGetir
    {
        public bool Aktif { get; set; }

        public Guid Guid { get; set; }
    }
}
