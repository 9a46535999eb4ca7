/*
 * Drawer state result with separate open and closed flags, which nothing here keeps mutually
 * exclusive, plus a HataMesaj.
 */
using System;

namespace Welroria.Domain.Model.Model.MoneyDrawerControl
{
    public class RIsMoneyDrawerOpen
    {
        public string HataMesaj { get; set; }
        public Boolean IsMoneyDrawerOpen { get; set; }
        public Boolean IsMoneyDrawerClosed { get; set; }
    }
}
