/*
 * Exposes stored settings as typed properties on ParametreService. Each property is backed by a
 * string cache field that is filled lazily from ParametreValueGetir on first read and written
 * through ParametreKaydet on every set. Getters parse the cached text with bool, int or double
 * TryParse and fall back to a fixed value when the text is missing or unreadable. Some getters
 * save that fallback, some keep it only in memory, and some neither cache nor save it. Setters
 * assign the cache before saving, so later reads in the same instance see the new value without
 * another lookup. ToEnglish and ToTurkish map text between the paired turk and turkp tables, and
 * the document colour lookups use ToEnglish to turn a document name into a setting key.
 */
using System;
using Welroria.Domain;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Localization.Properties;

namespace Welroria.Services
{
   public partial class ParametreService 
    {
        /// <summary>
        /// The cache is tested only for null. When no stored value exists the field stays null, so
        /// every read repeats the lookup until a value is set; a missing or unparsable value reads
        /// as false and nothing is saved.
        /// </summary>
        public bool IrsaliyeIslemKasaCalistir
        {
            get
            {
                if (_irsaliyeKasaCalis == null)
                {
                    _irsaliyeKasaCalis = ParametreValueGetir("IrsaliyeIslemKasaCalistir", null, true);
                }
                bool a = false;
                // bool.TryParse ignores letter case, so the "True" or "False" text that
                // bool.ToString writes in the setter reads back unchanged; text such as "1" or
                // "yes" fails and gives false.
                if (!bool.TryParse(_irsaliyeKasaCalis, out a))
                {
                    return false;
                }
                return a;
            }
            set
            {
                // The cache is assigned before saving, so a read right after this set returns the
                // new value from memory without calling ParametreValueGetir.
                _irsaliyeKasaCalis = value.ToString();
                ParametreKaydet("IrsaliyeIslemKasaCalistir", value.ToString(), true);
            }
        }

        /// <summary>
        /// Same lazy pattern as IrsaliyeIslemKasaCalistir: a missing setting is not saved and
        /// yields false, and the lookup is retried on each read while it stays missing.
        /// </summary>
        public bool IrsaliyeIslemCariCalistir
        {
            get
            {
                if (_irsaliyeCariCalistir == null)
                {
                    _irsaliyeCariCalistir = ParametreValueGetir("IrsaliyeIslemCariCalistir", null, true);
                }
                bool a = false;
                if (!bool.TryParse(_irsaliyeCariCalistir, out a))
                {
                    return false;
                }
                return a;
            }
            set
            {
                _irsaliyeCariCalistir = value.ToString();
                ParametreKaydet("IrsaliyeIslemCariCalistir", value.ToString(), true);
            }
        }

        /// <summary>
        /// Defaults to true. A missing setting puts "true" into the cache without saving it, and
        /// stored text that fails to parse also returns true.
        /// </summary>
        public bool FiyatlarKdvDahil
        {
            get
            {
                if (_fiyatlarKdvDahil == null)
                {
                    _fiyatlarKdvDahil = ParametreValueGetir("FiyatlarKdvDahil", null, true);
                }
                // After this assignment the field is non-null, so the load above is skipped for
                // the rest of the instance's life even though storage still holds no value.
                if (_fiyatlarKdvDahil == null)
                {
                    _fiyatlarKdvDahil = "true";
                }
                bool a = true;
                if (!bool.TryParse(_fiyatlarKdvDahil, out a))
                {
                    return true;
                }
                return a;
            }
            set
            {
                _fiyatlarKdvDahil = value.ToString();
                ParametreKaydet("FiyatlarKdvDahil", value.ToString(), true);
            }
        }

        /// <summary>
        /// Defaults to false in memory only; as in FiyatlarKdvDahil, the default stops further
        /// lookups but is never written to storage.
        /// </summary>
        public bool SerialTrackingIsEmpty
        {
            get
            {
                if (_serialTrackingIsEmpty == null)
                {
                    _serialTrackingIsEmpty = ParametreValueGetir("SerialTrackingIsEmpty", null, true);
                }
                if (_serialTrackingIsEmpty == null)
                {
                    _serialTrackingIsEmpty = "false";
                }
                bool a = false;
                if (!bool.TryParse(_serialTrackingIsEmpty, out a))
                {
                    return false;
                }
                return a;
            }
            set
            {
                _serialTrackingIsEmpty = value.ToString();
                ParametreKaydet("SerialTrackingIsEmpty", value.ToString(), true);
            }
        }
        
        /// <summary>
        /// Returns the raw text with no parsing. Only a null lookup result is replaced by "27;28",
        /// and that default is saved at once, so storage holds it after the first read; a stored
        /// empty string is kept and returned as is.
        /// </summary>
        public string ScaleAmountStartingNumber
        {
            get
            {
                if (_scaleAmountStartingNumber == null)
                {
                    _scaleAmountStartingNumber = ParametreValueGetir("ScaleAmountStartingNumber", null, true);
                    if (_scaleAmountStartingNumber == null)
                    {
                        _scaleAmountStartingNumber = "27;28";
                        ParametreKaydet("ScaleAmountStartingNumber", _scaleAmountStartingNumber, true);
                    }
                }
                return _scaleAmountStartingNumber;
            }
            set
            {
                _scaleAmountStartingNumber = value;
                // On a string, value.ToString() returns the same string. A null value throws
                // NullReferenceException here after the cache has already been set to null, so
                // nothing is saved and the next read loads from storage again.
                ParametreKaydet("ScaleAmountStartingNumber", value.ToString(), true);
            }
        }

