/*
 * Returns HTML text. Basarili is read-only and true only while HataMesaj is null.
 */
namespace Welroria.Domain.Model
{
    public class RBaBsFormGoster
    {
        public string HataMesaj { get; set; }
        public bool Basarili
        {
            get
            {
                return this.HataMesaj == null;
            }
        }
        public string Html { get; set; }
    }
}
