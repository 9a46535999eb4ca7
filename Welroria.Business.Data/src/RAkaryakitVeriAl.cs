/*
 * Result holder whose success flag depends only on HataMesaj.
 */
namespace Welroria.Business.Data
{
    public class RAkaryakitVeriAl
    {
        public string HataMesaj { get; set; }
        /// <summary>
        /// Any non-null message, even an empty one, marks failure.
        /// </summary>
        public bool Basarili => HataMesaj == null;
    }
}
