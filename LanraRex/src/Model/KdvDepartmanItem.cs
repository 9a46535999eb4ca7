/*
 * A byte No with Adi, a byte KisimNo and a decimal Kdv; listed in
 * ProgramAtamaRequest.Departmanlar.
 */
namespace LanraRex.Model
{
    public class KdvDepartmanItem
    {
        public byte No { get; set; }

        public string Adi { get; set; }

        public byte KisimNo { get; set; }

        public decimal Kdv { get; set; }
    }
}
