/*
 * Implements the query side of the e-invoice module: rendering an invoice as HTML and XML files,
 * looking up tax aliases, accepting or rejecting incoming invoices, picking an exemption code,
 * creating an account from an invoice's sender, refreshing a document's e-invoice status and
 * matching invoices by hand. Several methods forward to AddonService.EInvoiceModule with
 * credentials from GetAuth and report a missing addon or a caught exception through an error field
 * instead of throwing. FaturaDurumuSorgula stores the status result in TBL_EVRAK_EFATURA_DETAY
 * with HTML-encoded HTML, and GetEInvoiceHtml reads that row back and decodes it before asking the
 * addon, so a status refresh lets later previews skip the remote call.
 */
using Welroria.Business.Data;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.EInvoice;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Persistance.Data;
using Welroria.Services.AddonService;
using Welroria.Services.LoggingService;
using Welroria.Localization.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Net;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model.Finans;

namespace Welroria.Modules.EInvoiceModule
{
    public partial class EInvoiceModule : IEInvoiceOperationModule
    {
        /// <summary>
        /// Resolves HTML in up to three steps, each tried only while Html is still null: the
        /// document's stored detail row, the addon's GetEInvoiceHtml, and for an existing document
        /// a preview built by CreateEInvoice. Any HTML obtained is also written to a file whose
        /// path is returned in File.
        /// </summary>
        public RGetEInvoiceHtmlResponse GetEInvoiceHtml(QEInvoiceDetailQuery invoiceQuery)
        {
            RGetEInvoiceHtmlResponse response = new RGetEInvoiceHtmlResponse();

            response.ErrorMessage = null;

            // A null UniqueId returns at once with a fixed message and no Html, File or Xml; the
            // document lookup below is not attempted.
            if (invoiceQuery.UniqueId == null)
            {
                response.ErrorMessage = "Fatura oluşturulmamış. Fatura oluşturduktan sonra tekrar deneyiniz.";
                return response;
            }


            response.Html = null;

            if (invoiceQuery.DocumentId > 0)
            {
                // Html is stored HTML-encoded by FaturaDurumuSorgula, so it is decoded here. Xml
                // is copied only when the caller asked for XML, and this branch is the only place
                // Xml is set.
                var evrakEFatura = Dao.Query<TBL_EVRAK_EFATURA_DETAY>(a => a.Evrak_Id == invoiceQuery.DocumentId).FirstOrDefault();
                if (evrakEFatura != null)
                {
                    response.Html = WebUtility.HtmlDecode(evrakEFatura.Html);
                    response.Xml = invoiceQuery.XML ? evrakEFatura.Xml : null;
                }
            }

            // Reached when DocumentId is zero or negative, no detail row exists, or the stored
            // Html was null.
            if (response.Html == null)
            {
                // The query is given credentials for its own print type before it is passed to the
                // addon.
                invoiceQuery.InvoiceAuth = GetAuth(invoiceQuery.InvoicePrintType);
                if (AddonService.EInvoiceModule != null)
                {
                    var testResponse = AddonService.EInvoiceModule.GetEInvoiceHtml(invoiceQuery);

                    if (testResponse.Successful)
                    {
                        response.Html = testResponse.Html;
                    }
                    else
                    {
                        // When the addon cannot render, an existing document is rebuilt as an
                        // online preview with Preview set and the OnIzlemeYaziIptal and
                        // GonderimKontroluYapilmasin flags on; if that also fails, the error
                        // reported is still the addon's, not the preview's.
                        if (invoiceQuery.DocumentId > 0)
                        {
                            var getQEInvoiceOperationQuery = new QEInvoiceOperationQuery
                            {
                                DocumentId = invoiceQuery.DocumentId,
                                Preview = true,
                                Online = true,
                                OnIzlemeYaziIptal = true,
                                GonderimKontroluYapilmasin = true

                            };
                            var response_ = CreateEInvoice(getQEInvoiceOperationQuery);

                            if (response_.Successful)
                            {
                                response.Html = response_.PreviewHtml;
                            }
                            else
                            {
                                response.ErrorMessage = testResponse.ErrorMessage;
                            }
                        }
                        else
                        {
                            response.ErrorMessage = testResponse.ErrorMessage;
                        }
                    }
                }
                else
                {
                    response.ErrorMessage = "e-Fatura Entegratör modülü yüklü değil.";
                }
            }

            // An empty string counts as no HTML, so no file is written. The path is fixed, so each
            // call overwrites the previous file; a write failure replaces any earlier ErrorMessage
            // but keeps Html in the response.
            if (response.Html != null && response.Html.Length > 0)
            {
                try
                {
                    response.File = GetEInvoiceHtmlFilePath();
                    File.WriteAllText(response.File, response.Html);
                }
                catch (Exception ex)
                {
                    response.ErrorMessage = ex.Message;
                }
            }

            // The XML file is written only when XML was requested and the stored row had XML; the
            // addon and preview paths leave Xml null.
            if (invoiceQuery.XML && response.Xml != null && response.Xml.Length > 0)
            {
                try
                {
                    response.FileXML = GetEInvoiceXMLFilePath();
                    File.WriteAllText(response.FileXML, response.Xml);
                }
                catch (Exception ex)
                {
                    response.ErrorMessage = ex.Message;
                }
            }

            return response;
        }

