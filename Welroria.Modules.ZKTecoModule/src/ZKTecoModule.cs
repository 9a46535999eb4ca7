using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.PDKS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.Composition;
using zkemkeeper;

namespace Welroria.Modules.ZKTecoModule
{
    [Export(typeof(IPDKSModule))]
    public class ZKTecoModule : IPDKSModule
    {
        public static List<CZKEMClass> axCZKEM1;

        /// <summary>
        /// Returns null on success, otherwise the accumulated error text for each address that
        /// failed to connect.
        /// </summary>
        public string Connect(QPDKSCihazBilgi pDKSCihazBilgi)
        {
            // Connections are cached in the static list and reused by every instance, so after the
            // first success the addresses passed in later are ignored.
            if (axCZKEM1 != null && axCZKEM1.Count > 0)
            {
                return null;
            }
            axCZKEM1 = new List<CZKEMClass>();
            string HataMesaj = "";
            foreach (string ip in pDKSCihazBilgi.IPNumarasi)
            {
                var zk = new CZKEMClass();
                if (zk.Connect_Net(ip, 4370) == true)
                {
                    if (zk.RegEvent(1, 65535) == false)
                    {
                        // A failed event registration adds no error text; the connection is
                        // dropped and the next address is tried.
                        continue;
                    }
                    axCZKEM1.Add(zk);
                    // Only the first terminal that connects and registers events is kept, and the
                    // remaining addresses are not tried.
                    return null;
                }

                int idwErrorCode = 0;
                zk.GetLastError(ref idwErrorCode);
                HataMesaj += ip + " Bağlantı kurulamadı,ErrorCode=" + idwErrorCode.ToString();
            }
            // An empty address list, or terminals that connect but fail event registration, yield
            // an empty string rather than null, which callers treat as a failure.
            return HataMesaj;
        }

        public RPDKSCariDurumDegistir CariDurumDegistir(QPDKSCariDurumDegistir pDKSCariDurumDegistir,
            QPDKSCihazBilgi cihazBilgi)
        {
            RPDKSCariDurumDegistir rPDKSCariDurumDegistir = new RPDKSCariDurumDegistir();
            rPDKSCariDurumDegistir.HataMesaj = null;
            // A null result from Connect means at least one terminal is connected, so only then
            // are the users changed.
            rPDKSCariDurumDegistir.HataMesaj = Connect(cihazBilgi);
            if (rPDKSCariDurumDegistir.HataMesaj == null)
            {
                rPDKSCariDurumDegistir.HataMesaj = "";
                int idwErrorCode = 0;
                int kartId = pDKSCariDurumDegistir.KartId;
                bool durum = pDKSCariDurumDegistir.Durum;
                foreach (CZKEMClass zk in axCZKEM1)
                {
                    // Each terminal is tried even after a failure, so the message may hold several
                    // error codes.
                    if (zk.EnableUser(1, kartId, 0, 0, durum) == false)
                    {
                        zk.GetLastError(ref idwErrorCode);
                        rPDKSCariDurumDegistir.HataMesaj += "Operation failed,ErrorCode=" + idwErrorCode.ToString();
                    }
                }
                // An empty message is turned back into null, which is how callers recognise
                // success.
                if (rPDKSCariDurumDegistir.HataMesaj == "")
                {
                    rPDKSCariDurumDegistir.HataMesaj = null;
                }
            }
            return rPDKSCariDurumDegistir;
        }

