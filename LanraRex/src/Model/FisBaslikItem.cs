/*
 * A byte No paired with a Satir text line; ProgramAtamaRequest.FisBaslikSatirlari holds a list of
 * them.
 */
namespace LanraRex.Model
{
    public class FisBaslikItem
    {
        /// <summary>
        /// The parameterless constructor keeps object initializers and serializers able to create
        /// instances; the other sets both properties at once.
        /// </summary>
        public FisBaslikItem()
        {

        }

        public FisBaslikItem(byte no, string satir)
        {
            No = no;
            Satir = satir;
        }
        public byte No { get; set; }

        public string Satir { get; set; }
    }
}
