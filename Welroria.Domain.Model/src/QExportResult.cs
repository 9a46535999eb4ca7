namespace Welroria.Domain.Model
{
    /// <summary>
    /// Outcome of an export. Successful is set by the exporter; ErrorMessage tells why it failed.
    /// </summary>
    public class QExportResult
    {
        public bool Successful { get; set; }

        public string ErrorMessage { get; set; }
    }
}
