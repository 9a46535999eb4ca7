/*
 * One entry with a user id and name, a DateTime, two strings, a Guid and an integer DurumId;
 * nothing is validated.
 */
using System;

namespace Welroria.Domain.Model
{
    public class TeknikServisEvrakDurumHareket
    {
        public int KullaniciId { get; set; }
        public string KullaniciAdi { get; set; }
        public DateTime KayitTarihi { get; set; }
        public string Durum { get; set; }
        public string Mesaj { get; set; }
        public Guid Guid { get; set; }
        public int DurumId { get; set; }
    }
}