        /// <summary>
        /// Replaces every entry of turk with the entry at the same index of turkp, one full pass
        /// per pair in table order, so a later pair also acts on text produced by an earlier one.
        /// turkp needs at least as many entries as turk or the indexing throws
        /// IndexOutOfRangeException. Null input is treated as empty and yields an empty string.
        /// </summary>
        public static string ToEnglish(string türkçe)
        {
            if (türkçe == null)
            {
                türkçe = "";
            }
            int i = 0;
            string converted = türkçe;
            // foreach gives no index, so i is advanced by hand to pick the turkp entry paired with
            // the current turk entry.
            foreach (string t in turk)
            {
                converted = converted.Replace(t, turkp[i]);
                i++;
            }
            return converted;
        }

        /// <summary>
        /// Reverse mapping of ToEnglish: each turkp entry is replaced by the turk entry at the same
        /// index, in turkp order, with the same chained-replacement behaviour. turk needs at least
        /// as many entries as turkp; null input yields an empty string.
        /// </summary>
        public static string ToTurkish(string latin)
        {
            if (latin == null)
            {
                latin = "";
            }
            int i = 0;
            string converted = latin;
            foreach (string t in turkp)
            {
                converted = converted.Replace(t, turk[i]);
                i++;
            }
            return converted;
        }

        /// <summary>
        /// Builds the setting key by removing spaces and parentheses from documentName, passing the
        /// result through ToEnglish and appending "BackgroundColor". For example, "A (B)" becomes
        /// "AB", so the key is ToEnglish("AB") + "BackgroundColor". A null documentName throws at
        /// the first Replace.
        /// </summary>
        public string DocumentBackgroundColor(string documentName)
        {
            string sonuc = ParametreValueGetir(ToEnglish(documentName.Replace(" ", "").Replace("(", "").Replace(")", "")) + "BackgroundColor", null, true);
            // Fallbacks apply only when no colour is stored. They are chosen by comparing the
            // original documentName, not the cleaned key, with the localized Resources strings.
            // The fallback is returned but never saved or cached, so each call repeats the lookup.
            if (sonuc == null)
            {
                // The checks are separate ifs rather than else-if, so if two Resources strings
                // were equal the later match would win; a name that matches none of them returns
                // null.
                if (documentName == Resources.EvrakTurleri_AlisFaturasi)
                {
                    sonuc = "#aaffaa";
                }
                if (documentName == Resources.EvrakTurleri_SatisFaturasi)
                {
                    sonuc = "#ffd4aa";
                }

                if (documentName == Resources.EvrakTurleri_SatisIrsaliyesi)
                {
                    sonuc = "#ffaaaa";
                }

                if (documentName == Resources.EvrakTurleri_AlimIrsaliye)
                {
                    sonuc = "#aaffd4";
                }

                if (documentName == Resources.EvrakTurleri_Sayim)
                {
                    sonuc = "#aaffff";
                }
            }
            return sonuc;
        }

        /// <summary>
        /// Uses the same key building as DocumentBackgroundColor with a "ForeColor" suffix but has
        /// no fallback, so callers get null when no colour is stored; a null documentName throws
        /// NullReferenceException.
        /// </summary>
        public string DocumentForeColor(string documentName)
        {
            return ParametreValueGetir(ToEnglish(documentName.Replace(" ", "").Replace("(", "").Replace(")", "")) + "ForeColor", null, true);
        }

        /// <summary>
        /// A missing or unparsable setting reads as false without being saved, and a missing value
        /// keeps the cache null, so each read queries again.
        /// </summary>
        public bool CustomerLimitControl
        {
            get
            {
                if (_customerLimitControl == null)
                {
                    _customerLimitControl = ParametreValueGetir("CustomerLimitControl", null, true);
                }
                bool a = false;
                if (!bool.TryParse(_customerLimitControl, out a))
                {
                    return false;
                }
                return a;
            }
            set
            {
                _customerLimitControl = value.ToString();
                ParametreKaydet("CustomerLimitControl", value.ToString(), true);
            }
        }

        /// <summary>
        /// Returns "F" when the stored value is null or empty. The default is cached but not saved,
        /// so storage stays empty until the setter runs.
        /// </summary>
        public string DocumentStartingCharacter
        {
            get
            {
                if (_documentStartingCharacter == null)
                {
                    _documentStartingCharacter = ParametreValueGetir("DocumentStartingCharacter", null, true);
                    // This test runs only inside the first-load block. Once the cache holds text,
                    // even an empty string given to the setter is returned as is.
                    if (_documentStartingCharacter == null || _documentStartingCharacter == "")
                    {
                        _documentStartingCharacter = "F";
                    }
                }
                return _documentStartingCharacter;
            }
            set
            {
                _documentStartingCharacter = value;
                ParametreKaydet("DocumentStartingCharacter", value.ToString(), true);
            }
        }

        /// <summary>
        /// Same as DocumentStartingCharacter with "FF" as the in-memory default; the two values are
        /// loaded and cached independently.
        /// </summary>
        public string DocumentCombineStartingCharacter
        {
            get
            {
                if (_documentCombineStartingCharacter == null)
                {
                    _documentCombineStartingCharacter = ParametreValueGetir("DocumentCombineStartingCharacter", null, true);
                    if (_documentCombineStartingCharacter == null || _documentCombineStartingCharacter == "")
                    {
                        _documentCombineStartingCharacter = "FF";
                    }
                }
                return _documentCombineStartingCharacter;
            }
            set
            {
                _documentCombineStartingCharacter = value;
                ParametreKaydet("DocumentCombineStartingCharacter", value.ToString(), true);
            }
        }

