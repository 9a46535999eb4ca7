/*
 * Basarili is computed, not stored: it is true exactly when Hata_Kodu is 0, which includes a fresh
 * instance whose code defaults to 0.
 */
namespace LanraRex.Response
{
    using System;

    public class ResponseBase
    {
        public Boolean Basarili
        {
            get { return this.Hata_Kodu == 0; }
        }

        public Int32 Hata_Kodu { get; set; }
        public String Hata_Mesaji { get; set; }
    } 
}
