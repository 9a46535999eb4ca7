/*
 * Four independent boolean flags with no logic linking them, and each defaults to false.
 */
namespace LanraRex.Model
{
    public class BelgeStatusInfo
    {
        public bool BelgeBasladi { get; set; }

        public bool OdemeBasladi { get; set; }

        public bool FisIptalEdilebilir { get; set; }

        public bool BelgeYarim { get; set; }
    }
}
