/*
 * Attempts a user login, reports failures by popup and returns true only on success. A valid
 * company is required first; otherwise the method shows a prompt and returns without calling
 * AppServices.LoginUser. The user name defaults to an empty string, and the arguments go to
 * LoginUser in (user, pass) order, the reverse of this method's own parameter order.
 */
using Welroria.Business.Types;
using Welroria.Localization.Properties;
using Welroria.Services;
using Welroria.Services.Message;

namespace Welroria.Business.Operation
{
    public class LoginOperation
    {
        //! kullanıcı girişi işlemini gerçekleştirmek için kullanılan metod
        public static bool TryLogin(string pass, string user = "")
        {
            if (!AppServices.CompanyIsValid)
            {
                WelroriaMessage.PopUpMessage("Şirket-Şube seçimi yapınız...");
                return false;
            }

            LoginStatus loginStatus = AppServices.LoginUser(user, pass);
            switch (loginStatus)
            {
                case LoginStatus.SUCCESS:
                    return true;

                case LoginStatus.USER_LIMIT_EXCEED:
                    {
                        WelroriaMessage.PopUpMessage(Resources.ErrorMessage_AktifKullaniciSayisiAsildi);
                        break;
                    }
                case LoginStatus.INVALID_LOGIN:
                    {
                        WelroriaMessage.PopUpMessage(Resources.ErrorMessage_BilgilerYanlis);
                        break;
                    }
                case LoginStatus.INVALID_LOGIN_WEBUSER:
                    {
                        WelroriaMessage.PopUpMessage("Kullanıcı rolü uygulamaya giriş için uygun değil.");
                        break;
                    }
                // Unhandled statuses return false with no message, the same result as the handled
                // cases that break to the final return.
                default:
                    {
                        return false;
                    }
            }

            return false;
        }
    }
}
