/*
 * Sends JSON to a URL with digest credentials through DigestAuthenticator. It unwraps a top-level
 * BaglantiBilgileriResult property when present and deserializes the content into T. Any exception
 * is logged with the JSON, and default(T) is returned.
 */
using System;
using Welroria.Modules.HikvisionPDKSModule.Helpers;
using Welroria.Services.LoggingService;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;

namespace Welroria.Modules.ZKTecoModule
{
    public class REST
    {
        public static T VeriGetir<T>(string URL, string Json,string username,string password, string method = "POST")
        {
            IRestResponse response = null;

            try
            {

                var client = new RestClient(URL);
                // 600000 ms, which is ten minutes.
                client.Timeout = 600000;

                // Any value other than "POST" or "PUT" becomes GET.
                var request = new RestRequest(method == "POST" ? Method.POST : method == "PUT" ? Method.PUT : Method.GET);
                client.Authenticator = new DigestAuthenticator(username, password);
                request.AddHeader("Content-Type", "application/json");
                // Only an empty string skips the body; a null Json passes this check.
                if (Json != "")
                {
                    request.AddParameter("application/json", Json, ParameterType.RequestBody);
                }
                response = client.Execute(request);
                // Content that is not a JSON object, such as an array or an empty reply, throws
                // here and leads to default(T).
                var veri = JObject.Parse(response.Content);
                var realjson = "";
                var result = veri["BaglantiBilgileriResult"];
                if (result == null)
                {
                    realjson = response.Content;
                }
                else
                {
                    realjson = JsonConvert.SerializeObject(result);
                }

                return JsonConvert.DeserializeObject<T>(realjson);

            }
            catch (Exception ex)
            {

                Logger.WriteLog(ex, @"VeriGetir" + Json, "", true);
            }

            return default(T);
        }
     
    }
}
