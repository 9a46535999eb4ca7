/*
 * A MEF-exported PDKS module for Hikvision devices that supports only attendance reports.
 * RaporOlustur goes through each "ip,username,password" entry. For each device it POSTs event
 * search pages through REST.VeriGetir until a page reports no matches. It keeps events with minor
 * code 75 or 38 and maps them to QPDKSRapor rows. Rows from all devices are sorted by time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.PDKS;
using Welroria.Modules.HikvisionPDKSModule.Model;
using Welroria.Services.LoggingService;
using Newtonsoft.Json;

namespace Welroria.Modules.ZKTecoModule
{
    [Export(typeof(IPDKSModule))]
    public class HikvisionModule : IPDKSModule
    {

        /// <summary>
        /// Sets only HataMesaj and never contacts the device; CariOlustur below behaves the same
        /// way.
        /// </summary>
        public RPDKSCariDurumDegistir CariDurumDegistir(QPDKSCariDurumDegistir pDKSCariDurumDegistir,QPDKSCihazBilgi cihazBilgi)
        {
            var rPDKSCariDurumDegistir = new RPDKSCariDurumDegistir();
            rPDKSCariDurumDegistir.HataMesaj = @"DESTEKLENMEMEKTEDİR.";
            return rPDKSCariDurumDegistir;
        }

        public RPDKSCariOlustur CariOlustur(QPDKSCariOlustur pDKSCariOlustur,QPDKSCihazBilgi cihazBilgi)
        {
            var rPDKSCariDurumDegistir = new RPDKSCariOlustur();
            rPDKSCariDurumDegistir.HataMesaj = @"HIKVISION DESTEKLENMEMEKTEDİR.";
            return rPDKSCariDurumDegistir;
        }

        public RPDKSRapor RaporOlustur(QPDKSCihazBilgi pDKSCihazBilgi)
        {
            var rPDKSRapor = new RPDKSRapor();
            rPDKSRapor.Rapor = new List<QPDKSRapor>();


           foreach (var iv in pDKSCihazBilgi.IPNumarasi)
            {
                // Needs at least three comma-separated parts; fewer throw
                // IndexOutOfRangeException, and a password containing a comma is cut at the first
                // one.
                var cihazIp =iv.Split(',');
                var ip = cihazIp[0];
                var username=  cihazIp[1];
                var password= cihazIp[2];

                var url = "http://" + ip + "/ISAPI/AccessControl/AcsEvent?format=json";

                var sayfa = 30;
                var baslangicDegeri = 0;
                // Seeded with numOfMatches = 1 so the loop runs at least once for each device.
                var cihaz = new QHikvisionACS() { AcsEvent = new QHikvisionACSEvent() { numOfMatches = 1 } };
                // Also ends when VeriGetir returns null, which happens after any exception it
                // logs.
                while (cihaz != null && cihaz.AcsEvent != null && cihaz.AcsEvent.numOfMatches > 0)
                {
                    var acsEventCond = new QAcsEventCondBaslik();
                    var acsEvent = new QACSEventCond();
                    acsEventCond.AcsEventCond = acsEvent;
                        acsEvent.searchID = "a";
                        // Offset is page index times 30; on the third pass baslangicDegeri is 2,
                        // so the search starts at position 60.
                        acsEvent.searchResultPosition = baslangicDegeri * sayfa;
                        acsEvent.maxResults = sayfa;
                        acsEvent.major = 5;
                        acsEvent.minor = 0;
                        acsEvent.timeReverseOrder = true;
                        // The +03:00 offset is literal text added to the DateTime's own clock
                        // time, whatever its Kind.
                        acsEvent.startTime = pDKSCihazBilgi.Baslangic_Tarih.ToString("yyyy-MM-ddTHH:mm:ss+03:00");
                        acsEvent.endTime = pDKSCihazBilgi.Bitis_Tarih.ToString("yyyy-MM-ddTHH:mm:ss+03:00");

                    // Only events with minor code 75 or 38 are reported; the rest of a page is
                    // dropped, but numOfMatches still counts it for paging.
                    var _minorList = new List<int>
                         {
                                75,
                                38,
                            };

                    var json = JsonConvert.SerializeObject(acsEventCond);
                    cihaz = REST.VeriGetir<QHikvisionACS>(url, json, username, password);
                    if (cihaz != null && cihaz.AcsEvent != null && cihaz.AcsEvent.InfoList != null)
                    {
                        cihaz.AcsEvent.InfoList = cihaz.AcsEvent.InfoList.Where(r => _minorList.Contains(r.minor)).ToList();

                        foreach (var rapor in cihaz.AcsEvent.InfoList)
                        {
                            // Direction and machine code are not derived, so Giris stays null and
                            // MakineKodu stays 0.
                            rPDKSRapor.Rapor.Add(new QPDKSRapor
                            {
                                GirisCikisId = 0,
                                Giris = null,
                                Kullanici_Kodu = rapor.employeeNoString,
                                Tarih = rapor.time,
                                MakineKodu = 0,
                                IP = ip
                            });
                        }
                    }
                    baslangicDegeri=baslangicDegeri+1;
                }
            }
           
               // Merges all devices into one list in ascending time, because pages arrive
               // newest-first (timeReverseOrder).
               rPDKSRapor.Rapor = rPDKSRapor.Rapor.OrderBy(a => a.Tarih).ToList();
            return rPDKSRapor;
        }

    }

}