        /// <summary>
        /// Looks up the tax number through CariAliasGetir and flattens the result. When CariBilgi
        /// is null, EIrsaliyeAlias becomes an empty list while AliasCodes and Unvan stay null.
        /// </summary>
        public RTaxAliasCodeResponse GetTaxAliasCode(QTaxAlias taxAliasQuery)
        {
            var qCariAliasGetir = CariAliasGetir(new QCariAliasGetir
            {
                VKN = taxAliasQuery.TaxNumber
            });

            return new RTaxAliasCodeResponse
            {
                EIrsaliyeAlias = qCariAliasGetir.CariBilgi?.EIrsaliyeAlias ?? new List<string>(),
                ErrorMessage = qCariAliasGetir.HataMesaj != null ? qCariAliasGetir.HataMesaj : null,
                AliasCodes = qCariAliasGetir.CariBilgi?.Alias,
                Unvan = qCariAliasGetir.CariBilgi?.CariUnvan
            };
        }

        /// <summary>
        /// Copies only Accept, UniqueId and ReasonDescription into a new query and uses
        /// EInvoice-type credentials whatever InvoiceAuth the caller set. The addon's response
        /// object replaces the local one and is returned as is; exceptions are logged and turned
        /// into ErrorMessage.
        /// </summary>
        public REInvoiceAcceptReject AcceptReject(QEInvoiceAcceptRejectQuery eInvoiceAcceptRejectQuery)
        {
            REInvoiceAcceptReject response = new REInvoiceAcceptReject();

            try
            {
                if (AddonService.EInvoiceModule != null)
                {
                    var oAuth = GetAuth(EInvoicePrintType.EInvoice);

                    response = AddonService.EInvoiceModule.AcceptReject(new QEInvoiceAcceptRejectQuery
                    {
                        Accept = eInvoiceAcceptRejectQuery.Accept,
                        UniqueId = eInvoiceAcceptRejectQuery.UniqueId,
                        ReasonDescription = eInvoiceAcceptRejectQuery.ReasonDescription,
                        InvoiceAuth = oAuth
                    });
                }
                else
                {
                    response.ErrorMessage = Resources.Message_ModuleWait;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "AcceptReject", "", true);

                response.ErrorMessage = ex.Message;
            }

            return response;
        }

        /// <summary>
        /// Shows the Istisnalar dialog modally and blocks until it closes; SeciliIstisnaKodu is
        /// copied only when the user confirms with OK, otherwise the response keeps its default and
        /// ErrorMessage stays null.
        /// </summary>
        public RIstisnaListesi IstisnaListesi()
        {
            RIstisnaListesi istisnaListesi = new RIstisnaListesi();

            istisnaListesi.ErrorMessage = null;

            try
            {
                var _istisna = new Istisnalar();

                if (_istisna.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    istisnaListesi.SeciliIstisnaKodu = _istisna.SeciliIstisnaKodu;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "IstisnaListesi", "", true);
                istisnaListesi.ErrorMessage = ex.Message;
            }

            return istisnaListesi;
        }

        /// <summary>
        /// Values that already contain a hyphen pass through unchanged. Otherwise the first three
        /// characters, the two at index 5 and 6, a hyphen and the integer value of everything from
        /// index 7 are joined, which drops leading zeros: "ABC1234000000042" becomes "ABC34-42". If
        /// the tail is not an integer the input is returned unchanged.
        /// </summary>
        string GetInvoiceNumber(string invoicenumber)
        {
            if (!invoicenumber.Contains("-"))
            {
                int fisno = 0;

                if (int.TryParse(invoicenumber.Substring(7), out fisno))
                    invoicenumber = invoicenumber.Substring(0, 3) + invoicenumber.Substring(5, 2) + "-" + fisno.ToString();
            }

            return invoicenumber;
        }

