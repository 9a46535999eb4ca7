/*
 * Holds one row of a daily closing report as plain settable numbers and strings, most tagged with
 * a localized display-name key. Four read-only properties are recomputed from the stored fields on
 * every read. Nothing here validates or caches, so each derived value depends on its inputs:
 * Iade_Ciro and KisiOrtalamaCiro read Brut_Ciro, KisiOrtalamaCiro also reads Kuver, NetKar reads
 * Kar and Gider, and BakiyeToplam reads the three balance fields. Fields can be filled in any
 * order, as long as every input is set before a derived property is read.
 */
namespace Welroria.Business.Reports
{
    using global::Welroria.Localization;

    /// <summary>
    /// One row of the daily closing summary; the computed properties below derive from the stored
    /// amounts and are never set directly.
    /// </summary>
    public class ViewEndDays
    {
        /// <summary>
        /// The date is held as a string, so any ordering of rows by it is by text and depends on
        /// the format the filling code used.
        /// </summary>
        public string Tarih { get; set; }
        /// <summary>
        /// Iade_Ciro subtracts this from Brut_Ciro, so if Ciro is larger than the gross figure the
        /// return amount comes out negative.
        /// </summary>
        public double Ciro { get; set; }
        /// <summary>
        /// Stored profit; NetKar subtracts Gider from it on each read.
        /// </summary>
        public double Kar { get; set; }


        /// <summary>
        /// Alım, Gider, Ödeme, Zarar, Tarih, Ciro, Kar and BaslangicTarih carry no localized
        /// display-name attribute, unlike most columns here.
        /// </summary>
        public double Alım { get; set; }

        [LocalizedDisplayName("Sepet_ViewEndDays_NakitCiro")]
        public double Nakit_Ciro { get; set; }

        [LocalizedDisplayName("Sepet_ViewEndDays_KrediCiro")]
        public double Kredi_Ciro { get; set; }

        [LocalizedDisplayName("Sepet_ViewEndDays_VeresiyeCiro")]
        public double Veresiye_Ciro { get; set; }

        /// <summary>
        /// One of the three terms summed by BakiyeToplam.
        /// </summary>
        [LocalizedDisplayName("Sepet_ViewEndDays_NakitBakiye")]
        public double Nakit_Bakiye { get; set; }
        [LocalizedDisplayName("Sepet_ViewEndDays_KrediBakiye")]
        public double Kredi_Bakiye { get; set; }

        [LocalizedDisplayName("Sepet_ViewEndDays_ToplamIskonto")]
        public double Toplam_Iskonto { get; set; }
        /// <summary>
        /// Subtracted in NetKar, e.g. Kar 500 and Gider 120 give 380; if Gider is never set it
        /// stays 0 and NetKar equals Kar.
        /// </summary>
        public double Gider { get; set; }

        [LocalizedDisplayName("Sepet_ViewEndDays_NakitTahsilat")]
        public double Nakit_Tahsilat { get; set; }
        [LocalizedDisplayName("Sepet_ViewEndDays_KrediTahsilat")]
        public double Kredi_Tahsilat { get; set; }
        [LocalizedDisplayName("Sepet_ViewEndDays_BankaTahsilat")]
        public double Banka_Tahsilat { get; set; }
        [LocalizedDisplayName("Sepet_ViewEndDays_CekTahsilat")]
        public double Cek_Tahsilat { get; set; }
        [LocalizedDisplayName("Sepet_ViewEndDays_SenetTahsilat")]
        public double Senet_Tahsilat { get; set; }

        /// <summary>
        /// Stored, not summed from the five collection fields above, so it matches them only if the
        /// filling code sets it that way.
        /// </summary>
        [LocalizedDisplayName("Sepet_ViewEndDays_TahsilatToplam")]
        public double Tahsilat_Toplam { get; set; }
        public double Ödeme { get; set; }

        [LocalizedDisplayName("Sepet_ViewEndDays_OdemeNakit")]
        public double Nakit_Odeme { get; set; }

        [LocalizedDisplayName("Sepet_ViewEndDays_OdemeKredi")]
        public double Kredi_Odeme { get; set; }

        [LocalizedDisplayName("Sepet_ViewEndDays_OdemeBanka")]
        public double Banka_Odeme { get; set; }

        [LocalizedDisplayName("Sepet_ViewEndDays_AcikAdisyonlar")]
        public double Acik_Adisyon { get; set; }

