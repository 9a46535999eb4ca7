/*
 * Provides a MEF-exported product-order API module that confirms an order by POSTing to a URL read
 * from application parameters, appending the product code when the URL lacks it. The JSON reply
 * becomes the confirmation result, unwrapping a "BaglantiBilgileriResult" property when present.
 * Any failure, including an empty URL or unparsable body, is logged and its message returned in
 * HataMesaj instead of thrown.
 */
using System;
using System.Linq;
using Welroria.Domain.Model.Model.UrunSiparisAPI;
using System.ComponentModel.Composition;
using static Welroria.Services.AppServices;
using Welroria.Services.LoggingService;
using RestSharp;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace Welroria.Modules.GeneralProductOrderAPIModule {
    [Export(typeof(IUrunSiparisAPI))]
    public class GeneralAPI : IUrunSiparisAPI {
        public int ModulId { get { return 1; } }
        public RUrunSiparisDetayEkran UrunSiparisDetayVeriGiris() {
            return new RUrunSiparisDetayEkran { HataMesaj = null, };
        }
        public RUrunSiparisAPIOnay UrunSiparisOnay(QUrunSiparisAPIOnay urunSiparisAPIOnay) {
            RUrunSiparisAPIOnay result = new RUrunSiparisAPIOnay { HataMesaj = null };
            IRestResponse response = null;
            try {
                string url = ParametreService.UrunSiparisAPIGenelParametre;
                if(url != null && url.Length > 0) {
                    // This is a plain substring check, so any occurrence of "urunkodu" anywhere in
                    // the URL skips appending the product code.
                    if(url.Contains("urunkodu") == false) {
                        url += "&urunkodu=" + urunSiparisAPIOnay.UrunKodu;
                    }
                    RestClient client = new RestClient(url);
                    // RestSharp reads this timeout in milliseconds, so 600000 allows ten minutes.
                    client.Timeout = 600000;
                    RestRequest request = new RestRequest(Method.POST);
                    request.AddHeader("Content-Type", "application/json");
                    response = client.Execute(request);

                    JObject jsonObject = JObject.Parse(response.Content);
                    string ResponseContent = "";
                    JToken jsonParent = jsonObject["BaglantiBilgileriResult"];
                    if(jsonParent == null) {
                        ResponseContent = response.Content;
                    } else {
                        ResponseContent = JsonConvert.SerializeObject(jsonParent);
                    }
                    // Deserialization replaces the initial result object, so HataMesaj becomes
                    // whatever the response supplied.
                    result = JsonConvert.DeserializeObject<RUrunSiparisAPIOnay>(ResponseContent);
                } else {
                    throw new Exception("URL boş olamaz");
                }
            } catch(Exception ex) {
                Logger.WriteLog(ex, "GenelAPI", "", true);
                result.HataMesaj = ex.Message;
            }
            return result;
        }
    }
}
