/*
 * Classes that carry the JSON for an access-control event search. QAcsEventCondBaslik wraps the
 * search conditions under AcsEventCond as the request body. QHikvisionACS wraps the AcsEvent
 * reply, which holds paging counts and the event list. When Newtonsoft serializes them, the
 * lowercase property names become the JSON keys.
 */
using System;
using System.Collections.Generic;

namespace Welroria.Modules.HikvisionPDKSModule.Model
{
    public class QACSEventCond
    {
        public string searchID { get; set; }
        /// <summary>
        /// Zero-based offset of the first record to return; the caller advances it by one page each
        /// request.
        /// </summary>
        public int searchResultPosition { get; set; }
        public int maxResults { get; set; }
        public int major { get; set; }
        public int minor { get; set; }
        public bool timeReverseOrder { get; set; }

        public string startTime { get; set; }
        public string endTime { get; set; }

       
    }

    public class QAcsEventCondBaslik
    {
        public QACSEventCond AcsEventCond { get; set; }

        
    }

    public class QHikvisionACSInfo
    {
        public  int major { get; set; }
        public  int minor { get; set; }
        /// <summary>
        /// Parsed by Newtonsoft from the device's time string.
        /// </summary>
        public  DateTime time { get; set; }
        public  int cardType { get; set; }
        public  int cardReaderNo { get; set; }
        public  int doorNo { get; set; }
        public string employeeNoString { get; set; }
        public  int serialNo { get; set; }
        public  string userType { get; set; }
        public  string mask { get; set; }
        public  string currentVerifyMode { get; set; }

    }

    public class QHikvisionACSEvent
    {
        public string searchID { get; set; }
        public int totalMatches { get; set; }
        /// <summary>
        /// Records in this page; the caller stops paging when it reaches 0.
        /// </summary>
        public int numOfMatches { get; set; }
        public string responseStatusStrg { get; set; }
        public List<QHikvisionACSInfo> InfoList { get; set; }
    }

    public class QHikvisionACS
    {
        public QHikvisionACSEvent AcsEvent { get; set; }
    }
}