        [LocalizedDisplayName("Sepet_ViewEndDays_Sube")]
        public string Sube { get; set; }

        public double Zarar { get; set; }

        [LocalizedDisplayName("Sepet_ViewEndDays_ZararEvrakSayisi")]
        public int ZararEvrakSayisi { get; set; }

        [LocalizedDisplayName("Sepet_ViewEndDays_Personel")]
        public string Personel { get; set; }


        [LocalizedDisplayName("Sepet_ViewEndDays_ToplamMiktar")]
        public double ToplamMiktar { get; set; }

        #region YZLM-7103

        [LocalizedDisplayName("Sepet_ViewEndDays_IadeCiro")]
        public double Iade_Ciro
        {
            // Returns are the gap between gross and net turnover, so Brut_Ciro must be filled
            // before this is read. Example: gross 1200, net 1050 gives 150 returned.
            get { return (Brut_Ciro - Ciro); }
        }
        [LocalizedDisplayName("Sepet_ViewEndDays_IadeSayisi")]
        public int Iade_Ciro_Miktar { get; set; }
        /// <summary>
        /// Read by both Iade_Ciro and KisiOrtalamaCiro; if left at 0, Iade_Ciro reports minus Ciro
        /// and KisiOrtalamaCiro reports 0.
        /// </summary>
        [LocalizedDisplayName("Sepet_ViewEndDays_BrutCiro")]
        public double Brut_Ciro { get; set; }
        #endregion
        #region YZLM-9186
        [LocalizedDisplayName("Sepet_ViewEndDays_Kredi1")]
        public double Kredi1 { get; set; }
        [LocalizedDisplayName("Sepet_ViewEndDays_Kredi2")]
        public double Kredi2 { get; set; }
        [LocalizedDisplayName("Sepet_ViewEndDays_Kredi3")]
        public double Kredi3 { get; set; }
        [LocalizedDisplayName("Sepet_ViewEndDays_Kredi4")]
        public double Kredi4 { get; set; }
        [LocalizedDisplayName("Sepet_ViewEndDays_Kredi5")]
        public double Kredi5 { get; set; }
        #endregion
        [LocalizedDisplayName("Sepet_ViewEndDays_SatisSayisi")]
        public int Satis_Sayisi { get; set; }
        /// <summary>
        /// Stored as given; this class does not derive it from turnover and Satis_Sayisi.
        /// </summary>
        [LocalizedDisplayName("Sepet_ViewEndDays_SatisOrtalamaFiyat")]
        public double SatisOrtalamaFiyat { get; set; }

        [LocalizedDisplayName("Sepet_ViewEndDays_BedelsizIslemTutar")]
        public double BedelsizTutar { get; set; }

        /// <summary>
        /// Divisor for KisiOrtalamaCiro; a zero here yields a per-cover value of 0 rather than an
        /// exception.
        /// </summary>
        [LocalizedDisplayName("Sepet_ViewEndDays_Kuver")]
        public double Kuver { get; set; }

        [LocalizedDisplayName("Sepet_ViewEndDays_KisiOrtalamaCiro")]
        public double KisiOrtalamaCiro
        {
            get
            {
                // Gross turnover per cover. With Kuver zero the division yields NaN or infinity
                // instead of throwing, since these are doubles.
                var perCover = (this.Brut_Ciro) / this.Kuver;
                // Both NaN (0/0) and infinity (positive/0) are reported as 0 so the grid never
                // shows them. Example: 900 over 30 covers gives 30, and 900 over 0 covers gives 0.
                if (perCover.ToString() == "NaN" || double.IsInfinity(perCover))
                {
                    perCover = 0;
                }
                return perCover;
            }
        }


        //Net Kar

        [LocalizedDisplayName("Sepet_ViewEndDays_NetKar")]
        public double NetKar
        { get { return this.Kar - this.Gider; } }


        

        /// <summary>
        /// Kept as a string like Tarih, so no date parsing or range check happens here.
        /// </summary>
        public string BaslangicTarih { get; set; }

        [LocalizedDisplayName("Sepet_ViewEndDays_BankaBakiye")]
        public double BankaBakiye { get; set; }

        /// <summary>
        /// Summed on each read, e.g. cash 300, card 150 and bank 50 give 500.
        /// </summary>
        [LocalizedDisplayName("Sepet_ViewEndDays_BakiyeToplam")]
        public double BakiyeToplam { get { return Nakit_Bakiye + Kredi_Bakiye + BankaBakiye; } }
    }
}
