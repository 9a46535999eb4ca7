using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Masa;

namespace Welroria.Infrastructure.Data.Model.Hareket
{
    /// <summary>
    /// Each row is one debit/credit line. Amounts are kept twice, in the base currency (Ana_) and
    /// in the line's own currency (Orj_), with Kur recording the rate used at posting.
    /// </summary>
    [Table("CARI_HESAP_HAREKETLERI")]
    /// <summary>
    /// Cari hesap hareketlerini tutar.
    /// Her hareket bir TBL_EVRAK.Id değerine bağlıdır.
    /// </summary>
    public class TBL_CARI_HESAP_HAREKET : IEntity
    {
        /// <summary>
        /// Hesap hareketlerine ait Id bilgisi.
        /// </summary>
        public int Id
        {
            get;
            set;
        }
        /// <summary>
        /// Hesap hareketlerine ait hareket tarih bilgisi.
        /// </summary>
        public DateTime Tarih
        {
            get;
            set;
        }
        /// <summary>
        /// Hesap hareketlerine ait ana para birimi cinsinden borç değeri.
        /// </summary>
        public double Ana_Borc
        {
            get;
            set;
        }
        /// <summary>
        /// Hesap hareketlerine ait ana para birimi cinsinden alacak değeri.
        /// </summary>
        public double Ana_Alacak
        {
            get;
            set;
        }
        /// <summary>
        /// Hesap hareketlerine ait kendi para birimi cinsinden borç değeri.
        /// </summary>
        public double Orj_Borc
        {
            get;
            set;
        }
        /// <summary>
        /// Hesap hareketlerine ait kendi para birimi cinsinden alacak değeri.
        /// </summary>
        public double Orj_Alacak
        {
            get;
            set;
        }
        /// <summary>
        /// Hareketin işlem anında belirlenmiş para birimi kurunu tutar.
        /// </summary>
        public double Kur
        {
            get;
            set;
        }
        /// <summary>
        /// Hareketin evrak cinsi değeri.
        /// </summary>
        public int Evrak_Cinsi
        {
            get;
            set;
        }
        /// <summary>
        /// Hareketin cari cinsi değeri.
        /// </summary>
        public int Cari_Cinsi
        {
            get;
            set;
        }
        /// <summary>
        /// Bağlı olunan TBL_EVRAK nesnesi.
        /// </summary>
        public virtual TBL_EVRAK Evrak
        {
            get;
            set;
        }
        /// <summary>
        /// Referans alınan Referans TBL_EVRAK.Id değeri.
        /// </summary>
        public int Evrak_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Bağlı olunan TBL_CARI nesnesi.
        /// </summary>
        public virtual TBL_CARI Cari
        {
            get;
            set;
        }
        /// <summary>
        /// Referans alınan TBL_CARI.Id değeri.
        /// </summary>
        public int? Cari_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Referans alınan TBL_KASA.Id değeri.
        /// </summary>
        public int? Kasa_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Referans alınan TBL_SUBE.Id değeri.
        /// </summary>
        public int Sube_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Referans alınan Taksit.Id değeri.
        /// </summary>
        public Nullable<int> Taksit_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Referans alınan TBL_CEKSENET.Id değeri.
        /// </summary>
        public Nullable<int> CekSenet_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Hareketin karşılıksız olup olmadığını belirtir.
        /// </summary>
        public bool Karsiliksiz
        {
            get;
            set;
        }
        /// <summary>
        /// Cari Hareketin Açıklaması
        /// </summary>
        [MaxLength(100)]
        public string Aciklama
        {
            get;
            set;
        }
        /// <summary>
        /// Cari Hareketin Evrak Tarihi
        /// </summary>
        public System.DateTime Evrak_Tarih
        {
            get;
            set;
        }
        /// <summary>
        /// Cari hareketin hangi vardiyadan gerçekleştiğine dair bilgi
        /// </summary>
        public Nullable<int> Vardiya_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Evrak kazanç borç puan tutar
        /// </summary>
        public double Puan_Borc { get; set; }
        /// <summary>
        /// Evrak kazanç alacak puan tutar
        /// </summary>
        public double Puan_Alacak { get; set; }
        /// <summary>
        /// These navigations match the nullable ids above and are null whenever those ids are null.
        /// </summary>
        public virtual TBL_CEKSENET CekSenet
        {
            get;
            set;
        }
        public virtual Welroria.Infrastructure.Data.Model.Finans.TBL_KASA_TAKSIT Taksit
        {
            get;
            set;
        }
        public virtual Welroria.Infrastructure.Data.Model.Finans.TBL_KASA Kasa
        {
            get;
            set;
        }
        public virtual TBL_SUBE Sube
        {
            get;
            set;
        }
        public virtual TBL_VARDIYA_HAREKET Vardiya
        {
            get;
            set;
        }
    }
}
