/*
 * Carries four strings identifying an external system. The Description attributes on two of them
 * are metadata only and do not change their values.
 */
using System.ComponentModel;

namespace LanraRex.Request
{
    public class EslesmeRequest : RequestBase
    {
        [Description("Harici Sistem Markası")]
        public string Marka { get; set; }

        [Description("Harici Sistem Modeli")]
        public string Model { get; set; }

        public string SeriNo { get; set; }

        public string VersiyonBilgisi { get; set; }
    }
}
