namespace Welroria.Business.Reports.Dapper
{
    /// <summary>
    /// On/off value of the int flag columns (Iade, IskontoKDVDahil): 1 is on, as the queries read
    /// them (e.Iade=0 is a document that is no return).
    /// </summary>
    public enum EACIKKAPALI
    {
        ACIK = 1
    }
}
