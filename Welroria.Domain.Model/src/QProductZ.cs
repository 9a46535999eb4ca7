/*
 * Holds one product row of a Z report. The caller fills the stored quantities and amounts, and
 * read-only properties recompute the derived values on every read. The derived values chain
 * together: CiroMaliyet feeds OrtAlisFiyat, DevirStokMaliyet, RaporStokMaliyet and SatisDevirHizi,
 * while ToplamGiren and ToplamCikan feed GirenCikanFark, then HesaplananSayimFarki and
 * SayimFarkiSatisOrtalama. Only an explicitly set KarYuzde is kept, so changing any stored field
 * changes everything derived from it at once. Divisions by Satis or by stock cost return 0 instead
 * of dividing by zero.
 */
using System;
using Welroria.Localization;
using System.ComponentModel;

namespace Welroria.Domain.Model
{
	public class QProductZ
	{
		/// <summary>
		/// Stays null until the KarYuzde setter runs; after that the getter returns this stored
		/// value and no longer computes one.
		/// </summary>
		private double? _karYuzde;

		/// <summary>
		/// Browsable(false) hides this and the other marked properties from property-browsing UIs,
		/// while they stay usable in code.
		/// </summary>
		[Browsable(false)]
		public int Id { get; set; }

		[LocalizedDisplayName("Sepet_ZRapor_StokKodu")]
		public string StokKodu { get; set; }

		[LocalizedDisplayName("Sepet_ZRapor_Barkod")]
		public string Barkod { get; set; }

		[LocalizedDisplayName("Sepet_ZRapor_UrunAdi")]
		public string UrunAdi { get; set; }

		[LocalizedDisplayName("Sepet_ZRapor_Beden")]
		public string Beden { get; set; }

		[LocalizedDisplayName("Sepet_ZRapor_Satis")]
		public double Satis { get; set; }

		[LocalizedDisplayName("Sepet_ZRapor_Iade")]
		public double SatisIade { get; set; }

		[LocalizedDisplayName("Sepet_ZRapor_IadeDeger")]
		public double SatisIadeDeger { get; set; }

		[LocalizedDisplayName("Sepet_ZRapor_Gider")]
		public double Gider { get; set; }

		[LocalizedDisplayName("Sepet_ZRapor_GiderDeger")]
		public double GiderDeger { get; set; }

		[LocalizedDisplayName("Sepet_ZRapor_Alim")]
		public double Alim { get; set; }

		[LocalizedDisplayName("Sepet_ZRapor_AlimDeger")]
		public double AlimDeger { get; set; }

		[LocalizedDisplayName("Sepet_ZRapor_AlimIade")]
		public double AlimIade { get; set; }

		[LocalizedDisplayName("Sepet_ZRapor_AlimIadeDeger")]
		public double AlimIadeDeger { get; set; }

		[LocalizedDisplayName("Sepet_ZRapor_DepoTransfer")]
		public double DepoTransfer { get; set; }

		[LocalizedDisplayName("Sepet_ZRapor_Siparis")]
		public double Siparis { get; set; }

		/// <summary>
		/// Can go negative when Satis exceeds Siparis, e.g. 10 - 12 = -2.
		/// </summary>
		[LocalizedDisplayName("Sepet_ZRapor_KalanSiparis")]
		public double KalanSiparis { get { return this.Siparis - this.Satis; } }

		[LocalizedDisplayName("Sepet_ZRapor_IptalAlisveris")]
		public double IptalIslem { get; set; }

		[LocalizedDisplayName("Sepet_ZRapor_Sayim")]
		public double Sayim { get; set; }

		[LocalizedDisplayName("Sepet_ZRapor_Uretim")]
		public double Uretim { get; set; }

        [LocalizedDisplayName("Sepet_ZRapor_UretimdeKullanilanDeger")]
        public double UretimdeKullanilanMiktar { get; set; }

		[LocalizedDisplayName("Sepet_ZRapor_UretimDeger")]
		public double UretimDeger { get; set; }

		/// <summary>
		/// Uses the same formula as KalanSiparis but subtracts Uretim instead of Satis, e.g. 10 - 4
		/// = 6.
		/// </summary>
		[LocalizedDisplayName("Sepet_ZRapor_KalanUretim")]
		public double KalanUretim { get { return this.Siparis - this.Uretim; } }

		[LocalizedDisplayName("Sepet_ZRapor_CiroVergisi")]
		public double CiroVergisi { get; set; }

		[LocalizedDisplayName("Sepet_ZRapor_Ciro")]
		public double Ciro { get; set; }

