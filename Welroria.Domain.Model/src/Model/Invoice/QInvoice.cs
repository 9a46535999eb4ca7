/*
 * Carries an invoice header's editable values: number, dates, descriptions, Aciklama1 to
 * Aciklama8, SorumlulukMerkezleri, and cargo and delivery fields. Each value has a Boolean flag
 * named ...Changed or ...Degistirildi. All members are plain auto-properties, so the class never
 * raises a flag by itself, and nothing in it links a flag to its value except the names.
 */
using System;
using System.Collections.Generic;
using Welroria.Localization;
using Welroria.Domain.Model.Model.Kargo;

namespace Welroria.Domain.Model.Model.Invoice
{
    public class QInvoice
    {
        public string InvoiceNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Non-nullable, so an unset InvoiceDate reads as DateTime.MinValue, not null.
        /// </summary>
        public DateTime InvoiceDate
        {
            get;
            set;
        }

        public string InvoiceDesc
        {
            get;
            set;
        }

        /// <summary>
        /// Like InvoiceDate, an unset ShippingDate is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime ShippingDate
        {
            get;
            set;
        }

        public string Aciklama1
        {
            get;
            set;
        }

        public string Aciklama2
        {
            get;
            set;
        }

        public string Aciklama3
        {
            get;
            set;
        }

        public string Aciklama4
        {
            get;
            set;
        }

        public string Aciklama5
        {
            get;
            set;
        }

        public string Aciklama6
        {
            get;
            set;
        }

        public string Aciklama7
        {
            get;
            set;
        }

        public string Aciklama8
        {
            get;
            set;
        }

        /// <summary>
        /// Null until assigned, because no constructor initializes this list.
        /// </summary>
        public List<string> SorumlulukMerkezleri
        {
            get;
            set;
        }

        public Boolean EvrakSeriFokus
        {
            get;
            set;
        }

        /// <summary>
        /// The flags from here down default to false, and setting a value does not set its flag.
        /// </summary>
        public Boolean InvoiceNumberChanged
        {
            get;
            set;
        }

        public Boolean InvoiceDateChanged
        {
            get;
            set;
        }
        
        public Boolean InvoiceDescChanged
        {
            get;
            set;
        }

        public Boolean InvoiceShippingDateChanged
        {
            get;
            set;
        }

        /// <summary>
        /// InvoiceDescChanged and InvoiceDescriptionChanged are two separate flags, and nothing
        /// here ties either one to InvoiceDesc.
        /// </summary>
        public Boolean InvoiceDescriptionChanged
        {
            get;
            set;
        }

        /// <summary>
        /// Numbered flags 1 to 8 sit alongside Aciklama1 to Aciklama8, but they are linked only by
        /// name.
        /// </summary>
        public Boolean InvoiceDescription1Changed
        {
            get;
            set;
        }

        public Boolean InvoiceDescription2Changed
        {
            get;
            set;
        }

        public Boolean InvoiceDescription3Changed
        {
            get;
            set;
        }

        public Boolean InvoiceDescription4Changed
        {
            get;
            set;
        }

        public Boolean InvoiceDescription5Changed
        {
            get;
            set;
        }

        public Boolean InvoiceDescription6Changed
        {
            get;
            set;
        }

        public Boolean InvoiceDescription7Changed
        {
            get;
            set;
        }

        public Boolean InvoiceDescription8Changed
        {
            get;
            set;
        }

        public Boolean InvoiceSorumlulukMerkeziChanged
        {
            get;
            set;
        }

        /// <summary>
        /// The cargo and delivery flags use the Degistirildi naming but are likewise independent
        /// Booleans that default to false.
        /// </summary>
        public Boolean KargoDegistirildi
        {
            get;
            set;
        }

        public Boolean KargoNumarasiDegistirildi
        {
            get;
            set;
        }

        public Boolean Kargo_GuidDegistirildi
        {
            get;
            set;
        }

        public Boolean TeslimatCari_Degistirildi
        {
            get;
            set;
        }

        public string Kargo
        {
            get;
            set;
        }
        
        public string KargoNumarasi
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so a missing Teslim_Cari_Id is null and stays distinct from 0.
        /// </summary>
        public Int32? Teslim_Cari_Id
        {
            get;
            set;
        }

        public string Teslimat_Cari_Unvan
        {
            get;
            set;
        }

        /// <summary>
        /// Kargo_Guid and Kargo_Gonderim_Guid are nullable, so null stays distinct from Guid.Empty.
        /// </summary>
        public Guid? Kargo_Guid
        {
            get;
            set;
        }

        public Guid? Kargo_Gonderim_Guid
        {
            get;
            set;
        }

        /// <summary>
        /// Each QKargo carries its own Gonderim_Durumlar list. Like SorumlulukMerkezleri, this list
        /// starts null.
        /// </summary>
        public List<QKargo> Kargolar
        {
            get;
            set;
        }
    }
}
