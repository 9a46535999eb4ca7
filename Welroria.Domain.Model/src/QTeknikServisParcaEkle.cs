/*
 * Holds every field of one part line: a Guid and an Id, Evrak_Guid, the part id and name, Miktar,
 * Fiyat, IskontoOran, Aciklama, the record date and user, and the DegistirilenParcaAlindi flag.
 */
using System;
namespace Welroria.Domain.Model
{
    public class QTeknikServisParcaEkle
    {
        public Guid Guid { get; set; }

        public int Id { get; set; }

        public Guid Evrak_Guid { get; set; }

        public int Parca_Id { get; set; }

        public string Parca_Adi { get; set; }

        public double Miktar { get; set; }

        public string Aciklama { get; set; }

        public DateTime Kayit_Tarih { get; set; }

        public int Kayit_Kullanici_Id { get; set; }

        public double Fiyat { get; set; }

        public double IskontoOran { get; set; }

        public bool DegistirilenParcaAlindi { get; set; }
    }
}
