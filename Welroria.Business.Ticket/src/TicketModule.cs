/*
 * Keeps restaurant table bills in step with the sales screen. LoadTicketItems claims a table
 * through KullaniciAta and turns its stored rows into ticket items. SaveChanges writes added,
 * merged, reduced and deleted lines in one commit, can record reductions as cancel or waste
 * documents, sends new and cancel lines to WriterKitchen and releases the table.
 * WriterDocumentClick reloads the bill, totals it, marks printed rows with status 2 and prints it,
 * while ChangedTable and ChangedTableProduct move whole bills or chosen rows between tables. The
 * AppServices.RestoranUrunler cache, filled by LoadTicketItems, and the parameter service's daily
 * slip counter are shared between calls.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Ticket.Model;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Table;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Ayar;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Kullanıcı;
using Welroria.Infrastructure.Data.Model.Masa;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.LoggingService;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;

namespace Welroria.Business.Ticket
{
    /// <summary>
    /// Has no fields of its own; each method reads settings and the logged-in user from
    /// AppServices, queries through Dao and writes through a workspace, so one instance can serve
    /// any table.
    /// </summary>
    public class TicketModule
    {

        /// <summary>
        /// Returns true only when the row commit, any cancel and waste documents and the kitchen
        /// call all get through; any exception is logged and gives false. WriterKitchen catches its
        /// own errors, so a failed kitchen print still lets this return true. The steps run in a
        /// fixed order: rows are queued, documents are built, the table header is updated, the
        /// workspace is committed, documents are saved, and only then is the kitchen told and the
        /// table released.
        /// </summary>
        public bool SaveChanges(QSaveQuery saveQuery)
        {
            try
            {
                // This is the caller's own list, not a copy: the AddRange after the commit appends
                // cancel items to it, and flags changed on its items here and in WriterKitchen are
                // seen by the caller through the same item objects.
                List<QTicketItem> ticketItems = saveQuery.TicketItems;
                #region Validator and returner
                // An empty list saves nothing and only releases the table's active user.
                if (ticketItems.Count == 0)
                {
                    // Passing no user id takes the release path in KullaniciAta, which clears the
                    // table's active user whoever holds it; no order rows are read or written on
                    // this path.
                    KullaniciAta(null, saveQuery.TableId, false, saveQuery.User);
                    return true;
                }

                #endregion
                // Every add, update and delete queued below goes on this one workspace and is
                // written together by one of the CommitChanges calls further down.
                IWorkspace workspace = WorkspaceFactory.Create();
                // Reductions of ordinary lines go here and later become cancel document lines and
                // negative kitchen lines; reductions of lines flagged Zaiyat go to the next list
                // and become waste document lines only, with no kitchen line.
                List<QTicketItem> ticketItemsForCancelDocumentCreate = new List<QTicketItem>();
                List<QTicketItem> favorTicketItemCancelDocumentCreate = new List<QTicketItem>();
                // Without a user in the query, the logged-in user's id, store, branch and password
                // are copied; the id is stamped on new rows and the store id picks the store name
                // on document lines.
                QUser User = saveQuery.User;
                if (User == null)
                {
                    User = new QUser()
                    {
                        Id = AppServices.CurrentLoggedInUser.Id,
                        Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id,
                        Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id,
                        Sifre = AppServices.CurrentLoggedInUser.Sifre
                    };
                }
                int TableId = saveQuery.TableId;

                // The next order number is one above the highest SiparisId on this table; an empty
                // table gives 0 + 1 = 1.
                int OrderNumber = Dao.Query<TBL_MASA_HAREKET>((TBL_MASA_HAREKET x) => x.MasaId == TableId).Select(delegate (TBL_MASA_HAREKET x)
                {
                    return x.SiparisId;
                }).OrderByDescending(delegate (int x)
                {
                    return x;
                }).FirstOrDefault() + 1;
                // Only new lines (OrderId 0) or lines flagged as changed are written; untouched
                // loaded lines are skipped.
                List<QTicketItem> ticketItemsExecuted = ticketItems.Where((QTicketItem x) => x.OrderId == 0 || x.Updated).ToList();
                // Rows that this pass changes or deletes (the saved lines written here) are left out
                // of the merge lookup below, so a merge never overwrites their change.
                List<int> deleteId = ticketItemsExecuted.Where((QTicketItem x) => x.Id > 0).Select((QTicketItem x) => x.Id).ToList();
                // Waste reductions add their Ids here too, so a reduced waste line drops out of
                // the kitchen list even though no cancel line replaces it there.
                List<int> cancelAmountTicketItemId = new List<int>();

                // Each visited line takes one of two paths: an Id of zero or below inserts or
                // merges a row, otherwise a line flagged Updated rewrites, shrinks or deletes its
                // stored row.
                foreach (QTicketItem ticketItem in ticketItemsExecuted)
                {
                    #region Ticket items to save
                    // The new row object is built for every line but only queued by the add below,
                    // for a new line with a positive quantity that was not merged; on the update
                    // path it is left unused.
                    TBL_MASA_HAREKET movement = new TBL_MASA_HAREKET();
                    // Notes are joined with commas, e.g. the notes "no ice" and "lemon" give "no
                    // ice,lemon"; a null note list leaves the text empty, and the trailing comma
                    // from the loop is cut off below.
                    string Description = "";
                    if (ticketItem.Description != null)
                    {
                        ticketItem.Description.ForEach(delegate (string x)
                        {
                            Description += $"{x},";
                        });
                        if (Description.EndsWith(","))
                        {
                            Description = Description.Substring(0, Description.Length - 1);
                        }
                    }
                    // A line whose Id is zero or below has no stored row yet, so it is inserted or
                    // merged rather than looked up.
                    if (ticketItem.Id <= 0)
                    {
                        movement.SonKullanmaTarihi = ticketItem.SonKullanmaTarih;
                        // All new lines of one save share the same order number, so the lines sent
                        // together count as one order on the table.
                        movement.SiparisId = OrderNumber;
                        movement.AdisyonId = 1;
                        // New rows start at status 1; WriterDocumentClick later stores status 2 on
                        // printed rows, and WriterKitchen sets status 2 on the items it sends and
                        // skips items already at 2.
                        movement.DurumId = 1;
                        movement.Fiyat = ticketItem.Price;
                        // A complimentary line (İKRAM, a 100 % discount) is marked, so it is not
                        // merged with a charged line of the product below.
                        movement.Ikram = ticketItem.DiscountRate == 100;
                        movement.Indirim_Tutar = 0.0;
                        movement.KayitTarih = DateTime.Now;
                        // The stored row takes the saving user, which may differ from the item's
                        // own UserId that AddTicketItemProduct filled from the logged-in user.
                        movement.KullaniciId = User.Id;
                        movement.KdvOran = ticketItem.TaxRate;
                        movement.MasaId = TableId;
                        movement.Miktar = ticketItem.Amount;
                        movement.UrunId = ticketItem.ProductId;
                        movement.BirimId = ticketItem.ProductUnitId;
                        movement.Indirim_Tutar = ticketItem.DiscountTotal;
                        movement.Aciklama = Description;
                        // Ürün miktarı sıfırdan büyük mü ?
                        if (ticketItem.Amount > 0.0)
                        {
                            // Stays false unless a stored row of the same product takes over this
                            // line's quantity.
                            bool merged = false;
                            // Merging needs the RestoranSatirlariTopla parameter on and a charged
                            // line, so a complimentary line with a positive quantity is added as
                            // its own row.
                            if (AppServices.ParametreService.RestoranSatirlariTopla && !movement.Ikram)
                            {
                                if (!ticketItem.SonKullanmaTarih.HasValue && (ticketItem.Varyasyonlar == null || ticketItem.Varyasyonlar.Count == 0))
                                {
                                    // Merging only happens for items without an expiry time, so
                                    // timed items keep their own rows; deleteId excludes rows
                                    // changed or deleted in this pass, and complimentary rows are left out.
                                    TBL_MASA_HAREKET existingMovement = Dao.Query<TBL_MASA_HAREKET>((TBL_MASA_HAREKET r) => !deleteId.Contains(r.Id) && !r.Ikram && r.UrunId == ticketItem.ProductId && r.MasaId == TableId).FirstOrDefault();
                                    // Any stored, charged row of the product on this table
                                    // qualifies, whatever its price, tax rate, status or notes;
                                    // when several match, the first one the query returns is used.
                                    if (existingMovement != null)
                                    {
                                        // Merging adds quantity and discount into the existing row
                                        // and moves its time forward; the new movement is then
                                        // never added.
                                        existingMovement.Miktar += movement.Miktar;
                                        existingMovement.KayitTarih = movement.KayitTarih;
                                        existingMovement.Indirim_Tutar += movement.Indirim_Tutar;
                                        // Only quantity, time and discount change on the merged
                                        // row; its price, tax rate, notes and status stay as
                                        // stored. For example a stored row of 2 with discount 1
                                        // and a new line of 3 with discount 0.5 becomes 5 with
                                        // discount 1.5.
                                        workspace.Refresh(existingMovement);
                                        merged = true;
                                    }
                                }
                            }
                            if (!merged)
                            {
                                workspace.Add(movement);
                            }
                        }
                        // Variation ids are appended after the description as "|id" entries;
                        // LoadTicketItems splits on '|' to rebuild them, so descriptions must not
                        // contain '|'.
                        if (ticketItem.Varyasyonlar != null)
                        {
                            foreach (QRestoranVaryasyon variation in ticketItem.Varyasyonlar)
                            {
                                // Lines with variations are never merged, so these variation ids
                                // stay on this movement's own row.
                                movement.Aciklama += string.Format("|{0}", variation.Id);
                            }
                        }
                    }
                    else if (ticketItem.Updated)
                    {
                        // A stored line reaches this branch only when the screen flagged it as
                        // updated; its row is read again by Id. If the row no longer exists the
                        // query gives null and the following line throws, the outer catch logs it
                        // and SaveChanges returns false before any commit.
                        TBL_MASA_HAREKET updatedMovement = Dao.Query<TBL_MASA_HAREKET>((TBL_MASA_HAREKET x) => x.Id == ticketItem.Id).FirstOrDefault();
                        // A negative incoming amount means the whole stored quantity is cancelled;
                        // otherwise the cancelled part is the drop from the stored quantity, so an
                        // increase gives a negative value and no cancel line.
                        double cancelledAmount = (ticketItem.Amount < 0.0) ? updatedMovement.Miktar : (updatedMovement.Miktar - ticketItem.Amount);
                        // Worked example: stored 5 and incoming 3 give 2, so a cancel item of −2
                        // is made; incoming 7 gives −2, nothing is cancelled and the row simply
                        // grows to 7.
                        if (cancelledAmount > 0.0)
                        {
                            QTicketItem cancelItem = new QTicketItem();
                            // Cancel lines carry a negative amount and Id -1 so the kitchen print
                            // treats them as new and marks them as cancelled.
                            cancelItem.Amount = cancelledAmount * -1.0;
                            cancelItem.Date = DateTime.Now;
                            cancelItem.GroupId = ticketItem.GroupId;
                            cancelItem.HayaletUrun = ticketItem.HayaletUrun;
                            cancelItem.Id = -1;
                            cancelItem.OrderId = ticketItem.OrderId;
                            cancelItem.Price = ticketItem.Price;
                            cancelItem.ProductCode = ticketItem.ProductCode;
                            cancelItem.ProductId = ticketItem.ProductId;
                            cancelItem.ProductName = ticketItem.ProductName;
                            cancelItem.ProductUnit = ticketItem.ProductUnit;
                            cancelItem.ProductUnitId = ticketItem.ProductUnitId;
                            cancelItem.SonKullanmaTarih = ticketItem.SonKullanmaTarih;
                            // Besides Id −1, the cancel item gets status 1, so the kitchen filter,
                            // which skips status 2, does not drop it; product, price, unit, tax,
                            // group and order are copied from the original line.
                            cancelItem.StatusId = 1;
                            cancelItem.TaxRate = ticketItem.TaxRate;
                            cancelItem.Updated = true;
                            cancelItem.UserId = ticketItem.UserId;
                            cancelItem.Varyasyonlar = ticketItem.Varyasyonlar;
                            // The Zaiyat flag only decides which list the cancel item joins; the
                            // stored row is updated below the same way in both cases.
                            if (ticketItem.Zaiyat)
                            {
                                favorTicketItemCancelDocumentCreate.Add(cancelItem);
                            }
                            else
                            {
                                ticketItemsForCancelDocumentCreate.Add(cancelItem);
                            }
                            // These source rows are dropped from the kitchen list later, so only
                            // the negative cancel line prints, not the reduced original.
                            cancelAmountTicketItemId.Add(ticketItem.Id);
                            ticketItem.Updated = false;
                        }
                        // The stored row is overwritten with the line's current values; Ikram is
                        // derived again, so raising a stored line's discount rate to 100 turns it
                        // complimentary.
                        updatedMovement.Miktar = ticketItem.Amount;
                        updatedMovement.DurumId = ticketItem.StatusId;
                        updatedMovement.Fiyat = ticketItem.Price;
                        // Aciklama is reset to the notes alone before variation ids are appended,
                        // so ids written on an earlier save are not repeated; a line with the note
                        // lemon and variation 14 is rebuilt as lemon|14 on each save.
                        updatedMovement.Aciklama = Description;
                        updatedMovement.Indirim_Tutar = ticketItem.DiscountTotal;
                        updatedMovement.Ikram = ticketItem.DiscountRate == 100;
                        updatedMovement.SonKullanmaTarihi = ticketItem.SonKullanmaTarih;
                        if (ticketItem.Varyasyonlar != null)
                        {
                            foreach (QRestoranVaryasyon variation in ticketItem.Varyasyonlar)
                            {
                                updatedMovement.Aciklama += string.Format("|{0}", variation.Id);
                            }
                        }
                        // A zero amount removes the row; its Id goes into deleteId so a later
                        // merge in this same loop does not add quantity onto a deleted row.
                        if (ticketItem.Amount == 0.0)
                        {
                            workspace.Delete(updatedMovement);
                            deleteId.Add(updatedMovement.Id);
                        }
                        else
                        {
                            // A non-zero amount, including a reduced one, keeps the row and queues
                            // its update.
                            workspace.Refresh(updatedMovement);
                        }
                    }
                    #endregion
                }

                #region Statistics Writer
                // Both documents are created every time but only saved when they received lines;
                // their line lists stay empty when the cancelled-document parameter is off.
                List<QProduct> cancelProducts = new List<QProduct>();
                List<QProduct> wasteProducts = new List<QProduct>();
                QDocument cancelDocument = new QDocument();
                QDocument wasteDocument = new QDocument();
                // The table is described as location then name, e.g. "Terrace 4"; if either part
                // is missing the text stays empty.
                string tableDescription = "";
                if (saveQuery.TableName != null && saveQuery.TableLocation != null)
                {
                    tableDescription = saveQuery.TableLocation + " " + saveQuery.TableName;
                }
                if (AppServices.ParametreService.CanceledDocumentSave)
                {
                    cancelDocument.Currency = PARA_BIRIMI.GetMainCurrency;
                    cancelDocument.Customer = null;
                    // Cancel documents use type 12 and waste documents type 14, both with no
                    // customer, no stores and no discount; they differ by type, by lines and by
                    // the total, which only the cancel document gets.
                    cancelDocument.Document_Type = 12;
                    cancelDocument.Return = false;
                    cancelDocument.Discount = 0.0;
                    cancelDocument.TargetStore = "";
                    cancelDocument.SourceStore = "";
                    cancelDocument.TableId = TableId;
                    cancelDocument.UpdateDate = null;
                    cancelDocument.UpdateUserId = null;
                    cancelDocument.Description2 = tableDescription;
                    // One document line is made per cancel item, so several cancelled lines of the
                    // same product stay separate lines on the document.
                    foreach (QTicketItem cancelItem in ticketItemsForCancelDocumentCreate)
                    {
                        QProduct product = new QProduct();
                        // Cancel items hold negative amounts, so the sign is flipped to record a
                        // positive quantity on the document.
                        product.Amount = cancelItem.Amount * -1.0;
                        product.CurrencyRate = 1.0;
                        product.Currency = null;
                        product.DiscountTotal = 0.0;
                        product.StokKod = cancelItem.ProductCode;
                        // The store name comes from the user's store id and is looked up again for
                        // each line.
                        product.StoreName = Dao.Select((TBL_DEPO r) => r.DepoAd, (TBL_DEPO r) => r.Id == User.Depo_Id).FirstOrDefault();
                        product.TaxRate = cancelItem.TaxRate;
                        product.Unit = cancelItem.ProductUnit;
                        product.Series = new List<string>();
                        product.DocumentUnit = cancelItem.ProductUnit;
                        product.DocumentAmount = cancelItem.Amount * -1.0;
                        product.Fiyat = cancelItem.Price;
                        // Price includes tax, so the tax part is price − price/(1+rate/100); e.g.
                        // 118 at rate 18 gives 18 tax and a net price of 100, then tax is scaled
                        // by the quantity.
                        product.TaxTotal = product.Fiyat - product.Fiyat / (1.0 + product.TaxRate / 100.0);
                        product.Fiyat = cancelItem.Price - product.TaxTotal;
                        // Continuing the example with 2 cancelled units: TaxTotal becomes 18 × 2 =
                        // 36, Fiyat stays 100, and the document total grows by 100 × 2 + 36 = 236.
                        product.TaxTotal *= product.Amount;
                        cancelProducts.Add(product);
                        // The document total adds net price times quantity plus the already scaled
                        // tax, i.e. the gross amount of the cancelled lines.
                        cancelDocument.MainTotal += product.Fiyat * product.Amount + product.TaxTotal;
                    }
                    // Waste documents are built only when cancelled-document saving is on, like
                    // cancel documents.
                    if (favorTicketItemCancelDocumentCreate.Count > 0)
                    {
                        // The waste document's header mirrors the cancel document's except for its
                        // type.
                        wasteDocument.Currency = PARA_BIRIMI.GetMainCurrency;
                        wasteDocument.Customer = null;
                        wasteDocument.Document_Type = 14;
                        wasteDocument.Return = false;
                        wasteDocument.Discount = 0.0;
                        wasteDocument.TargetStore = "";
                        wasteDocument.SourceStore = "";
                        wasteDocument.TableId = TableId;
                        wasteDocument.UpdateDate = null;
                        wasteDocument.UpdateUserId = null;
                        wasteDocument.Description2 = tableDescription;
                        foreach (QTicketItem wasteItem in favorTicketItemCancelDocumentCreate)
                        {
                            // Waste lines carry quantity, unit, stock code, tax rate and store,
                            // but no price, tax amount or document total is set for them here.
                            QProduct product = new QProduct
                            {
                                Amount = wasteItem.Amount * -1.0,
                                CurrencyRate = 1.0,
                                Currency = null,
                                DiscountTotal = 0.0,
                                StokKod = wasteItem.ProductCode,
                                StoreName = Dao.Select((TBL_DEPO r) => r.DepoAd, (TBL_DEPO r) => r.Id == User.Depo_Id).FirstOrDefault(),
                                TaxRate = wasteItem.TaxRate,
                                Unit = wasteItem.ProductUnit,
                                Series = new List<string>(),
                                DocumentUnit = wasteItem.ProductUnit,
                                DocumentAmount = wasteItem.Amount * -1.0
                            };
                            wasteProducts.Add(product);
                        }
                    }
                }
                #endregion

                bool saved = false;

                #region Table Writer
                // The table row is read once more to stamp the customer, responsibility centre,
                // update time and bill Guid; if the table is missing these steps are skipped and
                // the cancel document gets no table name.
                TBL_MASA table = Dao.Query<TBL_MASA>((TBL_MASA x) => x.Id == TableId).FirstOrDefault();
                if (table != null)
                {
                    cancelDocument.Adisyon_MasaAdi = table.Adi;
                    // A customer id of zero or below is stored as null, so sending 0 removes the
                    // customer from the table.
                    table.Cari_Id = saveQuery.CustomerId;
                    if (table.Cari_Id <= 0)
                    {
                        table.Cari_Id = null;
                    }
                    // Every save writes this field, so a save without a responsibility centre
                    // clears one set earlier.
                    table.SorumlulukMerkezi = ((saveQuery.SorumlulukMerkezi != null && saveQuery.SorumlulukMerkezi.Length > 0) ? saveQuery.SorumlulukMerkezi : "");
                    table.Guncelleme_Tarih = DateTime.Now;
                    // A table keeps one bill Guid from its first save until something clears it;
                    // printing later copies it into the bill.
                    if (!table.Adisyon_Guid.HasValue)
                    {
                        table.Adisyon_Guid = Guid.NewGuid();
                    }
                    // The header update joins the same commit as the rows, so rows and table
                    // change together.
                    workspace.Refresh(table);
                }
                #endregion

                #region Saving and Print

                // With cancel lines, the table changes are committed first and the cancel document
                // is saved only when that commit succeeds.
                if (cancelProducts.Count > 0)
                {
                    saved = workspace.CommitChanges() && EVRAK.Save(cancelProducts, cancelDocument).Basarili;
                }
                else
                {
                    saved = workspace.CommitChanges();
                }
                if (saved)
                {
                    // The waste document is saved only after the rows and any cancel document are
                    // stored; if it fails, SaveChanges returns false although those earlier writes
                    // stay, and the kitchen is not told.
                    if (wasteProducts.Count > 0)
                    {
                        saved = EVRAK.Save(wasteProducts, wasteDocument).Basarili;
                    }
                    if (saved)
                    {
                        // Cancel lines are added to the kitchen list so the kitchen is told about
                        // reductions as well as new items.
                        ticketItems.AddRange(ticketItemsForCancelDocumentCreate);
                        // Example: stored row 40 cut from 5 to 3 adds a cancel item of −2 with Id
                        // −1; row 40's own line is removed by its Id, while the cancel item, whose
                        // Id is not in the list, stays and prints.
                        ticketItems = ticketItems.Where((QTicketItem a) => !cancelAmountTicketItemId.Contains(a.Id)).ToList();
                        // The kitchen query carries the table's location and name rather than its
                        // id, so WriterKitchen finds the table again from them; no document
                        // discount is passed.
                        WriterKitchen(new QKitchenWriteQuery
                        {
                            TableLocation = saveQuery.TableLocation,
                            TableName = saveQuery.TableName,
                            TicketItems = ticketItems,
                            User = User
                        });
                        // The table is released only on full success; on the false paths the
                        // active user recorded on the table is left unchanged.
                        KullaniciAta(null, saveQuery.TableId, false, User);
                        return true;
                    }
                    return false;
                }
                return false;
                #endregion
            }
            catch (Exception exc)
            {
                // Logged under the method name; writes committed before the failure stay in place.
                Logger.WriteLog(exc, "SaveChanges", "", true);
                return false;
            }
        }

        /// <summary>
        /// Builds a new, unsaved line for one product from a typed or scanned code. The code may
        /// carry a quantity beside the product code, split by the AmountBrackets parameter; textBox
        /// holds the typed quantity, and Price, when not −1, replaces the product's tax-included
        /// sale price. Returns null when no product matches; there is no catch, so lookup errors
        /// reach the caller.
        /// </summary>
        public QTicketItem AddTicketItemProduct(string ProductCode, string textBox, double Price = -1)
        {
            // -1 marks "no quantity parsed from the code".
            double quantity = -1.0;
            #region Getting ProductCode and Quantity
            // Example with AmountBrackets "*", QuantityFlagCode 0 and ProductCodeFlagCode 1:
            // "3*8690" splits into "3" and "8690", so the quantity is 3, textBox becomes "3" and
            // the code becomes "8690".
            if (ProductCode.Contains(AppServices.ParametreService.AmountBrackets))
            {
                // A multi-character separator is used as a regular expression, a single one as a
                // plain split character.
                string[] parts = (AppServices.ParametreService.AmountBrackets.Length > 1) ? Regex.Split(ProductCode, AppServices.ParametreService.AmountBrackets) : ProductCode.Split(AppServices.ParametreService.AmountBrackets.ToChar());
                // The quantity and code positions inside the split parts come from parameters; an
                // index past the end of the parts throws.
                if (parts.Length > 1 && parts[AppServices.ParametreService.QuantityFlagCode] != null && parts[AppServices.ParametreService.QuantityFlagCode].Length > 0)
                {
                    // A part that does not parse yields −1 and keeps the typed quantity; a part
                    // that parses to −1 itself is treated the same way.
                    quantity = (double.TryParse(parts[AppServices.ParametreService.QuantityFlagCode], out quantity) ? quantity : (-1.0));
                    if (quantity != -1.0)
                    {
                        // The parsed quantity replaces the typed text, so a quantity inside the
                        // code wins over the box.
                        textBox = quantity.ToString();
                    }
                }
                parts = ((AppServices.ParametreService.AmountBrackets.Length > 1) ? Regex.Split(ProductCode, AppServices.ParametreService.AmountBrackets) : ProductCode.Split(AppServices.ParametreService.AmountBrackets.ToChar()));
                // The code part is taken only when the first part is non-empty, so "*8690" keeps
                // the whole string as the product code.
                if (parts.Length > 1 && parts[AppServices.ParametreService.ProductCodeFlagCode] != null && parts[AppServices.ParametreService.ProductCodeFlagCode].Length > 0 && parts[0].Length > 0)
                {
                    ProductCode = parts[AppServices.ParametreService.ProductCodeFlagCode];
                }
            }
            #endregion
            // The product is read with its unit and group columns; Product is null when the code
            // matches nothing.
            QProductView product = URUNLER.Read(ProductCode, new List<string>
            {
                Resources.Sepet_Birim,
                Resources.Sepet_Grup
            }).Product;
            if (product != null)
            {
                if (Price != -1.0)
                {
                    // The override is written onto the fetched product view, from which the line
                    // price is taken below.
                    product.Satis_Fiyat_Kdvli = Price;
                }
                double value = 0.0;
                // The TryParse result is ignored: unparsable text leaves 0, which the next step
                // turns into 1, while a negative number such as "-2" passes through unchanged.
                double.TryParse(textBox, out value);
                // An empty, unparsable or zero quantity falls back to 1.
                if (value == 0.0)
                {
                    value = 1.0;
                }
                // The shelf-life text is kept only when it converts to a positive whole number;
                // anything else becomes an empty string.
                QTicketItem result = new QTicketItem
                {
                    Raf_Omru = ((product.Raf_Omru != null && product.Raf_Omru.ToInt() > 0) ? product.Raf_Omru : "")
                };
                // A non-zero Maximum_Stok is used as a number of minutes from now to set the
                // item's expiry time.
                result.SonKullanmaTarih = ((product.Maximum_Stok != 0) ? new DateTime?(DateTime.Now.AddMinutes(product.Maximum_Stok)) : null);
                // Items with zero sale price are treated as ghost products whose value comes only
                // from their variations.
                result.HayaletUrun = (product.Satis_Fiyat == 0.0);
                // Id 0 and OrderId 0 mark the line as new: SaveChanges writes lines with OrderId 0
                // and inserts those with Id 0 or below, and WriterKitchen sends lines with OrderId
                // 0 or below.
                result.Id = 0;
                result.Amount = value;
                result.Price = product.Satis_Fiyat_Kdvli;
                result.ProductId = product.Id;
                result.ProductName = product.UrunAdi;
                result.ProductUnit = product.BirimAdi;
                result.ProductCode = product.StokKod;
                // The unit id is read through product.Birim, so a product view without a loaded
                // unit throws here.
                result.ProductUnitId = product.Birim.Id;
                result.TaxRate = product.Satis_KDV;
                result.OrderId = 0;
                // The line's user is the logged-in user even if another user later saves it;
                // SaveChanges stamps its own user on the stored row.
                result.UserId = AppServices.CurrentLoggedInUser.Id;
                // The subgroup is used for the group lookup when present, otherwise the main
                // group.
                result.GroupId = GRUPLAR.GetGroupId((product.AltGrup == null || product.AltGrup == "") ? product.Grup : product.AltGrup);
                return result;
            }
            return null;
        }

        /// <summary>
        /// Prints kitchen slips for the lines of one save. It resolves the table and its customer
        /// from the location and table names, totals the positive lines, keeps new and cancel lines
        /// not yet sent, groups them into QKitchen entries by printer or by product group, then
        /// prints each entry and, when an other-orders template is set, a second slip listing lines
        /// from other entries. Any exception is logged and swallowed, so callers get no failure
        /// signal.
        /// </summary>
        private void WriterKitchen(QKitchenWriteQuery kitchenWriteQuery)
        {
            try
            {
                // The fallback user only feeds the name lookup below; the customer read still
                // receives the query's own User, which may be null.
                QUser User = kitchenWriteQuery.User;
                if (User == null)
                {
                    User = new QUser()
                    {
                        Id = AppServices.CurrentLoggedInUser.Id,
                        Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id,
                        Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id,
                        Sifre = AppServices.CurrentLoggedInUser.Sifre
                    };
                }

                List<QTicketItem> ticketItems = kitchenWriteQuery.TicketItems;
                QFixedParameter fixedParameter = new QFixedParameter();
                List<QKitchen> kitchens = new List<QKitchen>();
                VIEW_CARI customer = null;

                // The table is found again by location name and table name; a missing match gives
                // Id 0.
                int YerId = Dao.Select<TBL_MASA_YER, int>(r => r.Id, r => r.YerAd == kitchenWriteQuery.TableLocation).FirstOrDefault();
                int MasaId = Dao.Select<TBL_MASA, int>(r => r.Id, r => r.Adi == kitchenWriteQuery.TableName && r.YerId == YerId).FirstOrDefault();

                // SaveChanges commits the customer id before calling here, so this read already
                // carries it; a table without a customer leaves every customer field blank.
                int? CustomerId = Dao.Select<TBL_MASA, int?>(r => r.Cari_Id, r => r.Id == MasaId).FirstOrDefault();
                if (CustomerId.HasValue)
                {
                    QCustomerRead rCariGetir = new QCustomerRead();
                    rCariGetir.CariKod = Dao.Select<TBL_CARI, string>(r => r.CariKod, r => r.Id == CustomerId).FirstOrDefault();
                    rCariGetir.VadeTarih = DateTime.Now;
                    rCariGetir.User = kitchenWriteQuery.User;
                    // An unsuccessful read leaves customer null, which also blanks the customer
                    // fields.
                    var akod = Welroria.Business.Data.Dapper.DCARILER.Getir(rCariGetir);
                    if (akod.Successful)
                    {
                        customer = akod.Source.FirstOrDefault();
                    }
                }
                // With no user in the query the logged-in user's name is used; otherwise first and
                // last name are read from the user table by id.
                fixedParameter.EvrakKullaniciAdi = ((kitchenWriteQuery.User == null) ? AppServices.CurrentLoggedInUser.Ad : Dao.Select<TBL_KULLANICI, string>(r => r.Ad, r => r.Id == User.Id).FirstOrDefault());
                fixedParameter.EvrakKullaniciSoyisim = ((kitchenWriteQuery.User == null) ? AppServices.CurrentLoggedInUser.Soyad : Dao.Select<TBL_KULLANICI, string>(r => r.Soyad, r => r.Id == User.Id).FirstOrDefault());
                fixedParameter.EvrakTarih = DateTime.Now;
                // Kitchen slips carry no tax total.
                fixedParameter.EvrakToplamKDV = 0.0;
                // Only positive lines count, so cancel lines do not lower the total. Example: a
                // normal line whose Total is 50 with variations priced 5 and 3 counts 58; a ghost
                // line of amount 2 with the same variations counts (5 + 3) × 2 = 16.
                fixedParameter.EvrakToplamTutar = ticketItems.Where((QTicketItem x) => x.Amount > 0.0).Sum(delegate (QTicketItem x)
                {
                    double total;
                    if (!x.HayaletUrun)
                    {
                        // Ghost products count only their variation prices times quantity; normal
                        // products add the variation prices once, on top of the line total.
                        total = x.Total + ((x.Varyasyonlar != null) ? x.Varyasyonlar.Sum((QRestoranVaryasyon r) => r.Price) : 0.0);
                    }
                    else
                    {
                        total = (x.Varyasyonlar != null) ? x.Varyasyonlar.Sum((QRestoranVaryasyon r) => r.Price) * x.Amount : 0.0;
                    }
                    return total.ToTotal();
                }) - kitchenWriteQuery.DiscountTotal;
                fixedParameter.Masa = kitchenWriteQuery.TableName;
                fixedParameter.Yer = kitchenWriteQuery.TableLocation;
                fixedParameter.CariAdres = ((customer == null) ? "" : customer.Adres);
                fixedParameter.CariBakiye = ((customer == null) ? 0.0 : customer.Bakiye);
                fixedParameter.CariTelefon = ((customer == null) ? "" : customer.Telefon);
                fixedParameter.CariUnvan = ((customer == null) ? "" : customer.Unvan);
                fixedParameter.CariVergiDaire = ((customer == null) ? "" : customer.VergiDairesi);
                fixedParameter.CariVergiNumarasi = ((customer == null) ? "" : customer.VNo);
                fixedParameter.CariIl = ((customer == null) ? "" : customer.Il);
                fixedParameter.CariIlce = ((customer == null) ? "" : customer.Ilce);
                fixedParameter.CariDovizCinsi = ((customer == null) ? "" : customer.ParaBirimi);
                fixedParameter.CariAlan1 = ((customer == null) ? "" : customer.Alan1);
                fixedParameter.CariAlan2 = ((customer == null) ? "" : customer.Alan2);
                // Only new lines or cancel lines that have not already been sent (status 2) go to
                // the kitchen.
                List<QTicketItem> TItems = ticketItems.Where((QTicketItem x) => (x.OrderId <= 0 || x.Amount < 0.0) && !(x.StatusId == 2)).ToList();
                // All product groups are read once and reused both for the printer check and for
                // each line's printer id.
                List<TBL_URUN_GRUP> GroupList = Dao.Query<TBL_URUN_GRUP>().ToList();

                #region KitchenWrite
                // Nothing prints unless at least one product group has a printer assigned.
                if (GroupList.Where((TBL_URUN_GRUP x) => x.Yazici_Id.HasValue).Count() > 0)
                {
                    foreach (QTicketItem item in TItems)
                    {
                        // The product's stored sale price, looked up by stock code, decides
                        // whether the line itself prints; a code with no product gives 0.
                        double productPrice = Dao.Select<TBL_URUN, double>((TBL_URUN x) => x.Satis_Fiyat, (TBL_URUN x) => x.StokKod == item.ProductCode).FirstOrDefault();
                        // Sent lines are marked status 2 in memory so they are not sent again if
                        // the list is reused.
                        item.StatusId = 2;
                        item.Updated = true;
                        // A line whose group is unknown or has no printer gets printer id 0.
                        int PrinterId = GroupList.Where((TBL_URUN_GRUP x) => x.Id == item.GroupId).Select((TBL_URUN_GRUP x) => x.Yazici_Id).FirstOrDefault() ?? 0;
                        // Lines are grouped either per printer or per product group, by parameter;
                        // the same rule is used right after adding so the new entry is found.
                        QKitchen kitchen = AppServices.ParametreService.KitchenWriterGroupByPrinter ? kitchens.Where((QKitchen x) => x.PrinterId == PrinterId).FirstOrDefault() : kitchens.Where((QKitchen x) => x.GroupId == item.GroupId).FirstOrDefault();
                        if (kitchen == null)
                        {
                            // A new entry records this line's group and printer; in printer mode,
                            // later lines of other groups that share the printer join this same
                            // entry.
                            kitchens.Add(new QKitchen
                            {
                                GroupId = item.GroupId,
                                PrinterId = PrinterId,
                                ticketItems = new List<QProductParameter>()
                            });
                            kitchen = (AppServices.ParametreService.KitchenWriterGroupByPrinter ? kitchens.Where((QKitchen x) => x.PrinterId == PrinterId).FirstOrDefault() : kitchens.Where((QKitchen x) => x.GroupId == item.GroupId).FirstOrDefault());
                        }
                        // A ghost product with variations is not printed as its own line; only its
                        // priced variations below are.
                        if (productPrice != 0.0 || item.Varyasyonlar == null || item.Varyasyonlar.Count == 0.0)
                        {
                            // Examples for the check above: price 12 with variations prints the
                            // line, price 0 with no variations also prints, and price 0 with two
                            // variations skips it and leaves only its priced variations. The
                            // printed price is the tax-free price from GetProductTaxClear, with
                            // tax and discount amounts sent as 0.
                            kitchen.ticketItems.Add(new QProductParameter
                            {
                                UrunStokKod = item.ProductCode,
                                UrunMiktar = item.Amount,
                                UrunKdvTutar = 0.0,
                                UrunKdvOran = (double)item.TaxRate,
                                UrunIskontoTutar = 0.0,
                                UrunFiyat = URUNLER.GetProductTaxClear(item.Price, item.TaxRate),
                                UrunBirim = item.ProductUnit,
                                UrunBarkod = "",
                                UrunAdi = item.ProductName
                            });
                            // The index of the line just added lets the delegates below append
                            // notes and variations to that line.
                            int index = kitchen.ticketItems.Count - 1;
                            if (item.Description != null)
                            {
                                item.Description.ForEach(delegate (string x)
                                {
                                    // Each note goes on its own line; if the text is still null,
                                    // C# string concatenation treats it as empty.
                                    kitchen.ticketItems[index].UrunAciklama += $"{x}{Environment.NewLine}";
                                });
                            }
                            if (item.Varyasyonlar != null)
                            {
                                item.Varyasyonlar.ForEach(delegate (QRestoranVaryasyon x)
                                {
                                    // Variation names and prices are kept as two parallel
                                    // newline-separated texts, one entry per variation in the same
                                    // order.
                                    kitchen.ticketItems[index].UrunVaryasyonAdi += $"{x.Name}{Environment.NewLine}";
                                    kitchen.ticketItems[index].UrunVaryasyonFiyati += $"{x.Price}{Environment.NewLine}";
                                });
                            }
                            if (item.Amount < 0.0)
                            {
                                // Cancel lines get a cancel mark in their note so the kitchen can
                                // tell them from new orders.
                                kitchen.ticketItems[index].UrunAciklama += "IPTAL";
                            }
                        }
                        // Variation lines are added even when the main line was skipped above,
                        // each with quantity 1 whatever the line's amount, and with the parent
                        // line's tax rate and unit.
                        if (item.Varyasyonlar != null)
                        {
                            item.Varyasyonlar.ForEach(delegate (QRestoranVaryasyon w)
                            {
                                // Only variations with a price and a stock code become separate
                                // kitchen lines.
                                if (w.Price > 0.0 && w.ProductCode != null && w.ProductCode.Length > 0)
                                {
                                    kitchen.ticketItems.Add(new QProductParameter
                                    {
                                        UrunStokKod = w.ProductCode,
                                        UrunMiktar = 1.0,
                                        UrunKdvTutar = 0.0,
                                        UrunKdvOran = (double)item.TaxRate,
                                        UrunIskontoTutar = 0.0,
                                        UrunFiyat = URUNLER.GetProductTaxClear(w.Price, item.TaxRate),
                                        UrunBirim = item.ProductUnit,
                                        UrunBarkod = "",
                                        UrunAdi = w.Name
                                    });
                                }
                            });
                        }
                    }
                }
                #endregion

                TBL_YAZICI Printer = null;

                #region Writing KitchenPerPrinter
                if (AppServices.ParametreService.KitchenWriterGroupByPrinter)
                {
                    // Entries with printer id 0, i.e. groups without a printer, are not printed in
                    // this mode.
                    foreach (int PrinterIdd in kitchens.Where((QKitchen r) => r.PrinterId > 0).Select((QKitchen x) => x.PrinterId).Distinct())
                    {
                        // In this mode each printer has one entry, so the first match holds all
                        // its lines.
                        List<QProductParameter> source = (from x in kitchens
                                                          where x.PrinterId == PrinterIdd
                                                          select x.ticketItems).FirstOrDefault();
                        // The printer is read with its active template, which the first print
                        // uses.
                        Printer = Dao.Query<TBL_YAZICI>((TBL_YAZICI x) => x.Id == PrinterIdd, x => x.Aktif_Sablon).FirstOrDefault();
                        if (Printer != null)
                        {
                            int fisNo = 0;
                            // The daily slip number is used only for the printer whose description
                            // matches the configured one; it restarts at 0 on a new day, others
                            // get 0.
                            if (AppServices.ParametreService.RestoranFisSiraYaziciAdi == Printer.Aciklama)
                            {
                                // If the stored date does not parse, the counter is not reset and
                                // simply keeps counting.
                                var eski = DateTime.Now;
                                if (DateTime.TryParse(AppServices.ParametreService.RestoranFisSiraTarih, out eski))
                                {
                                    // Only the day of month is compared, so the same day in
                                    // another month does not restart the counter.
                                    if (eski.Day != DateTime.Now.Day)
                                    {
                                        AppServices.ParametreService.RestoranFisSira = 0;
                                    }
                                }

                                // Example: a counter at 41 on the same day prints slip 42; on the
                                // first slip of a new day it drops to 0 and prints 1. The current
                                // time is stored as text for the next comparison.
                                AppServices.ParametreService.RestoranFisSira++;
                                fisNo += AppServices.ParametreService.RestoranFisSira;
                                AppServices.ParametreService.RestoranFisSiraTarih = DateTime.Now.ToString();
                            }
                            // The slip number lives on the shared fixedParameter, so a printer
                            // that does not use the counter resets it to 0 before printing.
                            fixedParameter.FisSira_No = fisNo;
                            // Zero-quantity lines are dropped before printing; an empty list
                            // prints nothing on this path.
                            source = source.Where((QProductParameter x) => x.UrunMiktar != 0.0).ToList();
                            if (AppServices.PrinterService != null && source.Count > 0)
                            {
                                // The first print uses the printer's own active template with this
                                // printer's lines and no payment lines.
                                AppServices.PrinterService.DoPrint(Printer, fixedParameter, source, new List<QPaymentParameter>());
                                // An empty or missing template name turns the second slip off.
                                if (AppServices.ParametreService.RestoranMutfakDigerSiparislerSablonAdi != "" && AppServices.ParametreService.RestoranMutfakDigerSiparislerSablonAdi != null)
                                {
                                    List<QProductParameter> otherProducts = new List<QProductParameter>();
                                    // Only the first other printer's items go on the "other
                                    // orders" slip in per-printer mode.
                                    List<QProductParameter> otherKitchenProducts = (from x in kitchens
                                                                                    where x.PrinterId != PrinterIdd
                                                                                    select x.ticketItems).FirstOrDefault();
                                    if (otherKitchenProducts != null && source != otherKitchenProducts)
                                    {
                                        otherProducts.AddRange(otherKitchenProducts);
                                    }
                                    // Swapping the template changes the printer object in memory
                                    // for the second "other orders" print.
                                    Printer.Aktif_Sablon = Dao.Query<TBL_YAZICI_SABLON>((TBL_YAZICI_SABLON r) => r.Ad == AppServices.ParametreService.RestoranMutfakDigerSiparislerSablonAdi).FirstOrDefault();
                                    if (Printer.Aktif_Sablon != null)
                                    {
                                        Printer.Aktif_Sablon_Id = Printer.Aktif_Sablon.Id;
                                        // The second print reuses the same header values,
                                        // including the slip number.
                                        AppServices.PrinterService.DoPrint(Printer, fixedParameter, otherProducts, new List<QPaymentParameter>());
                                    }
                                }
                            }
                        }
                    }
                    // Per-printer mode stops here; the per-group loop below runs only when
                    // grouping by group.
                    return;
                }
                #endregion

                // In group mode each entry is one product group, printed on the printer linked to
                // that group.
                foreach (QKitchen kitchen in kitchens)
                {
                    List<QProductParameter> products = kitchen.ticketItems;
                    // Per-group printing uses the printer linked to that product group.
                    Printer = Dao.Query<TBL_URUN_GRUP>((TBL_URUN_GRUP x) => x.Id == kitchen.GroupId, x => x.Yazici, x => x.Yazici.Aktif_Sablon).FirstOrDefault()?.Yazici;
                    if (Printer != null)
                    {
                        products = products.Where((QProductParameter x) => x.UrunMiktar != 0.0).ToList();
                        int fisNo = 0;
                        // The slip counter works as in the per-printer branch, keyed on the
                        // printer's description matching the configured name.
                        if (AppServices.ParametreService.RestoranFisSiraYaziciAdi == Printer.Aciklama)
                        {
                            var eski = DateTime.Now;
                            if (DateTime.TryParse(AppServices.ParametreService.RestoranFisSiraTarih, out eski))
                            {
                                if (eski.Day != DateTime.Now.Day)
                                {
                                    AppServices.ParametreService.RestoranFisSira = 0;
                                }
                            }

                            AppServices.ParametreService.RestoranFisSira++;
                            fisNo += AppServices.ParametreService.RestoranFisSira;
                            AppServices.ParametreService.RestoranFisSiraTarih = DateTime.Now.ToString();
                        }
                        fixedParameter.FisSira_No = fisNo;
                        if (AppServices.PrinterService != null)
                        {
                            AppServices.PrinterService.DoPrint(Printer, fixedParameter, products, new List<QPaymentParameter>());
                            if (AppServices.ParametreService.RestoranMutfakDigerSiparislerSablonAdi != "" && AppServices.ParametreService.RestoranMutfakDigerSiparislerSablonAdi != null)
                            {
                                List<QProductParameter> otherProducts = new List<QProductParameter>();
                                // Here the lines of every other entry are gathered, comparing
                                // entries by reference so the current one is left out.
                                foreach (QKitchen otherKitchen in kitchens)
                                {
                                    if (otherKitchen != kitchen)
                                    {
                                        otherProducts.AddRange(otherKitchen.ticketItems);
                                    }
                                }
                                // The active template is swapped on this printer object before the
                                // second print.
                                Printer.Aktif_Sablon = Dao.Query<TBL_YAZICI_SABLON>((TBL_YAZICI_SABLON r) => r.Ad == AppServices.ParametreService.RestoranMutfakDigerSiparislerSablonAdi).FirstOrDefault();
                                if (Printer.Aktif_Sablon != null)
                                {
                                    Printer.Aktif_Sablon_Id = Printer.Aktif_Sablon.Id;
                                    AppServices.PrinterService.DoPrint(Printer, fixedParameter, otherProducts, new List<QPaymentParameter>());
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // The exception is logged and not rethrown.
                Logger.WriteLog(exc, "WriterKitchen", "", true);
            }
        }

        /// <summary>
        /// Returns null when the table was taken or released, or a message naming the user who
        /// holds it.
        /// </summary>
        public string KullaniciAta(int? Kullanici_Id, int Masa_Id, bool KullaniciAtaIptal = false, QUser _user = null)
        {
            // Null when the table is free or when no table has this id.
            int? activeUserId = Dao.Select((TBL_MASA a) => a.Aktif_Kullanici_Id, (TBL_MASA a) => a.Id == Masa_Id).FirstOrDefault();
            // The table is written when forced, free, or when no user is given; a null user clears
            // the holder.
            if (KullaniciAtaIptal || !activeUserId.HasValue || !Kullanici_Id.HasValue)
            {
                IWorkspace workspace = WorkspaceFactory.Create();
                // Worked cases: user 7 opening free table 12 writes 7 and returns null; user 7
                // forcing table 12 held by user 3 overwrites 3 with 7; passing no user clears the
                // holder.
                if (Kullanici_Id.HasValue)
                {
                    workspace.ExecuteCommand("UPDATE MASALAR SET  Guncelleme_Tarih = '" + Dao.SQLFormatTarih(DateTime.Now) + "', Aktif_Kullanici_Id='" + Kullanici_Id.ToString() + "' where Id='" + Masa_Id.ToString() + "'");
                }
                else
                {
                    workspace.ExecuteCommand("UPDATE MASALAR SET Guncelleme_Tarih = '" + Dao.SQLFormatTarih(DateTime.Now) + "', Aktif_Kullanici_Id=NULL where Id='" + Masa_Id.ToString() + "'");
                }
            }
            else if (activeUserId != Kullanici_Id)
            {
                // The message names the holder by first and last name, followed by a fixed Turkish
                // sentence.
                string message = Dao.Select((TBL_KULLANICI a) => a.Ad + " " + a.Soyad, (TBL_KULLANICI a) => a.Id == activeUserId).FirstOrDefault() + " Kullanıcısı masada işlem yapmaktadır.";
                // Users allowed to unlock a table get a question appended asking if they want to
                // enter anyway.
                if ((AppServices.CurrentLoggedInUser == null) ? PermissionService.GetPermissionStatic(PermissionService.Names2[10], _user.Id, -1).Value : PermissionService.MasaHesapKilitKaldirmaYetkisi)
                {
                    // Without a logged-in user the permission entry is read for _user's id;
                    // otherwise the logged-in user's table-unlock right decides whether the
                    // question is added.
                    message += " Masaya girmek istiyor musunuz?";
                }
                // Callers treat any non-null text as a refusal; retrying with KullaniciAtaIptal
                // true takes the table regardless of its holder.
                return message;
            }
            // Reached after a write, or when the same user already holds the table, in which case
            // nothing is written.
            return null;
        }

        /// <summary>
        /// Claims the table for the user, then reads its rows and turns each into a ticket item,
        /// rebuilding notes and variations from Aciklama. On refusal or error only HataMesaj is set
        /// and TicketItems is not assigned; on success HataMesaj stays null and CreateDate holds
        /// the bill start time.
        /// </summary>
        public RLoadTicketResponse LoadTicketItems(QLoadTicketQuery loadTicketQuery)
        {
            RLoadTicketResponse response = new RLoadTicketResponse();
            response.HataMesaj = null;
            try
            {
                QUser _user = loadTicketQuery.User;
                if (_user == null)
                {
                    _user = new QUser()
                    {
                        Id = AppServices.CurrentLoggedInUser.Id,
                        Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id,
                        Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id,
                        Sifre = AppServices.CurrentLoggedInUser.Sifre
                    };
                }
                // Loading first claims the table; if another user holds it, no items load and the
                // message is returned.
                string errorMessage = KullaniciAta(new int?(_user.Id), loadTicketQuery.TableId, loadTicketQuery.KullaniciAtamasiIptal, _user);
                // KullaniciAtamasiIptal passes straight through to KullaniciAta, so a caller can
                // force the claim.
                if (errorMessage == null)
                {
                    var lTicketItems = new List<QTicketItem>();
                    int tableId = loadTicketQuery.TableId;
                    // Every row of the table is read, whatever its status, including rows already
                    // printed.
                    List<TBL_MASA_HAREKET> source = Dao.Query<TBL_MASA_HAREKET>((TBL_MASA_HAREKET x) => x.MasaId == tableId, new Expression<Func<TBL_MASA_HAREKET, object>>[0]).ToList<TBL_MASA_HAREKET>();
                    // The bill start time is the record time of the oldest row by Id, or now for
                    // an empty table.
                    DateTime createDate = (source.Count > 0) ? source.OrderBy((TBL_MASA_HAREKET x) => x.Id).Select<TBL_MASA_HAREKET, DateTime>((TBL_MASA_HAREKET x) => x.KayitTarih).FirstOrDefault<DateTime>() : DateTime.Now;
                    // The restaurant product list is built once and cached in AppServices; later
                    // price or variation changes stay hidden until it is cleared.
                    if (AppServices.RestoranUrunler == null || AppServices.RestoranUrunler.Count == 0)
                    {
                        // All products are read with stock code, unit name, group, sale price,
                        // name and shelf number for the given user.
                        var rUrunlerGetir = Welroria.Business.Data.Dapper.URUNLER.Getir("*", new List<string>()
                        {
                            Resources.Sepet_Urun_StokKod,
                            Resources.Sepet_Urun_BirimAdi,
                            Resources.Sepet_Urun_Grup,
                            Resources.Sepet_Urun_SatisFiyat,
                            Resources.Sepet_Urun_UrunAdi,
                            Resources.Sepet_Urun_RafNo
                        }, QListType.R_Entegrasyon, -1, null, _user, -1, null);
                        // Every variation and every unit with a positive id is read in full for
                        // the projection below.
                        var variations = Dao.Query<TBL_URUN_VARYASYON>((TBL_URUN_VARYASYON a) => a.Id > 0, new Expression<Func<TBL_URUN_VARYASYON, object>>[0]).ToList<TBL_URUN_VARYASYON>();
                        var Birimler = Dao.Query<TBL_URUN_BIRIM>((TBL_URUN_BIRIM a) => a.Id > 0, new Expression<Func<TBL_URUN_BIRIM, object>>[0]).ToList<TBL_URUN_BIRIM>();
                        var variationProductIds = (from a in variations
                                                   select a.Urun_Id).ToList<int>();
                        var restaurantProducts = (from a in rUrunlerGetir.Products
                                                  select new QRestoranUrun
                                                  {
                                                      // MiktarSor is copied from the product's unit; a
                                                      // unit that is not found gives the type's default
                                                      // value.
                                                      MiktarSor = (from r in Birimler
                                                                   where r.Id == a.Birim_Id
                                                                   select r.MiktarSor).FirstOrDefault(),
                                                      Birim_Id = a.Birim_Id,
                                                      Grup_Id = a.Grup_Id,
                                                      BirimAdi = a.BirimAdi,
                                                      Fiyat = a.Satis_Fiyat,
                                                      Grup = a.Grup,
                                                      Id = a.Id,
                                                      Kod = a.StokKod,
                                                      RafNo = a.RafNo,
                                                      UrunAdi = a.UrunAdi
                                                  }).ToList<QRestoranUrun>();
                        // Only products that own at least one variation get a variation list here.
                        foreach (QRestoranUrun product in (from a in restaurantProducts
                                                           where variationProductIds.Contains(a.Id)
                                                           select a).ToList<QRestoranUrun>())
                        {
                            product.Varyasyonlar = (from x in variations
                                                    where x.Urun_Id == product.Id
                                                    select new QRestoranVaryasyon
                                                    {
                                                        // Each variation carries its parent's stock code and
                                                        // name, while ProductId holds the integrated product
                                                        // id; WriterKitchen therefore prints variation lines
                                                        // built here under the parent's stock code.
                                                        ProductCode = product.Kod,
                                                        ProductName = product.UrunAdi,
                                                        ProductId = x.Entegre_Urun_Id,
                                                        Id = x.Id,
                                                        Price = x.Fiyat,
                                                        Name = x.Ad
                                                    }).ToList<QRestoranVaryasyon>();
                        }
                        // Stored in AppServices, the list is reused by later loads and by
                        // WriterDocumentClick's group lookup.
                        AppServices.RestoranUrunler = restaurantProducts;
                    }
                    foreach (TBL_MASA_HAREKET tbl_masa_hareket in source)
                    {
                        // Rows are matched to cached products by product id.
                        QRestoranUrun restaurantProduct = (from x in AppServices.RestoranUrunler
                                                           where x.Id == tbl_masa_hareket.UrunId
                                                           select x).FirstOrDefault<QRestoranUrun>();
                        // Rows whose product is not in the cached list are skipped and never
                        // shown.
                        if (restaurantProduct != null)
                        {
                            // Example: "no ice,lemon|14|15" splits into "no ice,lemon", "14" and
                            // "15": notes no ice and lemon, then variation ids 14 and 15; a null
                            // Aciklama gives one empty part and no notes.
                            string[] parts = (tbl_masa_hareket.Aciklama ?? "").Split('|');
                            QTicketItem ticketItem = new QTicketItem();
                            ticketItem.Amount = tbl_masa_hareket.Miktar;
                            ticketItem.OrderId = tbl_masa_hareket.SiparisId;
                            ticketItem.Price = tbl_masa_hareket.Fiyat;
                            ticketItem.ProductCode = restaurantProduct.Kod;
                            ticketItem.ProductId = tbl_masa_hareket.UrunId;
                            ticketItem.ProductName = restaurantProduct.UrunAdi;
                            ticketItem.ProductUnit = restaurantProduct.BirimAdi;
                            ticketItem.ProductUnitId = restaurantProduct.Birim_Id;
                            ticketItem.TaxRate = tbl_masa_hareket.KdvOran;
                            ticketItem.UserId = tbl_masa_hareket.KullaniciId;
                            ticketItem.Date = tbl_masa_hareket.KayitTarih;
                            ticketItem.Id = tbl_masa_hareket.Id;
                            ticketItem.StatusId = tbl_masa_hareket.DurumId;
                            ticketItem.GroupId = restaurantProduct.Grup_Id;
                            // The part before the first '|' holds comma-separated notes; the rest
                            // are variation ids written by SaveChanges.
                            ticketItem.Description = ((parts[0].Length > 0) ? parts[0].Split(',').ToList<string>() : new List<string>());
                            // Ghost status comes from the cached sale price being 0, the same rule
                            // AddTicketItemProduct applies.
                            ticketItem.HayaletUrun = (restaurantProduct.Fiyat == 0.0);
                            ticketItem.SonKullanmaTarih = tbl_masa_hareket.SonKullanmaTarihi;
                            ticketItem.Raf_Omru = ((restaurantProduct.Raf_Omru != null && restaurantProduct.Raf_Omru.ToInt() > 0) ? restaurantProduct.Raf_Omru : "");
                            ticketItem.DiscountTotal = tbl_masa_hareket.Indirim_Tutar;
                            // The item is added before its variations are read, so the last list
                            // entry used below is this item.
                            lTicketItems.Add(ticketItem);
                            List<QRestoranVaryasyon> varyasyonlar = restaurantProduct.Varyasyonlar;
                            foreach (string part in parts.Skip(1))
                            {
                                if (part.Length > 0)
                                {
                                    int variationId;
                                    // Parts that are not whole numbers, and ids not among the
                                    // product's variations, are skipped without any message.
                                    if (int.TryParse(part, out variationId))
                                    {
                                        QRestoranVaryasyon variation = (from x in varyasyonlar
                                                                        where x.Id == variationId
                                                                        select x).FirstOrDefault<QRestoranVaryasyon>();
                                        if (variation != null)
                                        {
                                            // Priced variations are added as variations; free ones
                                            // become notes instead.
                                            if (variation.Price > 0.0)
                                            {
                                                // For a complimentary line the variation is added at
                                                // price 0, so it adds nothing to any total.
                                                if (ticketItem.DiscountRate == 100.0)
                                                {
                                                    // A zero-priced copy is used so the cached
                                                    // variation keeps its price for later loads.
                                                    variation = new QRestoranVaryasyon
                                                    {
                                                        ProductCode = variation.ProductCode,
                                                        ProductName = variation.ProductName,
                                                        ProductId = variation.ProductId,
                                                        Id = variation.Id,
                                                        Price = 0.0,
                                                        Name = variation.Name
                                                    };
                                                }
                                                lTicketItems[lTicketItems.Count - 1].VaryasyonEkle(variation);
                                            }
                                            else
                                            {
                                                lTicketItems[lTicketItems.Count - 1].AciklamaEkle(variation.Name);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    response.TicketItems = lTicketItems;
                    response.CreateDate = createDate;
                }
                else
                {
                    response.HataMesaj = errorMessage;
                }
            }
            catch (Exception exc)
            {
                Logger.WriteLog(exc, "LoadTicketItems", "", true);
                // The exception text is returned to the caller as the error message.
                response.HataMesaj = exc.Message;
            }
            return response;
        }

        /// <summary>
        /// Prints the customer bill for a table named by location and table name. It reloads the
        /// items, which claims the table, computes tax, discount, subtotals and totals, marks
        /// printed rows with status 2, builds one print line per item and per mapped variation,
        /// optionally merges equal lines, picks a printer, may assign an electronic bill number,
        /// commits and prints. ErrorMessage null means success; a non-empty PrinterNames means the
        /// caller must choose a printer and call again.
        /// </summary>
        public RWriterDocumentResponse WriterDocumentClick(QWriterDocumentQuery writerDocumentQuery)
        {
            RWriterDocumentResponse rWriterDocumentResponse = new RWriterDocumentResponse();
            rWriterDocumentResponse.ErrorMessage = null;
            try
            {
                // A location or table name that matches nothing gives id 0, which loads an empty
                // bill and returns the no-items message.
                int YerId = Dao.Select<TBL_MASA_YER, int>(r => r.Id, r => r.YerAd == writerDocumentQuery.TableLocation).FirstOrDefault();
                int MasaId = Dao.Select<TBL_MASA, int>(r => r.Id, r => r.Adi == writerDocumentQuery.TableName && r.YerId == YerId).FirstOrDefault();
                QUser _user = writerDocumentQuery.User;
                if (_user == null)
                {
                    _user = new QUser()
                    {
                        Id = AppServices.CurrentLoggedInUser.Id,
                        Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id,
                        Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id,
                        Sifre = AppServices.CurrentLoggedInUser.Sifre
                    };
                }
                // Printing loads the items and so also claims the table for the user.
                RLoadTicketResponse rLoadTicket = LoadTicketItems(new QLoadTicketQuery
                {
                    User = _user,
                    TableId = MasaId
                });
                // A refusal from KullaniciAta or a load error is returned unchanged and nothing is
                // printed.
                if (rLoadTicket != null && rLoadTicket.HataMesaj != null)
                {
                    rWriterDocumentResponse.ErrorMessage = rLoadTicket.HataMesaj;
                    return rWriterDocumentResponse;
                }
                if (rLoadTicket != null)
                {
                    List<QTicketItem> ticketItems = rLoadTicket.TicketItems;
                    // An empty table returns a fixed Turkish message instead of printing.
                    if (ticketItems.Count == 0)
                    {
                        rWriterDocumentResponse.ErrorMessage = "Yazdırılacak ürün bulunamadı.";
                        return rWriterDocumentResponse;
                    }
                    QFixedParameter fixedParameter = new QFixedParameter();
                    VIEW_CARI customer = null;
                    // The table row read here supplies the customer id and, later, the
                    // responsibility centre.
                    var _nesne = Dao.Query<TBL_MASA>(a => a.Id == MasaId).FirstOrDefault();
                    int? CustomerId = _nesne.Cari_Id;
                    if (CustomerId.HasValue)
                    {
                        var rCariGetir = new QCustomerRead();
                        // The customer read asks for balance, address, tax office and number,
                        // city, district, currency and the two extra fields.
                        rCariGetir.ViewColumnsName = new List<string>()
                        {
                            Resources.Ekran_MusteriArama_Sepet_Bakiye,
                            Resources.Ekran_MusteriArama_Sepet_Adres,
                            Resources.Ekran_MusteriArama_Sepet_VergiDairesi,
                            Resources.Ekran_MusteriArama_Sepet_VNo,
                            Resources.Ekran_MusteriArama_Sepet_Il,
                            Resources.Ekran_MusteriArama_Sepet_Ilce,
                            Resources.Ekran_MusteriArama_Sepet_ParaBirimi,
                            Resources.Ekran_MusteriArama_Sepet_Alan1,
                            Resources.Ekran_MusteriArama_Sepet_Alan2
                        };
                        rCariGetir.CariKod = Dao.Select((TBL_CARI r) => r.CariKod, (TBL_CARI r) => r.Id == CustomerId).FirstOrDefault();
                        rCariGetir.VadeTarih = DateTime.Now;
                        rCariGetir.User = writerDocumentQuery.User;
                        var akod = Welroria.Business.Data.Dapper.DCARILER.Getir(rCariGetir);
                        if (akod.Successful)
                        {
                            customer = akod.Source.FirstOrDefault();
                        }
                    }
                    List<QProductParameter> productParameter = new List<QProductParameter>();
                    fixedParameter.EvrakKullaniciAdi = ((writerDocumentQuery.User == null) ? AppServices.CurrentLoggedInUser.Ad : Dao.Select<TBL_KULLANICI, string>(r => r.Ad, r => r.Id == writerDocumentQuery.User.Id).FirstOrDefault());
                    fixedParameter.EvrakKullaniciSoyisim = ((writerDocumentQuery.User == null) ? AppServices.CurrentLoggedInUser.Soyad : Dao.Select<TBL_KULLANICI, string>(r => r.Soyad, r => r.Id == writerDocumentQuery.User.Id).FirstOrDefault());
                    // The bill date is the record time of the table's oldest row, not the print
                    // time.
                    fixedParameter.EvrakTarih = rLoadTicket.CreateDate;
                    // Tax is taken from tax-included totals: total/(1+rate/100)×rate/100; e.g. 118
                    // at 18% gives 18.
                    fixedParameter.EvrakToplamKDV = ticketItems.Sum((QTicketItem a) => a.Total / (1.0 + a.TaxRate / 100.0) * (a.TaxRate / 100.0));
                    // Line discounts are added to the discount passed by the caller.
                    fixedParameter.EvrakToplamIndirim = ticketItems.Sum((QTicketItem r) => r.DiscountTotal) + writerDocumentQuery.DiscountTotal;
                    // Only line discounts are made tax-free: a line discount of 11.8 at 18 %
                    // counts 10, while the caller's discount is added unchanged.
                    fixedParameter.EvrakToplamIndirimVergisiz = ticketItems.Sum((QTicketItem r) => r.DiscountTotal / (1.0 + r.TaxRate / 100.0)) + writerDocumentQuery.DiscountTotal;
                    // Uses the same line-total rule as the kitchen total but rounds once after
                    // summing rather than per line; cancel and zero lines are left out.
                    fixedParameter.EvrakToplamTutar = ticketItems.Where((QTicketItem x) => x.Amount > 0.0).Sum(delegate (QTicketItem x)
                    {
                        if (!x.HayaletUrun)
                        {
                            return x.Total + ((x.Varyasyonlar != null) ? x.Varyasyonlar.Sum((QRestoranVaryasyon r) => r.Price) : 0.0);
                        }
                        if (x.Varyasyonlar == null)
                        {
                            return 0.0;
                        }
                        return x.Varyasyonlar.Sum((QRestoranVaryasyon r) => r.Price) * x.Amount;
                    }).ToTotal();
                    // The subtotal is total minus tax plus the tax-free discount, i.e. before
                    // discount and without tax.
                    fixedParameter.EvrakAraToplam = fixedParameter.EvrakToplamTutar - fixedParameter.EvrakToplamKDV + fixedParameter.EvrakToplamIndirimVergisiz;
                    // Example: total 236, tax 36 and tax-free discount 10 give a subtotal of 210
                    // and a discounted subtotal of 200; the undiscounted total adds the full
                    // discount to 236.
                    fixedParameter.EvrakIskontoluAraToplam = fixedParameter.EvrakToplamTutar - fixedParameter.EvrakToplamKDV;
                    fixedParameter.EvrakIndirimsizToplamTutar = fixedParameter.EvrakToplamTutar + fixedParameter.EvrakToplamIndirim;
                    fixedParameter.Masa = writerDocumentQuery.TableName;
                    fixedParameter.Yer = writerDocumentQuery.TableLocation;
                    // Both barcodes are the configured starting character followed by the table
                    // id.
                    fixedParameter.EvrakGuncellemeBarkod = AppServices.ParametreService.TableOrderStartingCharacter + MasaId;
                    fixedParameter.EvrakKopyalamaBarkod = AppServices.ParametreService.TableOrderStartingCharacter + MasaId;
                    // The partial payment comes from the caller, not from KismiOdemeHesapla.
                    fixedParameter.Restoran_Kismi_Odeme = writerDocumentQuery.KismiOdeme;
                    // Remaining payment is the bill total minus the partial payment passed in.
                    fixedParameter.Restoran_Kalan_Odeme = fixedParameter.EvrakToplamTutar - fixedParameter.Restoran_Kismi_Odeme;
                    // First and last order times come from loaded items with an order number; with
                    // none, both dates stay null.
                    QTicketItem lastItem = (from x in ticketItems
                                            where x.OrderId != 0
                                            select x into a
                                            orderby a.Date descending
                                            select a).FirstOrDefault();
                    QTicketItem firstItem = ticketItems.Where((QTicketItem x) => x.OrderId != 0).OrderBy((QTicketItem a) => a.Date).FirstOrDefault();
                    fixedParameter.Adisyon_BaslangicTarih = firstItem?.Date;
                    fixedParameter.Adisyon_BitisTarih = lastItem?.Date;
                    // The table's rows are read again as stored entities, so their status can be
                    // changed and queued on the workspace below.
                    List<TBL_MASA_HAREKET> other = Dao.Query<TBL_MASA_HAREKET>((TBL_MASA_HAREKET r) => r.MasaId == MasaId, new Expression<Func<TBL_MASA_HAREKET, object>>[0]).ToList();
                    IWorkspace workspace = WorkspaceFactory.Create();
                    foreach (QTicketItem ticketItem in ticketItems.Where((QTicketItem x) => x.Amount > 0.0))
                    {
                        TBL_MASA_HAREKET movement = other.Where((TBL_MASA_HAREKET s) => s.Id == ticketItem.Id).FirstOrDefault();
                        // Every positive line is marked as printed; these marks are saved only if
                        // the commit below runs.
                        movement.DurumId = 2;
                        workspace.Refresh(movement);
                        string _alternatifUrunAciklama = "";
                        string _alan1 = "";
                        string _alan2 = "";
                        // As in WriterKitchen, the stored sale price decides whether a ghost
                        // product with variations prints its own line.
                        double productPrice = Dao.Select((TBL_URUN x) => x.Satis_Fiyat, (TBL_URUN x) => x.StokKod == ticketItem.ProductCode).FirstOrDefault();
                        if (productPrice != 0.0 || ticketItem.Varyasyonlar == null || ticketItem.Varyasyonlar.Count == 0.0)
                        {
                            string UrunGrup = "";
                            // The group and extra texts come from the cached product with the same
                            // stock code; with no match they stay empty.
                            QRestoranUrun restaurantProduct = (from r in AppServices.RestoranUrunler
                                                               where r.Kod == ticketItem.ProductCode
                                                               select r).FirstOrDefault();
                            if (restaurantProduct != null)
                            {
                                UrunGrup = restaurantProduct.Grup;
                                _alternatifUrunAciklama = restaurantProduct.AlternatifUrunAciklama;
                                _alan1 = restaurantProduct.Alan1;
                                _alan2 = restaurantProduct.Alan2;
                            }
                            // The discounted tax-included price spreads the line discount over the
                            // units, e.g. price 20 with a discount of 6 over 3 units gives 18; the
                            // amount is above zero here, so the division is defined.
                            QProductParameter _urunSatir = new QProductParameter
                            {
                                UrunVergiliIndirimliFiyat = ticketItem.Price - (ticketItem.DiscountTotal / ticketItem.Amount),
                                UrunIndirimOran = ticketItem.DiscountRate,
                                UrunVergiliFiyat = ticketItem.Price,
                                UrunStokKod = ticketItem.ProductCode,
                                UrunMiktar = ticketItem.Amount,
                                UrunKdvTutar = 0.0,
                                UrunKdvOran = (double)ticketItem.TaxRate,
                                UrunIskontoTutar = ticketItem.DiscountTotal,
                                UrunFiyat = URUNLER.GetProductTaxClear(ticketItem.Price, ticketItem.TaxRate),
                                UrunBirim = ticketItem.ProductUnit,
                                UrunBarkod = "",
                                UrunAdi = ticketItem.ProductName,
                                UrunGrup = UrunGrup,
                                UrunAlternatifAciklama = _alternatifUrunAciklama,
                                UrunAlan1 = _alan1,
                                UrunAlan2 = _alan2
                            };
                            // The variation texts start empty so each entry below is appended in
                            // order.
                            _urunSatir.UrunVaryasyonAdi = "";
                            _urunSatir.UrunVaryasyonFiyati = "";
                            if (ticketItem.Varyasyonlar != null)
                            {
                                ticketItem.Varyasyonlar.ForEach(delegate (QRestoranVaryasyon x)
                                {
                                    _urunSatir.UrunVaryasyonAdi += $"{x.Name}{Environment.NewLine}";
                                    _urunSatir.UrunVaryasyonFiyati += $"{x.Price}{Environment.NewLine}";
                                });
                            }

                            productParameter.Add(_urunSatir);

                            int index = productParameter.Count - 1;
                            if (ticketItem.Description != null)
                            {
                                ticketItem.Description.ForEach(delegate (string x)
                                {
                                    productParameter[index].UrunAciklama += $"{x}{Environment.NewLine}";
                                });
                            }
                        }
                        if (ticketItem.Varyasyonlar != null)
                        {
                            ticketItem.Varyasyonlar.ForEach(delegate (QRestoranVaryasyon w)
                            {
                                // Variations that map to a real product are printed as extra lines
                                // of quantity 1.
                                if (w.ProductId.HasValue && w.ProductId.Value > 0)
                                {
                                    // Only variations mapped to a product id above zero print;
                                    // under a ghost parent the line is named parent then
                                    // variation, e.g. "Toast Cheese", and under a priced parent
                                    // only the variation name is used.
                                    productParameter.Add(new QProductParameter
                                    {
                                        UrunVergiliFiyat = w.Price,
                                        UrunStokKod = w.ProductCode,
                                        UrunMiktar = 1.0,
                                        UrunKdvTutar = 0.0,
                                        UrunKdvOran = (double)ticketItem.TaxRate,
                                        UrunIskontoTutar = 0.0,
                                        UrunFiyat = URUNLER.GetProductTaxClear(w.Price, ticketItem.TaxRate),
                                        UrunBirim = ticketItem.ProductUnit,
                                        UrunBarkod = "",
                                        UrunAdi = ((productPrice != 0.0) ? w.Name : $"{ticketItem.ProductName} {w.Name}"),
                                        UrunAlternatifAciklama = _alternatifUrunAciklama,
                                        UrunAlan1 = _alan1,
                                        UrunAlan2 = _alan2
                                    });
                                }
                            });
                        }
                    }
                    // With AdisyonUrunlerBirlestir on, print lines are merged before printing.
                    if (AppServices.ParametreService.AdisyonUrunlerBirlestir)
                    {
                        List<QProductParameter> mergedProducts = new List<QProductParameter>();
                        foreach (QProductParameter row in productParameter)
                        {
                            // Lines are merged by stock code and net price; the first row of each
                            // pair keeps the summed quantity and its own other fields.
                            if (mergedProducts.Where((QProductParameter x) => x.UrunStokKod == row.UrunStokKod && x.UrunFiyat == row.UrunFiyat).Count() == 0)
                            {
                                // Example: lines of one code at net price 10 with quantities 2 and
                                // 1 become a single line of 3, while a line of that code at net
                                // price 12 stays separate.
                                row.UrunMiktar = productParameter.Where((QProductParameter x) => x.UrunStokKod == row.UrunStokKod && x.UrunFiyat == row.UrunFiyat).Sum((QProductParameter x) => x.UrunMiktar);
                                mergedProducts.Add(row);
                            }
                        }
                        productParameter = mergedProducts;
                    }
                    // Lines with any discount rate get a star marker for the print template.
                    foreach (QProductParameter discountedProduct in from a in productParameter
                                                                    where a.UrunIndirimOran > 0.0
                                                                    select a)
                    {
                        discountedProduct.IndirimVarsaYildizEkle = "*";
                    }
                    TBL_YAZICI Printer = null;
                    // A configured sales printer is looked up by its description first.
                    if (AppServices.ParametreService.SalesPrinterName != null)
                    {
                        Printer = Dao.Query<TBL_YAZICI>(x => x.Aciklama == AppServices.ParametreService.SalesPrinterName, x => x.Aktif_Sablon).FirstOrDefault();
                    }
                    rWriterDocumentResponse.PrinterNames = new List<string>();
                    // With no set sales printer and no name given, invoice printers are offered;
                    // with exactly one, it is chosen and no list is returned.
                    if (Printer == null && (writerDocumentQuery.PrinterName == null || writerDocumentQuery.PrinterName.Length == 0))
                    {
                        // No invoice printer leaves the list empty, so the code goes on and stops
                        // with the no-printer error.
                        List<string> invoicePrinters = Dao.Query<TBL_YAZICI>().Where((TBL_YAZICI x) => x.Fatura_Yazicisi).Select((TBL_YAZICI x) => x.Aciklama).ToList();
                        if (invoicePrinters.Count == 1)
                        {
                            writerDocumentQuery.PrinterName = invoicePrinters[0];
                            rWriterDocumentResponse.PrinterNames = new List<string>();
                        }
                        else
                        {
                            rWriterDocumentResponse.PrinterNames = invoicePrinters;
                        }
                    }
                    // Printing goes on only when no printer choice is sent back to the caller.
                    if (rWriterDocumentResponse.PrinterNames.Count == 0)
                    {
                        if (writerDocumentQuery.PrinterName != null && writerDocumentQuery.PrinterName.Length > 0)
                        {
                            // A name given by the caller, or the single invoice printer chosen
                            // above, replaces the configured sales printer.
                            Printer = Dao.SingleWithCache<TBL_YAZICI>((TBL_YAZICI x) => x.Aciklama == writerDocumentQuery.PrinterName, x => x.Aktif_Sablon);
                        }
                        if (Printer == null)
                        {
                            rWriterDocumentResponse.ErrorMessage = Resources.ErrorMessage_YazdirilacakYaziciYok;
                        }
                        // Without a printer service nothing is printed, no error is set and the
                        // commit is skipped.
                        if (rWriterDocumentResponse.ErrorMessage == null && AppServices.PrinterService != null)
                        {
                            TBL_MASA printTable = Dao.Query<TBL_MASA>((TBL_MASA x) => x.Id == MasaId, x => x.Yer).FirstOrDefault();
                            // The lock is set in memory here and saved only by the commit below.
                            if (AppServices.ParametreService.MasaHesapYazdirildigindaKilitle && printTable != null)
                            {
                                printTable.Kilitli = true;
                            }
                            string Belge_Numarası = "";
                            // The electronic bill number is only used when the chosen printer is
                            // one of the comma-separated names in the parameter.
                            if (AppServices.ParametreService.YazdirildigindaAdisyonGonderilecekYaziciAdi != null && AppServices.ParametreService.YazdirildigindaAdisyonGonderilecekYaziciAdi.Length > 0 && (from a in AppServices.ParametreService.YazdirildigindaAdisyonGonderilecekYaziciAdi.Split(',')
                                                                                                                                                                                        where a != null && a == Printer.Aciklama
                                                                                                                                                                                        select a).Count() > 0)
                            {
                                // The electronic bill path needs an active EAdisyon license;
                                // otherwise an error is set and nothing is committed or printed.
                                if (Welroria.Services.ControlService.License.CheckLicense("EAdisyon").ActiveLicense)
                                {
                                    // A bill without a customer falls back to the customer code
                                    // configured for customer-less e-invoice use.
                                    if (customer == null && AppServices.ParametreService.eFaturaCarisizIslemdeKullanilacakCariKodu.NullToString().Length > 0)
                                    {
                                        QCustomerReadResponse rGetirCari = CARILER.Getir(new QCustomerRead
                                        {
                                            CariKod = AppServices.ParametreService.eFaturaCarisizIslemdeKullanilacakCariKodu,
                                            VadeTarih = DateTime.Now
                                        });
                                        if (rGetirCari.Successful)
                                        {
                                            customer = rGetirCari.Source.FirstOrDefault();
                                        }
                                    }
                                    // A table keeps its bill number once given; a new one is taken
                                    // only when empty.
                                    if (printTable.Adisyon_Belge_Numarasi == null || printTable.Adisyon_Belge_Numarasi.Length == 0)
                                    {
                                        bool haveeFatura = false;
                                        // The terminal is found by the local terminal id; a
                                        // missing terminal leaves the number empty.
                                        TBL_TERMINAL terminal = Dao.Query<TBL_TERMINAL>((TBL_TERMINAL a) => a.Id == LocalSettings.Terminal.TerminalId).FirstOrDefault();
                                        if (terminal != null)
                                        {
                                            // Only an explicit false blocks; a null flag counts as
                                            // active.
                                            if (terminal.eFaturaAktif.HasValue && !terminal.eFaturaAktif.Value)
                                            {
                                                rWriterDocumentResponse.ErrorMessage = "Terminal e-Fatura aktif değil.";
                                            }
                                            else if (terminal.eFaturaSeriSira.NullToString().Length > 0 && terminal.eArsivFaturaSeriSira.NullToString().Length > 0)
                                            {
                                                // With both e-invoice and e-archive series set, the
                                                // number comes from the terminal's own e-bill
                                                // sequence, and only when the e-invoice series
                                                // splits into a non-empty series part; otherwise it
                                                // stays empty.
                                                haveeFatura = true;
                                                string[] seriesParts = terminal.eFaturaSeriSira.Split('-');
                                                if (seriesParts.Length > 1 && seriesParts[0].Length > 0)
                                                {
                                                    Belge_Numarası = terminal.eAdisyon_SeriSira;
                                                }
                                            }
                                            else
                                            {
                                                // A terminal without series uses the number kept in
                                                // the parameter service.
                                                Belge_Numarası = AppServices.ParametreService.EAdisyonNumarasi;
                                            }
                                        }
                                        printTable.Adisyon_Belge_Numarasi = Belge_Numarası;
                                        // Numbers are "series-sequence"; the stored next number
                                        // adds one to the sequence, e.g. "A-41" stores "A-42".
                                        string[] documentNumberParts = printTable.Adisyon_Belge_Numarasi.Split('-');
                                        int outNumberSira;
                                        // A number without a dash, or with a non-numeric sequence,
                                        // including an empty number, is stored on the table but
                                        // not advanced.
                                        if (documentNumberParts.Length > 1 && int.TryParse(documentNumberParts[1], out outNumberSira))
                                        {
                                            if (haveeFatura)
                                            {
                                                // The terminal's next number is committed at once in
                                                // its own workspace, so it stays advanced even if
                                                // the print later fails.
                                                terminal.eAdisyon_SeriSira = documentNumberParts[0] + "-" + (outNumberSira + 1).ToString();
                                                IWorkspace terminalWorkspace = WorkspaceFactory.Create();
                                                terminalWorkspace.Refresh(terminal);
                                                if (!terminalWorkspace.CommitChanges())
                                                {
                                                    rWriterDocumentResponse.ErrorMessage = "Terminal e-Adisyon fatura numarası güncellenemedi.";
                                                }
                                            }
                                            else
                                            {
                                                AppServices.ParametreService.EAdisyonNumarasi = documentNumberParts[0] + "-" + (outNumberSira + 1).ToString();
                                            }
                                        }
                                    }
                                    fixedParameter.Adisyon_Belge_Numarasi = printTable.Adisyon_Belge_Numarasi;
                                    // The bill Guid set by SaveChanges is printed alongside the
                                    // number.
                                    fixedParameter.Adisyon_Guid = printTable.Adisyon_Guid;
                                }
                                else
                                {
                                    rWriterDocumentResponse.ErrorMessage = " e-Adisyon : " + Resources.ErrorMessage_LicenseError;
                                }
                            }
                            fixedParameter.CariAdres = ((customer == null) ? "" : customer.Adres);
                            fixedParameter.CariBakiye = ((customer == null) ? 0.0 : customer.Bakiye);
                            fixedParameter.CariTelefon = ((customer == null) ? "" : customer.Telefon);
                            fixedParameter.CariUnvan = ((customer == null) ? "" : customer.Unvan);
                            fixedParameter.CariVergiDaire = ((customer == null) ? "" : customer.VergiDairesi);
                            fixedParameter.CariVergiNumarasi = ((customer == null) ? "" : customer.VNo);
                            fixedParameter.CariIl = ((customer == null) ? "" : customer.Il);
                            fixedParameter.CariIlce = ((customer == null) ? "" : customer.Ilce);
                            fixedParameter.CariDovizCinsi = ((customer == null) ? "" : customer.ParaBirimi);
                            fixedParameter.CariAlan1 = ((customer == null) ? "" : customer.Alan1);
                            fixedParameter.CariAlan2 = ((customer == null) ? "" : customer.Alan2);
                            // The responsibility centre comes from the table row read earlier.
                            fixedParameter.EvrakSorumlulukMerkezi = ((_nesne == null) ? "" : (_nesne.SorumlulukMerkezi ?? ""));
                            fixedParameter.CariOncekiBakiyeText = ((customer != null) ? fixedParameter.CariOncekiBakiye.ToString() : "");
                            fixedParameter.CariBakiyeText = ((customer != null) ? fixedParameter.CariBakiye.ToString() : "");
                            // Table changes and printed marks are committed only when no error was
                            // set; otherwise the abort below drops them.
                            if (rWriterDocumentResponse.ErrorMessage == null)
                            {
                                printTable.Guncelleme_Tarih = DateTime.Now;
                                workspace.Refresh(printTable);
                                workspace.CommitChanges();
                                int copyCount = 1;
                                // Invoice-design printers print the configured number of copies;
                                // others print once.
                                if (Printer.Fatura_Dizayn)
                                {
                                    copyCount = AppServices.ParametreService.FaturaNushaSayisi;
                                }
                                // A connection point of "printer#design.repx" is printed through
                                // the report add-on, otherwise through the printer service.
                                if (Printer.Yazici_Baglanti_Noktasi.Contains("#") && Printer.Yazici_Baglanti_Noktasi.EndsWith(".repx"))
                                {
                                    // Example: a connection point "Counter#bill.repx" gives
                                    // printer name "Counter" and design "bill.repx".
                                    string PrinterName = Printer.Yazici_Baglanti_Noktasi.Split('#')[0];
                                    string designUrl = Printer.Yazici_Baglanti_Noktasi.Split('#')[1];
                                    // The header values become a one-row table and the lines a
                                    // second table, both named from resources so the report design
                                    // can bind to them.
                                    DataTable fixedTable = new List<QFixedParameter>
                                    {
                                        fixedParameter
                                    }.LINQToDataTable();
                                    DataTable productTable = productParameter.LINQToDataTable();
                                    productTable.TableName = Resources.Print_Table_Urunler;
                                    fixedTable.TableName = Resources.Print_Table_SabitDegerler;
                                    if (AddonService.PrintReportModule != null)
                                    {
                                        QPrintReportResponse printedReport = AddonService.PrintReportModule.Print(new QPrintReportQuery()
                                        {
                                            CopyNumber = copyCount,
                                            DesignURL = designUrl,
                                            FormName = "BPrint",
                                            PrinterName = PrinterName,
                                            Tables = new List<DataTable>()
                                            {
                                                fixedTable,
                                                productTable
                                            }
                                        });
                                        if (!printedReport.Successful)
                                        {
                                            rWriterDocumentResponse.ErrorMessage = printedReport.ErrorMessage;
                                        }
                                    }
                                    else
                                    {
                                        rWriterDocumentResponse.ErrorMessage = "Fatura modülü yüklü değil.";
                                    }
                                }
                                else
                                {
                                    // The printer service is called once per copy.
                                    for (int i = 0; i < copyCount; i++)
                                    {
                                        AppServices.PrinterService.DoPrint(Printer, fixedParameter, productParameter, new List<QPaymentParameter>());
                                    }
                                }
                            }
                        }
                    }
                    // Aborting after a commit has no effect on what was saved; on the error paths
                    // it drops pending marks.
                    workspace.AbortChanges();
                }
            }
            catch (Exception exc)
            {
                // Exceptions are logged under the name WriterDocument and their text is returned
                // as ErrorMessage.
                Logger.WriteLog(exc, "WriterDocument", null, true);
                rWriterDocumentResponse.ErrorMessage = exc.Message;
            }
            return rWriterDocumentResponse;
        }

        /// <summary>
        /// Moves a whole bill from one table to another: the old table's customer and
        /// responsibility centre move across when set, every row and every partial-payment document
        /// follows, and the old table is cleared and released. All changes go through one commit;
        /// ErrorMessage null means success.
        /// </summary>
        public RChangedTableResponse ChangedTable(QChangedTableQuery changedTableQuery)
        {
            RChangedTableResponse result = new RChangedTableResponse();
            result.ErrorMessage = null;
            QUser _user = changedTableQuery.User;
            if (_user == null)
            {
                _user = new QUser()
                {
                    Id = AppServices.CurrentLoggedInUser.Id,
                    Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id,
                    Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id,
                    Sifre = AppServices.CurrentLoggedInUser.Sifre
                };
            }
            // The move needs the add right of the table-change permission for the user.
            if (_user == null ? PermissionService.MasaDegistirmeYetkisi : PermissionService.GetPermission(PermissionService.Names2[21], _user.Id).Value.Ekle)
            {
                int oldTableId = changedTableQuery.OldTableId;
                int TableId = changedTableQuery.TableId;
                TBL_MASA oldTable = Dao.Query<TBL_MASA>((TBL_MASA r) => r.Id == oldTableId).FirstOrDefault();
                // A missing old or new table stops the move with a Turkish message before anything
                // is queued.
                if (oldTable != null)
                {
                    TBL_MASA newTable = Dao.Query<TBL_MASA>((TBL_MASA r) => r.Id == TableId).FirstOrDefault();
                    if (newTable != null)
                    {
                        IWorkspace workspace = WorkspaceFactory.Create();
                        // Customer, responsibility centre and lock move to the new table only when
                        // set on the old one; the old table is then cleared.
                        if (oldTable.Cari_Id.HasValue || ((oldTable.SorumlulukMerkezi != null && oldTable.SorumlulukMerkezi != "") || oldTable.Kilitli))
                        {
                            if (oldTable.Cari_Id.HasValue || (oldTable.SorumlulukMerkezi != null && oldTable.SorumlulukMerkezi != ""))
                            {
                                if (oldTable.Cari_Id.HasValue)
                                {
                                    newTable.Cari_Id = oldTable.Cari_Id;
                                }
                                if (oldTable.SorumlulukMerkezi != null && oldTable.SorumlulukMerkezi != "")
                                {
                                    newTable.SorumlulukMerkezi = oldTable.SorumlulukMerkezi;
                                }
                                newTable.Guncelleme_Tarih = DateTime.Now;
                                workspace.Refresh(newTable);
                            }
                            // The old table's lock is cleared but not copied, so the new table
                            // keeps whatever lock it already had.
                            oldTable.Cari_Id = null;
                            oldTable.SorumlulukMerkezi = "";
                            oldTable.Kilitli = false;
                        }
                        // Beyond the clearing above, only update time and holder change on the old
                        // table; its bill Guid and bill number stay on it.
                        oldTable.Guncelleme_Tarih = DateTime.Now;
                        // The old table's holder is cleared; the new table's holder is not set
                        // here.
                        oldTable.Aktif_Kullanici_Id = null;
                        workspace.Refresh(oldTable);
                        newTable.Guncelleme_Tarih = DateTime.Now;
                        workspace.Refresh(newTable);
                        // Every row of the old table moves, printed or not.
                        List<TBL_MASA_HAREKET> movements = Dao.Query<TBL_MASA_HAREKET>((TBL_MASA_HAREKET x) => x.MasaId == oldTableId, new Expression<Func<TBL_MASA_HAREKET, object>>[0]).ToList();
                        foreach (TBL_MASA_HAREKET movement in movements)
                        {
                            movement.MasaId = TableId;
                            workspace.Refresh(movement);
                        }
                        // Partial payment documents of these two types follow the orders to the
                        // new table.
                        int _tah = 3;
                        int _tahkk = 25;
                        List<TBL_EVRAK> documents = Dao.Query<TBL_EVRAK>((TBL_EVRAK a) => (a.Evrak_Tipi == _tah || a.Evrak_Tipi == _tahkk) && a.Masa_Id == oldTableId, new Expression<Func<TBL_EVRAK, object>>[0]).ToList();
                        foreach (TBL_EVRAK document in documents)
                        {
                            document.Masa_Id = TableId;
                            workspace.Refresh(document);
                        }
                        // All moves are saved in one commit so orders and payments move together.
                        if (!workspace.CommitChanges())
                        {
                            result.ErrorMessage = Resources.ErrorMessage_DBSaveError;
                        }
                    }
                    else
                    {
                        result.ErrorMessage = "Yeni taşınacak masa bulunamadı.";
                    }
                }
                else
                {
                    result.ErrorMessage = "Masa tespit edilemedi.";
                }
            }
            else
            {
                result.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
            }
            return result;
        }

        /// <summary>
        /// Moves chosen rows, or part of their quantity, to another table. The moved amount is
        /// checked against what is left on the old table after partial payments; a full-quantity
        /// move re-points the row, while a partial one splits it into a new row on the new table
        /// and a reduced row on the old one. Changes are committed on the shared AppServices
        /// workspace.
        /// </summary>
        public RChangedTableResponse ChangedTableProduct(QChangedTableProductQuery changedTableQuery)
        {
            RChangedTableResponse result = new RChangedTableResponse();
            result.ErrorMessage = null;
            QUser _user = changedTableQuery.User;
            if (_user == null)
            {
                _user = new QUser()
                {
                    Id = AppServices.CurrentLoggedInUser.Id,
                    Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id,
                    Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id,
                    Sifre = AppServices.CurrentLoggedInUser.Sifre
                };
            }
            if (_user == null ? PermissionService.MasaDegistirmeYetkisi : PermissionService.GetPermission(PermissionService.Names2[21], _user.Id).Value.Ekle)
            {

                int oldTableId = changedTableQuery.OldTableId;
                int TableId = changedTableQuery.TableId;
                // Only rows that are on the old table and whose ids were passed can be moved. The
                // load below passes the force flag and no user, so it claims the old table for the
                // logged-in user whoever held it, and its error text is not checked.
                List<TBL_MASA_HAREKET> table_MASA_HAREKET = Dao.Query<TBL_MASA_HAREKET>(x => x.MasaId == oldTableId && changedTableQuery.MovementsId.Contains(x.Id)).ToList();
                // ürünlerin eskisi
                List<QTicketItem> items = LoadTicketItems(new QLoadTicketQuery()
                {
                    KullaniciAtamasiIptal = true,
                    TableId = oldTableId
                }).TicketItems;
                // Movements passed by the caller win over those found by Id in the loaded items.
                var Movements = changedTableQuery.Movements != null && changedTableQuery.Movements.Count > 0 ? changedTableQuery.Movements : items.Where((QTicketItem a) => changedTableQuery.MovementsId.Contains(a.Id)).ToList();
                // Eski masadaki hesap tutarı
                double was = items.Where((QTicketItem x) => x.SeciliMiktar > 0.0).Sum(delegate (QTicketItem x)
                {
                    double total;
                    if (!x.HayaletUrun)
                    {
                        total = x.Total + ((x.Varyasyonlar != null) ? x.Varyasyonlar.Sum((QRestoranVaryasyon r) => r.Price) : 0.0);
                    }
                    else
                    {
                        total = (x.Varyasyonlar != null) ? x.Varyasyonlar.Sum((QRestoranVaryasyon r) => r.Price) * x.Amount : 0.0;
                    }
                    return total.ToTotal();
                });

                // Eski masadaki kismi odeme tutarı
                double x_kismi_odeme = KismiOdemeHesapla(oldTableId);

                // Moved lines use the same line-total rule as the bill, counting only lines with a
                // positive amount.
                double aktarilacak_toplam_tutar = Movements.Where((QTicketItem x) => x.Amount > 0.0).Sum(delegate (QTicketItem x)
                {
                    double total;
                    if (!x.HayaletUrun)
                    {
                        total = x.Total + ((x.Varyasyonlar != null) ? x.Varyasyonlar.Sum((QRestoranVaryasyon r) => r.Price) : 0.0);
                    }
                    else
                    {
                        total = (x.Varyasyonlar != null) ? x.Varyasyonlar.Sum((QRestoranVaryasyon r) => r.Price) * x.Amount : 0.0;
                    }
                    return total.ToTotal();
                });

                // Example: was 100, partial payments 30 and moved 80 leave −10, so the move is
                // refused; −0.04 rounds to 0 and passes.
                double kalan_tutar = was - x_kismi_odeme - aktarilacak_toplam_tutar;

                // The move is refused when what is left on the old table, after partial payments
                // and moved amounts, rounds below zero.
                if (Math.Round(kalan_tutar, 1) < 0.0)
                {
                    // The message shows the bill after partial payments and what would remain,
                    // both formatted as totals.
                    result.ErrorMessage = "Ürün masa taşıma işlemi sonrasında hesap 0 TL'nin altına düşmemelidir. Hesap Toplam : " + (was - x_kismi_odeme).ToTotalToString() + " Aktarımdan sonra kalan : " + kalan_tutar.ToTotalToString();
                }
                else
                {
                    var oldTable = Dao.Query<TBL_MASA>(x => x.Id == oldTableId).FirstOrDefault();
                    foreach (var item in Movements)
                    {
                        // A passed item whose Id is not among the candidate rows is skipped
                        // without an error.
                        TBL_MASA_HAREKET hareket = table_MASA_HAREKET.Where((TBL_MASA_HAREKET a) => a.Id == item.Id).FirstOrDefault();
                        if (hareket != null)
                        {
                            // Gelen harekette aktarılacak ürün sayısına eşitmi
                            if (item.SeciliMiktar == item.Amount)
                            {
                                // satırı masaya güncelle
                                hareket.MasaId = TableId;
                                // Rows are queued on the shared workspace, not a new one.
                                AppServices.Workspace.Refresh(hareket);
                            }
                            else
                            {
                                // Yeni bir satır eklemek istiyoruz önceden var olan baz alınacak
                                TBL_MASA_HAREKET yeni = new TBL_MASA_HAREKET();
                                yeni.AdisyonId = hareket.AdisyonId;
                                yeni.BirimId = hareket.BirimId;
                                yeni.DurumId = hareket.DurumId;
                                yeni.Fiyat = hareket.Fiyat;
                                yeni.Ikram = hareket.Ikram;
                                // Discount is split in proportion to quantity: a discount of 12 on
                                // 4 units with 1 moved gives the new row 3.
                                if (hareket.Indirim_Tutar > 0)
                                    yeni.Indirim_Tutar = (hareket.Indirim_Tutar / item.Amount) * item.SeciliMiktar;
                                yeni.KayitTarih = hareket.KayitTarih;
                                yeni.KdvOran = hareket.KdvOran;
                                yeni.KullaniciId = hareket.KullaniciId;
                                yeni.MasaId = TableId;
                                yeni.Miktar = item.SeciliMiktar;
                                yeni.SiparisId = hareket.SiparisId;
                                yeni.SonKullanmaTarihi = hareket.SonKullanmaTarihi;
                                yeni.UrunId = hareket.UrunId;
                                yeni.Aciklama = hareket.Aciklama;
                                AppServices.Workspace.Add(yeni);

                                // Continuing: the old row keeps 4 − 1 = 3 units.
                                hareket.Miktar = hareket.Miktar - item.SeciliMiktar;
                                // Its discount is recomputed from the unchanged 12, giving 12 ÷ 4
                                // × 3 = 9, so the two rows still share 12.
                                if (hareket.Indirim_Tutar > 0)
                                    hareket.Indirim_Tutar = (hareket.Indirim_Tutar / item.Amount) * hareket.Miktar;
                                AppServices.Workspace.Refresh(hareket);
                            }
                        }
                    }

                    if (oldTable != null)
                    {
                        oldTable.Guncelleme_Tarih = DateTime.Now;
                        AppServices.Workspace.Refresh(oldTable);
                    }

                    // These changes use the shared AppServices workspace, so other pending changes
                    // in it are committed too.
                    if (!AppServices.Workspace.CommitChanges())
                    {
                        result.ErrorMessage = Resources.ErrorMessage_DBSaveError;
                    }
                }
            }
            else
            {
                result.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
            }
            return result;
        }

        /// <summary>
        /// Partial payment is the sum of documents of these two types linked to the table.
        /// </summary>
        private double KismiOdemeHesapla(int tableId)
        {
            int _tah = 3;
            int _tahkk = 25;
            // Example: two payment documents of 20 and 10 on the table give 30; other document
            // types are ignored.
            return Dao.Sum<TBL_EVRAK>(a => a.Toplam_Tutar, a => (a.Evrak_Tipi == _tah || a.Evrak_Tipi == _tahkk) && a.Masa_Id == tableId);
        }

    }
}
