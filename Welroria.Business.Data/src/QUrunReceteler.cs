/*
 * Plain data holder for one recipe line, linking AnaUrunKodu to AltUrunKodu. It carries text
 * fields for the sub item's name, unit, depot and line note, and double fields Miktar, Maliyet,
 * FireOran, KDVOran and Evrak_Miktar. Only auto-properties, so nothing is checked or derived.
 */
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data;
using Welroria.Persistance.Data;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Services;
using Welroria.Business.Types;
using Welroria.Services.LoggingService;
using System.Linq.Expressions;
using Welroria.Services.AddonService;
using Welroria.Business.Convert;

namespace Welroria.Business.Data
{
    public class QUrunReceteler
    {
        public string AnaUrunKodu { get; set; }
        public string AltUrunKodu { get; set; }
        public string AltUrunAdi { get; set; }
        public string BirimAdi { get; set; }
        public string DepoAdi { get; set; }
        public double Miktar { get; set; }
        public double Maliyet { get; set; }
        public double FireOran { get; set; }
        public double KDVOran { get; set; }
        public string Satir_Aciklama { get; set; }
        public double Evrak_Miktar { get; set; }
    }
}
