/*
 * Handles the "change payment" action on a document detail form. It loads the branch's registers
 * and narrows them by terminal and branch lists. From them it builds cash and credit-card options
 * for the movement direction the document needs. It then either settles the whole total to a lone
 * cash register or asks the multiple-payment addon for the split. Each returned payment becomes a
 * QSafeRegister movement, and the set is submitted against the selected document with an empty
 * product list. The Load handler is empty and Dispose releases designer components.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Reports.Dapper;
using Welroria.Business.Types;
using Welroria.Controls.OptionControl;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.ControlService;
using Welroria.Services.Message;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Welroria.Modules.DocumentDetailModule
{
    public partial class DocumentDetailView : MetroForm
    {
        /// <summary>
        /// Nothing happens unless the multiple-payment addon service exists. Every failure inside
        /// the try, including the exception thrown for an unsuccessful payment response, ends in a
        /// message box instead of propagating.
        /// </summary>
        private void toolOdemeDegistir_Click(object sender, EventArgs e)
        {
            if (AddonService.MultiplePaymentService != null)
            {
                try
                {
                    List<QSafeRegister> kasayaHareketler = new List<QSafeRegister>();
                    // The document total is the amount offered for payment; it can be negative,
                    // and the service call below sends its absolute value.
                    double toplamTutar = SelectedDocument.Total;
                    EVRAK_TURLERI docType = (EVRAK_TURLERI)(SelectedDocument.DocumentTypeId);
                    // Iade == 1 marks a return; together with docType it decides, through
                    // EVRAK.DocumentOutput, whether a register must allow entries (Giris) or exits
                    // (Cikis).
                    bool iadeMi = SelectedDocument.Iade == 1;
                    string cariMi = SelectedDocument.Cari;
                    
                    if (kasayaHareketler.Count > 0)
                    {
                        toplamTutar -= kasayaHareketler.Sum(a => a.Tutar);
                    }
                    // Reads registers under the current branch filter (AddToSube with null) and
                    // keeps only the columns used later; every later lookup by name, Id or type
                    // uses this list.
                    List<TBL_KASA> bankTable = (from x in Dao.Query<TBL_KASA>(Dao.AddToSube<TBL_KASA>(null))
                                                select new TBL_KASA()
                                                {
                                                    YazarkasaKrediSira = x.YazarkasaKrediSira,
                                                    OdemeModulId = x.OdemeModulId,
                                                    KasaAdi = x.KasaAdi,
                                                    Kasa_Cinsi = x.Kasa_Cinsi,
                                                    Giris = x.Giris,
                                                    Para_Birimi_Id = x.Para_Birimi_Id,
                                                    Id = x.Id,
                                                    Cikis = x.Cikis
                                                }).ToList();
                    // An empty terminal list means no restriction; otherwise only registers whose
                    // Id is in the list remain. The branch list below works the same way and runs
                    // afterwards, so a register must pass both filters.
                    List<int> terminalidList = TERMINALLER.TerminalKasaId();
                    if (terminalidList.Count > 0)
                    {
                        bankTable = bankTable.Where(x => terminalidList.Contains(x.Id)).ToList();
                    }

                    List<int> subeidList = SUBELER.SubeKasaId();
                    if (subeidList.Count > 0)
                    {
                        bankTable = bankTable.Where(x => subeidList.Contains(x.Id)).ToList();
                    }
                    // Installment rows are read only with an active TaksitModule license; without
                    // it, card options carry empty installment lists and taksitId below resolves
                    // to 0.
                    List<TBL_KASA_TAKSIT> Taksitler = new List<TBL_KASA_TAKSIT>();
                    if (License.CheckLicense("TaksitModule").ActiveLicense)
                    {
                        Taksitler = Dao.Query<TBL_KASA_TAKSIT>(Dao.AddToSube<TBL_KASA_TAKSIT>(null)).ToList();
                    }

                    List<TBL_PARA_BIRIMI> Doviz = Dao.Query<TBL_PARA_BIRIMI>().ToList();
                    // The logged-in user's own register is the first cash option, with Rate 1. Its
                    // symbol is the main currency's unless the register uses another currency, in
                    // which case it is looked up in Doviz and is null if not found.
                    List<QCashSafe> cashSafeList = new List<QCashSafe>
                       {
                            new QCashSafe
                            {
                                CurrencySembol=AppServices.CurrentLoggedInUser.Kasa.Para_Birimi_Id!= PARA_BIRIMI.GetMainCurrency.Id?Doviz.Where(a=>a.Id==AppServices.CurrentLoggedInUser.Kasa.Para_Birimi_Id).Select(a=>a.ParaBirimSembol).FirstOrDefault():PARA_BIRIMI.GetMainCurrency.Para_Birim_Sembol,
                                Rate= 1,
                                Name=AppServices.CurrentLoggedInUser.Kasa.KasaAdi
                            }
                       };
                    // Removes the user's register from the offer when no register in bankTable has
                    // that name and allows the needed direction. For example, when DocumentOutput
                    // is true and that register's Giris is false, cashSafeList becomes empty.
                    if (bankTable.Where(x => x.KasaAdi == cashSafeList[0].Name && (EVRAK.DocumentOutput(docType, iadeMi) ? x.Giris : x.Cikis)).Count() == 0)
                    {
                        cashSafeList.Clear();
                    }

                    // Foreign-currency cash registers (Kasa_Cinsi 0, currency not the main one)
                    // are appended as extra cash options, with the currency's Kur as Rate. The
                    // direction check used above is not applied to them.
                    List<TBL_KASA> foreignCashTables = bankTable.Where(a => a.Para_Birimi_Id != PARA_BIRIMI.GetMainCurrency.Id && a.Kasa_Cinsi == 0).ToList();
                    if (foreignCashTables.Count > 0)
                    {
                        if (terminalidList.Count > 0)
                        {
                            foreignCashTables = foreignCashTables.Where(a => terminalidList.Contains(a.Id)).ToList();
                        }

                        IEnumerable<QCashSafe> digerlerList = from a in foreignCashTables
                                                              select new QCashSafe()
                                                              {
                                                                  CurrencySembol = Doviz.Where(s => s.Id == a.Para_Birimi_Id).Select(s => s.ParaBirimSembol).FirstOrDefault(),
                                                                  Name = a.KasaAdi,
                                                                  Rate = Doviz.Where(s => s.Id == a.Para_Birimi_Id).Select(s => s.Kur).FirstOrDefault()
                                                              };
                        cashSafeList.AddRange(digerlerList);
                    }
                    // Card options are registers with Kasa_Cinsi 2 that pass the same direction
                    // check, each carrying only its own active installment rows.
                    List<QCreditCardSafe> creditCards = (from x in bankTable
                                                           where x.Kasa_Cinsi == 2 && (EVRAK.DocumentOutput(docType, iadeMi) ? x.Giris : x.Cikis)
                                                           select new QCreditCardSafe
                                                           {
                                                               OdemeModulId = x.OdemeModulId,
                                                               KasaAdi = x.KasaAdi,
                                                               Taksitler = (from r in Taksitler
                                                                            where r.Kasa_Id == x.Id && r.Aktif == true
                                                                            select new QCreditCardTaksit
                                                                            {
                                                                                Taksit = r.Taksit,
                                                                                TaksitName = r.Taksit_Adi,
                                                                                TaksitKomisyon = r.Komisyon_Gider
                                                                            }).ToList()
                                                           }).ToList();
                    PayResponse paymentButtonResult = null;
                    // With exactly one cash option, no card and no customer on the document, the
                    // whole total goes to that register and no payment screen is shown.
                    if (cashSafeList.Count == 1 && creditCards.Count == 0 && cariMi == null)
                    {
                        paymentButtonResult = new PayResponse
                        {
                            Successful = true,
                            Payments = new List<Payment>
                                        {
                                             new Payment { Rate = 1, Name = cashSafeList[0].Name, Total = toplamTutar}
                                        }
                        };
                    }
                    else if (cashSafeList.Count == 0 && creditCards.Count == 0 && cariMi == null)
                    {
                        //ödeme servisi göndermeye gerek kalmaz hareketi kaydedilmeyecek.
                        return;
                    }
                    else
                    {
                        // The total is sent as an absolute value, so -250 becomes 250. A customer
                        // entry is offered only when Cari is set, with the document's due days and
                        // zero points.
                        paymentButtonResult = AddonService.MultiplePaymentService.Pay(new MultiplePayQuery
                        {
                            InstallmentCommissionAskPaymentType= AppServices.ParametreService.TaksitKomisyonOdemeTuruSorulsun,
                            InstallmentCommissionExcluding= AppServices.ParametreService.TaksitKomisyonAyriOdensin,
                            Total= toplamTutar<0?toplamTutar * -1: toplamTutar,
                            Customer=cariMi!=null?new QPayCustomer { Name=cariMi, Vade=SelectedDocument.VadeGun, Puan=0 }:null,
                            Cash =cashSafeList,
                            CreditCards= creditCards,
                            Date=SelectedDocument.Date
                        });
                    }

                    // On an unsuccessful response, the service's message is shown if present. The
                    // thrown exception's text is then shown by the catch, so the user can see two
                    // messages.
                    if (!paymentButtonResult.Successful)
                    {
                        if(paymentButtonResult.ErrorMessage!=null)
                        { 
                            WelroriaMessage.Show(this, paymentButtonResult.ErrorMessage);
                        }

                        throw new Exception("Ödeme ekranından başarılı yanıt alınamadı");
                    }
                    // Payments without a date take the document date. Payments not named with the
                    // customer or transfer label are matched to a register by name, and the first
                    // match wins when names repeat.
                    foreach (Payment pay in paymentButtonResult.Payments)
                    {
                        if(pay.Date==null)
                        {
                            pay.Date = SelectedDocument.Date;
                        }
                        if (pay.Name != Resources.Ekran_MultiplePay_Cari && pay.Name != Resources.Ekran_MultiplePay_Virman)
                        {
                            TBL_KASA payTable = bankTable.Where(x => x.KasaAdi == pay.Name).FirstOrDefault();
                            if (payTable == null)
                            {
                               // When no register has that name, the fallback is the register
                               // whose Id equals the PuanKasaKodu parameter. If that is missing
                               // too, the throw aborts every payment, so nothing is submitted.
                               payTable = bankTable.Where(a => a.Id == (AppServices.ParametreService.PuanKasaKodu).ToInt()).FirstOrDefault();
                               if (payTable==null)
                               throw new Exception(Resources.CokluOdemeKasatespit);
                            }
                            // The movement carries the register's currency: the main currency, or
                            // one converted from that register's TBL_PARA_BIRIMI row read again
                            // from the database.
                            var safeCurrency = PARA_BIRIMI.GetMainCurrency;
                            if (payTable.Para_Birimi_Id != PARA_BIRIMI.GetMainCurrency.Id)
                            {
                                safeCurrency = (PARA_BIRIMI.ToCurrency(Dao.Query<TBL_PARA_BIRIMI>(a => a.Id == payTable.Para_Birimi_Id).FirstOrDefault()));
                            }
                            // The installment name is compared case-insensitively against rows of
                            // the same register only. A missing name or no match gives 0, which is
                            // stored as a null TaksitId.
                            int taksitId = pay.Taksit != null ? Taksitler.Where(r => r.Taksit_Adi.ToLower() == pay.Taksit.ToLower() && r.Kasa_Id == payTable.Id).Select(r => r.Id).FirstOrDefault() : 0;
                            kasayaHareketler.Add(new QSafeRegister
                            {
                                Aciklama = pay.Description,
                                YazarkasaKrediSira = payTable.YazarkasaKrediSira,
                                TaksitId = taksitId <= 0 ? null : (int?)taksitId,
                                OdemeModulId=pay.OdemeModulId,
                                Name = pay.Name,
                                Date= pay.Date,
                                Kasa_Id = payTable.Id,
                                Payment_Type = payTable.Kasa_Cinsi,
                                SafeCurrency = safeCurrency,
                                Tutar = pay.Total
                            });
                        }
                        else if (pay.Name == Resources.Ekran_MultiplePay_Virman)
                        {
                            // A transfer (Virman) payment takes its register Id from pay.Code,
                            // with rate 1 and Payment_Type 1 instead of a register's type.
                            kasayaHareketler.Add(new QSafeRegister
                            {
                                Aciklama = pay.Description,
                                SafeCurrency= new QPriceCurrency { Para_Birimi_Kur=1 },
                                OdemeModulId = pay.OdemeModulId,
                                Date=pay.Date,
                                Name=pay.Name,
                                Payment_Type = 1,
                                Tutar =pay.Total,
                                Kasa_Id = pay.Code
                            });
                        }
                        else
                        { 
                            // The remaining case is the customer (Cari) payment, built with the
                            // same fields as a transfer.
                            kasayaHareketler.Add(new QSafeRegister
                            {
                                Aciklama = pay.Description,
                                SafeCurrency = new QPriceCurrency { Para_Birimi_Kur = 1 },
                                OdemeModulId = pay.OdemeModulId,
                                Date = pay.Date,
                                Name = pay.Name,
                                Payment_Type = 1,
                                Kasa_Id = pay.Code,
                                Tutar = pay.Total
                            });
                        }
                    }
                    // Submits payments only: the product list is empty and the target is the
                    // selected document's Id. A null Mesaj is treated as success, and any other
                    // value is appended to the failure message.
                    QDocumentEditResponse belgeEkleyResult = EVRAK.AddProductDocument(new QAddProductDocument
                    {
                        Urunler = new List<QProduct>(),
                        Evrak_Id = SelectedDocument.DocumentId,
                        Payments = kasayaHareketler
                    });

                    if (belgeEkleyResult.Mesaj == null)
                    {
                        WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                    }
                    else
                    {
                        WelroriaMessage.Show(this, Resources.Message_IslemBasarisiz + " " + belgeEkleyResult.Mesaj);
                    }
                }
                catch (Exception ex)
                {
                    WelroriaMessage.Show(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// The handler has no body, so loading the form runs nothing here.
        /// </summary>
        private void DocumentDetailView_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Designer components are disposed only when managed resources are being released; the
        /// base form then frees the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
