/*
 * Holds one entry of a document's Payments list, as bundled by QAddProductDocument: a Kasa_Id with
 * an amount in Tutar, its SafeCurrency and a Payment_Type code. The other members are optional
 * extras carried with that entry.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data.Dapper;
using Welroria.Business.Operation;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization;
using Welroria.Persistance.Data;
using Welroria.Services;
using System;

namespace Welroria.Business.Data
{
    public class QSafeRegister
    {
        public int Kasa_Id { get; set; }
        /// <summary>
        /// Tutar is a double, so amounts carry binary floating-point rounding rather than exact
        /// decimal cents.
        /// </summary>
        public double Tutar { get; set; }
        public QPriceCurrency SafeCurrency { get; set; }
        public int Payment_Type { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The nullable ids and Date distinguish "not given" (null) from a real value; a plain int
        /// would turn a missing link into 0.
        /// </summary>
        public int? TaksitId { get; set; }
        public DateTime? Date { get; set; }
        public int? CekId { get; set; }
        public bool Karsiliksiz { get; set; }
        public int? OdemeModulId { get; set; }
        public int? YazarkasaKrediSira { get; set; }
        public string Aciklama { get; set; }
    }


}
