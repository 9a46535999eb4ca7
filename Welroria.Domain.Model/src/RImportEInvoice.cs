namespace Welroria.Domain.Model
{
    /// <summary>
    /// Reply to importing an e-invoice. On a tax or rounding difference, or when no product
    /// matches the customer's currency, the flags and amounts below tell the caller what to ask.
    /// Successful holds only while ErrorMessage is null.
    /// </summary>
    public class RImportEInvoice
    {
        public string ErrorMessage { get; set; }

        public bool Successful { get { return ErrorMessage == null; } }

        public bool VergiFarki { get; set; }

        public double FaturaKusuratFarki { get; set; }

        public bool CariDovizCinsiEslesenUrunYok { get; set; }

        public string CariDovizCinsi { get; set; }

        public double CariSistemKur { get; set; }
    }
}