        /// <summary>
        /// Fixed file name under the data path; all callers share one file, so each render
        /// overwrites the last.
        /// </summary>
        public string GetEInvoiceHtmlFilePath()
        {
            return $"{LocalSettings.DataPath}\\fatura.html";
        }

        /// <summary>
        /// The XML goes to the user's Personal special folder, not the data path used for the HTML
        /// file.
        /// </summary>
        public string GetEInvoiceXMLFilePath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/fatura.xml";
        }

        /// <summary>
        /// Creates an account from the invoice sender's fields only when no TBL_CARI row has the
        /// same tax number; a match returns a formatted error and nothing is written. The new
        /// account gets its code from CARILER.YeniBarkod and Durum set to true.
        /// </summary>
        public RCariOlustur CariOlustur(QCariOlusturSorgu cariOlusturSorgu)
        {
            RCariOlustur cariOlusturResult = new RCariOlustur();

            cariOlusturResult.HataMesaj = null;

            try
            {
                var cariKayit = Dao.Query<TBL_CARI>(a => a.VergiNumarasi == cariOlusturSorgu.Invoice.GonderenVKN).FirstOrDefault();

                if (cariKayit != null)
                {
                    cariOlusturResult.HataMesaj = string.Format(Resources.ErrorMessage_VergiNumarasindaCariVar, cariOlusturSorgu.Invoice.GonderenVKN);
                }
                else
                {
                    VIEW_CARI cariView = new VIEW_CARI();

                    cariView.CariKod = CARILER.YeniBarkod();
                    cariView.Unvan = cariOlusturSorgu.Invoice.Gonderen;
                    cariView.Adres = "";
                    cariView.VergiDairesi = cariOlusturSorgu.Invoice.GonderenVD;
                    cariView.VNo = cariOlusturSorgu.Invoice.GonderenVKN;
                    cariView.Il = cariOlusturSorgu.Invoice.GonderenIl;
                    cariView.Ilce = cariOlusturSorgu.Invoice.GonderenIlce;
                    cariView.Adres = cariOlusturSorgu.Invoice.GonderenAdres;
                    cariView.Mail = cariOlusturSorgu.Invoice.GonderenEposta;
                    cariView.Telefon = cariOlusturSorgu.Invoice.GonderenTelefon;
                    cariView.Durum = true;

                    // AddOrUpdate reports failure through its result rather than by throwing, so
                    // its ErrorMessage is appended to the returned HataMesaj.
                    var customerResult = CARILER.AddOrUpdate(cariView, null);
                    if (!customerResult.Successful)
                    {
                        cariOlusturResult.HataMesaj = "Cari oluşturulamadı. Hata : " + customerResult.ErrorMessage;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "CariOlustur", "", true);

                cariOlusturResult.HataMesaj = ex.Message;
            }

            return cariOlusturResult;
        }

        /// <summary>
        /// Refreshes one document's e-invoice status and writes it back. The status comes from the
        /// addon unless the caller supplies HTML, which is wrapped in an REInvoiceStatus without
        /// any addon call. A successful status updates the detail row, the approval fields, the
        /// invoice number and the document date in one commit; a failed one stores the error on the
        /// document.
        /// </summary>
        public REFaturaDurumuSorgula FaturaDurumuSorgula(QEFaturaDurumuSorgula faturaDurumuSorgula)
        {
            REFaturaDurumuSorgula response = new REFaturaDurumuSorgula();

            response.HataMesaj = null;

            try
            {
                if (AddonService.EInvoiceModule != null)
                {
                    var oAuth = GetAuth(faturaDurumuSorgula.EInvoicePrintType);
                    var guid = Dao.Select<TBL_EVRAK, string>(a => a.EFatura_Guid, a => a.Id == faturaDurumuSorgula.Evrak_Id).FirstOrDefault();
                    // onCin is true while the document has no approval date; it decides below
                    // whether a returned invoice number is recorded as the approval.
                    var onCin = Dao.Count<TBL_EVRAK>(a => a.Id == faturaDurumuSorgula.Evrak_Id && a.EFatura_Onay_Tarih == null) > 0;

                    var sonuc = faturaDurumuSorgula.HTML == null || faturaDurumuSorgula.HTML.Length <= 0 ? AddonService.EInvoiceModule.GetEInvoiceStatus(new QEInvoiceStatus
                    {
                        InvoiceDetail = onCin,
                        Auth = oAuth,
                        Guid = guid,
                        InvoiceType = faturaDurumuSorgula.EInvoicePrintType
                    }) : new REInvoiceStatus() { InvoiceHTML = faturaDurumuSorgula.HTML };

                    // When the message contains "bulunamadı", the lookup is retried once with the
                    // document's Evrak_Guid in place of EFatura_Guid, reusing the same credentials
                    // and print type.
                    if (!sonuc.Successful && sonuc.InvoiceMessage != null && sonuc.InvoiceMessage.Contains("bulunamadı"))
                    {
                        guid = Dao.Select<TBL_EVRAK, Guid>(a => a.Evrak_Guid, a => a.Id == faturaDurumuSorgula.Evrak_Id).FirstOrDefault().ToString();
                        onCin = Dao.Count<TBL_EVRAK>(a => a.Id == faturaDurumuSorgula.Evrak_Id && a.EFatura_Onay_Tarih == null) > 0;

                        sonuc = faturaDurumuSorgula.HTML == null || faturaDurumuSorgula.HTML.Length <= 0 ? AddonService.EInvoiceModule.GetEInvoiceStatus(new QEInvoiceStatus
                        {
                            InvoiceDetail = onCin,
                            Auth = oAuth,
                            Guid = guid,
                            InvoiceType = faturaDurumuSorgula.EInvoicePrintType
                        }) : new REInvoiceStatus() { InvoiceHTML = faturaDurumuSorgula.HTML };
                    }

                    if (sonuc.Successful)
                    {
                        var evrakEFatura = Dao.Query<TBL_EVRAK_EFATURA_DETAY>(a => a.Evrak_Id == faturaDurumuSorgula.Evrak_Id).FirstOrDefault();
                        if (evrakEFatura == null)
                            evrakEFatura = new TBL_EVRAK_EFATURA_DETAY();

                        response.HataKodu = sonuc.ErrorCode;
                        response.HataMesaj = null;
                        evrakEFatura.Evrak_Id = faturaDurumuSorgula.Evrak_Id;
                        evrakEFatura.HataKodu = response.HataKodu;
                        evrakEFatura.HataMesaj = sonuc.InvoiceMessage ?? "";
                        // Encoded here and decoded in GetEInvoiceHtml, which serves this stored
                        // HTML before contacting the addon.
                        evrakEFatura.Html = WebUtility.HtmlEncode(sonuc.InvoiceHTML);
                        evrakEFatura.Xml = sonuc.InvoiceXML;

                        // Messages of 150 characters or more are cut to their first 150; a
                        // 200-character message keeps characters 0 to 149.
                        if (evrakEFatura.HataMesaj != null && evrakEFatura.HataMesaj.Length > 149)
                            evrakEFatura.HataMesaj = evrakEFatura.HataMesaj.Substring(0, 150);

                        // One workspace collects the detail row and document changes so the single
                        // CommitChanges below saves them together; an Id of zero marks a detail
                        // row created just above.
                        IWorkspace workspace = WorkspaceFactory.Create();
                        if (evrakEFatura.Id == 0)
                            workspace.Add(evrakEFatura);
                        else
                            workspace.Refresh(evrakEFatura);

                        var sonuc_ = Dao.Query<TBL_EVRAK>(a => a.Id == faturaDurumuSorgula.Evrak_Id).FirstOrDefault();
                        if (sonuc_ != null)
                        {
                            // For an unapproved document that now has an invoice number, the
                            // approval is stamped with the current time and no user, and Fatura_No
                            // is rebuilt from the returned number by GetInvoiceNumber.
                            if (onCin && sonuc.InvoiceNumber != null)
                            {
                                sonuc_.EFatura_Onay_Tarih = DateTime.Now;
                                sonuc_.EFatura_Onay_Kullanici_Id = null;
                                sonuc_.EFatura_Fatura_Numarasi = sonuc.InvoiceNumber;

                                if (sonuc.InvoiceNumber != null)
                                    sonuc_.Fatura_No = GetInvoiceNumber(sonuc.InvoiceNumber);

                                workspace.Refresh(sonuc_);
                            }
                            else if ((sonuc_.Evrak_Tipi == (int)EVRAK_TURLERI.SatışFaturası || sonuc_.Evrak_Tipi == (int)EVRAK_TURLERI.AlışFaturası || sonuc_.Evrak_Tipi == (int)EVRAK_TURLERI.Teklif) && !sonuc_.Iade || sonuc_.Evrak_Tipi == (int)EVRAK_TURLERI.AlışFaturası && sonuc_.Iade)
                            {
                                // Applies only to non-return sales invoices, purchase invoices and
                                // quotes, and to purchase returns. For the listed error codes, or
                                // any non-zero code with no invoice number, the approval date is
                                // cleared and a new EFatura_Guid is generated unless the code is
                                // 10006; code 1163 also clears the stored e-invoice number.
                                if (sonuc.ErrorCode != 0)
                                {
                                    if (sonuc.ErrorCode == 1215 || sonuc.ErrorCode == 1230 || sonuc.ErrorCode == 1176 || sonuc.ErrorCode == 1163 || sonuc.ErrorCode == 1160 || sonuc.ErrorCode == 1150 || sonuc.InvoiceNumber == null)
                                    {
                                        sonuc_.EFatura_Onay_Tarih = null;

                                        if (sonuc.ErrorCode == 1163)
                                            sonuc_.EFatura_Fatura_Numarasi = null;

                                        if (sonuc.ErrorCode != 10006)
                                            sonuc_.EFatura_Guid = Guid.NewGuid().ToString();

                                        workspace.Refresh(sonuc_);
                                    }
                                }
                            }


                            // The document date becomes the date part of IssueDate plus the time
                            // of day from IssueTime, both read from direct children of the XML
                            // root by local name, so namespaces do not matter. A missing IssueTime
                            // converts to DateTime.MinValue and gives midnight; the document is
                            // refreshed only when the combined value differs.
                            if (sonuc.InvoiceXML != null && sonuc.InvoiceXML.Length > 0)
                            {
                                var rootElement = XElement.Parse(sonuc.InvoiceXML).Elements();

                                DateTime oEvrakTarihi = Convert.ToDateTime(rootElement.Where(a => a.Name.LocalName == "IssueDate").Select(a => a.Value).FirstOrDefault());

                                DateTime oEvrakSaat = Convert.ToDateTime(rootElement.Where(a => a.Name.LocalName == "IssueTime").Select(a => a.Value).FirstOrDefault());

                                DateTime evrakTarihi = oEvrakTarihi.Date.Add(oEvrakSaat.TimeOfDay);

                                if (sonuc_.Evrak_Tarih != evrakTarihi)
                                {
                                    sonuc_.Evrak_Tarih = evrakTarihi;
                                    workspace.Refresh(sonuc_);
                                }
                            }

                        }

                        // A failed commit keeps HataKodu from the status but sets the database
                        // save error message.
                        if (!workspace.CommitChanges())
                        {
                            response.HataMesaj = Resources.ErrorMessage_DBSaveError;
                        }
                    }
                    else
                    {
                        // On a failed status the error goes into the response and onto the
                        // document's EFatura_Hata_Mesaj, saved through its own workspace.
                        response.HataMesaj = sonuc.ErrorMessage;

                        var sonuc_ = Dao.Query<TBL_EVRAK>(a => a.Id == faturaDurumuSorgula.Evrak_Id).FirstOrDefault();
                        if (sonuc_ != null)
                        {
                            sonuc_.EFatura_Hata_Mesaj = response.HataMesaj;
                            IWorkspace workspace = WorkspaceFactory.Create();
                            workspace.Refresh(sonuc_);
                            workspace.CommitChanges();
                        }
                    }
                }
                else
                {
                    response.HataMesaj = Resources.Message_ModuleWait;
                }

            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "FaturaDurumuSorgula", "", true);
                response.HataMesaj = ex.Message;
            }

            return response;
        }

