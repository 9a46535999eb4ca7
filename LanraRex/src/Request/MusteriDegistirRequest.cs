/*
 * Carries one MusteriModel, null until assigned.
 */
using LanraRex.Model;

namespace LanraRex.Request
{
    public class MusteriDegistirRequest : RequestBase
    {
        public MusteriModel Cari { get; set; }
    }
}
