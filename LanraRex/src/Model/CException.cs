/*
 * Exception type that carries an integer HataKodu and a HataMesaji string alongside the base
 * Exception data.
 */
using System;

namespace LanraRex.Model
{
    public class CException : Exception
    {
        public int HataKodu { get; set; }

        public string HataMesaji { get; set; }

        // Default Constructor
        public CException()
        {

        }

        /// <summary>
        /// Constructors chain, so the two-argument form calls this one, which calls the default
        /// one, and each sets only its own property.
        /// </summary>
        public CException(int hataKodu) : this()
        {
            HataKodu = hataKodu;
        }

        /// <summary>
        /// HataMesaji is kept only in its own property; the base Exception.Message is not set from
        /// it.
        /// </summary>
        public CException(int hataKodu, string hataMesaji) : this(hataKodu)
        {
            HataMesaji = hataMesaji;
        }
    }
}
