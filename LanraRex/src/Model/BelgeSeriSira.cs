/*
 * Pairs a SeriNo with a SiraNo, both kept as strings; Belge.SeriSira holds a list of these.
 */
namespace LanraRex.Model
{
    public class BelgeSeriSira
    {
        public string SeriNo { get; set; }

        public string SiraNo { get; set; }
    }
}
