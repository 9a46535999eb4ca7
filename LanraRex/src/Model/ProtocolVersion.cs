/*
 * Pairs a ProtocolEnum value with a Version string, a Tarih and an Aciklama.
 */
using System;

namespace LanraRex.Model
{
    public class ProtocolVersion
    {
        public ProtocolEnum Proto { get; set; }
        public string Version { get; set; }
        public DateTime Tarih { get; set; }
        public string Aciklama { get; set; } 

        /// <summary>
        /// Returns only the enum name of Proto and ignores Version, Tarih and Aciklama;
        /// Enum.GetName returns null for a value that has no named member.
        /// </summary>
        public override string ToString()
        {
            return Enum.GetName(Proto.GetType(), Proto);
        }
    }
}
