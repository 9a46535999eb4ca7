/*
 * Entity classes mapped to four tables, each of which implements both IEntityGuid and IEntity and
 * so carries both a Guid and an int Id. None of them declares a navigation property, so a related
 * row is referenced only by its raw key value and has to be queried separately. The links use
 * different kinds of key: TBL_TEKNIK_SERVIS_PARCA_HAREKET refers to its parent by Evrak_Guid,
 * while TBL_TEKNIK_SERVIS_EVRAK_ESLESTIR pairs an int Evrak_Id with a Guid.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model.Teknik_Servis
{
    [Table("TEKNIK_SERVIS_DURUMLAR")]
    public class TBL_TEKNIK_SERVIS_DURUM : IEntityGuid, IEntity
    {
        public Guid Guid { get; set; }
        public int Id { get; set; }
        public string DurumAdi { get; set; }
        public bool Aktif { get; set; }
        public DateTime Kayit_Tarih { get; set; }
        public int Kayit_Kullanici_Id { get; set; }
        public string SMS_Sablon { get; set; }
        public string EMail_Sablon { get; set; }
        /// <summary>
        /// Both color fields are free text capped at 50 characters, and no format is enforced here.
        /// </summary>
        [MaxLength(50)]
        public string ArkaPlanRengi { get; set; }
        [MaxLength(50)]
        public string YaziRengi { get; set; }
        public bool TeknisyenGorunur { get; set; }
    }


    [Table("TEKNIK_SERVIS_EVRAKLAR")]
    public class TBL_TEKNIK_SERVIS_EVRAK : IEntityGuid, IEntity
    {
        public Guid Guid { get; set; }
        public int Id { get; set; }
        public string Ariza { get; set; }
        public string AlinanAksesuarlar { get; set; }
        public string SeriNumarasi { get; set; }
        public string Aciklama { get; set; }
        public int Cari_Id { get; set; }
        public DateTime? Teslim_Tarih { get; set; }
        public bool Garantili { get; set; }
        public string OnarimAciklama { get; set; }
        public int Urun_Id { get; set; }
        public int? Teslim_Cari_Id { get; set; }
        /// <summary>
        /// Non-nullable, so every row must carry a Son_Durum_Id value, while Teslim_Cari_Id and
        /// Teknisyen_Kullanici_Id may be left null.
        /// </summary>
        public int Son_Durum_Id { get; set; }
        public DateTime Kayit_Tarih { get; set; }
        public int Kayit_Kullanici_Id { get; set; }
        public int? Teknisyen_Kullanici_Id { get; set; }
        public bool Kilitli { get; set; }
        public bool Acil { get; set; }
    }


    [Table("TEKNIK_SERVIS_EVRAK_ESLESTIRME")]
    public class TBL_TEKNIK_SERVIS_EVRAK_ESLESTIR : IEntityGuid, IEntity
    {
        public Guid Guid { get; set; }
        public int Id { get; set; }
        public int Evrak_Id { get; set; }
        public Guid Teknik_Servis_Guid { get; set; }
        public int Evrak_Tipi { get; set; }
    }


    [Table("TEKNIK_SERVIS_PARCA_HAREKET")]
    public class TBL_TEKNIK_SERVIS_PARCA_HAREKET : IEntityGuid, IEntity
    {
        public Guid Guid { get; set; }
        public int Id { get; set; }
        /// <summary>
        /// Links to its parent by Guid rather than by int Id, so the matching row must be looked up
        /// through its Guid property.
        /// </summary>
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
