/*
 * Holds four identity strings. ToString turns either them or the error code and message into one
 * line, depending on Basarili.
 */
using LanraRex.Extension;

namespace LanraRex.Response
{
    public class EslesmeResponse : ResponseBase
    {
        /// <summary>
        /// Starts all four strings empty, so they are not null unless a caller assigns null.
        /// </summary>
        public EslesmeResponse()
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

        public override string ToString()
        {
            // Basarili follows Hata_Kodu, so code 0 yields the Marka, Model, SeriNo and Versiyon
            // line, and any other code yields an error line.
            if (this.Basarili)
            {
                return "Eşleşme Bilgileri ==> Marka: " + this.Marka.ToNnString() + ", Model: " + this.Model.ToNnString() +
                       ", SeriNo: " + this.SeriNo.ToNnString() + ", Versiyon: " + this.Versiyon.ToNnString();
            }
            else
            {
                // With code 5 and no message, the result ends with Hata Kodu : 5; with a message,
                // Detay and the message follow.
                if (Hata_Mesaji.IsNullOrEmpty())
                {
                    return "Eşleşme İşlemi Hata Kodu : " + Hata_Kodu.ToString();
                }
                else
                {
                    return "Eşleşme İşlemi Hata Kodu : " + Hata_Kodu.ToString() + " Detay : " + Hata_Mesaji;
                }
            }
        }
    }
}
