namespace Welroria.Domain.Model
{
    /// <summary>
    /// endDaysReportQuery defaults to null.
    /// </summary>
    public interface ISimpleReportModule
    {
        void OpenModule(QEndDaysReportQuery endDaysReportQuery = null);
    }

    /// <summary>
    /// Date field used for filtering; None is 3, not 0. The names that take another member's
    /// value are the same fields under the names other screens use.
    /// </summary>
    public enum QDateType
    {
        InsertDate = 0,
        CheckDate = 1,
        DocumentDate = 2,
        None = 3,
        Update = 4,
        GunSon = 5,
        KayitTarih = InsertDate,
        KayıtTarihi = InsertDate,
        SaveDate = InsertDate,
        Kayit = InsertDate,
        ProcessDate = InsertDate,
        ControlTarihi = CheckDate,
        KontrolTarihi = CheckDate,
        ControlDate = CheckDate,
        ApproveDate = CheckDate,
        Kontrol = CheckDate,
        EvrakTarih = DocumentDate,
        EvrakTarihi = DocumentDate,
        Islem = DocumentDate,
        NoDate = None,
        Tum = None,
        Guncelleme = Update,
    }
}
