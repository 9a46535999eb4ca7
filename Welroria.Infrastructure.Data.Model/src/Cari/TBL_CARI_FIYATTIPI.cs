/*
 * Entity for CARI_FIYATTIPLERI: a named price type with an integer Indirim_Oran and a FiyatFormul
 * string, tied to a TBL_SUBE through ISube and holding TBL_CARI rows in Musteriler.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;

namespace Welroria.Infrastructure.Data.Model.Cari
{
    [Table(name: "CARI_FIYATTIPLERI")]
    public class TBL_CARI_FIYATTIPI : IEntity, ISube
    {
        public int Id { get; set; }

        public string FiyatTipi_Ad { get; set; }
        /// <summary>
        /// Stored as an int, so a fractional rate cannot be kept here.
        /// </summary>
        public int Indirim_Oran { get; set; }

        public virtual TBL_SUBE Sube { get; set; }
        public int Sube_Id { get; set; }

        public virtual List<TBL_CARI> Musteriler { get; set; }
        public string FiyatFormul { get; set; }

    }
}
