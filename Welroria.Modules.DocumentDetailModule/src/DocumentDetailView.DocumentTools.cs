/*
 * Context-menu handlers for the document list form. Most handlers read either SelectedDocument or
 * the rows selected in metroDocumentDetail, build a query object, pass it to EVRAK, CARILER,
 * DEVRAK or an AddonService module, and report the result through WelroriaMessage. Handlers that
 * loop over several rows collect error texts: one error is shown as a message, and several are
 * handed to ExportModule when that module is present. The handlers share form state:
 * SelectedDocument, property (customer code and updating-user filter), Report, productDetail and
 * AltTusuBasildi. contextMenu_Opened runs when the menu opens and sets which items are visible.
 */
#region

using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Data.Dapper;
using Welroria.Business.Data.Dapper.Model.EVRAK;
using Welroria.Business.Data.Model.Cari;
using Welroria.Business.Data.Model.Evrak;
using Welroria.Business.Reports.Dapper;
using Welroria.Business.Templates;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Invoice;
using Welroria.Domain.Model.Model.Kargo.WS;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Localization.Properties;
using Welroria.Modules.DocumentDetailModule.Model;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using MetroFramework.Controls;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace Welroria.Modules.DocumentDetailModule
{
    public partial class DocumentDetailView : MetroForm
    {
        /// <summary>
        /// Creates the e-invoice for the selected document, then requests an online preview of it
        /// and opens the preview HTML file from disk. Both CreateEInvoice calls run with the
        /// offline e-invoice parameter forced on.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            // The current value is captured first so that the finally block can put it back after
            // both calls have run.
            bool oldMode = AppServices.ParametreService.eFaturaOffline;
            if (!oldMode)
            {
                AppServices.ParametreService.eFaturaOffline = true;
            }

            try
            {
                if (SelectedDocument == null)
                {
                    return;
                }


                // The first call has Preview false and produces the invoice itself. If it fails,
                // the preview is never requested.
                QEInvoiceResponse ret = AddonService.EInvoiceOperationModule.CreateEInvoice(new QEInvoiceOperationQuery()
                {
                    Preview = false,
                    DocumentId = SelectedDocument.DocumentId
                });
                if (!ret.Successful)
                {
                    WelroriaMessage.PopUpMessage("e-Fatura'da hata oluştu çıktı alınamıyor." + ret.ErrorMessage);
                }
                else
                {
                    // The second call asks for a preview with Online set and with
                    // OnIzlemeYaziIptal and GonderimKontroluYapilmasin switched on. A failure here
                    // is reported as a preview error, and the message says the invoice data was
                    // already saved by the first call.
                    ret = AddonService.EInvoiceOperationModule.CreateEInvoice(new QEInvoiceOperationQuery()
                    {
                        OnIzlemeYaziIptal=true,
                        GonderimKontroluYapilmasin=true,
                        Preview = true,
                        Online = true,
                        DocumentId = SelectedDocument.DocumentId
                    });
                    if (ret.Successful)
                    {
                        WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                        // PreviewHtml only decides whether to open anything. The file that is
                        // opened comes from GetEInvoiceHtmlFilePath, not from the response text.
                        if (ret.PreviewHtml != null && ret.PreviewHtml.Length > 0)
                        {
                            string filePath = AddonService.EInvoiceOperationModule.GetEInvoiceHtmlFilePath();
                            if (File.Exists(filePath))
                            {

                                // Process.Start on a file path opens it with the program the shell
                                // associates with its extension.
                                Process.Start(filePath);
                            }
                            else
                            {
                                WelroriaMessage.Show(this, "Dosya bulunamadı.");
                            }
                        }
                    }
                    else
                    {
                        WelroriaMessage.Show(this, "Fatura bilgileri kaydedildi. Fatura görüntüsü alınırken hata : "+ret.ErrorMessage);

                    }
                }
            }
            catch (Exception ex)
            {
                // An exception from either CreateEInvoice call, or from opening the file, ends up
                // here. The finally block still runs afterwards.
                WelroriaMessage.Show(this, Resources.Message_IslemBasarisiz + ex.Message);
            }
            finally
            {
                // The flag is restored only when this handler turned it on; if it was already on,
                // it is left unchanged. The restore sits in finally, so the early return above
                // does not skip it.
                if (!oldMode)
                {
                    AppServices.ParametreService.eFaturaOffline = oldMode;
                }
            }
        }

        /// <summary>
        /// Moves the selected document to another customer, chosen through the customer module's
        /// search dialog. It does nothing when that module is absent or the search returns null.
        /// </summary>
        private void cARİDEĞİŞTİRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AddonService.CustomerModule != null)
            {
                VIEW_CARI ret = AddonService.CustomerModule.ShowSearch();
                if (ret != null)
                {
                    // Rapor_CariId, when set, takes precedence over a lookup by the document's
                    // CariKodu. This id is the customer being replaced (DegistirilecekCari_Id),
                    // while ret.Id is the new one.
                    int cari_Id = Rapor_CariId ?? CARILER.GetirCariId(SelectedDocument.CariKodu);
                    string cariAdi = CARILER.GetirUnvan(cari_Id);

                    string yeniAdi = ret.Unvan;
                    string soru = String.Format("{0} cari kaydı {1} ünvanlı cari ile değiştirilecektir. Onaylıyor musunuz?", cariAdi, yeniAdi);
                    // The change is sent only when the user confirms with OK. Any other answer
                    // leaves the document untouched.
                    if (WelroriaMessage.Show(this, soru, "Bilgi") == DialogResult.OK)
                    {
                        REvrakCariDegistir sonuc = EVRAK.EvrakCariDegistir(new QEvrakCariDegistir()
                        {
                            Evrak_Id = SelectedDocument.DocumentId,
                            DegistirilecekCari_Id = cari_Id,
                            Cari_Id = ret.Id
                        });
                        if (sonuc.Basarili)
                        {
                            WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                        }
                        else
                        {
                            WelroriaMessage.Show(this, sonuc.HataMesaj);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds one portal link per selected row that has a non-empty EFatura_Guid. Each link is
        /// built from the active branch's tax number and the row's GUID, and the links are
        /// separated by newlines. Rows without a GUID are skipped.
        /// </summary>
        private void eFATURALİNKGÖNDERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SelectedDocument != null)
            {
                string clipboarItems = "";
                foreach (DataGridViewRow item in metroDocumentDetail.SelectedRows)
                {
                    DocumentDetail selectedRow = item.DataBoundItem as DocumentDetail;
                    if (selectedRow.EFatura_Guid != null && selectedRow.EFatura_Guid.Length > 0)
                    {
                        string linkAdress = $"http://einvoice-portal.example/{AppServices.AktifSube.VergiNumarasi}/{selectedRow.EFatura_Guid}";
                        if (linkAdress != null)
                        {
                            clipboarItems += linkAdress + Environment.NewLine;
                        }

                    }
                }

                // The clipboard receives all links in one text. For example, two selected rows
                // with GUIDs give two lines.
                Clipboard.SetText(clipboarItems);
                WelroriaMessage.PopUpMessage("Hafızaya kopyalandı.");
            }
        }

        /// <summary>
        /// Maps every product line in productDetail to a QEvrakZip and places the string returned
        /// by EvrakZipOlustur on the clipboard. YeniKartAcilsin is true only for lines whose
        /// Kart_Turu is 0. KdvOran is passed as text.
        /// </summary>
        private void eVRAKKOPYALAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string ret = EVRAK.EvrakZipOlustur(productDetail.Select(a => new QEvrakZip()
            {
                YeniKartAcilsin = a.Kart_Turu == 0,
                Barkod = a.Barkod,
                Birim = a.EvrakBirim,
                Fiyat = a.VergiliFiyat,
                Kdv = a.KdvOran.ToString(),
                Kod = a.StokKod,
                Kur = a.Kur,
                Miktar = a.EvrakMiktar,
                ParaBirimi = a.DovizCinsi,
                UrunAdi = a.Aciklama
            }).ToList());
            Clipboard.SetText(ret);
            WelroriaMessage.PopUpMessage("Hafızaya alındı.");
        }

        /// <summary>
        /// Writes an HR file for the EVRAK_HIZLI_SATIS documents in Report. Each document carries
        /// its payments and product lines.
        /// </summary>
        private void hRDOSYASIOLUŞTURToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var documents = Report.Documents.Where(r => r.DocumentTypeId == (int)EVRAK_TURLERI.EVRAK_HIZLI_SATIS).ToList();

            foreach (var item in documents)
            {
                // Product lines are loaded on demand through Reports.DocumentDetail and stored on
                // the document. The mapping below reads DocumentProductDetail directly, so it
                // needs them filled in.
                if (item.DocumentProductDetail == null)
                {
                    var query = Welroria.Business.Reports.Dapper.Reports.DocumentDetail(item);
                    item.DocumentProductDetail = query.DocumentProductDetail;
                }
            }

            List<QHREvrak> evraklar = documents.Where(r => r.DocumentTypeId == (int)EVRAK_TURLERI.EVRAK_HIZLI_SATIS).Select(a => new QHREvrak()
            {
                Kullanici_Id = a.Kullanici_Id,
                FisNo = a.DocumentId,
                Odeme = Report.Payments.Where(s => s.EvrakId == a.DocumentId).Select(r => new QHROdeme()
                {
                    Nakit = r.Nakit > 0,
                    Tutar = r.Total
                }).ToList(),
                Tarih = a.Date,
                TerminalNo = 1,
                Toplam = a.Total,
                Urunler = a.DocumentProductDetail.Select(s => new QHRUrun()
                {
                    Barkod = string.IsNullOrEmpty(s.Barkod) ? s.StokKod : s.Barkod,
                    Miktar = s.AnaMiktar,
                    Tutar = s.VergiliTutar - s.IndirimTutar
                }).ToList()
            }).ToList();

            // When no EVRAK_HIZLI_SATIS document is present, no file is written and the user is
            // told so.
            if (evraklar.Count > 0)
            {
                string icerik = EVRAK.HRDosyasiOlustur(evraklar);
                // The file name uses the first document's date as two-digit day, month and year
                // (ddMMyy), so documents from several days still land in one file named after the
                // first.
                string tarih = evraklar[0].Tarih.ToString("ddMMyy");
                string yol = Environment.CurrentDirectory + "\\HR" + tarih + ".001";

                // WriteAllText replaces an existing file of the same name in the current
                // directory.
                File.WriteAllText(yol, icerik);
                WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
            }
            else
            {
                WelroriaMessage.Show(this, "Aktarılacak evrak bulunamadı");
            }
        }

        /// <summary>
        /// Reads a file picked by the user as text and lets GndSalesEvrakOlustur create documents
        /// from it. An empty ErrorMessage list counts as success.
        /// </summary>
        private void gTFDOSYASIALToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                RGNDSalesEvrakOlustur ret = EVRAK.GndSalesEvrakOlustur(File.ReadAllText(dialog.FileName));
                if (ret.ErrorMessage.Count == 0)
                {
                    WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                }
                else
                {
                    // When there are errors but no ExportModule, nothing is shown to the user.
                    if (AddonService.ExportModule != null)
                    {
                        AddonService.ExportModule.Export<string>(ret.ErrorMessage, "", null);
                    }
                }
            }
        }
        


        /// <summary>
        /// With AltTusuBasildi set, opens the printer field settings for this grid instead of
        /// sending. Otherwise it sends an SMS for the selected document through the dynamic print
        /// service.
        /// </summary>
        private void sMSGÖNDERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AltTusuBasildi)
            {
                // The field list starts with every grid column, using its internal name and its
                // header text.
                List<QTabloAlanlar> tabloAlanlari = new List<QTabloAlanlar>();
                foreach (DataGridViewColumn item in metroDocumentDetail.Columns)
                {
                    tabloAlanlari.Add(new QTabloAlanlar
                    {
                        AlanAdi = item.Name,
                        AlanGorunurAdi = item.HeaderText,
                        TekSatirliAlan = false
                    });
                }

                // Customer fields are added with a "Cari" prefix, so a column Unvan becomes
                // CariUnvan. Fields whose value renders as "-1" are skipped. When the customer is
                // not found, the settings dialog is not opened at all.
                TBL_CARI cari = CARILER.Getir(SelectedDocument.CariKodu);
                if (cari != null)
                {
                    DataTable __lc_table_tek_satir = Converting.LINQToDataTable(new List<TBL_CARI>() { cari });

                    foreach (DataColumn item in __lc_table_tek_satir.Columns)
                    {
                        string value = __lc_table_tek_satir.Rows[0][item] == null ? "" : __lc_table_tek_satir.Rows[0][item].ToString();
                        if (value != "-1")
                        {
                            string columnNameNew = "Cari" + item.ColumnName;
                            tabloAlanlari.Add(new QTabloAlanlar
                            {
                                AlanAdi = columnNameNew,
                                AlanGorunurAdi = columnNameNew,
                                TekSatirliAlan = false
                            });
                        }
                    }

                    AddonService.SettingsModule.YaziciAyarlar(new QYaziciAyarlar()
                    {
                        FormAdi = this.Name,
                        TabloAdi = metroDocumentDetail.Name,
                        TabloAlanlar = tabloAlanlari
                    });
                }

            }
            else
            {
                // The single-row table created here is not passed on. The service receives
                // __lc_table_cok_satir as both its single-row and multi-row table.
                DataTable __lc_table_tek_satir = new DataTable();
                DataTable __lc_table_cok_satir = null;
                if (WelroriaMessage.Show(this, "SMS gönderilmesini kabul ediyor musunuz?", "Bilgi") == DialogResult.OK)
                {
                    // Builds a one-row table from SelectedDocument, using only the column names
                    // that GridViewTemplate.ViewColumnNames returns for the grid.
                    __lc_table_cok_satir = new List<DocumentDetail>(new DocumentDetail[] { SelectedDocument }).LINQToDataTable(GridViewTemplate.ViewColumnNames(metroDocumentDetail));
                    if (SelectedDocument.CariKodu != null && SelectedDocument.CariKodu.Length > 0)
                    {
                        TBL_CARI cari = CARILER.Getir(SelectedDocument.CariKodu);
                        if (cari != null)
                        {
                            DataTable dtts = Converting.LINQToDataTable(new List<TBL_CARI>() { cari });
                            foreach (DataColumn item in dtts.Columns)
                            {
                                string value = dtts.Rows[0][item] == null ? "" : dtts.Rows[0][item].ToString();
                                if (value != "-1")
                                {
                                    string columnNameNew = "Cari" + item.ColumnName;
                                    // Each customer field, except those rendering as "-1", is
                                    // appended as a column named with the "Cari" prefix and filled
                                    // into the table's only row. This keeps the names the same as
                                    // those offered in the settings path above.
                                    __lc_table_cok_satir.Columns.Add(new DataColumn()
                                    {
                                        Namespace = columnNameNew,
                                        ColumnName = columnNameNew
                                    });

                                    __lc_table_cok_satir.Rows[0][columnNameNew] = value;
                                }
                            }
                        }

                        {
                            // TelefonKolonAdi is built with the same "Cari" prefix as the appended
                            // customer columns, so it names one of those columns. SMS set to true
                            // marks this as an SMS send rather than a print.
                            RTabloYazdir sonuc = AddonService.DynamicPrintOperationService.TabloYazdir(new QTabloYazdir()
                            {
                                TelefonKolonAdi = "Cari"+ Resources.Ekran_MusteriArama_Sepet_Telefon,
                                CokSatirliTablo = __lc_table_cok_satir,
                                FormAdi = this.Name,
                                TabloAdi = metroDocumentDetail.Name,
                                TekSatirliTablo = __lc_table_cok_satir,
                                SMS = true
                            });

                            // On failure the service's error text is shown and the handler
                            // returns.
                            if (!sonuc.Basarili)
                            {
                                WelroriaMessage.Show(this, sonuc.HataMesaj);
                                return;
                            }
                        }
                    }
                    else
                    {
                        // Reached when the document has no customer code, for example when the
                        // customer code column is not loaded in the grid.
                        WelroriaMessage.Show(this, "Cari kodu bulunamadı. Cari Kodu isimli kolonu açtıktan sonra tekrar deneyin.");
                    }
                }
            }
        }

        /// <summary>
        /// Sends every selected row's DocumentId, together with property.CustomerCode, to
        /// EvrakVadeDegistir. No Vade_Tarih is set on the query.
        /// </summary>
        private void yAŞLANDIRMARAPORUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (property.CustomerCode == null)
            {
                WelroriaMessage.Show(this, "Cari tespit edilemedi.");
            }

            QEvrakCariVadeDegistir query = new QEvrakCariVadeDegistir()
            {
                EvrakId = new List<int>()
            };

            // Each selected row's DocumentId is taken from the DocumentDetail bound to that row.
            foreach (DataGridViewRow item in metroDocumentDetail.SelectedRows)
            {
                DocumentDetail selectedRow = item.DataBoundItem as DocumentDetail;
                query.EvrakId.Add(selectedRow.DocumentId);
            }

            query.Cari_Kodu = property.CustomerCode;

            REvrakVadeDegistir ret = CARILER.EvrakVadeDegistir(query);
            if (ret.Basarili)
            {
                WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
            }
            else
            {
                WelroriaMessage.Show(this, ret.HataMesaj);
            }
        }

        /// <summary>
        /// Changes the due date of SelectedDocument only, with the date picked in DateControlView.
        /// If the view is absent or returns null, Vade_Tarih stays unset and the request is still
        /// sent.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            if (property.CustomerCode == null)
            {
                WelroriaMessage.Show(this, "Cari tespit edilemedi.");
            }

            QEvrakCariVadeDegistir query = new QEvrakCariVadeDegistir()
            {
                EvrakId = new List<int>()
            };

            DateTime? yeniVade = null;
            if (AddonService.DateControlView != null)
            {
                // The end date is hidden, so only StartDate is used as the new due date.
                QDateControlResponse date = AddonService.DateControlView.Show(new QDateControlQuery()
                {
                    EndDateVisible = false
                });

                if (date != null)
                {
                    yeniVade = date.StartDate;
                    query.Vade_Tarih = yeniVade;
                }
            }

            query.EvrakId.Add(SelectedDocument.DocumentId);

            query.Cari_Kodu = property.CustomerCode;

            REvrakVadeDegistir ret = CARILER.EvrakVadeDegistir(query);
            if (ret.Basarili)
            {
                WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
            }
            else
            {
                WelroriaMessage.Show(this, ret.HataMesaj);
            }
        }

        /// <summary>
        /// Toggles the filter on the updating user. When a filter is set, it is cleared and the
        /// list is refreshed if the user agrees. Otherwise a user is picked from a list of names
        /// and the filter is set.
        /// </summary>
        private void gÜNCELLEYENKULLANICIFİLTRELEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (property.Guncelleyen_Kullanici_Id != null)
            {
                property.Guncelleyen_Kullanici_Id = null;

                if (WelroriaMessage.Show(this, "Liste yenilensin mi?", "Bilgi") == DialogResult.OK)
                {
                    Refresh();
                }
            }
            else
            {

                if (AddonService.OptionsView != null)
                {
                    var getir = KULLANICILAR.GetUsers();

                    // The options view gets only display names. A null return means nothing was
                    // picked.
                    string selecUserName = AddonService.OptionsView.OpenDynamicOptions(getir.Select(x => x.AdSoyad).ToList());
                    if (selecUserName != null)
                    {
                        // The user is matched back by AdSoyad. If two users share a name,
                        // FirstOrDefault takes the first one in GetUsers order.
                        var selecUser = getir.Where(x => x.AdSoyad == selecUserName).FirstOrDefault();
                        if (selecUser != null)
                        {
                            // The menu caption shows the filtered user's name, so the active
                            // filter is visible.
                            metroMenu.Text = selecUser.AdSoyad;
                            metroMenu.TabIndex = 1;
                            // The filter id is stored before Refresh runs, so Refresh sees the new
                            // value.
                            property.Guncelleyen_Kullanici_Id = selecUser.Id;

                            Refresh();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finalizes again the selected Sayım documents whose DocumentType text does not contain
        /// "KESİNLEŞMEMİŞ". It reports progress in the Wait window and gathers error texts for
        /// export.
        /// </summary>
        private void sAYIMTARİHİNEGÖRESONUÇLARIKESİNLEŞTİRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<QSayimKesinlestir> list = new List<QSayimKesinlestir>();
            foreach (DataGridViewRow item in metroDocumentDetail.SelectedRows)
            {
                DocumentDetail selectedRow = item.DataBoundItem as DocumentDetail;
                if (selectedRow.DocumentTypeId == (int)EVRAK_TURLERI.Sayım && !selectedRow.DocumentType.Contains("KESİNLEŞMEMİŞ"))
                {
                    list.Add(new QSayimKesinlestir()
                    {
                        Evrak_Id = selectedRow.DocumentId,
                        Tarih = selectedRow.Date
                    });
                }
            }

            // The documents are processed in ascending Tarih order, so an earlier count is always
            // finalized before a later one.
            list = list.OrderBy(a => a.Tarih).ToList();
            // The confirmation shows the number of matching documents, and it is asked even when
            // that number is zero.
            string soru = list.Count.ToString() + " adet sayım tekrar kesinleştirilecektir?";
            if (WelroriaMessage.Show(this, soru, "Bilgi") == DialogResult.OK)
            {
                List<string> errors = new List<string>();
                Wait.Show();
                int sira = 0;
                foreach (var item in list)
                {
                    sira++;
                    // The progress text reads like "3/10": the current position out of the total.
                    Wait.Message = sira.ToString() + "/" + list.Count.ToString();
                    RSayimTekrarKesinlestir ret = DEVRAK.SayimTekrarKesinlestir(item.Evrak_Id);
                    if(ret.HataMesaj.Count>0)
                    errors.AddRange(ret.HataMesaj);
                }
                // Wait is closed only after the loop ends. An exception thrown inside the loop
                // would skip this step.
                Wait.Close();

                if (AddonService.ExportModule != null && errors.Count > 0)
                {
                    AddonService.ExportModule.Export<string>(errors, "", new List<string>());
                }
            }
        }
        /// <summary>
        /// Creates a cargo shipment for each selected row whose type and return flag (Iade equal to
        /// 1) DocumentOutput accepts. The returned carrier and tracking number are stored on the
        /// document.
        /// </summary>
        private void kARGOLAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AddonService.KargoModule != null)
            {
                int sonuc = 0;
                List<string> hatalar = new List<string>();
                foreach (DataGridViewRow item in metroDocumentDetail.SelectedRows)
                {
                    DocumentDetail selectedRow = item.DataBoundItem as DocumentDetail;
                    if (EVRAK.DocumentOutput((EVRAK_TURLERI)selectedRow.DocumentTypeId, selectedRow.Iade == 1))
                    {
                        RWSGonderiOlustur ret = AddonService.KargoModule.GonderiOlustur(new Welroria.Domain.Model.Model.Kargo.QEvrakGonderiOlustur()
                        {
                            Evrak_Id = selectedRow.DocumentId
                        });
                        // A null Hata_Mesaj means the shipment was created.
                        if (ret.Hata_Mesaj == null)
                        {
                            // The Degistirildi flags tell EvrakBilgiDuzenle which fields to
                            // update. Only rows where both the shipment and this save succeed are
                            // counted in sonuc.
                            if (EVRAK.EvrakBilgiDuzenle(selectedRow.DocumentId, new QInvoice()
                            {
                                Kargo = ret.Kargo,
                                KargoDegistirildi = true,
                                KargoNumarasi = ret.Kargo_Takip_Numarasi,
                                KargoNumarasiDegistirildi = true
                            }).Basarili)
                            {
                                sonuc++;
                            }
                        }
                        else
                        {
                            hatalar.Add(ret.Hata_Mesaj);
                        }
                    }
                }

                // One error is shown directly. Two or more are exported as a list when
                // ExportModule exists.
                if (hatalar.Count == 1)
                {
                    WelroriaMessage.Show(this, hatalar[0]);
                }
                else if (hatalar.Count > 1)
                {
                    if (AddonService.ExportModule != null)
                    {
                        AddonService.ExportModule.Export<string>(hatalar, "", new List<string>());
                    }
                }

                if (sonuc > 0)
                {
                    WelroriaMessage.Show(this, sonuc.ToString() + " adet kargo gönderimi başarılı");
                }
            }
        }
        /// <summary>
        /// Asks for confirmation with the number of selected rows, then queries the cargo status of
        /// each eligible row and saves it on the document. Progress is shown in the Wait window.
        /// </summary>
        private void toolKargoDurumSorgula_Click(object sender, EventArgs e)
        {
            if (AddonService.KargoModule != null)
            {
                int sonuc = 0;
                List<string> hatalar = new List<string>();
                // The count covers all selected rows, including those that DocumentOutput later
                // skips, so the "n/total" progress text counts skipped rows too.
                int kayitSayisi = metroDocumentDetail.SelectedRows.Count;
                string soru = kayitSayisi.ToString() + " adet kargo durumu sorgulanacaktır. Kabul ediyor musunuz?";
                if (WelroriaMessage.Show(this, soru, "Bilgi") == DialogResult.OK)
                {
                    Wait.Show();
                    Wait.Message = "Seçili kargo durumları sorgulanıyor...";
                    int sira = 0;
                    foreach (DataGridViewRow item in metroDocumentDetail.SelectedRows)
                    {
                        sira++;
                        Wait.Message = sira.ToString() + "/" + kayitSayisi.ToString();
                        DocumentDetail selectedRow = item.DataBoundItem as DocumentDetail;
                        if (EVRAK.DocumentOutput((EVRAK_TURLERI)selectedRow.DocumentTypeId, selectedRow.Iade == 1))
                        {
                            RWSGonderiDurumu durum = AddonService.KargoModule.GonderiDurumu(new Welroria.Domain.Model.Model.Kargo.WS.QGonderiDurumu()
                            {
                                Kargo_Takip_Numarasi = selectedRow.KargoTakipNumarasi,
                                Evrak_Id = selectedRow.DocumentId
                            });
                            if (durum.Hata_Mesaj == null)
                            {
                                // The stored status combines the receiving person and the status
                                // text with a space, for example a receiver's name followed by the
                                // delivery state.
                                if (EVRAK.KargoDurumSorgula(selectedRow.DocumentId, new QKargoDurum()
                                {
                                    Kargo_Takip_Numarasi = durum.Kargo_Takip_Numarasi,
                                    Desi = durum.Desi,
                                    Kargo_Durum = durum.TeslimAlanKisi + " " + durum.Kargo_Durumu,
                                    Kargo_Takip_URL = durum.Kargo_Takip_URL
                                }).Basarili)
                                {
                                    sonuc++;
                                }
                            }
                            else
                            {
                                hatalar.Add(durum.Hata_Mesaj);
                            }
                        }
                    }
                }

                // When the user declined, both lists are empty and nothing is shown.
                if (hatalar.Count == 1)
                {
                    WelroriaMessage.Show(this, hatalar[0]);
                }
                else if (hatalar.Count > 1)
                {
                    if (AddonService.ExportModule != null)
                    {
                        AddonService.ExportModule.Export<string>(hatalar, "", new List<string>());
                    }
                }

                if (sonuc > 0)
                {
                    WelroriaMessage.Show(this, sonuc.ToString() + " adet kargo durum sorgulama başarılı");
                }
            }
        }

        /// <summary>
        /// Opens the stored cargo tracking URL of the selected document through the shell.
        /// </summary>
        private void kARGOTAKİPURLAÇToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SelectedDocument == null)
            {
                return;
            }

            // A URL whose text is empty leads to a prompt to query the cargo status first.
            // Querying the status is what stores the URL.
            if (Translate.NullToString(SelectedDocument.Kargo_Takip_URL).Length > 0)
            {
                Process.Start(SelectedDocument.Kargo_Takip_URL);                
            }
            else
            {
                WelroriaMessage.Show(this, "Kargo durumunu sorgulayın. Kargo Takip sayfası bulunmuyor.");
            }
        }

        /// <summary>
        /// Closes the form with DialogResult OK, so a caller that used ShowDialog receives OK.
        /// </summary>
        private void SEC_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// With no selected document, the item's visibility keeps whatever value it had before.
        /// </summary>
        private void contextMenu_Opened(object sender, EventArgs e)
        {
            if (SelectedDocument == null)
            {
                return;
            }
            // The finalize item is shown only when the selected document's type is Sayım.
            sAYIMTARİHİNEGÖRESONUÇLARIKESİNLEŞTİRToolStripMenuItem.Visible = SelectedDocument.DocumentTypeId == (int)EVRAK_TURLERI.Sayım;

        }

    }
}
