/*
 * A byte No with a decimal Kdv; ProgramAtamaRequest.Kisimlar holds a list of these.
 */
namespace LanraRex.Model
{
    public class KdvKisimItem
    {
        public byte No { get; set; }

        public decimal Kdv { get; set; }
    }
}
