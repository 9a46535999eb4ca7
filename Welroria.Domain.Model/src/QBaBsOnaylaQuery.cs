/*
 * Carries what an approval needs for one account and Donem. That is the form as raw bytes with its
 * FileName, plus the BA and BS totals and counts.
 */
namespace Welroria.Domain.Model
{
    public class QBaBsOnaylaQuery
    {
        public int Cari_Id { get; set; }
        public string Donem { get; set; }
        /// <summary>
        /// Holds the file content as bytes and stays null until assigned.
        /// </summary>
        public byte[] BaBSFormu { get; set; }
        public double BA { get; set; }
        public int BAAdet { get; set; }
        public double BS { get; set; }
        public int BSAdet { get; set; }
        public string FileName { get; set; }
    }
}
