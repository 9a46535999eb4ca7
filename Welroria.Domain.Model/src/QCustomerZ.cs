/*
 * Holds one row of a summary report keyed by CariKodu and CariUnvan, with mostly settable double
 * figures such as Satis, Alim, Gider, Ciro, Kar, the collection amounts, balances and ratios. Two
 * values are derived on read instead of stored: CiroMaliyet subtracts CiroVergisi and Kar from
 * Ciro, and KarYuzde returns a stored override if one was set, otherwise Kar as a percentage of
 * Ciro. Both use whatever Ciro, CiroVergisi and Kar hold at read time, so fill those before
 * reading; unset doubles read as 0. Every member except Id carries a LocalizedDisplayName key, and
 * Id and BakiyeKarOran are hidden with Browsable(false).
 */
using System;
using Welroria.Localization;
using System.ComponentModel;

namespace Welroria.Domain.Model
{
    public class QCustomerZ
    {
        #region Properties

        #region Property Id

        /// <summary>
        /// Hidden from property grids and other consumers that honor BrowsableAttribute, so the key
        /// stays out of displayed columns.
        /// </summary>
        [Browsable(false)]
        public int Id
        { get; set; }
        #endregion

        #region Property CariKodu

        [LocalizedDisplayName("Sepet_ZRapor_CariKodu")]
        public string CariKodu
        { get; set; }

        #endregion


        #region Property CariUnvan

        [LocalizedDisplayName("Sepet_ZRapor_CariUnvan")]
        public string CariUnvan
        { get; set; }

        #endregion

        #region Property Satis

        [LocalizedDisplayName("Sepet_ZRapor_Satis")]
        public double Satis
        { get; set; }
        #endregion

        #region Property SatisIade
        [LocalizedDisplayName("Sepet_ZRapor_Iade")]
        public double SatisIade
        { get; set; }
        #endregion

        #region Property SatisIadeDeger

        [LocalizedDisplayName("Sepet_ZRapor_IadeDeger")]
        public double SatisIadeDeger
        { get; set; }

        #endregion

        #region Property Gider

        [LocalizedDisplayName("Sepet_ZRapor_Gider")]
        public double Gider
        { get; set; }
        #endregion

        #region Property GiderDeger

        [LocalizedDisplayName("Sepet_ZRapor_GiderDeger")]
        public double GiderDeger
        { get; set; }
        #endregion

        #region Property Alim

        [LocalizedDisplayName("Sepet_ZRapor_Alim")]
        public double Alim
        { get; set; }

        #endregion

        #region Property AlimDeger
        [LocalizedDisplayName("Sepet_ZRapor_AlimDeger")]
        public double AlimDeger
        { get; set; }
        #endregion

        #region Property AlimIade

        [LocalizedDisplayName("Sepet_ZRapor_AlimIade")]
        public double AlimIade
        { get; set; }

        #endregion

        #region Property AlimIadeDeger

        [LocalizedDisplayName("Sepet_ZRapor_AlimIadeDeger")]
        public double AlimIadeDeger
        { get; set; }

        #endregion

        #region Property Siparis
        [LocalizedDisplayName("Sepet_ZRapor_Siparis")]
        public double Siparis
        { get; set; }

        #endregion

        [LocalizedDisplayName("Sepet_ZRapor_IptalAlisveris")]
        public double IptalIslem { get; set; }

        #region Property Ciro
        [LocalizedDisplayName("Sepet_ZRapor_CiroVergisi")]
        public double CiroVergisi { get; set; }
        [LocalizedDisplayName("Sepet_ZRapor_Ciro")]
        public double Ciro { get; set; }
        #endregion

        #region Property CiroMaliyet

        [LocalizedDisplayName("Sepet_ZRapor_CiroMaliyeti")]
        public double CiroMaliyet
        {
            // Computed on every read and has no setter, so it can't be assigned or stored on its
            // own; for example Ciro 1180, CiroVergisi 180 and Kar 200 give 1180 - 180 - 200 = 800.
            get { return this.Ciro - this.CiroVergisi - this.Kar; }
        }
        #endregion

        [LocalizedDisplayName("Sepet_ZRapor_NetKar")]
        public double NetKar { get; set; }

