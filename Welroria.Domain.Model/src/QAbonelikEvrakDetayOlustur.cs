/*
 * Pairs login details and a document Guid with subscription fields: period, renewal mode, number,
 * a required start date and an end date that may be null.
 */
using System;

namespace Welroria.Domain.Model
{
    public class QAbonelikEvrakDetayOlustur
    {
        public Model.Login.QBulutGirisBilgileri GirisBilgileri { get; set; }

        public Guid Evrak_Guid { get; set; }

        public int Abonelik_Periyodu { get; set; }

        public int Abonelik_Yenileme_Sekli { get; set; }

        public string Abonelik_Numarasi { get; set; }

        public DateTime Abonelik_Baslangic_Tarih { get; set; }

        public DateTime? Abonelik_Bitis_Tarih { get; set; }
    }
}
