/*
 * Holds an int KasiyerNo, a KasiyerAdi, and two separate string properties, Password and Pwd, with
 * no link between them.
 */
namespace LanraRex.Model
{
    public class Kasiyer
    {
        public int KasiyerNo { get; set; }
        public string KasiyerAdi { get; set; }

        public string Password { get; set; }
        public string Pwd { get; set; }
   
    }
}