        /// <summary>
        /// Lists the names from SORUMLULUK_MERKEZI.Getir(null). If an empty name is present, one
        /// occurrence is moved to the front, so ["A", "", "B"] becomes ["", "A", "B"]; otherwise
        /// the list keeps its source order.
        /// </summary>
        public List<string> GetirSorumlulukMerkezi()
        {
            var list = SORUMLULUK_MERKEZI.Getir(null).Select(x => x.SorumlulukMerkeziAdi).ToList();

            if (list.Contains(string.Empty))
            {
                list.Remove(string.Empty);
                list.Insert(0, string.Empty);
            }

            return list;
        }

        /// <summary>
        /// Delegates matching to EVRAK.EFaturaEvrakEslestir and returns only its HataMesaj; any
        /// other fields of that result are dropped.
        /// </summary>
        public REFaturaManuelFaturaEslestir ManuelFaturalariEslestir(QEFaturaManuelFaturaEslestir eFaturaManuelFaturaEslestir)
        {
            REFaturaManuelFaturaEslestir eFaturaManuelFaturaEslestirRes = new REFaturaManuelFaturaEslestir();

            var sonuc = EVRAK.EFaturaEvrakEslestir(eFaturaManuelFaturaEslestir);

            eFaturaManuelFaturaEslestirRes.HataMesaj = sonuc.HataMesaj;

            return eFaturaManuelFaturaEslestirRes;
        }
    }
}
