/*
 * Maps the KULLANICI_PARMAKIZI table: each row holds one fingerprint string for a user, linked
 * only through the plain Kullanici_Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model.Kullanıcı
{
    [Table("KULLANICI_PARMAKIZI")]
    /// <summary>
    /// Her kullanıcı tablosuna ait olan parmak izi listesi
    /// </summary>
    public class TBL_KULLANICI_PARMAKIZI : IEntityGuid
    {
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
        /// Sets the allowed length to int.MaxValue, which in effect puts no limit on the
        /// fingerprint text.
        /// </summary>
        [MaxLength(int.MaxValue)]
        public string ParmakIzi
        {
            get;
            set;
        }
        public int Kullanici_Id
        {
            get;
            set;
        }
    }
}
