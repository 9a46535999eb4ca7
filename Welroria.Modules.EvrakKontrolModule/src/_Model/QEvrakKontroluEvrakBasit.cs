/*
 * Flat record of an Id, nullable integer links, two nullable Guids, an optional date and a text
 * field; the nullables let unset values stay distinct from zero or empty.
 */
using System;

namespace Welroria.Modules.EvrakKontrolModule._Model
{
    public class QEvrakKontroluEvrakBasit
    {
        public int Id { get; set; }
        public int? Cari_Id { get; set; }
        public int? Teslim_Cari_Id { get; set; }
        public string Aciklama { get; set; }
        public Guid? Kargo_Guid { get; set; }
        public Guid? Kargo_Gonderim_Guid { get; set; }
        public DateTime? Sevk_Tarih { get; set; }
        public int? Hedef_Depo_Id { get; set; }
        /// <summary>
        /// Iade is the only non-nullable flag, so it reads false when never set.
        /// </summary>
        public bool Iade { get; set; }
        public int? SorumlulukMerkezi_Id { get; set; }
        public int? Evrak_Tipi { get; set; }

    }
}
