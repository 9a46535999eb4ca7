/*
 * Holds an access token and a refresh token as plain strings.
 */
namespace Welroria.Modules.IdeasoftModule.Model
{
    public class QIdeaSoftLogin
    {
        public string access_token { get; set; }
        public string refresh_token { get; set; }
    }
}
