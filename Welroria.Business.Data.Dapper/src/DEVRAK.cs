/*
 * Re-finalises a stock count document by rebuilding its rows in URUN_HAREKET_OZET. It first reads
 * the document's product movement lines, each with the stock booked before it. It then replaces
 * the document's summary rows with one row per line holding the difference between the counted and
 * the booked quantity. The read runs before the TransactionScope opens, and the delete and inserts
 * run inside it. Errors are logged and returned in HataMesaj instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welroria.Services;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure;
using Welroria.Localization.Properties;
using Welroria.Business.Data.Dapper.Model.EVRAK;
using Welroria.Persistance.Data.Dapper;
using System.Transactions;
namespace Welroria.Business.Data.Dapper
{
    public class DEVRAK
    {


        /// <summary>
        /// On success the returned HataMesaj list is empty; a missing permission or any exception
        /// adds one message to it.
        /// </summary>
        public static RSayimTekrarKesinlestir SayimTekrarKesinlestir(int SayimId)
        {
            RSayimTekrarKesinlestir t = new RSayimTekrarKesinlestir();
            t.HataMesaj = new List<string>();
            try
            {

                // The Sil (delete) flag of the count document type's permission gates the whole
                // rebuild, because the rebuild deletes existing summary rows.
                if (PermissionService.GetPermission(string.Format(LocalSettings.IslemYetkiFormat, Resources.EvrakTurleri_Sayim), -1, -1).Value.Sil)
                {

                    // Stok_Miktar adds up Ana_Giris minus Ana_Cikis over summary rows for the same
                    // product and depot whose document date is strictly before the movement's
                    // Tarih, so later or same-date documents are not counted.
                    List<QSayimUrunDetay> sayimListeleri = DAL.Query<QSayimUrunDetay>(
                        "SELECT Id as 'Urun_Hareket_Id', Urun_Id, Sube_Id, Ana_Birim_Id, " +
                        "(SELECT SUM(uho.Ana_Giris-uho.Ana_Cikis) FROM URUN_HAREKET_OZET uho " +
                        "where uho.Evrak_Id IN(SELECT EVRAKLAR.Id FROM  EVRAKLAR where EVRAKLAR.Evrak_Tarih<uh.Tarih) and uho.Urun_Id=uh.Urun_Id and " +
                        "uho.Depo_Id=uh.Depo_Id) as 'Stok_Miktar', uh.Evrak_Miktar as 'Sayim_Miktar', uh.Depo_Id as 'Depo_Id' FROM URUN_HAREKETLERI uh " +
                        "WHERE Evrak_Id='" + SayimId.ToString() + "'", new QDapperBaglantiBilgi()
                        {
                            VeritabaniTuru = (LocalSettings.EnabledCompany.DBType == DatabaseType.SQLServer ? EVeritabaniBaglantiTuru.SqlServer : EVeritabaniBaglantiTuru.MySql),
                            VeritabaniBaglantiYolu = LocalSettings.ConnectionString
                        }).ToList();


                    using (TransactionScope scope = new TransactionScope())
                    {
                    var workspace = Persistance.Data.WorkspaceFactory.Create();

                    // Removing the old rows first lets the operation be repeated without doubling
                    // the document's summary rows.
                    workspace.ExecuteCommand("DELETE FROM URUN_HAREKET_OZET WHERE Evrak_Id='" + SayimId.ToString() + "'");

                    foreach (var hrk in sayimListeleri)
                    {

                        // Example: counted 12 against booked 10 gives 2, stored as an entry of 2;
                        // counted 7 against 10 gives -3, stored as an exit of 3. A difference of
                        // exactly 0 takes the else branch and stores a zero exit.
                        double hareketMiktari = hrk.Sayim_Miktar - hrk.Stok_Miktar;

                        TBL_URUN_HAREKET_OZET urunHareketOzet = new TBL_URUN_HAREKET_OZET();

                        if (hareketMiktari > 0)
                        {
                            urunHareketOzet.Ana_Giris = hareketMiktari;
                            urunHareketOzet.Orj_Giris = hareketMiktari;
                        }
                        else
                        {
                            hareketMiktari = hareketMiktari * -1;
                            urunHareketOzet.Ana_Cikis = hareketMiktari;
                            urunHareketOzet.Orj_Cikis = hareketMiktari;
                        }
                        urunHareketOzet.Ana_Birim_Id = hrk.Ana_Birim_Id;
                        urunHareketOzet.Depo_Id = hrk.Depo_Id;
                        urunHareketOzet.Evrak_Id = SayimId;
                        urunHareketOzet.Orj_Birim_Id = hrk.Ana_Birim_Id;
                        urunHareketOzet.Sube_Id = hrk.Sube_Id;
                        urunHareketOzet.Urun_Hareket_Id = hrk.Urun_Hareket_Id;
                        urunHareketOzet.Urun_Id = hrk.Urun_Id;
                        workspace.Add<TBL_URUN_HAREKET_OZET>(urunHareketOzet);
                        // Changes are committed once per row inside the transaction scope, so a failure
                        // part way through rolls back the earlier rows and the deleted old rows.
                        if (!workspace.CommitChanges())
                            throw new Exception(Resources.ErrorMessage_DBSaveError);
                    }
                    // Without Complete the scope rolls back when disposed, so nothing persists
                    // unless every row was committed.
                    scope.Complete();
                    }


                }
                else
                {
                    t.HataMesaj.Add(Resources.ErrorMessage_PermissionNotFound);
                }

            }
            catch (Exception Ex)
            {
                Services.LoggingService.Logger.WriteLog(Ex, "SayimTekrarKesinlestir", "", true);
                t.HataMesaj.Add(Ex.Message);
            }
            return t;
        }


    }
}