		/// <summary>
		/// Whatever of Ciro is left after tax and profit, e.g. 1000 - 180 - 200 = 620. Several cost
		/// and turnover values below divide this figure.
		/// </summary>
		[LocalizedDisplayName("Sepet_ZRapor_CiroMaliyeti")]
		public double CiroMaliyet { get { return this.Ciro - this.CiroVergisi - this.Kar; } }

		[LocalizedDisplayName("Sepet_ZRapor_NetKar")]
		public double NetKar { get; set; }

		[LocalizedDisplayName("Sepet_ZRapor_Kar")]
		public double Kar { get; set; }

		/// <summary>
		/// Returns 0 when Satis is 0 to avoid dividing by zero. Otherwise it returns Ciro / Satis,
		/// e.g. 500 / 20 = 25. A zero Ciro also gives 0.
		/// </summary>
		[LocalizedDisplayName("Sepet_ZRapor_OrtFiyat")]
		public double OrtFiyat
		{
			get
			{
				if (this.Satis == 0)
					return 0;

				if (this.Ciro != 0)
					return this.Ciro / this.Satis;

				return 0;
			}
		}

		/// <summary>
		/// Unit cost as CiroMaliyet / Satis, e.g. 620 / 20 = 31, or 0 when Satis is 0.
		/// </summary>
		[LocalizedDisplayName("Sepet_ZRapor_OrtAlisFiyat")]
		public double OrtAlisFiyat
		{
			get
			{
				if (this.Satis == 0)
					return 0;

				return this.CiroMaliyet / this.Satis;
			}
		}

		/// <summary>
		/// A value set through the setter always wins. Otherwise the getter computes Kar / Ciro *
		/// 100 when both are non-zero, e.g. 200 / 1000 * 100 = 20, and 0 in any other case. The
		/// setter takes a plain double, so once a value is set it cannot be cleared back to
		/// computing.
		/// </summary>
		[LocalizedDisplayName("Sepet_ZRapor_KarYuzde")]
		public double KarYuzde
		{
			get
			{
				if (this._karYuzde.HasValue)
					return this._karYuzde.Value;

				if (this.Ciro != 0 && this.Kar != 0)
					return (this.Kar / this.Ciro) * 100;

				return 0;
			}
			set
			{
				this._karYuzde = value;
			}
		}

		[LocalizedDisplayName("Sepet_ZRapor_Stok")]
		public double Stok { get; set; }

		[LocalizedDisplayName("Sepet_ZRapor_MevcutStokDeger")]
		public double MevcutStokDeger { get; set; }

		[LocalizedDisplayName("Sepet_ZRapor_Uretici")]
		public string Uretici { get; set; }

		[LocalizedDisplayName("Sepet_ZRapor_AlternatifAciklama")]
		public string AlternatifAciklama { get; set; }

		[LocalizedDisplayName("Sepet_ZRapor_Agirlik")]
		public string Agirlik { get; set; }

		[LocalizedDisplayName("Sepet_ZRapor_Marka")]
		public string Marka { get; set; }

		[LocalizedDisplayName("Sepet_ZRapor_AnaGrup")]
		public string AnaGrup { get; set; }

		[LocalizedDisplayName("Sepet_ZRapor_AltGrup")]
		public string AltGrup { get; set; }

        [LocalizedDisplayName("Sepet_ZRapor_SatisEvrakAdet")]
        public double SatisEvrakAdet { get; set; }

        [LocalizedDisplayName("Sepet_ZRapor_SonEvrakTarih")]
        public DateTime? SonEvrakTarih { get; set; }

        [LocalizedDisplayName("Sepet_ZRapor_KartKDV")]
        public int KartKDV { get; set; }

        [LocalizedDisplayName("Sepet_ZRapor_KartNetAlisFiyat")]
        public double KartNetAlisFiyat { get; set; }

        [LocalizedDisplayName("Sepet_ZRapor_KartNetAlisFiyatKDVDahil")]
        public double KartNetAlisFiyatKDVDahil { get; set; }

        [LocalizedDisplayName("Sepet_ZRapor_KartAlisFiyat")]
        public double KartAlisFiyat { get; set; }

        [LocalizedDisplayName("Sepet_ZRapor_KartAlisFiyatKDVDahil")]
        public double KartAlisFiyatKDVDahil { get; set; }

        [LocalizedDisplayName("Sepet_ZRapor_KartSatisFiyat")]
        public double KartSatisFiyat { get; set; }

        [LocalizedDisplayName("Sepet_ZRapor_BedelsizSatisMiktar")]
        public double BedelsizSatisMiktar { get; set; }

        /// <summary>
        /// Sales quantity after returns and free items, e.g. 50 - 5 - 3 = 42.
        /// </summary>
        [LocalizedDisplayName("Sepet_ZRapor_NetSatisMiktar")]
        public double NetSatisMiktar { get {return this.Satis - this.SatisIade-this.BedelsizSatisMiktar; } }

