/*
 * Pairs a record Id and a new Tahsilat_Tarih with a result type that signals failure through
 * Hata_Mesaj.
 */
using System;






namespace Welroria.Business.Data.Model.Cek_Senet

{
    public class QCekSenetTahsilatTarihGuncelle

    {
        public int Id { get; set; }

        public DateTime Tahsilat_Tarih { get; set; }
    }

    public class RCekSenetTahsilatTarihGuncelle

    {

        public string Hata_Mesaj { get; set; }

        /// <summary>
        /// An empty string still counts as failure here.
        /// </summary>
        public bool Basarili => Hata_Mesaj == null;
    }
}
