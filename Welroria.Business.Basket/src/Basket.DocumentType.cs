/*
 * Part of the Basket class that handles switching the basket's document type, choosing a payment
 * method, entering products from the code box, finishing grid cell edits, tracking quantity
 * changes, sending lines to the fiscal cash register and writing a test log. ApplyDocumentType
 * first runs its refusal checks: an online register with lines, return permission, stock on return
 * cancel, the customer for a producer receipt, and the document types allowed for the customer's
 * type. It then assigns DocumentType, raises DocumentTypeChanged, renames and rebinds the grid,
 * and recomputes the VAT-included flags before repricing the lines. Most members read and write
 * shared basket state such as Urunler, Iade, SelectedCustomer and DocumentType.
 */
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Templates;
using Welroria.Business.Types;
using Welroria.Business.Workflows;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Welroria.Business.Basket
{
    public partial class Basket : IBasket
    {
        /// <summary>
        /// Returns false when the change is refused, true otherwise; a returnType of -1 leaves Iade
        /// untouched, 0 sets it, 1 and 2 clear it.
        /// </summary>
        public bool ApplyDocumentType(EVRAK_TURLERI? documentType = null, int returnType = -1)
        {
            // Once lines exist on an online cash register, the type cannot change, because those
            // lines may already be registered with the device.
            if (LocalSettings.CashRegisterPOS.Online && Urunler.Count > 0)
            {
                WelroriaMessage.Show(ActiveMainForm, Resources.ErrorMessage_TaxOnlineCallDocumentTypeEdit);
                return false;
            }

            if (returnType != -1)
            {
                // Without add permission on return management, only returnType 2 gets through.
                if (!PermissionService.IadeYonetim.Value.Ekle && returnType != 2)
                {
                    return false;
                }

                switch (returnType)
                {
                    case 0:
                        Iade = true;
                        break;
                    case 1:
                        // Clearing Iade with returnType 1 is checked against stock only when Iade
                        // is set and SaleProductAmountControl is on.
                        if (Iade)
                        {
                            bool iptalEdilebilir = true;
                            if (AppServices.ParametreService.SaleProductAmountControl)
                            {
                                foreach (BasketView ur in Urunler)
                                {
                                    // A line blocks the change only for outgoing, transfer or fire
                                    // document types, when neither its warehouse nor the document
                                    // code is in the exempt comma lists, and when its quantity
                                    // exceeds stock. For example, Miktar 5 against stok 3 in an
                                    // unlisted warehouse blocks it.
                                    if (EVRAK.DocumentOutput(GetDocumentType, false) || GetDocumentType == EVRAK_TURLERI.DEPO_TRANSFER_FISI || GetDocumentType == EVRAK_TURLERI.FIRE_FISI)
                                    {
                                        if (AppServices.ParametreService.CikistaStokKontroluYapilmayacakDepolar.Split(',').FirstOrDefault(x => x == ur.Depo) == null
                                            && AppServices.ParametreService.StokKontroluYapilmayacakEvrakKodlar.Split(',').FirstOrDefault(r => r == ((int)GetDocumentType).ToString()) == null
                                            && ur.Miktar > ur.stok)
                                        {
                                            iptalEdilebilir = false;
                                            break;
                                        }
                                    }
                                }
                            }

                            if (!iptalEdilebilir)
                            {
                                WelroriaMessage.Show(ActiveMainForm, Resources.ErrorMessage_IadeIptalEdilemez);
                                // This returns true after the message, with Iade still set and
                                // documentType not applied.
                                return true;
                            }
                        }
                        Iade = false;
                        break;
                    case 2:
                        Iade = false;
                        break;
                }
            }

            if (documentType == EVRAK_TURLERI.MUSTAHSIL_MAKBUZU)
            {
                // A producer receipt needs a selected customer whose Cari_Turu equals the id
                // looked up for the producer type name.
                if (SelectedCustomer == null || SelectedCustomer.Cari_Turu != CARILER.GetCustomerTypeId(Resources.Ekran_Musteri_CariTuru_Mustahsil))
                {
                    WelroriaMessage.Show(ActiveMainForm, "Müstahsil carisi seçiniz.");
                    return false;
                }
            }

            if (SelectedCustomer != null && documentType.HasValue)
            {
                int CariTipi = SelectedCustomer.Cari_Turu;
                // The customer-type row is found by Cari_Turu + 1, and its comma list of enabled
                // document codes drops empty items. For example, Cari_Turu 2 reads row 3, and
                // "1,5," gives ["1","5"]; an empty or missing list means no restriction.
                List<string> aktifEvrakTurleri = (Dao.Select<TBL_CARI_TIPI, string>(a => a.Aktif_Evrak_Turleri, a => a.Id == CariTipi + 1).FirstOrDefault() ?? "")
                    .Split(',')
                    .Where(a => a.Length > 0)
                    .ToList();

                if (aktifEvrakTurleri.Count > 0)
                {
                    string EvrakTuru = ((int)documentType.Value).ToString();
                    if (aktifEvrakTurleri.Count(a => a == EvrakTuru) == 0)
                    {
                        string cariTipiAdi = Dao.Select<TBL_CARI_TIPI, string>(a => a.Cari_Tipi, a => a.Id == CariTipi + 1).FirstOrDefault();
                        string mesaj = string.Format(Resources.ErrorMessage_CariTuruEvrakKisit, cariTipiAdi, Document.GetDocumentName(documentType.Value, Iade));
                        WelroriaMessage.Show(ActiveMainForm, mesaj);
                        return false;
                    }
                }

                // Delivery note UUIDs are kept only when the new type is SATIS_FATURASI.
                if (Irsaliye_UUID != null && Irsaliye_UUID.Count > 0 && documentType != EVRAK_TURLERI.SATIS_FATURASI)
                {
                    Irsaliye_UUID = null;
                }
            }

            // GetDocumentType is read before DocumentType is assigned below, so the stores are
            // reset based on the type in effect on entry.
            if (GetDocumentType == EVRAK_TURLERI.DEPO_TRANSFER_FISI)
            {
                SelectedStore = null;
                SelectedStore2 = null;
                CustomerChanged?.Invoke();
            }

            if (documentType.HasValue)
            {
                // returnType 2 bypasses the row-management permission; a retail sale drops the
                // customer and the document date.
                if (PermissionService.IslemSatırYonetim.Value.Ekle || returnType == 2)
                {
                    if (documentType == EVRAK_TURLERI.PERAKENDE_SATIS)
                    {
                        SelectedCustomer = null;
                        CustomerChanged?.Invoke();
                        DocumentDate = null;
                    }
                    DocumentType = documentType.Value;
                }
                else if (documentType != (EVRAK_TURLERI)AppServices.CurrentLoggedInUser.VarsayilanEvrak)
                {
                    // Without permission, only the user's default type gets past here, and even
                    // then DocumentType is not assigned.
                    return false;
                }
            }

            // This is raised even when documentType is null, for example when only the return
            // state changed.
            DocumentTypeChanged?.Invoke();

            // The grid name takes a per-document suffix, so each document type, or the price-check
            // mode, gets its own grid name.
            string gridAdi = FiyatGor ? "FiyatGor" : Document.GetDocumentName(DocumentType, false);
            if (Controller.GridView != null)
            {
                Controller.GridView.Name = "metroGrid1" + gridAdi;
            }

            if (GetDocumentType == EVRAK_TURLERI.SAYIM_FISI)
            {
                // A counting document starts from a cleared basket.
                ClearAll(false, true, false, true, null);
            }

            LocalSettings.ActiveBasketDocumentType = (int)GetDocumentType;

            if (Controller.GridView != null)
            {
                // The grid is rebound to Urunler, and the currency column index is passed only
                // when DovizAktif is set.
                GridViewTemplate.Binding<BasketView>((DataGridView)Controller.GridView, Urunler, ActiveMainForm, DovizAktif ? DovizZorunluKolonIndex : null);
            }

            // Both flags are true when the current type's numeric code appears in the matching
            // comma-separated parameter list.
            NetFiyatKDVDahilCalissin = AppServices.ParametreService.NetFiyatKDVDahilCalisacakEvrakTurleri.Split(',').Count(a => a == ((int)GetDocumentType).ToString()) > 0;
            IskontoKDVDahil = AppServices.ParametreService.IskontoKDVDahilCalisacakEvrakTurler.Split(',').Count(a => a == ((int)GetDocumentType).ToString()) > 0;

            if (Urunler.Count > 0)
            {
                // Each existing line takes the new flag, and Update then recalculates the lines
                // with it.
                foreach (BasketView urun in Urunler)
                {
                    urun.NetFiyatKDVDahilCalissin = NetFiyatKDVDahilCalissin;
                }
                Update(true, true);
            }

            DocumentGridColor(gridAdi);
            return true;
        }

        /// <summary>
        /// For credit card, the user picks a safe; cancelling leaves Payment_Type and
        /// PaymentSafeName unchanged. Any other type clears the safe name.
        /// </summary>
        public void ChangePaymentMethods(PaymentType _paymentType)
        {
            if (_paymentType == PaymentType.KrediKarti)
            {
                // The safes come from the current branch and are narrowed to the terminal's safes
                // only when the terminal has any.
                var kasalar = Dao.Query<TBL_KASA>(Dao.AddToSube<TBL_KASA>(null))
                    .Select(x => new { x.YazarkasaKrediSira, x.OdemeModulId, x.KasaAdi, x.Kasa_Cinsi, x.Giris, x.Para_Birimi_Id, x.Id, x.Cikis })
                    .ToList();

                List<int> TerminalKasaId = TERMINALLER.TerminalKasaId();
                if (TerminalKasaId.Count > 0)
                {
                    kasalar = kasalar.Where(x => TerminalKasaId.Contains(x.Id)).ToList();
                }

                // Only Kasa_Cinsi 2 safes are offered, and they must allow entry (Giris) for
                // outgoing documents or exit (Cikis) otherwise.
                List<string> kasaAdlari = kasalar
                    .Where(x => x.Kasa_Cinsi == 2 && (EVRAK.DocumentOutput(GetDocumentType, GetReturnType) ? x.Giris : x.Cikis))
                    .Select(x => x.KasaAdi)
                    .ToList();

                string secilenKasa = AddonService.OptionsView.OpenDynamicOptions(kasaAdlari);
                // A null or empty choice, or the ESC option, counts as a cancel.
                if (secilenKasa == null || secilenKasa.Length == 0 || secilenKasa == Resources.Ekran_AnaEkran_ESC)
                {
                    return;
                }
                PaymentSafeName = secilenKasa;
            }
            else
            {
                PaymentSafeName = "";
            }

            Payment_Type = _paymentType;
            PaymentTypeChanged?.Invoke();
            ProTextFocus();
        }

        public void ProTextBoxEnter()
        {
            if (Controller.ScaleBox != null && Controller.ScaleBox.Tag != null)
            {
                Controller.ScaleBox.Tag = null;
            }

            // The product is added only when FBarcodeControl reports failure for ProductCode.
            if (!URUNLER.FBarcodeControl(ProductCode).Successful)
            {
                Add(ProductCode, Amount);
            }
        }

        private void ProTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (FocusWorkflows.KeyEnter(e.KeyData))
            {
                ProTextBoxEnter();
            }
        }

        private void Basket_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int silinecekSayisi = DeleteProduct.Count;
            // A line that its typed quantity (0) takes out is removed after the grid has left
            // its edit end (after this event Mono's grid still reads its current cell, or the
            // next row's on Enter).
            if (silinecekSayisi != 0 && sender != null)
            {
                ((DataGridView)sender).BeginInvoke((Action)(() => Basket_CellEndEdit(null, e)));
                return;
            }
            // The deferred call arrives with a null sender, so queued deletions run here after the
            // grid has finished its edit. Update gets true only when lines were queued, and
            // promotions and the temporary save follow.
            Delete(null);
            Update(silinecekSayisi != 0, true);
            PromosyonUygula();
            DocumentTempSaveChanges(0);
        }

        public void AddQuantityChanged(string textCode, double amount, double price, double newAmount)
        {
            if (QuantityChanged == null)
            {
                QuantityChanged = new List<QTempProduct>();
            }

            // This stores the change as new minus old per stock code. For example, amount 5 and
            // newAmount 3 give 2, and Miktar is added as -2; a later change on the same code adds
            // to it and keeps the first price.
            newAmount = amount - newAmount;
            QTempProduct mevcut = QuantityChanged.FirstOrDefault(x => x.StokKod == textCode);
            if (mevcut != null)
            {
                mevcut.Miktar += newAmount * -1;
                return;
            }

            QuantityChanged.Add(new QTempProduct { Fiyat = price, Miktar = newAmount * -1, StokKod = textCode, KDV = 0 });
        }

        /// <summary>
        /// Returns null when the line was sent or sending does not apply, and otherwise returns the
        /// error text already shown.
        /// </summary>
        private string AddLineTax(BasketView product, double Quantity = 0)
        {
            if (LocalSettings.CashRegisterPOS.Online)
            {
                if (AppServices.TaxPOSService != null)
                {
                    // A line goes to the register only when the document total is positive and the
                    // type is a safe or tax type; a Quantity of 0 means the line's own Miktar is
                    // sent.
                    if (DocumentMainTotal > 0 && (EVRAK.SafeRun(DocumentType) || EVRAK.TaxRun(DocumentType, GetReturnType)))
                    {
                        ProcessResponse sonuc = AppServices.TaxPOSService.AddLine(new TicketItem
                        {
                            DepartmanId = URUNLER.GetDepartmanId(product.GrupId, product.Vergi),
                            ProductQuantity = Quantity == 0 ? product.Miktar : Quantity,
                            Discount = product.Indirim,
                            DiscountRate = product.IndirimOran,
                            Price = product.VergiliFiyat,
                            ProductCode = product.StokKod,
                            ProductName = product.UrunAdi
                        });

                        if (!sonuc.Successful)
                        {
                            WelroriaMessage.Show(ActiveMainForm, sonuc.ErrorMesssage);
                            return sonuc.ErrorMesssage;
                        }
                    }
                }
                else
                {
                    // With the register online but its service not loaded yet, the line is refused
                    // with a retry message.
                    string mesaj = "Yazarkasa modülü yükleniyor. Lütfen daha sonra tekrar deneyiniz.";
                    WelroriaMessage.Show(ActiveMainForm, mesaj);
                    return mesaj;
                }
            }
            return null;
        }

        private void ShowMessage(string message)
        {
            WelroriaMessage.Show(ActiveMainForm, message);
        }

        private bool EvrakCagrildigindaVarsayilanEvrakTuruGecis(string parametre, EVRAK_TURLERI evrak_turleri)
        {
            string evrak_tipi_id = ((int)evrak_turleri).ToString();
            // For example, parametre "1,7" with a type whose code is 7 gives true; an empty
            // parametre gives false.
            return parametre.Length > 0 && parametre.Split(',').Count(a => a == evrak_tipi_id) > 0;
        }

        public bool SeciliSatirSilAktif()
        {
            // Turning selected-row deletion on needs the clearing permission, turning it off is
            // always allowed, and the method returns false only when it is refused.
            if (!SeciliSatirSil)
            {
                if (!PermissionService.IslemTemizleme)
                {
                    return false;
                }
                SeciliSatirSil = true;
            }
            else
            {
                SeciliSatirSil = false;
            }
            return true;
        }

        public void Add(string textCode, double amount = -1, bool tempSave = true, double Price = -1, double DiscountTotal = -1, int TaxRate = -1, int LotId = -1, List<string> ProductSerials = null, int DepoId = -1, int PlasiyerId = -1, int SorumlulukMerkezi_Id = -1, double Indirim_Oran = -1, int Beden_Id = -1, string SatirAciklama = null)
        {
            // An amount of -1 becomes a null quantity for Add2, and the trailing arguments take
            // their own -1 and null defaults.
            double? miktar = amount != -1 ? amount : (double?)null;
            Add2(textCode, miktar, tempSave, Price, DiscountTotal, TaxRate, LotId, ProductSerials, DepoId, PlasiyerId, SorumlulukMerkezi_Id, Indirim_Oran, Beden_Id, SatirAciklama, -1, null);
        }

        public void Log(string mesaj)
        {
            // Entries are written only in Test mode.
            if (Test)
            {
                mesaj = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " | " + mesaj + Environment.NewLine;
                // The file name joins year, month and day without zero padding in the working
                // directory, and each entry ends with two line breaks because one was already
                // appended above.
                File.AppendAllText(string.Format("log{0}{1}{2}.brk", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day), mesaj + Environment.NewLine);
            }
        }
    }
}
