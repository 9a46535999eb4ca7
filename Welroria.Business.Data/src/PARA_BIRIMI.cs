/*
 * Reads and maintains currency rows (TBL_PARA_BIRIMI) and maps them to the QPriceCurrency and
 * QCurrency shapes that callers use. Lookups go through Dao queries, and the single-row reads go
 * through SingleWithCache. The main currency is kept in a static field after its first successful
 * lookup. The list, delete and bulk-edit methods catch exceptions, log them, and report through an
 * ErrorMessage whose null value means success. Edits and deletes are staged on
 * AppServices.Workspace and written by one CommitChanges call.
 */
using Welroria.Business.Convert;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.ControlService;
using Welroria.Services.LoggingService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Welroria.Business.Data
{
    public class PARA_BIRIMI
    {
        /// <summary>
        /// Cache filled by GetMainCurrency. Once it is non-null it is reused for the life of the
        /// process and never re-read, so later changes to the main flag or rate are not seen
        /// through it.
        /// </summary>
        private static QPriceCurrency mainCurrency;


        /// <summary>
        /// Returns the name of every currency row with a positive Id, in query order.
        /// </summary>
        public static List<string> GetNames()
        {
            return Dao.Query<TBL_PARA_BIRIMI>(x => x.Id > 0).Select(x => x.ParaBirimAdi)
                .ToList();
        }

        public static QPriceCurrency GetMainCurrency
        {
            get
            {
                // The lookup runs only while nothing is cached. A null result leaves the field
                // null, so the next call queries again.
                if (mainCurrency == null)
                {
                    mainCurrency = Dao.Query<TBL_PARA_BIRIMI>(x => x.AnaParaBirimi == true)
                        .Select(x => new QPriceCurrency
                        {
                            Id = x.Id,
                            AnaParaBirimi = x.AnaParaBirimi,
                            Para_Birim_Sembol = x.ParaBirimSembol,
                            Para_Birimi_Ad = x.ParaBirimAdi,
                            Para_Birimi_Kur = x.Kur
                        }).FirstOrDefault();

                    // Fallback when no row is flagged as main: take the first row whose rate is
                    // exactly 1.0.
                    if (mainCurrency == null)
                    {
                        mainCurrency = Dao.Query<TBL_PARA_BIRIMI>(x => x.Kur == 1.0)
                            .Select(x => new QPriceCurrency
                            {
                                Id = x.Id,
                                AnaParaBirimi = x.AnaParaBirimi,
                                Para_Birim_Sembol = x.ParaBirimSembol,
                                Para_Birimi_Ad = x.ParaBirimAdi,
                                Para_Birimi_Kur = x.Kur
                            }).FirstOrDefault();
                    }
                }

                return mainCurrency;
            }
        }

        
        /// <summary>
        /// Copies five fields of a row into a QPriceCurrency without any database access. A null
        /// argument throws on the first property read.
        /// </summary>
        public static QPriceCurrency ToCurrency(TBL_PARA_BIRIMI currencyDB)
        {
            var currency = currencyDB;
            return new QPriceCurrency
            {
                Para_Birimi_Ad = currency.ParaBirimAdi,
                Para_Birimi_Kur = currency.Kur,
                AnaParaBirimi = currency.AnaParaBirimi,
                Para_Birim_Sembol = currency.ParaBirimSembol,
                Id = currency.Id
            };
        }

        public static List<QPriceCurrency> AllRead(string currencyName)
        {
            // Left null when currencyName is null or empty, in which case no name condition is
            // built; otherwise an exact name match is required.
            Expression<Func<TBL_PARA_BIRIMI, bool>> expression = null;
            if (Translate.NullToString(currencyName).Length > 0)
            {
                expression = x => x.ParaBirimAdi == currencyName;
            }

            // The optional name condition is combined with the AddToSube filter before querying.
            return Dao.Query<TBL_PARA_BIRIMI>(Dao.And(Dao.AddToSube<TBL_PARA_BIRIMI>(), expression))
                .Select(x => new QPriceCurrency
                {
                    Para_Birimi_Ad = x.ParaBirimAdi,
                    Para_Birimi_Kur = x.Kur,
                    AnaParaBirimi = x.AnaParaBirimi,
                    Para_Birim_Sembol = x.ParaBirimSembol,
                    Id = x.Id
                }).ToList();
        }

        /// <summary>
        /// Accepts either a currency name or a symbol, since a row matches on either field.
        /// </summary>
        public static TBL_PARA_BIRIMI Read(string _paraBirimiAd)
        {
            return Dao.SingleWithCache<TBL_PARA_BIRIMI>(x =>
                x.ParaBirimAdi == _paraBirimiAd || x.ParaBirimSembol == _paraBirimiAd);
        }

        public static TBL_PARA_BIRIMI Read(int _paraBirimiId)
        {
            return Dao.SingleWithCache<TBL_PARA_BIRIMI>(x => x.Id == _paraBirimiId);
        }


        /// <summary>
        /// Applies the currency's rate. With multiply true, 10 at rate 30 gives 300; with false,
        /// 300 at rate 30 gives 10. A null currency returns the amount unchanged.
        /// </summary>
        public static double ToMainCurrency(double par, QPriceCurrency orjCurrency, bool multiply = true)
        {
            if (orjCurrency == null)
                return par;

            if (multiply)
                return par * orjCurrency.Para_Birimi_Kur;

            return par / orjCurrency.Para_Birimi_Kur;
        }

        /// <summary>
        /// True only when the ExchangeModule license is active or in demo, and at least one
        /// currency not flagged as main exists.
        /// </summary>
        public static bool CurrencyEnabled()
        {
            var license = License.CheckLicense("ExchangeModule");

            return (license.ActiveLicense || license.DemoLicense) && Dao.Count<TBL_PARA_BIRIMI>(a=>!a.AnaParaBirimi) > 0;
        }

        /// <summary>
        /// Lists all currencies with a positive Id as QCurrency. On an exception the error is
        /// logged, Currencys stays unset and Successful becomes false.
        /// </summary>
        public static RCurrency Currencys()
        {
            var res = new RCurrency
            {
                ErrorMessage = null
            };

            try
            {
                res.Currencys= Dao.Query<TBL_PARA_BIRIMI>(x => x.Id > 0).Select(x=>new QCurrency(){
                    Id = x.Id, AnaParaBirimi = x.AnaParaBirimi, DovizAdi = x.ParaBirimAdi, DovizSembol = x.ParaBirimSembol, Kur = x.Kur}).ToList();
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, nameof(Currencys), "", true);
                res.ErrorMessage = ex.Message;
            }

            res.Successful = res.ErrorMessage == null;
            return res;
        }

        /// <summary>
        /// A missing row sets Message_IslemBasarisiz, a failed commit sets
        /// ErrorMessage_DatabaseDeleteRow, and an exception sets its own message. Successful is
        /// true only if none of these happened.
        /// </summary>
        public static RCurrencyEdit CurrencyDelete(int Id)
        {
            var result = new RCurrencyEdit
            {
                ErrorMessage = null
            };

            try
            {
                var currency = Dao.Query<TBL_PARA_BIRIMI>(x => x.Id == Id).FirstOrDefault();
                if (currency != null)
                {
                    AppServices.Workspace.Delete(currency);

                    if (!AppServices.Workspace.CommitChanges())
                    {
                        result.ErrorMessage = Resources.ErrorMessage_DatabaseDeleteRow;
                    }
                }
                else
                    result.ErrorMessage = Resources.Message_IslemBasarisiz;
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, nameof(CurrencyDelete), "", true);
                result.ErrorMessage = ex.Message;
            }

            result.Successful = result.ErrorMessage == null;

            return result;
        }

        /// <summary>
        /// Updates the rows whose Id is found and adds the rest, then saves all of them with one
        /// CommitChanges. A commit failure or an exception is reported for the whole batch.
        /// </summary>
        public static RCurrencyEdit CurrencysEdit(List<QCurrency> Currencys)
        {
            var res = new RCurrencyEdit
            {
                ErrorMessage = null
            };

            try
            {
                foreach (var currency in Currencys)
                {
                    var a = Dao.Query<TBL_PARA_BIRIMI>(x => x.Id == currency.Id).FirstOrDefault();
                    if (a != null)
                    {
                        a.ParaBirimSembol = currency.DovizSembol;
                        a.AnaParaBirimi = currency.AnaParaBirimi;
                        a.Kur = currency.Kur;
                        a.ParaBirimAdi = currency.DovizAdi;

                        AppServices.Workspace.Refresh(a);
                    }
                    else
                    {
                        // New rows get LocalSettings.FirstOfficeId; existing rows keep their
                        // Sube_Id.
                        a = new TBL_PARA_BIRIMI();
                        {
                            a.AnaParaBirimi = currency.AnaParaBirimi;
                            a.Kur = currency.Kur;
                            a.ParaBirimAdi = currency.DovizAdi;
                            a.ParaBirimSembol = currency.DovizSembol;
                            a.Sube_Id = LocalSettings.FirstOfficeId;
                        }
                        AppServices.Workspace.Add(a);
                    }
                }


                if (!AppServices.Workspace.CommitChanges())
                {
                    res.ErrorMessage = Resources.ErrorMessage_DatabaseSaveError;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, nameof(CurrencysEdit), "", true);
                res.ErrorMessage = ex.Message;
            }

            res.Successful = res.ErrorMessage == null;

            return res;
        }
    }
}