        /// <summary>
        /// A missing or unparsable setting reads as false and is not saved; the lookup repeats on
        /// each read while the stored value is missing.
        /// </summary>
        public bool ZReportLastDayTransfer
        {
            get
            {
                if (_ZReportLastDayTransfer == null)
                {
                    _ZReportLastDayTransfer = ParametreValueGetir("ZReportLastDayTransfer", null, true);
                }
                bool a = false;
                if (!bool.TryParse(_ZReportLastDayTransfer, out a))
                {
                    return false;
                }
                return a;
            }
            set
            {
                _ZReportLastDayTransfer = value.ToString();
                ParametreKaydet("ZReportLastDayTransfer", value.ToString(), true);
            }
        }

        /// <summary>
        /// Unlike the string-cached properties, the int field itself is the cache and 0 means not
        /// loaded. A stored 0, a missing value or unparsable text leaves the field at 0, which
        /// triggers a fresh lookup on every read.
        /// </summary>
        public int GroupColumnNumber
        {
            get
            {
                if (_groupColumnNumber == 0)
                {
                    // On failure int.TryParse writes 0 into the field, which keeps the not-loaded
                    // state. Its boolean result is ignored because 0 is also the fallback value.
                    int.TryParse(ParametreValueGetir("GroupColumnNumber", null, true), out _groupColumnNumber);
                }
                return _groupColumnNumber;
            }
            set
            {
                // Setting 0 saves "0" but leaves the field in the not-loaded state, so the next
                // read fetches the saved "0" again and returns 0.
                _groupColumnNumber = value;
                ParametreKaydet("GroupColumnNumber", value.ToString(), true);
            }
        }

        /// <summary>
        /// Same 0-as-not-loaded cache as GroupColumnNumber: every read that finds 0 repeats the
        /// lookup, and missing or unreadable text gives 0.
        /// </summary>
        public int ProductColumnNumber
        {
            get
            {
                if (_productColumnNumber == 0)
                {
                    int.TryParse(ParametreValueGetir("ProductColumnNumber", null, true), out _productColumnNumber);
                }
                return _productColumnNumber;
            }
            set
            {
                _productColumnNumber = value;
                ParametreKaydet("ProductColumnNumber", value.ToString(), true);
            }
        }

        /// <summary>
        /// Reads as false when missing or unreadable. The missing case is neither saved nor cached,
        /// so reads keep querying until a value is set.
        /// </summary>
        public bool CustomerBarcodeSendFinishDocument
        {
            get
            {
                if (_customerBarcodeSendFinishDocument == null)
                {
                    _customerBarcodeSendFinishDocument = ParametreValueGetir("CustomerBarcodeSendFinishDocument", null, true);
                }
                bool a = false;
                if (!bool.TryParse(_customerBarcodeSendFinishDocument, out a))
                {
                    return false;
                }
                return a;
            }
            set
            {
                _customerBarcodeSendFinishDocument = value.ToString();
                ParametreKaydet("CustomerBarcodeSendFinishDocument", value.ToString(), true);
            }
        }

        /// <summary>
        /// The text is cached, not the number. Missing or unparsable text yields 25 on every read,
        /// and a missing value is retried each time because the cache stays null. Any number that
        /// parses, including "0" or a negative one, is returned as is.
        /// </summary>
        public int AllCustomerListCount
        {
            get
            {
                if (_allCustomerListCount == null)
                {
                    _allCustomerListCount = ParametreValueGetir("AllCustomerListCount", null, true);
                }
                int a = 0;
                if (!int.TryParse(_allCustomerListCount, out a))
                {
                    return 25;
                }
                return a;
            }
            set
            {
                _allCustomerListCount = value.ToString();
                ParametreKaydet("AllCustomerListCount", value.ToString(), true);
            }
        }

        /// <summary>
        /// Same as AllCustomerListCount with 50 as the fallback; for example, stored "abc" reads as
        /// 50 and stored "10" reads as 10.
        /// </summary>
        public int AllProductListCount
        {
            get
            {
                if (_allProductListCount == null)
                {
                    _allProductListCount = ParametreValueGetir("AllProductListCount", null, true);
                }
                int a = 0;
                if (!int.TryParse(_allProductListCount, out a))
                {
                    return 50;
                }
                return a;
            }
            set
            {
                _allProductListCount = value.ToString();
                ParametreKaydet("AllProductListCount", value.ToString(), true);
            }
        }

        /// <summary>
        /// Writes the parsed result back to the cache, so after the first read the field holds
        /// "True" or "False" even if storage held unreadable text or none. Later reads therefore
        /// stop querying storage, and nothing is saved.
        /// </summary>
        public bool SaleProductAmountControl
        {
            get
            {
                if (_saleProductAmountControl == null)
                {
                    _saleProductAmountControl = ParametreValueGetir("SaleProductAmountControl", null, true);
                }
                bool a = false;
                // TryParse sets a to false on failure, and the conditional also picks false then,
                // so unreadable text gives false.
                a = bool.TryParse(_saleProductAmountControl, out a) ? a : false;
                _saleProductAmountControl = a.ToString();
                return a;
            }
            set
            {
                _saleProductAmountControl = value.ToString();
                ParametreKaydet("SaleProductAmountControl", value.ToString(), true);
            }
        }

        /// <summary>
        /// A missing setting becomes "false" in memory only and stops further lookups; unreadable
        /// text also returns false.
        /// </summary>
        public bool ShoppingMemorySave
        {
            get
            {
                if (_shoppingMemorySave == null)
                {
                    _shoppingMemorySave = ParametreValueGetir("ShoppingMemorySave", null, true);
                }
                if (_shoppingMemorySave == null)
                {
                    _shoppingMemorySave = "false";
                }
                bool a = false;
                if (!bool.TryParse(_shoppingMemorySave, out a))
                {
                    return false;
                }
                return a;
            }
            set
            {
                _shoppingMemorySave = value.ToString();
                ParametreKaydet("ShoppingMemorySave", value.ToString(), true);
            }
        }

