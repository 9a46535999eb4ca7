/*
 * Three-member enum with explicit values from 0 to 2 and no alias names.
 */
namespace Welroria.Domain.Model.Model.Report.DonemselRapor
{
    public enum EDonemTuru
    {
        Aylik = 0,
        Haftalik = 1,
        Yillik = 2
    }
}
