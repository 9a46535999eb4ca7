/*
 * Returns the distinct product ids of movement rows dated inside a range, optionally limited to
 * movements whose document is a sales type or the count type. Each flag first fetches matching
 * document ids, then ANDs a membership test onto the movement filter.
 */
using Welroria.Business.Convert;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Localization;
using Welroria.Persistance.Data;
using Welroria.Services.LoggingService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Welroria.Business.Data
{
    public partial class URUNLER
    {

        public static List<int> HareketGorenUrunIdGetir(DateTime baslangicTarih, DateTime bitisTarih, bool SadeceSatis = false, bool SadeceSayim = false)
        {
            baslangicTarih = Translate.ToSQLDate(baslangicTarih, true);
            bitisTarih = Translate.ToSQLDate(bitisTarih, false);
            // Both comparisons are strict, so rows dated exactly on a converted bound are
            // excluded.
            Expression<Func<TBL_URUN_HAREKET, bool>> x = r => r.Tarih > baslangicTarih && r.Tarih < bitisTarih;
            if (SadeceSatis)
            {
                int SatisFaturasi = 0;
                int SatisFisi = 13;
                int SatisIrsaliye = 2;
                List<int> EvrakId = Dao.Distinct<TBL_EVRAK>(r => r.Evrak_Tarih > baslangicTarih && r.Evrak_Tarih < bitisTarih && (r.Evrak_Tipi == SatisFaturasi || r.Evrak_Tipi == SatisIrsaliye || r.Evrak_Tipi == SatisFisi), r => r.Id).ToList();
                x = Dao.And<TBL_URUN_HAREKET>(x, r => EvrakId.Contains(r.Evrak_Id));
            }
            if(SadeceSayim)
            {
                int Sayim = 9;
                List<int> EvrakId = Dao.Distinct<TBL_EVRAK>(r => r.Evrak_Tarih > baslangicTarih && r.Evrak_Tarih < bitisTarih && r.Evrak_Tipi == Sayim , r => r.Id).ToList();
                // With both flags set, this adds to the sales condition, so a movement must match
                // both id lists.
                x = Dao.And<TBL_URUN_HAREKET>(x, a => EvrakId.Contains(a.Evrak_Id));
            }
            // An empty id list from either flag matches no movement and yields an empty result.
            return Dao.Distinct<TBL_URUN_HAREKET>(x, a => a.Urun_Id).ToList();
        }
    }
}
