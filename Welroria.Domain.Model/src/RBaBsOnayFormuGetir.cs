/*
 * Returns a form as bytes. Setting HataMesaj to any non-null value makes Basarili false.
 */
namespace Welroria.Domain.Model
{
    public class RBaBsOnayFormuGetir
    {
        public string HataMesaj { get; set; }
        public bool Basarili
        {
            get
            {
                return this.HataMesaj == null;
            }
        }
        public byte[] OnayForm { get; set; }
    }
}
