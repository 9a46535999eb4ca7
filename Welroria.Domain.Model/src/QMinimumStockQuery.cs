/*
 * Carries filter values for a stock query: optional customer, store and group ids,
 * ManufacturerName and Marka text, the display column list, a WinForms Control reference, and
 * SatisSorgulanacakGunSayisi as a double that reads 0 when unset.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Welroria.Domain.Model
{
    public class QMinimumStockQuery
    {
        public List<string> DisplayColumnNames { get; set; }

        public Control LoadControl { get; set; }

        public Nullable<int> CustomerId { get; set; }

        public Nullable<int> StoreId { get; set; }

        public string ManufacturerName { get; set; }

        public Nullable<int> GroupId { get; set; }

        public string Marka { get; set; }

        public double SatisSorgulanacakGunSayisi { get; set; }
    }
}