        #region Property Kar

        [LocalizedDisplayName("Sepet_ZRapor_Kar")]
        public double Kar
        {
            get;
            set;
        }

        #endregion

        #region Property KarYuzde
        [LocalizedDisplayName("Sepet_ZRapor_KarYuzde")]
        public double KarYuzde
        {

            // Returns the stored override when one was set; otherwise derives the percentage from
            // Kar and Ciro as traced below.
            get
            {
                if (this._karYuzde != null)
                {
                    return (double)this._karYuzde;
                }
                else
                {
                    // The Ciro check keeps the double division from yielding Infinity or NaN, and
                    // a zero Kar would give 0 anyway; for example Kar 200 and Ciro 1000 give 200 /
                    // 1000 * 100 = 20.
                    if (Ciro != 0 && Kar != 0)
                    {
                        return (Kar / (Ciro)) * 100;
                    }
                    return 0;
                }
            }
            // Any assignment, including 0, becomes a lasting override; because the setter takes a
            // plain double, nothing through this property can put the field back to null and
            // restore the computed value.
            set
            {
                this._karYuzde = value;
            }
        }
        /// <summary>
        /// Null means no override has been set, which is what lets the getter fall back to the Kar
        /// and Ciro calculation.
        /// </summary>
        private double? _karYuzde = null;
        #endregion

        #region Property SatisEvrakAdet
        [LocalizedDisplayName("Sepet_ZRapor_SatisEvrakAdet")]
        public double SatisEvrakAdet
        { get; set; }
        #endregion

        #region Property SonEvrakTarih
        /// <summary>
        /// Nullable, so a row with no document date stays null instead of holding
        /// DateTime.MinValue.
        /// </summary>
        [LocalizedDisplayName("Sepet_ZRapor_SonEvrakTarih")]
        public Nullable<DateTime> SonEvrakTarih
        { get; set; }
        #endregion

        #region Property TahsilatToplam
        [LocalizedDisplayName("Sepet_ZRapor_TahsilatToplam")]
        public double TahsilatToplam
        { get; set; }
        #endregion

        #region Property NakitTahsilat
        [LocalizedDisplayName("Sepet_ZRapor_NakitTahsilat")]
        public double NakitTahsilat
        { get; set; }
        #endregion

        #region Property KrediKartiTahsilat
        [LocalizedDisplayName("Sepet_ZRapor_KrediKartiTahsilat")]
        public double KrediKartiTahsilat
        { get; set; }
        #endregion

        #region Property CekSenetTahsilat
        [LocalizedDisplayName("Sepet_ZRapor_CekSenetTahsilat")]
        public double CekSenetTahsilat
        { get; set; }
        #endregion

        #region Property Bakiye

        [LocalizedDisplayName("Sepet_ZRapor_Bakiye")]
        public double Bakiye
        { get; set; }
        #endregion

        #region Property BakiyeCiroOran
        [LocalizedDisplayName("Sepet_ZRapor_BakiyeCiroOran")]
        public double CiroBakiyeOran
        { get; set; }
        #endregion

        #region Property Bakiye Kar Oran
        /// <summary>
        /// Hidden like Id even though it still carries a display-name key.
        /// </summary>
        [Browsable(false)]
        [LocalizedDisplayName("Sepet_ZRapor_BakiyeKarOran")]
        public double BakiyeKarOran
        { get; set; }
        #endregion

        #region Property CiroOran

        [LocalizedDisplayName("Sepet_ZRapor_CiroToplamCiroOran")]
        public double CiroOran
        { get; set; }

        #endregion

        #region Property Alim Bakiye Oran
        [LocalizedDisplayName("Sepet_ZRapor_AlimBakiyeOran")]
        public double AlimBakiyeOran
        { get; set; }
        #endregion

        #region Property AcikHesap

        [LocalizedDisplayName("Sepet_ZRapor_AcikHesap")]
        public double AcikHesap
        { get; set; }

        #endregion

        #region Property UrunAdi

        [LocalizedDisplayName("Sepet_ZRapor_UrunAdi")]
        public string UrunAdi
        { get; set; }

        #endregion

        #endregion
    }
}