        /// <summary>
        /// Defaults to true. A missing setting puts "true" into the cache without saving it, and
        /// unparsable text also returns true.
        /// </summary>
        public bool ReturnProductSendTax
        {
            get
            {
                if (_returnProductSendTax == null)
                {
                    _returnProductSendTax = ParametreValueGetir("ReturnProductSendTax", null, true);
                }
                if (_returnProductSendTax == null)
                {
                    _returnProductSendTax = "true";
                }
                // The initial false is always overwritten by TryParse and never returned; the
                // failure result is the explicit true below.
                bool a = false;
                if (!bool.TryParse(_returnProductSendTax, out a))
                {
                    return true;
                }
                return a;
            }
            set
            {
                _returnProductSendTax = value.ToString();
                ParametreKaydet("ReturnProductSendTax", value.ToString(), true);
            }
        }

        /// <summary>
        /// Parsing, the setter's ToString and the 800 default all use the current culture, so the
        /// default reads back as 800 under any culture.
        /// </summary>
        public double TaxMaxTotal
        {
            get
            {
                if (_taxMaxTotal == null)
                {
                    _taxMaxTotal = ParametreValueGetir("TaxMaxTotal", null, true);
                }
                // Unlike the bool settings, this test runs on every read and treats empty text
                // like a missing value. The default is saved, so storage holds it from the first
                // read.
                if (_taxMaxTotal == null || _taxMaxTotal=="")
                {
                    _taxMaxTotal = 800d.ToString();
                    ParametreKaydet("TaxMaxTotal", _taxMaxTotal, true);
                }
                double a = 0;
                // Unreadable text gives 0, not the 800 default.
                if (!double.TryParse(_taxMaxTotal, out a))
                {
                    return 0;
                }
                return a;
            }
            set
            {
                // The saved text is formatted with the current culture. For example, 1234.5
                // becomes "1234,5" under a culture whose decimal separator is a comma and reads
                // back as 1234.5 only under a culture that parses it the same way.
                _taxMaxTotal = value.ToString();
                ParametreKaydet("TaxMaxTotal", value.ToString(), true);
            }
        }

        /// <summary>
        /// A missing setting is saved as "true", so storage holds it from the first read; text that
        /// is present but unparsable also returns true.
        /// </summary>
        public bool CollectSameLine
        {
            get
            {
                if (_collectSameLine == null)
                {
                    _collectSameLine = ParametreValueGetir("CollectSameLine", null, true);
                }
                if (_collectSameLine == null)
                {
                    _collectSameLine = "true";
                    ParametreKaydet("CollectSameLine", _collectSameLine, true);
                }
                bool a = false;
                if (!bool.TryParse(_collectSameLine, out a))
                {
                    return true;
                }
                return a;
            }
            set
            {
                _collectSameLine = value.ToString();
                ParametreKaydet("CollectSameLine", value.ToString(), true);
            }
        }

        /// <summary>
        /// Returns the raw format text. Null or empty stored text is replaced by "S|kg" and saved;
        /// the test sits inside the first-load block, so it runs once per instance.
        /// </summary>
        public string ScaleReadFormat
        {
            get
            {
                if (_scaleReadFormat == null)
                {
                    _scaleReadFormat = ParametreValueGetir("ScaleReadFormat", null, true);
                    if (_scaleReadFormat == null || _scaleReadFormat == "")
                    {
                        _scaleReadFormat = "S|kg";
                        ParametreKaydet("ScaleReadFormat", _scaleReadFormat, true);
                    }
                }
                return _scaleReadFormat;
            }
            set
            {
                _scaleReadFormat = value;
                ParametreKaydet("ScaleReadFormat", value.ToString(), true);
            }
        }

        /// <summary>
        /// A missing setting is saved as "false" and reads false. Stored text that does not parse
        /// returns true instead.
        /// </summary>
        public bool ScaleAfterDataConnectionClose
        {
            get
            {
                if (_scaleAfterDataConnectionClose == null)
                {
                    _scaleAfterDataConnectionClose = ParametreValueGetir("ScaleAfterDataConnectionClose", null, true);
                }
                if (_scaleAfterDataConnectionClose == null)
                {
                    _scaleAfterDataConnectionClose = "false";
                    ParametreKaydet("ScaleAfterDataConnectionClose", _scaleAfterDataConnectionClose, true);
                }
                bool a = false;
                if (!bool.TryParse(_scaleAfterDataConnectionClose, out a))
                {
                    return true;
                }
                return a;
            }
            set
            {
                _scaleAfterDataConnectionClose = value.ToString();
                ParametreKaydet("ScaleAfterDataConnectionClose", value.ToString(), true);
            }
        }

        /// <summary>
        /// Returns the raw text. Null or empty stored text becomes "*" on first load and is saved.
        /// </summary>
        public string AmountBrackets
        {
            get
            {
                if (_amountBrackets == null)
                {
                    _amountBrackets = ParametreValueGetir("AmountBrackets", null, true);
                    if (_amountBrackets == null || _amountBrackets == "")
                    {
                        _amountBrackets = "*";
                        ParametreKaydet("AmountBrackets", _amountBrackets, true);
                    }
                }
                return _amountBrackets;
            }
            set
            {
                _amountBrackets = value;
                ParametreKaydet("AmountBrackets", value.ToString(), true);
            }
        }

