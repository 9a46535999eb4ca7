/*
 * Stores Name and Value string pairs in PROGRAM_PARAMETRELER. Each row is tied to a TBL_SUBE
 * through the ISube members Sube and Sube_Id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model.Ayar
{   
   [Table(name: "PROGRAM_PARAMETRELER")]
    public class TBL_PARAMETRE : IEntity,ISube
    {
        public int Id { get; set; }

        public string Name { get; set; }
        /// <summary>
        /// Value is kept as a plain string, so a numeric or boolean setting has to be parsed by
        /// whatever reads it.
        /// </summary>
        public string Value { get; set; }
         
        public virtual TBL_SUBE Sube { get; set; }
        public int Sube_Id { get; set; }
    }
}
