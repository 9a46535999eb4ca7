/*
 * Selects a branch by name through AppServices.SetSube and turns the resulting status into a
 * boolean. Only SUCCESS returns true. MANY_MERKEZ_SUBE, FAIL and EXCEEDED each show their own
 * popup before returning false, and any other status returns false without a message.
 */
using Welroria.Business.Types;
using Welroria.Localization.Properties;
using Welroria.Services;
using Welroria.Services.Message;

namespace Welroria.Business.Operation
{
    #region Şube seçme sınıfı
    public class EnabledSubeOperation
    {
        //! şubeyi seçmek için kullanılan metod
        //! subeName = şubenin adı
        public static bool Edit(string subeName)
        {
            SubeLoginStatus subeLoginStatus = AppServices.SetSube(subeName);
            switch (subeLoginStatus)
            {
                case SubeLoginStatus.SUCCESS:
                    return true;

                case SubeLoginStatus.MANY_MERKEZ_SUBE:
                    {
                        WelroriaMessage.PopUpMessage(Resources.PopupBilgi, "Birden fazla merkez olamaz. Lütfen merkez ayarlarınızı düzenleyin.");
                        break;
                    }
                case SubeLoginStatus.FAIL:
                    {
                        WelroriaMessage.PopUpMessage(Resources.PopupBilgi, Resources.ErrorMessage_SubeSecilmedi);
                        break;
                    }
                case SubeLoginStatus.EXCEEDED:
                    {
                        WelroriaMessage.PopUpMessage(Resources.PopupBilgi, "Paketiniz şube modülünü desteklemiyor.Sadece merkez şubeyi kullanabilirsiniz.");
                        break;
                    }
            }

            // Reached by every non-success status, including any with no case, which return false
            // silently.
            return false;
        }
    }
    #endregion
}
