namespace Welroria.Business.Data
{
    using Welroria.Business.Convert;
    using Welroria.Business.Data.Model.Evrak;
    using Welroria.Infrastructure.Data.Model;
    using Welroria.Infrastructure.Data.Model.Hareket;
    using Welroria.Services;

    public partial class EVRAK
    {
    }

    /// <summary>
    /// Plain record with no checks; every number starts at 0 and every text field at null until
    /// set.
    /// </summary>
    public class QPriceProductTemp
    {
        #region Properties

        public int Id { get; set; }

        /// <summary>
        /// Prices and rates are double, so sums can carry rounding error.
        /// </summary>
        public double Alis_Fiyat { get; set; }

        public double Satis_Fiyat { get; set; }

        public double Alis_KDV { get; set; }

        public double Indirim_Oran { get; set; }

        public double NetAlis_Fiyat { get; set; }

        public double AlisIndirimOran { get; set; }

        public double PuanOran { get; set; }

        /// <summary>
        /// Agirlik, En, Boy and Hacim are held as text, so numeric use must parse them and handle
        /// null or non-numeric values.
        /// </summary>
        public string Agirlik { get; set; }

        public int Grup_Id { get; set; }

        public string Alan1 { get; set; }

        public string Alan2 { get; set; }

        public string Alan3 { get; set; }

        public string Alan4 { get; set; }

        public string En { get; set; }

        public string Boy { get; set; }

        public string Hacim { get; set; }

        #endregion
    }
}
