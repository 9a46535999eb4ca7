/*
 * Pairs a double Fiyat with an integer Parca_Id; neither is validated here.
 */
using Welroria.Domain.Model.Model.Login;
using Welroria.Infrastructure.Data;
using Welroria.Localization;


namespace Welroria.Domain.Model.Model.Teknik_Servis
{
    public class QTeknikServisParcaFiyatGuncelle
    {
        public double Fiyat { get; set; }
        public int Parca_Id { get; set; }
    }
}
