/*
 * A plain holder that pairs a document's Evrak_Id, Evrak_Tipi and Tarih with a Cari_Id; only
 * Cari_Id is nullable, so a document can carry no account.
 */
using Welroria.Business.Convert;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Persistance.Data;
using Welroria.Services;
using System;

namespace Welroria.Business.Data
{
    public class AlisEvrak
    {
        public DateTime Tarih { get; set; }
        public int Evrak_Id { get; set; }
        public int? Cari_Id { get; set; }
        public int Evrak_Tipi { get; set; }
    }
}
