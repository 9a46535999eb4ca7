using System.IO;
using System.Media;

namespace Welroria.Business.Operation
{
    #region Muzik Çalma sınıfı
    public class MusicOperation
    {
        //! muziğin çalındığı metod
        //! url = çalacağı olan müziğin yolu(dosya yolu)
        public static void Play(string URL)
        {
            if (!File.Exists(URL))
                return;

            SoundPlayer player = new SoundPlayer { SoundLocation = URL };
            player.Play();
        }
    }
    #endregion
}
