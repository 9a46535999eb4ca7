/*
 * Gathers the criteria for reading customers: the screen entry fields (code, barcode, name or a
 * list of codes), plus type, user, visible columns, balance dates, due date and phone. CariTipi,
 * User and both balance dates are public fields, not properties.
 */
using System;
using System.Collections.Generic;
using Welroria.Domain.Model;
using Welroria.Localization;

namespace Welroria.Domain.Model
{
    public class QCustomerRead
    {
        #region Ekrandaki giriş kısmı
        public string CariKod { get; set; } 

        public string Barkod { get; set; } 

        public string Isim { get; set; }  

        public List<string> Cari_Kodlar { get; set; } 
        #endregion


        public int? CariTipi;
        public QUser User;
        
        public List<string> ViewColumnsName { get; set; }

        public DateTime? BakiyeTarih;
        public DateTime? BakiyeBaslangicTarih;

        public DateTime VadeTarih { get; set; }

        public string Telefon { get; set; } 

    }
}
