/*
 * Part line linked to its record through Evrak_Guid. Browsable(false) hides every property except
 * Parca_Adi, Miktar and Fiyat, so a bound grid shows only those three. IskontoOran is hidden and
 * no line total is computed here, so any discount has to be applied by the consumer.
 */
using System;
using System.ComponentModel;
using Welroria.Localization;

namespace Welroria.Domain.Model
{
    public class TeknikServisParcaHareket
    {
        #region Proprieties

        [Browsable(false)]
        public Guid Guid { get; set; }

        [Browsable(false)]
        public int Id { get; set; }

        [Browsable(false)]
        public Guid Evrak_Guid { get; set; }

        [Browsable(false)]
        public int Parca_Id { get; set; }

        public string Parca_Adi { get; set; }

        public double Miktar { get; set; }

        [Browsable(false)]
        public string Aciklama { get; set; }

        [Browsable(false)]
        public DateTime Kayit_Tarih { get; set; }

        [Browsable(false)]
        public int Kayit_Kullanici_Id { get; set; }

        public double Fiyat { get; set; }

        [Browsable(false)]
        public double IskontoOran { get; set; }

        [Browsable(false)]
        public bool DegistirilenParcaAlindi { get; set; }

        #endregion Proprieties
    }
}
