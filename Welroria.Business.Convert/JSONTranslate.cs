// Written for this build from its callers (no such part was in the first commit): objects written
// as JSON text with Newtonsoft.Json.
using Newtonsoft.Json;

namespace Welroria.Business.Convert
{
    public static class JSONTranslate
    {
        public static string ObjectToJSON<T>(this T obj)
        {
            return JsonConvert.SerializeObject(obj);
        }
    }
}