        [LocalizedDisplayName("Sepet_ZRapor_TransferCikis")]
        public double TransferCikis { get; set; }

        /// <summary>
        /// Stored but hidden, and none of the derived properties read it; the computed difference
        /// is HesaplananSayimFarki.
        /// </summary>
        [Browsable(false)]
        [LocalizedDisplayName("Sepet_ZRapor_SayimFark")]
        public double SayimFark { get; set; }

        [LocalizedDisplayName("Sepet_ZRapor_DevirStok")]
        public double DevirStok { get; set; }

        [LocalizedDisplayName("Sepet_ZRapor_RaporStok")]
        public double RaporStok { get; set; }

        /// <summary>
        /// Sum of incoming quantities: purchases, sales returns and transfers in.
        /// </summary>
        [LocalizedDisplayName("Sepet_ZRapor_ToplamGiren")]
        public double ToplamGiren { get { return this.Alim + this.SatisIade + this.DepoTransfer; } }

        /// <summary>
        /// Sum of outgoing quantities: sales, transfers out and purchase returns.
        /// </summary>
        [LocalizedDisplayName("Sepet_ZRapor_ToplamCikan")]
        public double ToplamCikan { get { return this.Satis + this.TransferCikis + this.AlimIade; } }

        /// <summary>
        /// Expected stock from the carried-over amount plus net movement, e.g. 100 + (30 - 40) =
        /// 90.
        /// </summary>
        [LocalizedDisplayName("Sepet_ZRapor_GirenCikanFark")]
        public double GirenCikanFark { get { return this.DevirStok + (this.ToplamGiren - this.ToplamCikan); } }
        
        /// <summary>
        /// Counted stock minus expected stock, e.g. 85 - 90 = -5. It does not use SayimFark or
        /// KesinlesenSayimFarki.
        /// </summary>
        [LocalizedDisplayName("Sepet_ZRapor_HesaplananSayimFarki")]
        public double HesaplananSayimFarki { get { return this.Sayim - this.GirenCikanFark; } }

        [LocalizedDisplayName("Sepet_ZRapor_KesinlesenSayimFarki")]
        public double KesinlesenSayimFarki { get; set; }

        /// <summary>
        /// Values the count difference at OrtFiyat when that is positive, and at KartSatisFiyat
        /// otherwise, e.g. -5 * 25 = -125.
        /// </summary>
        [LocalizedDisplayName("Sepet_ZRapor_SayimFarkiSatisOrtalama")]
        public double SayimFarkiSatisOrtalama { get { return this.HesaplananSayimFarki * (this.OrtFiyat > 0 ? this.OrtFiyat : this.KartSatisFiyat); } }

        /// <summary>
        /// Ciro minus the sales-return value and the tax, e.g. 1000 - 50 - 180 = 770.
        /// </summary>
        [LocalizedDisplayName("Sepet_ZRapor_NetCiro")]
        public double NetCiro { get { return this.Ciro - this.SatisIadeDeger - this.CiroVergisi; } }

        /// <summary>
        /// Divides CiroMaliyet by the average of the two stock costs when both are non-zero, or by
        /// the single non-zero one; it returns 0 when both are zero. Example: 620 / ((300 + 100) /
        /// 2) = 3.1.
        /// </summary>
        [LocalizedDisplayName("Sepet_ZRapor_SatisDevirHizi")]
        public double SatisDevirHizi { get {return (this.DevirStokMaliyet!=0 || this.RaporStokMaliyet!=0)?CiroMaliyet/((DevirStokMaliyet+RaporStokMaliyet)/((DevirStokMaliyet!=0 && RaporStokMaliyet!=0) ? 2:1)):0;} }

        [LocalizedDisplayName("Sepet_ZRapor_IptalAlisverisToplam")]
        public double IptalAlisverisToplam { get; set; }

        /// <summary>
        /// Unit cost (CiroMaliyet / Satis, or 0 when Satis is 0) times DevirStok, e.g. 31 * 100 =
        /// 3100. It feeds SatisDevirHizi.
        /// </summary>
        [Browsable(false)]
        public double DevirStokMaliyet { get { return (Satis != 0 ? CiroMaliyet / Satis : 0) * DevirStok; } }

        /// <summary>
        /// Same unit cost as DevirStokMaliyet, multiplied by RaporStok instead.
        /// </summary>
        [Browsable(false)]
        public double RaporStokMaliyet { get { return (Satis != 0 ? CiroMaliyet / Satis : 0) * RaporStok; } }

        [LocalizedDisplayName("Sepet_ZRapor_FiyatDegisiklikTarih")]
        public DateTime? FiyatDegisiklikTarih { get; set; }
	}
}