        public RPDKSCariOlustur CariOlustur(QPDKSCariOlustur pDKSCariOlustur,
            QPDKSCihazBilgi cihazBilgi)
        {
            RPDKSCariOlustur rPDKSCariOlustur = new RPDKSCariOlustur();
            rPDKSCariOlustur.HataMesaj = null;
            rPDKSCariOlustur.HataMesaj = Connect(cihazBilgi);
            if (rPDKSCariOlustur.HataMesaj == null)
            {
                rPDKSCariOlustur.HataMesaj = "";
                string KartNo = pDKSCariOlustur.KartNo;
                int KartId = pDKSCariOlustur.KartId;
                for (int i = 0; i < axCZKEM1.Count; i++)
                {
                    int idwErrorCode = 0;
                    bool Enabled = true;//Enables or disables the User when value of parameter [sPrivilege] is set to 3. This parameter is invalid when the value of parameter [sPrivilege] is set to 0.The enable state of users personal firmware function.
                    Enabled = true;

                    int sPrivilege = 1;//User level divides into 4 levels in the Access Control and Time Attendance equipment: 
                    //Registrar (level 3), Administrator (level 2), Enroller (level 1) and 
                    //General User (level 0). True value is 1,2,3 whereas the false value is 0,
                    //since COM terminal interface simulates the enrolling operation using keyboard, the parameter [sPrivilege]can only be set to 0,or else the operation will fail.
                    sPrivilege = 1;

                    int userId1 = Convert.ToInt32(KartId);
                    string Password1 = "".Trim(); //If password is set to null, 
                    //use parameter [sPrivilege] to control the users rights, set this parameter to three (3), or else this cannot take effect.
                    //If parameter [Password] is set to the empty string, the password will be set to empty.
                    string CardNo = "".Trim();//Card Number. If this parameter is not set to 0, the COM terminal access control equipments currently installed.
                    //If this parameter is set to 0, those equipments without card enrollment interface or with hasnt installed card enrollment equipment.
                    int mCardNo = Convert.ToInt32(0);

                    // The terminal is disabled while the user record is written and re-enabled
                    // afterwards.
                    axCZKEM1[i].EnableDevice(1, false);
                    // The card number must be placed in the terminal's buffer before SetUserInfo
                    // so that the new user is stored with it.
                    axCZKEM1[i].SetStrCardNumber(KartNo); //对应第21种情况，要先执行SetStrCardNumber函数，将卡号设置到设备的缓存中
                    if (axCZKEM1[i].SetUserInfo(sPrivilege, userId1, Password1, CardNo, mCardNo, Enabled) == false)
                    {
                        axCZKEM1[i].GetLastError(ref idwErrorCode);
                        rPDKSCariOlustur.HataMesaj += "*Operation failed,ErrorCode=" + idwErrorCode.ToString();
                    }
                    // Without a refresh the terminal may keep using its old user data.
                    axCZKEM1[i].RefreshData(1);//the data in the device should be refreshed
                    axCZKEM1[i].EnableDevice(sPrivilege, true);
                }
                if (rPDKSCariOlustur.HataMesaj == "")
                {
                    rPDKSCariOlustur.HataMesaj = null;
                }
            }
            return rPDKSCariOlustur;
        }

        /// <summary>
        /// Attendance records of every listed terminal between the two dates, oldest first (written
        /// for this build: IPDKSModule asks for it and 067 calls it). A terminal that cannot be
        /// reached adds its error to HataMesaj.
        /// </summary>
        public RPDKSRapor RaporOlustur(QPDKSCihazBilgi pDKSCihazBilgi)
        {
            RPDKSRapor rPDKSRapor = new RPDKSRapor();
            rPDKSRapor.Rapor = new List<QPDKSRapor>();
            foreach (string ip in pDKSCihazBilgi.IPNumarasi)
            {
                var zk = new CZKEMClass();
                int idwErrorCode = 0;
                if (zk.Connect_Net(ip, 4370) == false || zk.ReadGeneralLogData(1) == false)
                {
                    zk.GetLastError(ref idwErrorCode);
                    rPDKSRapor.HataMesaj += ip + " Bağlantı kurulamadı,ErrorCode=" + idwErrorCode.ToString();
                    continue;
                }
                string enrollNumber;
                int verifyMode, inOutMode, year, month, day, hour, minute, second, workCode = 0;
                while (zk.SSR_GetGeneralLogData(1, out enrollNumber, out verifyMode, out inOutMode, out year, out month, out day, out hour, out minute, out second, ref workCode))
                {
                    DateTime tarih = new DateTime(year, month, day, hour, minute, second);
                    if (tarih < pDKSCihazBilgi.Baslangic_Tarih || tarih > pDKSCihazBilgi.Bitis_Tarih)
                        continue;
                    rPDKSRapor.Rapor.Add(new QPDKSRapor
                    {
                        Kullanici_Kodu = enrollNumber,
                        Tarih = tarih,
                        MakineKodu = 1,
                        IP = ip,
                        Giris = inOutMode == 0 ? true : inOutMode == 1 ? (bool?)false : null
                    });
                }
                zk.Disconnect();
            }
            rPDKSRapor.Rapor = rPDKSRapor.Rapor.OrderBy(a => a.Tarih).ToList();
            return rPDKSRapor;
        }
    }
}
