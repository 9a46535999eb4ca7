/*
 * Carries filter values for a product summary report: nullable dates and ids where null leaves
 * that filter unset, ManufacturerName and Marka text filters, a list of product ids, an
 * EZReportType choice, a StokBulunanUrunler flag, a display column list and a WinForms Control
 * reference.
 */
using System;
using System.Collections.Generic;
using Welroria.Localization;

namespace Welroria.Domain.Model
{
    public class QProductZQuery
    {
        #region Properties
        public Nullable<DateTime> StartDate
        { get; set; }
        public Nullable<DateTime> EndDate
        { get; set; }

        public Nullable<int> UserId
        { get; set; }

        #region Property LoadControl

        public System.Windows.Forms.Control LoadControl
        { get; set; }
        #endregion

        #region Property DisplayColumnNames
        public List<string> DisplayColumnNames
        { get; set; }
        #endregion

        #region Property SalesRepresentativeId
        public Nullable<int> SalesRepresentativeId
        { get; set; }
        #endregion

        #region Property SorumlulukMerkezi_Id
        public Nullable<int> SorumlulukMerkezi_Id
        { get; set; }
        #endregion

        #region Property CustomerId
        public Nullable<int> CustomerId
        { get; set; }
        #endregion

        public Nullable<int> StoreId
        { get; set; }

        public string ManufacturerName
        { get; set; }

        public Nullable<int> GroupId
        {
            get;
            set;
        }

        public string Marka
        {
            get;
            set;
        }

        #region Property ReportType
        /// <summary>
        /// Not nullable, so an unset ReportType is the enum's zero value rather than no choice.
        /// </summary>
        public EZReportType ReportType
        { get; set; }
        #endregion

        #region Property CariSorumluId
        public Nullable<int> CariSorumluId
        { get; set; }
        #endregion

        #region Property StokBulunanUrunler
        /// <summary>
        /// Reads false when not set, so the filter is off by default.
        /// </summary>
        public bool StokBulunanUrunler
        { get; set; }
        #endregion

        #region Property SonSatisTarih
        /// <summary>
        /// Plain DateTime, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime SonSatisTarih
        { get; set; }
        #endregion

        #region Property Guncelleyen_Kullanici_Id
        public Nullable<int> Guncelleyen_Kullanici_Id
        { get; set; }
        #endregion

        #region Property Urun_Id
        /// <summary>
        /// A list rather than a single id; null and an empty list are distinct values here.
        /// </summary>
        public List<int> Urun_Id
        { get; set; }
        #endregion

        #region Property Cari_FiyatTipi_Id
        public Nullable<int> Cari_FiyatTipi_Id
        { get; set; }
        #endregion

        #region Property Sube_Id
        public Nullable<int> Sube_Id
        { get; set; }
        #endregion
        #endregion
    }
}
