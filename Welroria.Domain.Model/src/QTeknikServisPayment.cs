/*
 * Bundles a Cari_Id, an Odeme flag, a Tutar amount, a KasaAdi and a TeknikServis_Guid into one
 * request.
 */
using System;
namespace Welroria.Domain.Model
{
    public class QTeknikServisPayment
    {
        public int Cari_Id { get; set; }

        public bool Odeme { get; set; }

        public double Tutar { get; set; }

        public string KasaAdi { get; set; }

        public Guid TeknikServis_Guid { get; set; }
    }
}
