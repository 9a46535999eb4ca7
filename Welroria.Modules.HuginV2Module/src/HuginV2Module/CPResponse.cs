using System;
using System.Collections.Generic;
using System.Linq;

namespace Welroria.Modules.HuginV2Module
{
    /// <summary>
    /// A printer answer, read from the "errorCode|statusCode|param..." text every printer call
    /// returns (written for this build: the first commit uses the class but does not hold it).
    /// An empty or unreadable answer reads as error -1, status 0.
    /// </summary>
    public class CPResponse
    {
        public int ErrorCode { get; private set; }
        public int StatusCode { get; private set; }
        public List<string> ParamList { get; private set; }

        public CPResponse(string response)
        {
            ErrorCode = -1;
            ParamList = new List<string>();
            if (string.IsNullOrEmpty(response))
                return;
            string[] parts = response.Split('|');
            int value;
            if (int.TryParse(parts[0], out value))
                ErrorCode = value;
            if (parts.Length > 1 && int.TryParse(parts[1], out value))
                StatusCode = value;
            ParamList = parts.Skip(2).ToList();
        }
    }
}