        /// <summary>
        /// Null or empty stored text is replaced by empty text and saved. The getter therefore
        /// returns a non-null string, and storage gains the setting on the first read.
        /// </summary>
        public string CustomerScreenTemplateName
        {
            get
            {
                if (_customerScreenTemplateName == null)
                {
                    _customerScreenTemplateName = ParametreValueGetir("CustomerScreenTemplateName", null, true);
                    if (_customerScreenTemplateName == null || _customerScreenTemplateName == "")
                    {
                        _customerScreenTemplateName = "";
                        ParametreKaydet("CustomerScreenTemplateName", _customerScreenTemplateName, true);
                    }
                }
                return _customerScreenTemplateName;
            }
            set
            {
                _customerScreenTemplateName = value;
                ParametreKaydet("CustomerScreenTemplateName", value.ToString(), true);
            }
        }
        
        /// <summary>
        /// A missing setting is saved as "false" on first read; unparsable text also reads as
        /// false.
        /// </summary>
        public bool NumericFKeys
        {
            get
            {
                if (_numericFKeys == null)
                {
                    _numericFKeys = ParametreValueGetir("NumericFKeys", null, true);
                }
                if (_numericFKeys == null)
                {
                    _numericFKeys = "false";
                    ParametreKaydet("NumericFKeys", _numericFKeys, true);
                }
                bool a = false;
                if (!bool.TryParse(_numericFKeys, out a))
                {
                    return false;
                }
                return a;
            }
            set
            {
                _numericFKeys = value.ToString();
                ParametreKaydet("NumericFKeys", value.ToString(), true);
            }
        }


        /// <summary>
        /// Same default handling as NumericFKeys: a missing value is saved as "false", and
        /// unreadable text reads false.
        /// </summary>
        public bool BuyingLastDiscountCall
        {
            get
            {
                if (_buyingLastDiscountCall == null)
                {
                    _buyingLastDiscountCall = ParametreValueGetir("BuyingLastDiscountCall", null, true);
                }
                if (_buyingLastDiscountCall == null)
                {
                    _buyingLastDiscountCall = "false";
                    ParametreKaydet("BuyingLastDiscountCall", _buyingLastDiscountCall, true);
                }
                bool a = false;
                if (!bool.TryParse(_buyingLastDiscountCall, out a))
                {
                    return false;
                }
                return a;
            }
            set
            {
                _buyingLastDiscountCall = value.ToString();
                ParametreKaydet("BuyingLastDiscountCall", value.ToString(), true);
            }
        }

        /// <summary>
        /// Returns the stored text as is, with no parsing here. Null or empty text is replaced by
        /// empty text and saved on first load, so the result is never null.
        /// </summary>
        public string DiscountRates
        {
            get
            {
                if (_discountRates == null)
                {
                    _discountRates = ParametreValueGetir("DiscountRates", null, true);
                    if (_discountRates == null || _discountRates == "")
                    {
                        _discountRates = "";
                        ParametreKaydet("DiscountRates", _discountRates, true);
                    }
                }
                return _discountRates;
            }
            set
            {
                _discountRates = value;
                ParametreKaydet("DiscountRates", value.ToString(), true);
            }
        }


        /// <summary>
        /// A missing setting is saved as "false" and cached, so storage holds it after the first
        /// read; unparsable text reads false.
        /// </summary>
        public bool InvoiceNumberControl
        {
            get
            {
                if (_invoiceNumberControl == null)
                {
                    _invoiceNumberControl = ParametreValueGetir("InvoiceNumberControl", null, true);
                }
                if (_invoiceNumberControl == null)
                {
                    _invoiceNumberControl = "false";
                    ParametreKaydet("InvoiceNumberControl", _invoiceNumberControl, true);
                }
                bool a = false;
                if (!bool.TryParse(_invoiceNumberControl, out a))
                {
                    return false;
                }
                return a;
            }
            set
            {
                _invoiceNumberControl = value.ToString();
                ParametreKaydet("InvoiceNumberControl", value.ToString(), true);
            }
        }

        /// <summary>
        /// Same pattern as InvoiceNumberControl, with its own key and cache; the two settings are
        /// read and saved independently.
        /// </summary>
        public bool InvoiceNumberNotEmpty
        {
            get
            {
                if (_invoiceNumberNotEmpty == null)
                {
                    _invoiceNumberNotEmpty = ParametreValueGetir("InvoiceNumberNotEmpty", null, true);
                }
                if (_invoiceNumberNotEmpty == null)
                {
                    _invoiceNumberNotEmpty = "false";
                    ParametreKaydet("InvoiceNumberNotEmpty", _invoiceNumberNotEmpty, true);
                }
                bool a = false;
                if (!bool.TryParse(_invoiceNumberNotEmpty, out a))
                {
                    return false;
                }
                return a;
            }
            set
            {
                _invoiceNumberNotEmpty = value.ToString();
                ParametreKaydet("InvoiceNumberNotEmpty", value.ToString(), true);
            }
        }

        /// <summary>
        /// Kept as text even though the default "0" is numeric. Null or empty text becomes "0" and
        /// is saved on first load; callers do any parsing.
        /// </summary>
        public string CustomerBarcodeFlagCode
        {
            get
            {
                if (_customerBarcodeFlagCode == null)
                {
                    _customerBarcodeFlagCode = ParametreValueGetir("CustomerBarcodeFlagCode", null, true);
                    if (_customerBarcodeFlagCode == null || _customerBarcodeFlagCode == "")
                    {
                        _customerBarcodeFlagCode = "0";
                        ParametreKaydet("CustomerBarcodeFlagCode", _customerBarcodeFlagCode, true);
                    }
                }
                return _customerBarcodeFlagCode;
            }
            set
            {
                _customerBarcodeFlagCode = value;
                ParametreKaydet("CustomerBarcodeFlagCode", value.ToString(), true);
            }
        }

