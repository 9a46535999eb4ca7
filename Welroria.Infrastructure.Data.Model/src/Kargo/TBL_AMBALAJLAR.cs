/*
 * Maps the AMBALAJLAR table: each row describes a ready package by its name, barcode and desi, and
 * carries both a Guid and an integer Id.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model.Kargo
{
    [Table("AMBALAJLAR")]
    public class TBL_AMBALAJLAR : IEntityGuid
    {
        /// <summary>
        /// Guid and Id are separate keys, and nothing here ties one to the other, so setting one
        /// does not fill in the other.
        /// </summary>
        public System.Guid Guid
        {
            get;
            set;
        }
        public int Id
        {
            get;
            set;
        }
        /// <summary>
        /// Ambalanın Adı
        /// </summary>
        public string Ambalaj_Adi
        {
            get;
            set;
        }
        /// <summary>
        /// Barkot Bilgisi
        /// </summary>
        public string Ambalaj_Barkodu
        {
            get;
            set;
        }
        /// <summary>
        /// Hazır ambalajların desi bilgisi
        /// </summary>
        public double Ambalaj_Desi
        {
            get;
            set;
        }
    }
}
