/*
 * Carries a single string id, spelled BelgeID here rather than BelgeId as elsewhere.
 */
namespace LanraRex.Request
{
    using System;

    public class BelgeStatusRequest : RequestBase
    {
        public String BelgeID { get; set; }
    }
}