        /// <summary>
        /// A missing setting is saved as "false" on first read; unparsable text reads false.
        /// </summary>
        public bool TrackInvoiceNumber
        {
            get
            {
                if (_trackInvoiceNumber == null)
                {
                    _trackInvoiceNumber = ParametreValueGetir("TrackInvoiceNumber", null, true);
                }
                if (_trackInvoiceNumber == null)
                {
                    _trackInvoiceNumber = "false";
                    ParametreKaydet("TrackInvoiceNumber", _trackInvoiceNumber, true);
                }
                bool a = false;
                if (!bool.TryParse(_trackInvoiceNumber, out a))
                {
                    return false;
                }
                return a;
            }
            set
            {
                _trackInvoiceNumber = value.ToString();
                ParametreKaydet("TrackInvoiceNumber", value.ToString(), true);
            }
        }


        /// <summary>
        /// Returns a relative path as text. Null or empty stored text becomes the default path and
        /// is saved; nothing here checks that the file exists.
        /// </summary>
        public string NoProductMovie
        {
            get
            {
                if (_noProductMovie == null)
                {
                    _noProductMovie = ParametreValueGetir("NoProductMovie", null, true);
                    if (_noProductMovie == null || _noProductMovie == "")
                    {
                        _noProductMovie = "Music/Windows_Error.wav";
                        ParametreKaydet("NoProductMovie", _noProductMovie, true);
                    }
                }
                return _noProductMovie;
            }
            set
            {
                _noProductMovie = value;
                ParametreKaydet("NoProductMovie", value.ToString(), true);
            }
        }

        /// <summary>
        /// A missing setting is saved as "false" on first read; unparsable text reads false.
        /// </summary>
        public bool DocumentAutoPrinting
        {
            get
            {
                if (_documentAutoPrinting == null)
                {
                    _documentAutoPrinting = ParametreValueGetir("DocumentAutoPrinting", null, true);
                }
                if (_documentAutoPrinting == null)
                {
                    _documentAutoPrinting = "false";
                    ParametreKaydet("DocumentAutoPrinting", _documentAutoPrinting, true);
                }
                bool a = false;
                if (!bool.TryParse(_documentAutoPrinting, out a))
                {
                    return false;
                }
                return a;
            }
            set
            {
                _documentAutoPrinting = value.ToString();
                ParametreKaydet("DocumentAutoPrinting", value.ToString(), true);
            }
        }

        /// <summary>
        /// Only null triggers the default, so a stored empty string is kept. The default is empty
        /// text and is saved, so after the first read the getter never returns null.
        /// </summary>
        public string AutoPrintDocumentTypes
        {
            get
            {
                if (_autoPrintDocumentTypes == null)
                {
                    _autoPrintDocumentTypes = ParametreValueGetir("AutoPrintDocumentTypes", null, true);
                    if (_autoPrintDocumentTypes == null)
                    {
                        _autoPrintDocumentTypes = "";
                        ParametreKaydet("AutoPrintDocumentTypes", _autoPrintDocumentTypes, true);
                    }
                }
                return _autoPrintDocumentTypes;
            }
            set
            {
                _autoPrintDocumentTypes = value;
                ParametreKaydet("AutoPrintDocumentTypes", value.ToString(), true);
            }
        }

        /// <summary>
        /// Null or empty stored text becomes "Odeme" and is saved on first load; the value is
        /// returned as plain text.
        /// </summary>
        public string PaymentPrinterName
        {
            get
            {
                if (_paymentPrinterName == null)
                {
                    _paymentPrinterName = ParametreValueGetir("PaymentPrinterName", null, true);
                    if (_paymentPrinterName == null || _paymentPrinterName == "")
                    {
                        _paymentPrinterName = "Odeme";
                        ParametreKaydet("PaymentPrinterName", _paymentPrinterName, true);
                    }
                }
                return _paymentPrinterName;
            }
            set
            {
                _paymentPrinterName = value;
                ParametreKaydet("PaymentPrinterName", value.ToString(), true);
            }
        }

        /// <summary>
        /// Same as PaymentPrinterName with "Tahsilat" as the saved default.
        /// </summary>
        public string MoneyCollectionPrinterName
        {
            get
            {
                if (_moneyCollectionPrinterName == null)
                {
                    _moneyCollectionPrinterName = ParametreValueGetir("MoneyCollectionPrinterName", null, true);
                    if (_moneyCollectionPrinterName == null || _moneyCollectionPrinterName == "")
                    {
                        _moneyCollectionPrinterName = "Tahsilat";
                        ParametreKaydet("MoneyCollectionPrinterName", _moneyCollectionPrinterName, true);
                    }
                }
                return _moneyCollectionPrinterName;
            }
            set
            {
                _moneyCollectionPrinterName = value;
                ParametreKaydet("MoneyCollectionPrinterName", value.ToString(), true);
            }
        }
        
        /// <summary>
        /// A missing setting is saved as "false" on first read; unparsable text reads false.
        /// </summary>
        public bool IrsaliyeEvrakBilgiGetir
        {
            get
            {
                if (_irsaliyeEvrakBilgiGetir == null)
                {
                    _irsaliyeEvrakBilgiGetir = ParametreValueGetir("IrsaliyeEvrakBilgiGetir", null, true);
                }
                if (_irsaliyeEvrakBilgiGetir == null)
                {
                    _irsaliyeEvrakBilgiGetir = "false";
                    ParametreKaydet("IrsaliyeEvrakBilgiGetir", _irsaliyeEvrakBilgiGetir, true);
                }
                bool a = false;
                if (!bool.TryParse(_irsaliyeEvrakBilgiGetir, out a))
                {
                    return false;
                }
                return a;
            }
            set
            {
                _irsaliyeEvrakBilgiGetir = value.ToString();
                ParametreKaydet("IrsaliyeEvrakBilgiGetir", value.ToString(), true);
            }
        }
        
