/*
 * Shows modal dialogs for editing invoice header data and delivery details, and returns the user's
 * input as new model objects, or null when the dialog is not confirmed with OK. OpenInvoiceModule
 * picks a form by AppServices.SmartDeviceEnabled. The full form is filled from the incoming
 * QInvoice and, after OK, read back into a new QInvoice along with flags that mark which fields
 * differ from what went in. The smart-device form starts empty and returns only the date,
 * description and number. TeslimatDetay follows the same fill, show and read-back pattern for
 * delivery details.
 */
namespace Welroria.Modules.InvoiceModule
{
    using Welroria.Domain.Model;
    using Welroria.Domain.Model.Model.Invoice;
    using Welroria.Services;

    using System;
    using System.ComponentModel.Composition;
    using System.Windows.Forms;
    using Welroria.Business.Convert;

    /// <summary>
    /// Exported through MEF under IInvoiceView, so callers obtain this implementation by
    /// composition.
    /// </summary>
    [Export(typeof(IInvoiceView))]
    public class IScreenInvoiceView : IInvoiceView
    {
        /// <summary>
        /// A null property opens an empty form; in both branches the method returns null unless the
        /// dialog closes with OK.
        /// </summary>
        public QInvoice OpenInvoiceModule(QInvoice property)
        {
            if (!AppServices.SmartDeviceEnabled)
            {
                var view = new ScreenInvoiceView();
                if (property!=null)
                {
                    view.InvoiceNumber = property.InvoiceNumber;
                    view.InvoiceDate = property.InvoiceDate;
                    view.InvoiceDesc = property.InvoiceDesc;

                    // DateTime.MinValue is the default for an unset date; skipping it leaves the
                    // form's own ShippingDate value instead of pushing the minimum date into it.
                    if (property.ShippingDate>DateTime.MinValue)
                    {
                        view.ShippingDate = property.ShippingDate;
                    }

                    // Decs2..Decs9 carry Aciklama1..Aciklama8, shifted by one; the read-back below
                    // uses the same mapping in reverse.
                    view.Decs2 = property.Aciklama1;
                    view.Decs3 = property.Aciklama2;
                    view.Decs4 = property.Aciklama3;
                    view.Decs5 = property.Aciklama4;

                    view.Decs6 = property.Aciklama5;
                    view.Decs7 = property.Aciklama6;
                    view.Decs8 = property.Aciklama7;
                    view.Decs9 = property.Aciklama8;

                    view.Kargo = property.Kargo;
                    view.KargoTakipNumarasi = property.KargoNumarasi;
                    
                    view.Kargolar = property.Kargolar;
                    view.Kargo_Gonderim_Guid = property.Kargo_Gonderim_Guid;
                    view.Kargo_Guid = property.Kargo_Guid;
                    view.EvrakSeriFokus = property.EvrakSeriFokus;


                    // The delivery account id and title are copied only when an id exists, so
                    // otherwise the form keeps its own values for both.
                    if (property.Teslim_Cari_Id != null)
                    {
                        view.Teslimat_Cari_Id = property.Teslim_Cari_Id;
                        view.Teslimat_Cari_Unvan = property.Teslimat_Cari_Unvan;
                    }

                    if (property.SorumlulukMerkezleri != null)
                    {
                        view.SorumlulukMerkezleri = property.SorumlulukMerkezleri;
                    }
                }
                // ShowDialog blocks until the form closes, so the read-back below runs only after
                // the user confirms.
                if (view.ShowDialog() == DialogResult.OK)
                {
                    var returnValue = new QInvoice();

                    // Both a null guid and Guid.Empty become null, so "no cargo" has a single
                    // representation in the result.
                    if (view.Kargo_Guid == null || view.Kargo_Guid == Guid.Empty)
                    {
                        returnValue.Kargo_Guid = null;
                    }
                    else
                    {
                        returnValue.Kargo_Guid = view.Kargo_Guid;
                    }

                    if (view.Kargo_Guid == Guid.Empty)
                    {
                        returnValue.Kargo_Gonderim_Guid = null;
                    }
                    else
                    {
                        returnValue.Kargo_Gonderim_Guid = view.Kargo_Gonderim_Guid;
                    }

                    // Non-positive ids such as 0 or -1 are treated as no delivery account and
                    // returned as null.
                    returnValue.Teslim_Cari_Id = view.Teslimat_Cari_Id == null || view.Teslimat_Cari_Id <= 0 ? null : view.Teslimat_Cari_Id;
                    returnValue.Kargo = view.Kargo;
                    returnValue.KargoNumarasi = view.KargoTakipNumarasi;
                    returnValue.Aciklama5 = view.Decs6;
                    returnValue.Aciklama6 = view.Decs7;
                    returnValue.Aciklama7 = view.Decs8;
                    returnValue.Aciklama8 = view.Decs9;


                    returnValue.SorumlulukMerkezleri = view.SorumlulukMerkezleri;
                    returnValue.InvoiceDate = view.InvoiceDate;
                    returnValue.InvoiceNumber = view.InvoiceNumber;
                    returnValue.InvoiceDesc = view.InvoiceDesc;
                    returnValue.Aciklama1 = view.Decs2;
                    returnValue.Aciklama2 = view.Decs3;
                    returnValue.Aciklama3 = view.Decs4;
                    returnValue.Aciklama4 = view.Decs5;
                    // Kargolar, EvrakSeriFokus and Teslimat_Cari_Unvan are sent into the form but
                    // are not copied into the result.
                    returnValue.ShippingDate = view.ShippingDate;

                    // retValue and returnValue refer to the same object, so every flag set through
                    // retValue appears on the returned instance.
                    var retValue= returnValue;

                    // With no original, each result value is compared against a fresh QInvoice, so
                    // any value that differs from that default is flagged as changed.
                    if (property == null) 
                    {
                        property = new QInvoice();
                    }

                    // Each flag compares the result with the value that went into the form,
                    // letting the caller act only on fields the user edited.
                    retValue.InvoiceDescription1Changed = retValue.Aciklama1 != property.Aciklama1;
                    retValue.InvoiceDescription2Changed = retValue.Aciklama2 != property.Aciklama2;
                    retValue.InvoiceDescription3Changed = retValue.Aciklama3 != property.Aciklama3;
                    retValue.InvoiceDescription4Changed = retValue.Aciklama4 != property.Aciklama4;
                    retValue.InvoiceDescription5Changed = retValue.Aciklama5 != property.Aciklama5;
                    retValue.InvoiceDescription6Changed = retValue.Aciklama6 != property.Aciklama6;
                    retValue.InvoiceDescription7Changed = retValue.Aciklama7 != property.Aciklama7;
                    retValue.InvoiceDescription8Changed = retValue.Aciklama8 != property.Aciklama8;
                    retValue.InvoiceDescriptionChanged = retValue.InvoiceDesc != property.InvoiceDesc;
                    retValue.InvoiceDateChanged = retValue.InvoiceDate != property.InvoiceDate;

                    // The flag is computed before this step, so it reflects only the user's edit.
                    // A changed date keeps its day and takes the current clock time: a chosen day
                    // at 00:00 becomes that day at 14:30 when the clock reads 14:30.
                    if (retValue.InvoiceDateChanged)
                    {
                        retValue.InvoiceDate = retValue.InvoiceDate.Date.Add(DateTime.Now.TimeOfDay);
                    }
                    // Unlike the other strings, which are compared directly, both invoice numbers
                    // pass through Translate.NullToString before being compared.
                    retValue.InvoiceNumberChanged = Translate.NullToString(retValue.InvoiceNumber) != Translate.NullToString(property.InvoiceNumber);
                    retValue.InvoiceShippingDateChanged = retValue.ShippingDate != property.ShippingDate;
                    retValue.KargoDegistirildi = retValue.Kargo != property.Kargo;
                    retValue.KargoNumarasiDegistirildi = retValue.KargoNumarasi != property.KargoNumarasi;
                    retValue.TeslimatCari_Degistirildi = retValue.Teslim_Cari_Id != property.Teslim_Cari_Id;
                    retValue.Kargo_GuidDegistirildi = retValue.Kargo_Guid != property.Kargo_Guid;

                    // Only the first responsibility-center entry takes part in the comparison, and
                    // an empty list or an empty first entry counts as "". For example, ["A","B"]
                    // against ["A"] is not flagged as changed.
                    var v = retValue.SorumlulukMerkezleri.Count > 0 && retValue.SorumlulukMerkezleri[0].Length > 0
                        ? retValue.SorumlulukMerkezleri[0]
                        : "";
                    // The original list can be null here, so it is checked before Count is read.
                    var p = property.SorumlulukMerkezleri != null && property.SorumlulukMerkezleri.Count > 0 && property.SorumlulukMerkezleri[0].Length > 0
                        ? property.SorumlulukMerkezleri[0]
                        : "";
                    retValue.InvoiceSorumlulukMerkeziChanged = v != p;
                    return returnValue;
                }
            }
            else //smart Device ekrani
            {
                // The smart-device form receives nothing from property and always starts empty.
                var view = new ScreenInvoiceSmartDevice();
                if (view.ShowDialog() == DialogResult.OK)
                {
                    // No change flags are set on this path, and ShippingDate takes the same value
                    // as InvoiceDate.
                    return new QInvoice { ShippingDate = view.InvoiceDate, 
                        InvoiceDesc = view.InvoiceDescription,
                        InvoiceDate = view.InvoiceDate,
                        InvoiceNumber = view.InvoiceNumber
                    };
                }
            }
            return null;
        }

        /// <summary>
        /// Same pattern for delivery details: a null property opens an empty form, and the method
        /// returns null unless the dialog closes with OK.
        /// </summary>
        public QTeslimatDetay TeslimatDetay(QTeslimatDetay property)
        {
            var view = new TeslimatDetay();
            if (property!=null)
            {
                view.Adi = property.Adi;
                view.Soyadi = property.Soyadi;
                view.Unvan = property.Unvan;
                view.Kargo = property.Kargo;
                view.Plaka = property.Plaka;

            }
            if (view.ShowDialog()==DialogResult.OK)
            {
                // Kargo is filled from the Kargo field.
                return new QTeslimatDetay {Adi = view.Adi,Kargo = view.Kargo,Unvan = view.Unvan,Soyadi = view.Soyadi,Plaka = view.Plaka};
            }
            return null;

        }
    }
}
