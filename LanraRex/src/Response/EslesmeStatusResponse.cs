/*
 * Mirrors the four strings of EslesmeResponse, also initialised to empty, and adds two flags that
 * default to false; it has no ToString override.
 */
namespace LanraRex.Response
{
    public class EslesmeStatusResponse : ResponseBase
    {
        /// <summary>
        /// Empty strings keep the four fields non-null from construction.
        /// </summary>
        public EslesmeStatusResponse()
        {
            this.Marka = string.Empty;
            this.Model = string.Empty;
            this.SeriNo = string.Empty;
            this.Versiyon = string.Empty;
        }

        public string Marka { get; set; }
        public string Model { get; set; }
        public string SeriNo { get; set; }
        public string Versiyon { get; set; }
        public bool EslesmeAktif { get; set; }
        public bool BilinmeyenIstemci { get; set; }
    }
}