        /// <summary>
        /// A missing setting is saved as "false" on first read; unparsable text reads false.
        /// </summary>
        public bool RetailCurrentAccountClosed
        {
            get
            {
                if (_retailCurrentAccountClosed == null)
                {
                    _retailCurrentAccountClosed = ParametreValueGetir("RetailCurrentAccountClosed", null, true);
                }
                if (_retailCurrentAccountClosed == null)
                {
                    _retailCurrentAccountClosed = "false";
                    ParametreKaydet("RetailCurrentAccountClosed", _retailCurrentAccountClosed, true);
                }
                bool a = false;
                if (!bool.TryParse(_retailCurrentAccountClosed, out a))
                {
                    return false;
                }
                return a;
            }
            set
            {
                _retailCurrentAccountClosed = value.ToString();
                ParametreKaydet("RetailCurrentAccountClosed", value.ToString(), true);
            }
        }

        /// <summary>
        /// Returns raw text. Null or empty stored text becomes "6" and is saved on first load;
        /// splitting or parsing the value is left to callers.
        /// </summary>
        public string RetailCurrentAccountClosedDocumentTypes
        {
            get
            {
                if (_retailCurrentAccountClosedDocumentTypes == null)
                {
                    _retailCurrentAccountClosedDocumentTypes = ParametreValueGetir("RetailCurrentAccountClosedDocumentTypes", null, true);
                    if (_retailCurrentAccountClosedDocumentTypes == null || _retailCurrentAccountClosedDocumentTypes == "")
                    {
                        _retailCurrentAccountClosedDocumentTypes = "6";
                        ParametreKaydet("RetailCurrentAccountClosedDocumentTypes", _retailCurrentAccountClosedDocumentTypes, true);
                    }
                }
                return _retailCurrentAccountClosedDocumentTypes;
            }
            set
            {
                _retailCurrentAccountClosedDocumentTypes = value;
                ParametreKaydet("RetailCurrentAccountClosedDocumentTypes", value.ToString(), true);
            }
        }

        /// <summary>
        /// A missing setting is saved as "true" and reads true. Stored text that fails to parse
        /// returns false, not the default.
        /// </summary>
        public bool CalculateDiscountIncludeTax
        {
            get
            {
                if (_calculateDiscountIncludeTax == null)
                {
                    _calculateDiscountIncludeTax = ParametreValueGetir("CalculateDiscountIncludeTax", null, true);
                }
                if (_calculateDiscountIncludeTax == null)
                {
                    _calculateDiscountIncludeTax = "true";
                    ParametreKaydet("CalculateDiscountIncludeTax", _calculateDiscountIncludeTax, true);
                }
                bool a = false;
                if (!bool.TryParse(_calculateDiscountIncludeTax, out a))
                {
                    return false;
                }
                return a;
            }
            set
            {
                _calculateDiscountIncludeTax = value.ToString();
                ParametreKaydet("CalculateDiscountIncludeTax", value.ToString(), true);
            }
        }

        /// <summary>
        /// Same as CalculateDiscountIncludeTax: a missing value is saved as "true", while
        /// unparsable text reads false.
        /// </summary>
        public bool DocumentCheckingProductSerialUpdate
        {
            get
            {
                if (_documentCheckingProductSerialUpdate == null)
                {
                    _documentCheckingProductSerialUpdate = ParametreValueGetir("DocumentCheckingProductSerialUpdate", null, true);
                }
                if (_documentCheckingProductSerialUpdate == null)
                {
                    _documentCheckingProductSerialUpdate = "true";
                    ParametreKaydet("DocumentCheckingProductSerialUpdate", _documentCheckingProductSerialUpdate, true);
                }
                bool a = false;
                if (!bool.TryParse(_documentCheckingProductSerialUpdate, out a))
                {
                    return false;
                }
                return a;
            }
            set
            {
                _documentCheckingProductSerialUpdate = value.ToString();
                ParametreKaydet("DocumentCheckingProductSerialUpdate", value.ToString(), true);
            }
        }

        /// <summary>
        /// The text is cached and parsed on every read. A missing value is saved as "1", and
        /// unparsable text also returns 1, so any failure gives 1.
        /// </summary>
        public int ProductCodeFlagCode
        {
            get
            {
                if (_productCodeFlagCode == null)
                {
                    _productCodeFlagCode = ParametreValueGetir("ProductCodeFlagCode", null, true);
                }
                if (_productCodeFlagCode == null)
                {
                    _productCodeFlagCode = "1";
                    ParametreKaydet("ProductCodeFlagCode", _productCodeFlagCode, true);
                }
                int a = 1;
                if (!int.TryParse(_productCodeFlagCode, out a))
                {
                    return 1;
                }
                return a;
            }
            set
            {
                _productCodeFlagCode = value.ToString();
                ParametreKaydet("ProductCodeFlagCode", value.ToString(), true);
            }
        }

        /// <summary>
        /// Same text-cached int pattern as ProductCodeFlagCode, with "0" saved when missing and 0
        /// returned for unparsable text.
        /// </summary>
        public int QuantityFlagCode
        {
            get
            {
                if (_quantityFlagCode == null)
                {
                    _quantityFlagCode = ParametreValueGetir("QuantityFlagCode", null, true);
                }
                if (_quantityFlagCode == null)
                {
                    _quantityFlagCode = "0";
                    ParametreKaydet("QuantityFlagCode", _quantityFlagCode, true);
                }
                int a = 0;
                if (!int.TryParse(_quantityFlagCode, out a))
                {
                    return 0;
                }
                return a;
            }
            set
            {
                _quantityFlagCode = value.ToString();
                ParametreKaydet("QuantityFlagCode", value.ToString(), true);
            }
        }

