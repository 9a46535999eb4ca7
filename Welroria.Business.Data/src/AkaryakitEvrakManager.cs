/*
 * Two plain parameter holders with no behavior: QAkaryakitEvrakGetir groups a Cari_Id, an
 * Evrak_Tipi, a Tarih and a Sube_Id, and QAkaryakitIslemNumaralar groups only a Tarih and a
 * Sube_Id.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data.Dapper;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Services;
using System;

namespace Welroria.Business.Data
{
    /// <summary>
    /// Every member is an int or a DateTime, so any value left unset defaults to 0 or
    /// DateTime.MinValue rather than null.
    /// </summary>
    public class QAkaryakitEvrakGetir
    {
        public int Cari_Id { get; set; }
        public int Evrak_Tipi { get; set; }
        public DateTime Tarih { get; set; }
        public int Sube_Id { get; set; }
    }

    public class QAkaryakitIslemNumaralar
    {
        public DateTime Tarih { get; set; }
        public int Sube_Id { get; set; }
    }
}
