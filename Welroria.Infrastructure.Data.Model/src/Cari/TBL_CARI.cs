/*
 * Entity for CARILER that keeps an account's contact, tax and pricing fields and computes its
 * balances in memory from the Cari_Hesap_Hareketler rows. The balance getters and methods sum the
 * Orj_*, Ana_* or Puan_* fields of those rows and return -1 when the list is null, so the list
 * must be loaded before they are read. VadeBakiyeHesapla filters the rows by date, and the
 * EvraklaraGore* methods filter them by Evrak_Id. VadeBakiye delegates to VadeBakiyeHesapla.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model.Cari
{
    using Welroria.Infrastructure.Data.Model.Finans;
    using Welroria.Infrastructure.Data.Model.Hareket;
    using Welroria.Infrastructure.Data.Model.Kullanıcı;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    [Table(name: "CARILER")]
    public class TBL_CARI : IEntity, ISube
    {
        public int Id { get; set; }
        [MaxLength(24)]
        public string Barkod { get; set; }
        [Required]
        public string CariKod { get; set; }
        [Required]
        [MaxLength(150)]
        public string Unvan { get; set; }
        [MaxLength(100)]
        public string Adres { get; set; }

        [MaxLength(50)]
        public string Yetkili { get; set; }
        [MaxLength(25)]
        public string Telefon { get; set; }

        public string Telefon2 { get; set; }

        /// <summary>
        /// Sums Orj_Borc minus Orj_Alacak for each row. For example, rows (100, 30) and (0, 50)
        /// give 70 + (-50) = 20. An empty list gives 0, and a null list gives -1.
        /// </summary>
        public double Bakiye
        {
            get
            {
                if (Cari_Hesap_Hareketler != null)
                    return Cari_Hesap_Hareketler.Sum(x => x.Orj_Borc - x.Orj_Alacak);
                else
                    return -1;
            }
        }

        /// <summary>
        /// Totals Orj_Borc only. For the same loaded rows, Borc minus Alacak equals Bakiye.
        /// </summary>
        public double Borc
        {
            get
            {
                if (Cari_Hesap_Hareketler != null)
                    return Cari_Hesap_Hareketler.Sum(x => x.Orj_Borc);
                else
                    return -1;
            }
        }


        public double Alacak
        {
            get
            {
                if (Cari_Hesap_Hareketler != null)
                    return Cari_Hesap_Hareketler.Sum(x => x.Orj_Alacak);
                else
                    return -1;
            }
        }

        /// <summary>
        /// Recomputed from DateTime.Now on every read, so reads taken on either side of midnight
        /// can differ. It calls VadeBakiyeHesapla with OrjBakiye true and no start date.
        /// </summary>
        public double VadeBakiye
        {
            get
            {
                DateTime Tarih = DateTime.Now.Date.Add(new TimeSpan(23, 59, 59));
                return VadeBakiyeHesapla(Tarih);
            }
        }

        /// <summary>
        /// Same sum as Bakiye but over Ana_Borc and Ana_Alacak, so the two differ whenever a row's
        /// Ana_* amounts differ from its Orj_* amounts.
        /// </summary>
        public double Ana_Bakiye
        {
            get
            {
                if (Cari_Hesap_Hareketler != null)
                    return Cari_Hesap_Hareketler.Sum(x => x.Ana_Borc - x.Ana_Alacak);
                else
                    return -1;
            }
        }

        public double ToplamLimit { get; set; }

        public double? Limit2 { get; set; }

        [MaxLength(12)]
        public string Sifre { get; set; }
        public int Cari_Turu { get; set; }

        [MaxLength(40)]
        public string VergiDairesi { get; set; }
        [MaxLength(40)]
        public string VergiNumarasi { get; set; }
        [MaxLength(100)]
        public string Email { get; set; }
        public virtual TBL_PARA_BIRIMI Para_Birimi { get; set; }
        public int Para_Birimi_Id { get; set; }
        /// <summary>
        /// Stored value that is separate from PuanHesapla; nothing in this class keeps the two in
        /// step.
        /// </summary>
        public double Puan { get; set; }

        /// <summary>
        /// The sign is reversed from Bakiye: Puan_Alacak minus Puan_Borc. A row with Puan_Alacak 10
        /// and Puan_Borc 4 adds 6. Returns -1 when the list is null.
        /// </summary>
        public double PuanHesapla
        {
            get
            {
                if (Cari_Hesap_Hareketler != null)
                    return Cari_Hesap_Hareketler.Sum(x => x.Puan_Alacak - x.Puan_Borc);
                else
                    return -1;
            }
        }

        public int Vade { get; set; }


        [MaxLength(50)]
        public string Il { get; set; }
        [MaxLength(50)]
        public string Ilce { get; set; }
        [MaxLength(50)]
        public string GSM { get; set; }
        [MaxLength(50)]
        public string Fax { get; set; }
        [MaxLength(50)]
        public string Sektor { get; set; }
        public bool Durum { get; set; }
        [MaxLength(50)]
        public string Alan1 { get; set; }
        [MaxLength(50)]
        public string Alan2 { get; set; }
        [MaxLength(50)]
        public string Bolge { get; set; }

        public virtual TBL_CARI_FIYATTIPI FiyatTipi { get; set; }
        public virtual TBL_SUBE Sube { get; set; }
        public virtual TBL_KULLANICI Sorumlu { get; set; }

        public int Sorumlu_Id { get; set; }
        public int Sube_Id { get; set; }
        /// <summary>
        /// Nullable, so an account can have no TBL_CARI_FIYATTIPI.
        /// </summary>
        public int? FiyatTipi_Id { get; set; }
        [MaxLength(25)]
        public string Tarif { get; set; }
        [MaxLength(25)]
        public string EntegrasyonCariKod { get; set; }
        [MaxLength(100)]
        public string MuhasebeKodu1 { get; set; }
        [MaxLength(100)]
        public string MuhasebeKodu2 { get; set; }

        public int Fatura_Tipi { get; set; }

        /// <summary>
        /// Audit fields are nullable, so rows written without them still load.
        /// </summary>
        public DateTime? KayitTarih { get; set; }
        public int? KayitKullaniciId { get; set; }

        public DateTime? GuncellemeTarih { get; set; }

        public int? GuncellemeKullaniciId { get; set; }
        public string EskiKodu { get; set; }
        public string EFaturaEtiket { get; set; }
        public int? EFatura_Doviz_Cinsi { get; set; }
        public string EIrsaliye_Etiket { get; set; }

        public int? Turnike_Grup_Id { get; set; }

        /// <summary>
        /// These collections are virtual, which lets Entity Framework replace them with
        /// lazy-loading proxies when the context enables that. Cari_Hesap_Hareketler feeds every
        /// computed balance in this class.
        /// </summary>
        public virtual IList<TBL_EVRAK> Evraklar { get; set; }
        public virtual IList<TBL_CARI_HESAP_HAREKET> Cari_Hesap_Hareketler { get; set; }
        public virtual IList<TBL_CARI_MUTABAKAT> CariMutabakatlar { get; set; }

        public int HesapKesimGunu { get; set; }

        [MaxLength(100)]
        public string EFaturaMusteriNo { get; set; }

        public string PostaKodu { get; set; }
        public double ToplamCekLimiti { get; set; }
        public string Not { get; set; }

        [MaxLength(100)]
        public string Ulke { get; set; }


        /// <summary>
        /// Sets the cutoff at Tarih plus 23:59:59 and counts only rows strictly before it. When
        /// BaslangicTarih is given, it also counts only rows strictly after that start, so a row
        /// stamped exactly at the start is left out. For example, Tarih at midnight of day D with a
        /// start at midnight of day S covers rows after S 00:00:00 and before D 23:59:59.
        /// </summary>
        public double VadeBakiyeHesapla(DateTime Tarih, bool OrjBakiye = true, DateTime? BaslangicTarih = null)
        {
            if (Cari_Hesap_Hareketler != null)
            {
                DateTime Tar = Tarih.Add(new TimeSpan(23, 59, 59));
                // result is a deferred LINQ query. The Sum calls below run it, and the Ana branch
                // runs it once per Sum.
                var result = BaslangicTarih == null ?
                    Cari_Hesap_Hareketler.Where(x => x.Tarih < Tar) :
                     Cari_Hesap_Hareketler.Where(x => x.Tarih > BaslangicTarih && x.Tarih < Tar);
                // OrjBakiye true gives the sum of Orj_Borc minus Orj_Alacak. OrjBakiye false
                // subtracts the summed Ana_Alacak from the summed Ana_Borc.
                if (Cari_Hesap_Hareketler != null)
                    return OrjBakiye ? result.Sum(x => x.Orj_Borc - x.Orj_Alacak) : result.Sum(x => x.Ana_Borc) - result.Sum(x => x.Ana_Alacak);
                else
                    return -1;
            }
            else
                return -1;
        }

        /// <summary>
        /// Returns Ana_Borc minus Ana_Alacak over the rows picked by Evrak_Id, or -1 when either
        /// list is null. For example, EvrakId [5] with rows {Evrak 5: 100/30, Evrak 6: 50/0} gives
        /// 70 when EvraklarOlanBakiye is true and 50 when it is false.
        /// </summary>
        public double EvraklaraGoreAnaBakiye(List<int> EvrakId, bool EvraklarOlanBakiye)
        {
            if (Cari_Hesap_Hareketler != null && EvrakId != null)
            {
                // EvraklarOlanBakiye true keeps the rows whose Evrak_Id is in the list, and false
                // keeps the rest. An empty list therefore yields 0 in the first case and the whole
                // balance in the second.
                var result = EvraklarOlanBakiye ?
                    Cari_Hesap_Hareketler.Where(x => EvrakId.Contains(x.Evrak_Id)).ToList() :
                    Cari_Hesap_Hareketler.Where(x => !EvrakId.Contains(x.Evrak_Id)).ToList();
                if (Cari_Hesap_Hareketler != null)
                    return result.Sum(x => x.Ana_Borc) - result.Sum(x => x.Ana_Alacak);
                else
                    return -1;
            }
            else
                return -1;
        }
        /// <summary>
        /// Uses the same Evrak_Id filter as EvraklaraGoreAnaBakiye but sums Orj_Borc minus
        /// Orj_Alacak instead.
        /// </summary>
        public double EvraklaraGoreBakiye(List<int> EvrakId, bool EvraklarOlanBakiye)
        {
            if (Cari_Hesap_Hareketler != null && EvrakId != null)
            {
                var result = EvraklarOlanBakiye ?
                    Cari_Hesap_Hareketler.Where(x => EvrakId.Contains(x.Evrak_Id)).ToList() :
                    Cari_Hesap_Hareketler.Where(x => !EvrakId.Contains(x.Evrak_Id)).ToList();
                if (Cari_Hesap_Hareketler != null)
                    return result.Sum(x => x.Orj_Borc) - result.Sum(x => x.Orj_Alacak);
                else
                    return -1;
            }
            else
                return -1;
        }

        /// <summary>
        /// Returns one side only over the same Evrak_Id filter: Alacak true gives the summed
        /// Orj_Alacak, and false gives the summed Orj_Borc. Returns -1 when either list is null.
        /// </summary>
        public double EvraklaraGoreBorcAlacak(List<int> EvrakId, bool EvraklarOlanBakiye, bool Alacak)
        {
            if (Cari_Hesap_Hareketler != null && EvrakId != null)
            {
                var result = EvraklarOlanBakiye ?
                    Cari_Hesap_Hareketler.Where(x => EvrakId.Contains(x.Evrak_Id)).ToList() :
                    Cari_Hesap_Hareketler.Where(x => !EvrakId.Contains(x.Evrak_Id)).ToList();
                if (Cari_Hesap_Hareketler != null)
                {
                    if (Alacak)
                        return result.Sum(x => x.Orj_Alacak);
                    return result.Sum(x => x.Orj_Borc);
                }
                else
                    return -1;
            }
            else
                return -1;
        }
    }
}