        /// <summary>
        /// A missing setting is saved as "false" on first read; unparsable text reads false.
        /// </summary>
        public bool CheckingDocumentStoreUserEdit
        {
            get
            {
                if (_checkingDocumentStoreUserEdit == null)
                {
                    _checkingDocumentStoreUserEdit = ParametreValueGetir("CheckingDocumentStoreUserEdit", null, true);
                }
                if (_checkingDocumentStoreUserEdit == null)
                {
                    _checkingDocumentStoreUserEdit = "false";
                    ParametreKaydet("CheckingDocumentStoreUserEdit", _checkingDocumentStoreUserEdit, true);
                }
                bool a = false;
                if (!bool.TryParse(_checkingDocumentStoreUserEdit, out a))
                {
                    return false;
                }
                return a;
            }
            set
            {
                _checkingDocumentStoreUserEdit = value.ToString();
                ParametreKaydet("CheckingDocumentStoreUserEdit", value.ToString(), true);
            }
        }

        /// <summary>
        /// A missing setting is saved as "false" on first read; unparsable text reads false.
        /// </summary>
        public bool LastPriceSpecialPriceAgreed
        {
            get
            {
                if (_lastPriceSpecialPriceAgreed == null)
                {
                    _lastPriceSpecialPriceAgreed = ParametreValueGetir("LastPriceSpecialPriceAgreed", null, true);
                }
                if (_lastPriceSpecialPriceAgreed == null)
                {
                    _lastPriceSpecialPriceAgreed = "false";
                    ParametreKaydet("LastPriceSpecialPriceAgreed", _lastPriceSpecialPriceAgreed, true);
                }
                bool a = false;
                if (!bool.TryParse(_lastPriceSpecialPriceAgreed, out a))
                {
                    return false;
                }
                return a;
            }
            set
            {
                _lastPriceSpecialPriceAgreed = value.ToString();
                ParametreKaydet("LastPriceSpecialPriceAgreed", value.ToString(), true);
            }
        }

        /// <summary>
        /// A missing setting is saved as "false" on first read; unparsable text reads false.
        /// </summary>
        public bool CustomerSpecialPrice
        {
            get
            {
                if (_customerSpecialPrice == null)
                {
                    _customerSpecialPrice = ParametreValueGetir("CustomerSpecialPrice", null, true);
                }
                if (_customerSpecialPrice == null)
                {
                    _customerSpecialPrice = "false";
                    ParametreKaydet("CustomerSpecialPrice", _customerSpecialPrice, true);
                }
                bool a = false;
                if (!bool.TryParse(_customerSpecialPrice, out a))
                {
                    return false;
                }
                return a;
            }
            set
            {
                _customerSpecialPrice = value.ToString();
                ParametreKaydet("CustomerSpecialPrice", value.ToString(), true);
            }
        }

        /// <summary>
        /// A missing setting is saved as "false" on first read; unparsable text reads false.
        /// </summary>
        public bool KitchenWriterGroupByPrinter
        {
            get
            {
                if (_kitchenWriterGroupByPrinter == null)
                {
                    _kitchenWriterGroupByPrinter = ParametreValueGetir("KitchenWriterGroupByPrinter", null, true);
                }
                if (_kitchenWriterGroupByPrinter == null)
                {
                    _kitchenWriterGroupByPrinter = "false";
                    ParametreKaydet("KitchenWriterGroupByPrinter", _kitchenWriterGroupByPrinter, true);
                }
                bool a = false;
                if (!bool.TryParse(_kitchenWriterGroupByPrinter, out a))
                {
                    return false;
                }
                return a;
            }
            set
            {
                _kitchenWriterGroupByPrinter = value.ToString();
                ParametreKaydet("KitchenWriterGroupByPrinter", value.ToString(), true);
            }
        }

        /// <summary>
        /// Null or empty stored text is replaced and saved on first load. The escaped literal is
        /// the text c:\POS\ with a trailing backslash, so callers can append a file name directly.
        /// </summary>
        public string InterPOSDirectoryPath
        {
            get
            {
                if (_interPOSDirectoryPath == null)
                {
                    _interPOSDirectoryPath = ParametreValueGetir("InterPOSDirectoryPath", null, true);
                    if (_interPOSDirectoryPath == null || _interPOSDirectoryPath == "")
                    {
                        _interPOSDirectoryPath = "c:\\POS\\";
                        ParametreKaydet("InterPOSDirectoryPath", _interPOSDirectoryPath, true);
                    }
                }
                return _interPOSDirectoryPath;
            }
            set
            {
                _interPOSDirectoryPath = value;
                ParametreKaydet("InterPOSDirectoryPath", value.ToString(), true);
            }
        }

        /// <summary>
        /// Null or empty stored text becomes "1" and is saved on first load; the value stays text,
        /// and callers do any splitting or parsing.
        /// </summary>
        public string InterPOSPosNumbers
        {
            get
            {
                if (_interPOSPOSNumbers == null)
                {
                    _interPOSPOSNumbers = ParametreValueGetir("InterPOSPosNumbers", null, true);
                    if (_interPOSPOSNumbers == null || _interPOSPOSNumbers == "")
                    {
                        _interPOSPOSNumbers = "1";
                        ParametreKaydet("InterPOSPosNumbers", _interPOSPOSNumbers, true);
                    }
                }
                return _interPOSPOSNumbers;
            }
            set
            {
                _interPOSPOSNumbers = value;
                ParametreKaydet("InterPOSPosNumbers", value.ToString(), true);
            }
        }
    }
}
