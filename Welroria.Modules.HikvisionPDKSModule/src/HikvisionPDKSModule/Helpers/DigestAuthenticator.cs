/*
 * Implements HTTP Digest authentication with SHA-512 as a RestSharp authenticator. Authenticate
 * sends the request once without credentials in a header. On a 401 reply, Update reads realm,
 * nonce and qop from the WWW-Authenticate challenge and draws a new cnonce into the instance
 * fields. GetDigestHeader then builds the Authorization header from those fields, so Update must
 * run first. The header is added to the caller's request before it is sent for real.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Net;
using RestSharp;
using RestSharp.Authenticators;
using System.Text.RegularExpressions;

namespace Welroria.Modules.HikvisionPDKSModule.Helpers
{
    public class DigestAuthenticator : IAuthenticator
    {
        private readonly string _user;
        private readonly string _password;
        private string _realm;
        private string _nonce;
        private string _qop;
        private string _cnonce;

        public DigestAuthenticator(string user, string password)
        {
            _user = user;
            _password = password;
        }

        /// <summary>
        /// Hashes the UTF-8 bytes with SHA-512 and writes each byte as two lowercase hex digits,
        /// giving 128 characters; HA1, HA2, the optional body hash and the final response all go
        /// through it.
        /// </summary>
        private string CalculateHash(string input)
        {
            byte[] inputBytes = Encoding.UTF8.GetBytes(input);
            using (SHA512 sha512 = SHA512.Create())
            {
                byte[] hashBytes = sha512.ComputeHash(inputBytes);
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hashBytes)
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// Takes the first name="value" pair in the header; the value must be in double quotes, and
        /// the name goes into the pattern unescaped. A missing pair throws ApplicationException, so
        /// an unquoted qop stops authentication.
        /// </summary>
        private string GrabHeaderVar(string varName, string header)
        {
            string regHeader = string.Format(@"{0}=""([^""]*)""", varName);
            var regHeaderEx = new Regex(regHeader);
            var matchHeader = regHeaderEx.Match(header);
            if (matchHeader.Success)
            {
                return matchHeader.Groups[1].Value;
            }
            else
            {
                throw new ApplicationException(string.Format("Header {0} not found", varName));
            }
        }

        /// <summary>
        /// HA1 = H(user:realm:password), HA2 = H(method:uri), and for auth-int with a body H(body)
        /// is appended to HA2's input; the response is H(HA1:nonce:nc:cnonce:qop:HA2).
        /// </summary>
        private string GetDigestHeader(Method method, string url, string body)
        {
            var ha1 = CalculateHash(string.Format("{0}:{1}:{2}", _user, _realm, _password));
            var ha2String = string.Format("{0}:{1}",
                method.ToString(),
                url);
            if ((_qop.ToLower() == "auth-int") && (body != null))
            {
                ha2String += ":" + CalculateHash(body);
            }
            var ha2 = CalculateHash(ha2String);
            // The 00000000 format pads 1 to "00000001", the same nonce count written literally as
            // nc in the header below.
            var digestResponseString = string.Format("{0}:{1}:{2:00000000}:{3}:{4}:{5}", ha1, _nonce, 1, _cnonce, _qop, ha2);
            var digestResponse = CalculateHash(digestResponseString);

            return
                string.Format(
                    "Digest username=\"{0}\", realm=\"{1}\", nonce=\"{2}\", uri=\"{3}\", qop={4}, nc=00000001, cnonce=\"{5}\", response=\"{6}\", algorithm=\"SHA-512\"",
                    _user, _realm, _nonce, url, _qop, _cnonce, digestResponse);
        }

        /// <summary>
        /// Returns a value from minValue up to but not including maxValue; for 123400 and 9999999
        /// the range is 9876599, and the random uint modulo that is added to 123400.
        /// </summary>
        private static int NextSecureNumber(int minValue, int maxValue)
        {
            var bytes = new byte[4];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(bytes);
            }
            var range = (uint)(maxValue - minValue);
            return minValue + (int)(BitConverter.ToUInt32(bytes, 0) % range);
        }

        private void Update(string wwwAuthenticateHeader)
        {
            // With an empty or missing challenge header, the values from the previous challenge
            // stay in place.
            if (!string.IsNullOrWhiteSpace(wwwAuthenticateHeader))
            {
                _realm = GrabHeaderVar("realm", wwwAuthenticateHeader);
                _nonce = GrabHeaderVar("nonce", wwwAuthenticateHeader);
                _qop = GrabHeaderVar("qop", wwwAuthenticateHeader);
                _cnonce = NextSecureNumber(123400, 9999999).ToString();
            }
        }

        /// <summary>
        /// The probe goes through a new RestClient that copies only the base URL, user agent and
        /// client certificates. Only a 401 status adds the Authorization header. Any other status
        /// leaves the request unchanged.
        /// </summary>
        public void Authenticate(IRestClient client, IRestRequest request)
        {
            request.Credentials = new NetworkCredential(_user, _password);
            var uri = client.BuildUri(request);
            // The digest uri is the path plus query, and it has to match the target the server
            // checks.
            var path = uri.PathAndQuery;
            var url = new Uri(client.BaseUrl, path);
            var clientTest = new RestClient(client.BaseUrl) { UserAgent = client.UserAgent, ClientCertificates = client.ClientCertificates };
            var response = clientTest.Execute(request);
            if (response.StatusCode == HttpStatusCode.Unauthorized)
            {
                var authHeader = (response.Headers as System.Collections.Generic.List<Parameter>).FirstOrDefault(x => x.Name == "WWW-Authenticate");
                Update(authHeader?.Value as string);
                // The body counts toward auth-int only when the body parameter's value is a
                // string.
                var bodyParameter = request.Parameters.FirstOrDefault(p => p.Type == ParameterType.RequestBody);
                var digestHeader = GetDigestHeader(request.Method, path, bodyParameter?.Value as string);
                request.AddHeader("Authorization", digestHeader);
            }
        }
    }
}
