namespace LanraRex.Model
{
    public class DeviceModel
    {
        /// <summary>
        ///  Cihaz Versiyon Numrasi
        /// </summary>
        public string cV { get; set; }

        /// <summary>
        /// Cihaz Versiyon Truncheck
        /// </summary>
        public string cH { get; set; }
        /// <summary>
        /// Eku Versiyon Numrasi
        /// </summary>
        public string eV { get; set; }
        /// <summary>
        /// Eku Versiyon Truncheck
        /// </summary>
        public string eH { get; set; }
        /// <summary>
        /// Yazcakasa eklenti versiyon
        /// </summary>
        public string pV { get; set; }
    }
}
