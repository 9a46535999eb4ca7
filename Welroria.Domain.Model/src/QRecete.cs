/*
 * QRecete holds a list of QReceteProductView lines. QReceteQuery carries a stock code and an
 * UretimMiktar quantity.
 */
using System;
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public class QRecete
    {
        public List<QReceteProductView> Products { get; set; }
    }

    public class QReceteProductView
    {
        //Ürün Kodu
        public string Stokkod { get; set; }
        //Miktarı
        public double Miktar { get; set; }
        //Maliyeti
        public double Maliyet { get; set; }
        //Depo Adı
        public string Depo { get; set; }
        //SeriNo Lot Bilgileri
        public string LotNumarasi { get; set; }
        /// <summary>
        /// ExpirationDate and Beden_Id are nullable, so a line can lack an expiry date or a
        /// Beden_Id.
        /// </summary>
        public DateTime? ExpirationDate { get; set; }
        public int? Beden_Id { get; set; }
        /// <summary>
        /// Plain doubles; nothing here limits their range.
        /// </summary>
        public double FireOran { get; set; }
        public double KdvOran { get; set; }
        
        public int Id { get; set; }
        public string Satir_Aciklama { get; set; }

        public string Birim { get; set; }
        /// <summary>
        /// Nullable, unlike Miktar, so a line may carry no Evrak_Miktar.
        /// </summary>
        public double? Evrak_Miktar { get; set; }
        public string LotAciklama { get; set; }
        /// <summary>
        /// Nothing here orders lines by Sira; code that needs that order must sort itself.
        /// </summary>
        public int Sira { get; set; }
    }


    public class QReceteQuery
    {
        public string StokKod { get; set; }
        public double UretimMiktar { get; set; }
    }

}
