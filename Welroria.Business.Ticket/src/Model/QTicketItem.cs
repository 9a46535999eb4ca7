/*
 * Models one order line with a quantity, a price, a stored discount and a selected part of the
 * quantity, and also declares a TicketType enum. SeciliMiktar follows Amount on every Amount set.
 * Totals and selected discount figures prorate DiscountTotal by SeciliMiktar over Amount. Both
 * rate setters turn a percentage into DiscountTotal against the full Amount. The variation and
 * note lists are created on first add.
 */
using System;
using System.Collections.Generic;
using Welroria.Domain.Model.Model.Table;

namespace Welroria.Business.Ticket.Model
{
    public enum TicketType
    {
        Bos,
        YeniSiparis,
        Adisyon
    }

    public class QTicketItem
    {
        private double _amount;

        public bool Updated;

        /// <summary>
        ///     Yeni eklenen ürün ise true
        /// </summary>
        public bool AddControl { get; set; }

        /// <summary>
        ///     Varyasyonlar
        /// </summary>
        public List<QRestoranVaryasyon> Varyasyonlar { get; set; }

        public int ProductId { get; set; }
        public string ProductUnit { get; set; }
        public int ProductUnitId { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }

        /// <summary>
        /// Setting Amount also resets SeciliMiktar to the same value, so a partial selected
        /// quantity must be assigned after Amount or it is lost.
        /// </summary>
        public double Amount
        {
            get { return _amount; }
            set
            {
                _amount = value;
                SeciliMiktar = _amount;
            }
        }

        public double SeciliMiktar { get; set; }
        public double Price { get; set; }
        /// <summary>
        /// When SeciliMiktar differs from Amount, the discount is prorated per unit: Price 10,
        /// Amount 4, DiscountTotal 8 and SeciliMiktar 2 give 20 - 2*2 = 16. Otherwise the whole
        /// discount is subtracted.
        /// </summary>
        public double Total => (Price*SeciliMiktar) - (SeciliMiktar != Amount? (DiscountTotal/Amount)*SeciliMiktar : DiscountTotal);
        

        /// <summary>
        /// Total over the full Amount, ignoring SeciliMiktar.
        /// </summary>
        public double Total2 => (Price*Amount) - DiscountTotal;

        /// <summary>
        ///     Toplam iskonto miktarı
        /// </summary>
        private double _discountTotal { get; set; }

        public double DiscountTotal
        {
            get
            {
                // A NaN discount is overwritten with 0 on read, so later reads, totals and rates
                // see 0.
                if (_discountTotal.ToString() == "NaN")
                {
                    _discountTotal = 0;
                }

                return _discountTotal;
            }
            set { _discountTotal = value; }
        }

        public double SelectedDiscountTotal
        {
            get
            {
                if (_discountTotal.ToString() == "NaN")
                {
                    _discountTotal = 0;
                }

                // Per-unit discount times the selected quantity: DiscountTotal 8 over Amount 4
                // with SeciliMiktar 2 gives 4.
                if (_discountTotal != 0)
                {
                    double unitPrice = _discountTotal / Amount;
                    double selectedPrice = unitPrice * SeciliMiktar;
                    return selectedPrice;
                }
                return 0;
            }
        }

        /// <summary>
        ///     Iskonto Oranı
        /// </summary>
        public double DiscountRate
        {
            get
            {
                // The discount as a percentage of the undiscounted full-Amount total: 8 of 10*4
                // gives 20.
                double total = Price * Amount;
                double discountRate = (DiscountTotal/(total)) * 100;
                return discountRate;
            }
            set
            {
                // Setting a rate stores the matching DiscountTotal, so 20 on a total of 40 gives
                // 8.
                double total = Price * Amount;
                DiscountTotal = total * (value / 100);
            }
        }

        public double SelectedDiscountRate
        {
            get
            {
                double seciliMiktar = SeciliMiktar;
                double tutar = Price * seciliMiktar;
                // Prorates the discount to SeciliMiktar and divides by the selected total, so with
                // a uniform per-unit discount this equals DiscountRate.
                double discountRate = ((DiscountTotal/(Amount))*seciliMiktar) / (tutar) * 100;
                return discountRate;
            }
            set
            {
                // As with DiscountRate, the rate is applied to the full Amount, not the selected
                // quantity.
                double total = Price * Amount;
                DiscountTotal = total * (value / 100);
            }
        }

        public bool IskontoDagitildi { get; set; }

        public int TaxRate { get; set; }
        public int OrderId { get; set; }
        public int UserId { get; set; }
        public int StatusId { get; set; }
        public int GroupId { get; set; }
        public DateTime Date { get; set; }

        public int Id { get; set; }
        public List<string> Description { get; set; }
        public bool HayaletUrun { get; set; }
        public string Raf_Omru { get; set; }

        public DateTime? SonKullanmaTarih { get; set; }

        /// <summary>
        ///     Varyasyon ekler
        /// </summary>
        /// <param name="varyasyon"></param>
        public void VaryasyonEkle(QRestoranVaryasyon varyasyon)
        {
            // The list is created on first add, so Varyasyonlar stays null until a variation is
            // added or the list is assigned.
            if (Varyasyonlar == null)
            {
                Varyasyonlar = new List<QRestoranVaryasyon>();
            }
            Varyasyonlar.Add(varyasyon);
        }

        public void AciklamaEkle(string text)
        {
            if (Description == null)
            {
                Description = new List<string>();
            }
            Description.Add(text);
        }

        /// <summary>
        ///     Ürünün eklenme tarihinden, şu ana kadar geçen süreyi verir
        /// </summary>
        public TimeSpan Sure => DateTime.Now - Date;


        public bool Zaiyat { get; set; }

        /// <summary>
        ///     Mantıksal tanımlayıcı
        /// </summary>
        public Guid Guid { get; set; }

        public QTicketItem()
        {
            // Guid is always empty here, so each instance gets a new one; a Guid from an object
            // initializer is assigned afterwards and replaces it.
            if (Guid == Guid.Empty)
            {
                Guid = Guid.NewGuid();
            }
        }
    }
}
