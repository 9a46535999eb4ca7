/*
 * Fills an empty company database with starter records: a head branch, a main currency, a product
 * group, units, cash boxes, a warehouse, an administrator with every permission, customer and
 * product card types, restaurant places and tables, printers with their templates, and ten sample
 * products. CreateData runs the sequence on the shared _workspace. Most helpers keep the entity
 * they add in a field so that a later helper can read its Id after a commit, which fixes the call
 * order: the branch comes first, then the currency, then the cash boxes, and the warehouse comes
 * before the user. CreateCustomerType and CreateProductType each work on a workspace of their own
 * and first reset the table's identity according to the database type. ZeroUsers, ZeroCustomerType
 * and ZeroProductType only report whether a table has no rows. MusteriEkraniYazicilariYarat is a
 * separate public entry that adds customer-screen HTML templates and printers.
 */
namespace Welroria.Services
{
    using Welroria.Business.Types;
    using Welroria.Infrastructure;
    using Welroria.Infrastructure.Data;
    using Welroria.Infrastructure.Data.Model;
    using Welroria.Infrastructure.Data.Model.Ayar;
    using Welroria.Infrastructure.Data.Model.Cari;
    using Welroria.Infrastructure.Data.Model.Kullanıcı;
    using Welroria.Infrastructure.Data.Model.Masa;
    using Welroria.Persistance.Data;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Finans = Welroria.Infrastructure.Data.Model.Finans;
    using Urun = Welroria.Infrastructure.Data.Model.Urun;

    /// <summary>
    /// Holds the workspace and the seeded entities as instance fields, so the private helpers
    /// depend on one another through this shared state rather than through parameters and return
    /// values.
    /// </summary>
    public class DataCreationService
    {
        /// <summary>
        /// Shared unit of work for CreateData and its helpers. RestoranSablonOlustur and
        /// MusteriEkraniYazicilariYarat replace it, and CreateData disposes it at the end, so a
        /// second CreateData call on the same instance starts with a workspace the first run has
        /// already disposed.
        /// </summary>
        private IWorkspace _workspace;
        private List<TBL_MASA> tables;
        private List<TBL_MASA_YER> Places;

        #region Metodlar 

        /// <summary>
        /// Resets the factory before asking it for a workspace. CreateCustomerType,
        /// CreateProductType and the template methods later get further workspaces from the same
        /// factory.
        /// </summary>
        public DataCreationService()
        {
            // Must run before Create so that the workspace is built only after the reset.
            Welroria.Persistance.Data.WorkspaceFactory.Reset();
            _workspace = WorkspaceFactory.Create();
        }

        public bool ZeroUsers()
        {
            // True only when the user table has no rows. The count goes through the shared
            // workspace.
            return _workspace.Count<TBL_KULLANICI>() == 0;
        }

        public bool ZeroCustomerType()
        {
            // True only when no customer type row exists.
            return _workspace.Count<TBL_CARI_TIPI>() == 0;
        }

        public bool ZeroProductType()
        {
            // True only when no product card type row exists.
            return _workspace.Count<TBL_URUN_KART_TURU>() == 0;
        }

        /// <summary>
        /// Appends the integer value of the document type and a comma to text, and returns the
        /// result. The caller assigns the result back because strings are immutable. For example, a
        /// value of 7 turns "" into "7,", and a second value of 9 gives "7,9,". CreateProductType
        /// strips the trailing comma afterwards.
        /// </summary>
        private String AddDocumentType(Welroria.Business.Types.EVRAK_TURLERI DocumentType, string text)
        {
            text += ((int)DocumentType).ToString() + ",";
            return text;
        }

        public void CreateProductType()
        {
            // Two identity-reset commands are prepared, and at most one of them runs. In each
            // format string, {1} receives the table name and {0} the value: the DBCC CHECKIDENT
            // command reseeds to 0, and the ALTER TABLE command sets AUTO_INCREMENT to 1.
            var message3 = String.Format("DBCC CHECKIDENT([{1}], RESEED, {0})", 0, "URUN_KART_TURLERI");
            var message4 = String.Format("ALTER TABLE {1} AUTO_INCREMENT={0};", 1, "URUN_KART_TURLERI");
            // Uses its own workspace from the factory rather than _workspace, so its commits are
            // separate from those of CreateData.
            var workspace1 = WorkspaceFactory.Create();
            // i serves as both the Id given to the next row and the switch key below. It stays at
            // 0 when a reseed command ran.
            var i = 0;
            // The database type of LocalSettings.EnabledCompany chooses the command. Only MySQL
            // and the two SQL Server types get a reseed in this method.
            if (LocalSettings.EnabledCompany.DBType == DatabaseType.MySQL)
            {
                workspace1.ExecuteCommand(message4);
            }
            else if (LocalSettings.EnabledCompany.DBType == DatabaseType.SQL_SERVER || LocalSettings.EnabledCompany.DBType == DatabaseType.SQL_SERVER_CE)
            {
                workspace1.ExecuteCommand(message3);
            }
            else
            {
                // No reseed ran for this database type, so numbering starts at 1.
                i = 1;
            }
            // Ids follow list order. When i starts at 0, ProductTypes[0] gets Id 0 and
            // ProductTypes[3] gets Id 3. When i starts at 1, each Id is one higher than its list
            // index.
            foreach (var item in ProductTypes)
            {
                var newType = new TBL_URUN_KART_TURU();
                newType.Id = i;
                newType.TurAdi = item;
                newType.DestekleyenEvrakTipleri = "";
                // Supported document types are attached by Id, not by name, so which product type
                // receives them depends on where i started. From 0, the second entry gets case 1
                // and the fourth gets case 3. From 1, the first and third entries get them. Every
                // other Id keeps an empty string.
                switch (i)
                {
                    case 1:
                        {
                            newType.DestekleyenEvrakTipleri = AddDocumentType(EVRAK_TURLERI.TEKLIF_FATURASI, newType.DestekleyenEvrakTipleri);
                            break;
                        }
                    case 3:
                        {
                            newType.DestekleyenEvrakTipleri = AddDocumentType(EVRAK_TURLERI.ALIS_FATURASI, newType.DestekleyenEvrakTipleri); // alış faturası
                            newType.DestekleyenEvrakTipleri = AddDocumentType(EVRAK_TURLERI.ALIS_IRSALIYESI, newType.DestekleyenEvrakTipleri); // alış irsaliyesi
                            newType.DestekleyenEvrakTipleri = AddDocumentType(EVRAK_TURLERI.ALIS_IADE_FATURASI, newType.DestekleyenEvrakTipleri); // alış iade faturası
                            break;
                        }

                }
                // Removes the comma left by the last AddDocumentType call, so "a,b,c," becomes
                // "a,b,c". An empty string has no comma and stays empty.
                if (newType.DestekleyenEvrakTipleri.EndsWith(","))
                {
                    newType.DestekleyenEvrakTipleri = newType.DestekleyenEvrakTipleri.Substring(0, newType.DestekleyenEvrakTipleri.Length - 1);
                }
                workspace1.Add<TBL_URUN_KART_TURU>(newType);
                // Only the first row, whose Id is 0, is committed at once so that the check below
                // can find it in the database.
                if (i == 0)
                {
                    workspace1.CommitChanges();
                    // -0 is plain integer zero, so this looks for a stored row with Id 0. The
                    // lookup goes through Dao, not through workspace1.
                    var customer1 = (from t in Dao.Query<TBL_URUN_KART_TURU>(a => a.Id == -0) select t).FirstOrDefault();
                    // If a row with Id 0 exists, it is deleted and the whole method restarts with
                    // a new workspace and a new reseed. The return stops this call before the
                    // remaining names are added, so they are added only by the restarted call and
                    // never twice.
                    if (customer1 != null)
                    {
                        workspace1.Delete(customer1);
                        workspace1.CommitChanges();
                        // The restart reads the database type again, reseeds again and adds every
                        // name from the beginning of the list.
                        CreateProductType();
                        return;
                    }
                }

                i = i + 1;
            }
            // Commits every row added after the first. When i started at 1, this is the only
            // commit.
            workspace1.CommitChanges();
        }

        /// <summary>
        /// Follows the same reseed, Id and restart pattern as CreateProductType, applied to Names
        /// and the customer type table. It attaches no document types.
        /// </summary>
        public void CreateCustomerType()
        {
            var message3 = String.Format("DBCC CHECKIDENT([{1}], RESEED, {0})", 0,   "CARI_TIPLERI");
            var message4 = String.Format("ALTER TABLE {1} AUTO_INCREMENT={0};",1, "CARI_TIPLERI");
            // Takes its workspace from CreateDatabaseGenerationNone instead of Create.
            var workspace1 = WorkspaceFactory.CreateDatabaseGenerationNone();
            var i = 0;
            // Here the ALTER TABLE command runs for SQLITE3 and the DBCC command for both SQL
            // Server types. Any other type runs neither command and starts Ids at 1.
            if (LocalSettings.EnabledCompany.DBType == DatabaseType.SQLITE3)
            {
                workspace1.ExecuteCommand(message4);
            }
            else if (LocalSettings.EnabledCompany.DBType == DatabaseType.SQL_SERVER || LocalSettings.EnabledCompany.DBType == DatabaseType.SQL_SERVER_CE)
            {
                workspace1.ExecuteCommand(message3);
            }
            else
            {
                i = 1;
            }
            // The twelve names in Names receive Ids 0 to 11 or 1 to 12, depending on where i
            // started.
            foreach (var item in Names)
            {
                TBL_CARI_TIPI customerType = new TBL_CARI_TIPI();
                customerType.Id = i;
                customerType.Cari_Tipi = item;
                // Both document-type lists start empty for every customer type.
                customerType.Aktif_Evrak_Turleri = "";
                customerType.Zorunlu_Evrak_Turleri = "";
                workspace1.Add<TBL_CARI_TIPI>(customerType);
                // As in CreateProductType, the first row is committed and checked through Dao. If
                // a row with Id 0 is found, it is deleted and the method restarts.
                if (i == 0)
                {
                    workspace1.CommitChanges();
                    var customer1 = Dao.Query<TBL_CARI_TIPI>(a => a.Id == -0).FirstOrDefault();
                    if (customer1 != null)
                    {
                        workspace1.Delete(customer1);
                        workspace1.CommitChanges();
                        CreateCustomerType();
                        return;
                    }
                }

                i = i + 1;
            }
            workspace1.CommitChanges();
        }

 
        #endregion


        #region Change

        #region Grup


        /// <summary>
        /// Kept in a field because the sample products in CreateData read newGrup.Id after the
        /// group has been committed.
        /// </summary>
        Urun.TBL_URUN_GRUP newGrup;
        /// <summary>
        /// Adds a single group named TEST without committing it. CreateData commits straight after
        /// the call.
        /// </summary>
        private void CreateGrup()
        {
            newGrup = new Urun.TBL_URUN_GRUP() { Grup_isim = "TEST" };
            _workspace.Add<Urun.TBL_URUN_GRUP>(newGrup);
        }
        #endregion


        #region Created - Kullanıcı
        TBL_KULLANICI newUsers;
        /// <summary>
        /// CreateUser reads newDepo.Id for Depo_Id, so CreateDepo must run and be committed first.
        /// </summary>
        Urun.TBL_DEPO newDepo;
        /// <summary>
        /// CreateKasa assigns this field twice, so it ends up holding the POS box.
        /// </summary>
        Finans.TBL_KASA newKasa;

        /// <summary>
        /// Holds the ADET unit, which every sample product uses through newBirim.Id.
        /// </summary>
        Urun.TBL_URUN_BIRIM newBirim;

        List<TBL_KULLANICI_YETKI> newYetki;
        /// <summary>
        /// Needs newDepo and Sube to be set and committed beforehand, otherwise it throws on a null
        /// reference. Kasa_Id is fixed at 1 rather than read from newKasa.
        /// </summary>
        private void CreateUser()
        {
            newUsers = new TBL_KULLANICI() {
                Ad = "Yönetici",
                Adres = "",
                Bakiye = 0,
                Barkot = "P001",
                Depo_Id = newDepo.Id,
                Kasa_Id = 1,
                KullaniciAdi = "Admin",
                Sifre = "1",
                Soyad = "Yönetici",
                Sube_Id = Sube.Id,
                // An index into Document.DocumentNames, as the user screen stores it: 5 is the receipt.
                VarsayilanEvrak = 5,
                Kullanici_Guid = Guid.NewGuid()
            };
            _workspace.Add<TBL_KULLANICI>(newUsers);

            newYetki = new List<TBL_KULLANICI_YETKI>();

            // Builds one permission row for each name in PermissionService.Names. All four flags
            // are true, and each row is linked to the new user through the Kullanici reference
            // rather than through an Id.
            foreach (var item in PermissionService.Names)
            {
                newYetki.Add(new TBL_KULLANICI_YETKI{
                    Kullanici = newUsers,
                    Name = item,
                    Ekle = true,
                    Incele = true,
                    Guncelle = true,
                    Sil = true
                });
            }

            // Passes the whole list to Add in a single call. The user and its permissions are
            // saved by the commit that CreateData makes next.
            _workspace.Add<Welroria.Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI_YETKI>(newYetki);
        }

        #endregion

        #region Created - Finans
        /// <summary>
        /// Adds two cash boxes, Nakit and POS. Both use the main currency and the head branch and
        /// have Giris and Cikis set to true. Only the second sets Kasa_Cinsi, so the first keeps
        /// the default value of that property. Requires paraBirimi and Sube to exist already.
        /// </summary>
        private void CreateKasa()
        {
            newKasa = new Finans.TBL_KASA() { 
                KasaAdi = "Nakit",
                Para_Birimi_Id = paraBirimi.Id,
                Sube_Id = Sube.Id,
                Giris = true,
                Cikis = true,
            };
            _workspace.Add<Finans.TBL_KASA>(newKasa);
            // newKasa is reused, so after this method it refers to the POS box, not to Nakit.
            newKasa = new Finans.TBL_KASA()
            {
                KasaAdi = "POS",
                Para_Birimi_Id = paraBirimi.Id,
                Sube_Id = Sube.Id,
                Giris = true,
                Cikis = true,
                Kasa_Cinsi = (int)KasaCinsi.Pos
            };
            _workspace.Add<Finans.TBL_KASA>(newKasa);

        }
        #endregion

        /// <summary>
        /// Adds two units: ADET with MiktarSor false and KG with MiktarSor true. Only ADET is kept
        /// in a field, so sample products cannot be pointed at KG without changing this method.
        /// </summary>
        private void CreateBirim()
        {

            newBirim = new Welroria.Infrastructure.Data.Model.Urun.TBL_URUN_BIRIM();
            newBirim.BirimAdi = "ADET";
            newBirim.MiktarSor = false;
            _workspace.Add<Welroria.Infrastructure.Data.Model.Urun.TBL_URUN_BIRIM>(newBirim);


            var newBirim2 = new Welroria.Infrastructure.Data.Model.Urun.TBL_URUN_BIRIM();
            newBirim2.BirimAdi = "KG";
            newBirim2.MiktarSor = true;
            _workspace.Add<Welroria.Infrastructure.Data.Model.Urun.TBL_URUN_BIRIM>(newBirim2);
        }

        /// <summary>
        /// Adds one warehouse in the head branch. Its Id later becomes the Depo_Id of the
        /// administrator user.
        /// </summary>
        private void CreateDepo()
        {
            newDepo = new Welroria.Infrastructure.Data.Model.Urun.TBL_DEPO();
            newDepo.DepoAd = "Merkez Depo";
            newDepo.Sube_Id = Sube.Id;
            _workspace.Add<Welroria.Infrastructure.Data.Model.Urun.TBL_DEPO>(newDepo);
        }

        #region Created - Şube


        /// <summary>
        /// The head branch. Almost every later step reads Sube.Id, so CreateSube must run and be
        /// committed before them.
        /// </summary>
        TBL_SUBE Sube;
 
        /// <summary>
        /// Marks the branch as Merkez and adds it without committing.
        /// </summary>
        private void CreateSube()
        {
            Sube = new TBL_SUBE();
            Sube.Sube_Adi = "Merkez Şube";
            Sube.Unvan = "Valnerel Stok ve Satış A.Ş";
            Sube.Merkez = true;
            _workspace.Add<TBL_SUBE>(Sube);
        } 


        #endregion

        #region Odeme
        Finans.TBL_PARA_BIRIMI paraBirimi;
        /// <summary>
        /// Adds TL as the main currency with a rate of 1 in the head branch. The cash boxes and the
        /// sample products read paraBirimi.Id.
        /// </summary>
        private void CreateYabanciParaBirimi()
        {
            paraBirimi = new Finans.TBL_PARA_BIRIMI();
            paraBirimi.Sube_Id = Sube.Id;
            paraBirimi.ParaBirimAdi = "TL";
            paraBirimi.ParaBirimSembol = "₺";
            paraBirimi.AnaParaBirimi = true;
            paraBirimi.Kur = 1;
            _workspace.Add<Finans.TBL_PARA_BIRIMI>(paraBirimi);
        }

        #endregion



        #region Created - Özelllik grupları
        /// <summary>
        /// Order decides the Ids that CreateCustomerType assigns, so inserting or reordering
        /// entries shifts the Id of every type after that point. The strings come from localization
        /// resources and are read when the class's static fields are initialised.
        /// </summary>
        public static List<string> Names = new List<string>()
        {
            Welroria.Localization.Properties.Resources.Ekran_Musteri_CariTuru_Müşteri,
            Welroria.Localization.Properties.Resources.Ekran_Musteri_CariTuru_Tedarikçi,
            Welroria.Localization.Properties.Resources.Ekran_Musteri_CariTuru_Personel,
            Welroria.Localization.Properties.Resources.Ekran_Musteri_CariTuru_Bayi,
            Welroria.Localization.Properties.Resources.Ekran_Musteri_CariTuru_AltBayi,
            Welroria.Localization.Properties.Resources.Ekran_Musteri_CariTuru_Dagitici,
            Welroria.Localization.Properties.Resources.Ekran_Musteri_CariTuru_Diger,
            Welroria.Localization.Properties.Resources.Ekran_Musteri_CariTuru_Banka,
            Welroria.Localization.Properties.Resources.Ekran_Musteri_CariTuru_KK,
            Welroria.Localization.Properties.Resources.Ekran_Musteri_CariTuru_Mustahsil,
            Welroria.Localization.Properties.Resources.Ekran_Musteri_CariTuru_Kurum,
            Welroria.Localization.Properties.Resources.Ekran_Musteri_CariTuru_Pompaci,
        };
        /// <summary>
        /// Six entries. Order matters even more here than in Names, because CreateProductType
        /// attaches document types by Id.
        /// </summary>
        public static List<string> ProductTypes = new List<string>()
        {
            Welroria.Localization.Properties.Resources.Urun_KartTuru_Stok,
            Welroria.Localization.Properties.Resources.Urun_KartTuru_Masraf,
            Welroria.Localization.Properties.Resources.Urun_KartTuru_Paket,
            Welroria.Localization.Properties.Resources.Urun_KartTuru_Hizmet,
            Welroria.Localization.Properties.Resources.Urun_KartTuru_Sayac,
            Welroria.Localization.Properties.Resources.Urun_KartTuru_TeknikServisCihaz,
        };
        #endregion


        #region Sablonlar
        /// <summary>
        /// CreateData does not call this method. It replaces _workspace with a new workspace and
        /// adds two HTML templates and two HTML printers. It commits after every add, so each
        /// template's Id is set before a printer refers to it through Aktif_Sablon_Id.
        /// </summary>
        public void MusteriEkraniYazicilariYarat()
        {
            var welcomeTemplate = new TBL_YAZICI_SABLON();
            _workspace = WorkspaceFactory.Create();
            welcomeTemplate.Ad = "VGA-TVS-H";
            welcomeTemplate.Baslik_Tasarim = "<html>\r\n<head>\r\n<title>[Isletme: Ünvan Adi] </title>\r\n</head>\r\n<body style = \"align-content:center\">\r\n<center><img src = 'c://ProgramData//Valnerel//DordaRen//Logo.png' />              </center>\r\n<center><h2> HOŞGELDİNİZ </h2></center>\r\n    </body>\r\n    <MARQUEE behavior = alternate>\r\n     <MARQUEE width = 900>\r\n      <IMG src = \"c://ProgramData//Valnerel//DordaRen//1.jpg\" style = \"height:200px; width:400px\">\r\n         <IMG src = \"c://ProgramData//Valnerel//DordaRen//2.jpg\" style = \"height:200px; width:400px\">\r\n            <IMG src = \"c://ProgramData//Valnerel//DordaRen//3.jpg\" style = \"height:200px; width:400px\">\r\n<IMG src = \"c://ProgramData//Valnerel//DordaRen//4.jpg\" style = \"height:200px; width:400px\">\r\n</body>\r\n</html> ";
            welcomeTemplate.Satir_Tasarim = "";
            welcomeTemplate.Son_Tasarim = "";
            _workspace.Add<TBL_YAZICI_SABLON>(welcomeTemplate);
            // This commit must come before welcomePrinter is built, because the printer copies
            // welcomeTemplate.Id.
            _workspace.CommitChanges();

            var orderTemplate = new TBL_YAZICI_SABLON();
            orderTemplate.Ad = "VGA-TVS-U";
            orderTemplate.Baslik_Tasarim = "<l><html>\r\n<l><head>\r\n<l><title>[Isletme: Ünvan Adi] </title>\r\n<l></head>\r\n<l><body>\r\n<l><h1 style = \"text-align: center;\"><img src = \"C:\\ProgramData\\ValneRel\\DordaRen\\Logo.png\"  width = \"400\" height = \"80px\" /> &nbsp; &nbsp; &nbsp; &nbsp;<span style = \"font-size: 250%; text-align: right; \">[Evrak:Genel Toplam] </span></h1>\r\n<l><div>\r\n<l><table width = \"758\" border = \"1\" style = \"margin-bottom: -57px; border-bottom:solid 2px #000; padding:0px 0px 5px 0px; font-weight: bold;\">\r\n                        \r\n<l><tr>\r\n<l><td style = \"border:ridge\"> Açıklama </td>\r\n<l><td style = \"border:ridge\"> Miktar </td>\r\n<l><td style = \"border:ridge\"> Birim </td>\r\n<l><td style = \"border:ridge;text-align:right\"> Fiyat </td>\r\n<l><td style = \"border:ridge;text-align:right\"> Tutar </td>\r\n                                       \r\n\r\n<l></tr>";
            orderTemplate.Satir_Tasarim = "<l><tr>\r\n<l><td width = \"700\">[Urun:Adi] </td>\r\n<l><td  style = \"text-align:right\">[Urun:Miktar] </td>\r\n<l><td width = \"30\">[Urun:Birim]\r\n<l><td width = \"83\" style = \"text-align:right\">[Urun:Vergili Fiyat] </td>\r\n<l><td width = \"83\" style = \"text-align:right\">[Urun:Vergili Tutar] </td>\r\n\r\n\r\n<l></tr>\r\n\r\n\r\n<l><tr><td colspan = '4'>%[Urun:Iskonto Oran] İNDİRİM[Urun:IskontoVarsaYildizEkle] </td><td colspan = '1' style = \"text-align:right\"> -[Urun:Iskonto Tutar] </td></tr>\r\n\r\n\r\n                                   [Urun:Adi, 60 |,<l>]\r\n                                   [Urun:Iskonto Oran, 2,<l>, N0]\r\n                                   [Urun:Vergili Indirimli Tutar, 10,<r>, N2]\r\n                                   [Urun:Vergili Fiyat, 10,<r>, N2]\r\n                                   [Urun:Vergili Tutar, 10,<r>, N2]\r\n                                   [Urun:Iskonto Tutar, 10,<r>, N2]\r\n";
            orderTemplate.Son_Tasarim = "<l></table>\r\n<l></div>\r\n<l>\r\n<l></body>\r\n\r\n<l></html> ";
            _workspace.Add<TBL_YAZICI_SABLON>(orderTemplate);
            _workspace.CommitChanges();

            // Links the template by Id rather than through the Aktif_Sablon reference, which is
            // why the template commits above are required.
            var welcomePrinter = new TBL_YAZICI();
            welcomePrinter.Aciklama = "VGA-TVS-H";
            welcomePrinter.Aktif_Sablon_Id = welcomeTemplate.Id;
            welcomePrinter.Fatura_Dizayn = false;
            welcomePrinter.Fatura_Yazicisi = false;
            welcomePrinter.Surekli_Baglanti = false;
            // Both printers use 42 characters and write to the same HTML file path.
            welcomePrinter.Toplam_Karakter_Sayisi = 42;
            welcomePrinter.Yazici_Baglanti_Noktasi = "c:\\ProgramData\\Valnerel\\DordaRen\\index.html";
            welcomePrinter.Yazici_Turu = (int)YAZICI_TURU.HTML;
            _workspace.Add<TBL_YAZICI>(welcomePrinter);
            _workspace.CommitChanges();

            var orderPrinter = new TBL_YAZICI();
            // Id is set to 0 explicitly here, whereas welcomePrinter leaves Id at the default
            // value of the property.
            orderPrinter.Id = 0;
            orderPrinter.Aciklama = "VGA-TVS-U";
            orderPrinter.Aktif_Sablon_Id = orderTemplate.Id;
            orderPrinter.Fatura_Dizayn = false;
            orderPrinter.Fatura_Yazicisi = false;
            orderPrinter.Surekli_Baglanti = false;
            orderPrinter.Toplam_Karakter_Sayisi = 42;
            orderPrinter.Yazici_Baglanti_Noktasi = "c:\\ProgramData\\Valnerel\\DordaRen\\index.html";
            orderPrinter.Yazici_Turu = (int)YAZICI_TURU.HTML;
            _workspace.Add<TBL_YAZICI>(orderPrinter);
            _workspace.CommitChanges();
        }

        /// <summary>
        /// Also replaces _workspace with a new workspace. In CreateData, every add after this call,
        /// including the printers and sample products, therefore goes to the new workspace, and the
        /// final Dispose applies to it.
        /// </summary>
        private void RestoranSablonOlustur()
        {
            var kitchenTemplate = new TBL_YAZICI_SABLON();
            _workspace = WorkspaceFactory.Create();
            kitchenTemplate.Ad = "Mutfak Şablonu";
            kitchenTemplate.Baslik_Tasarim = "<C10>SIPARIS\r\n"
               + "|\r\n|\r\n"
               + "<eb>\r\n"
               + "Tarih : [Tarih][Evrak:Fis No]\r\n"
               + "<db>\r\n"
               + "Saat  : [Saat]\r\n"
               + "|\r\n"
               + "MIKTAR        URUN\r\n"
               + "<f>-";
            kitchenTemplate.Satir_Tasarim = "<L10>[Urun:Miktar]x [Urun:Adi] \r\n"
                + "[Urun:Adi,30|,<l>]\r\n"
                + "[Urun:Aciklama]\r\n"
                + "[Urun:Miktar,5,<l>]";
            kitchenTemplate.Son_Tasarim = "<f>-\r\n"
                + "<c10>[Evrak:MasaYerAd]-[Evrak:MasaAd]\r\n"
                + "|\r\n"
                + "Garson:[Evrak:Kullanici Adi] [Evrak:Kullanici Soyisim]\r\n"
                + "<beep>\r\n"
                + "<beep>\r\n"
                + "<beep>";

            // The kitchen template is added and committed on its own, with no printer pointing to
            // it.
            _workspace.Add<TBL_YAZICI_SABLON>(kitchenTemplate);
            _workspace.CommitChanges();

        }
        #endregion


        #region Main

        /// <summary>
        /// Runs the full seed in a fixed order and commits after each helper, so later helpers can
        /// read the Ids of earlier entities. The order is branch, currency, group, units, cash
        /// boxes, warehouse and user, followed by customer and product types, places and tables,
        /// templates, printers and sample products. It disposes _workspace at the end.
        /// </summary>
        public void CreateData()
        {
            CreateSube();
            _workspace.CommitChanges();
            CreateYabanciParaBirimi();
            _workspace.CommitChanges();
            CreateGrup();
            _workspace.CommitChanges();
            CreateBirim();
            _workspace.CommitChanges();
            CreateKasa();
            _workspace.CommitChanges();
            CreateDepo();
            _workspace.CommitChanges();
            CreateUser();
            _workspace.CommitChanges();
            // These two methods commit through their own workspaces, so their rows are saved
            // independently of _workspace.
            CreateCustomerType();
            CreateProductType();

            #region Masa              
            // The place names. The first letter of each name becomes the prefix of its table
            // names.
            var yerAdlari = new List<string>()
            {
                "SALON",
                "BAHÇE",
                "TERAS"
            };

            for (int i = 0; i < yerAdlari.Count; i++)
            {
                var yer = new TBL_MASA_YER() { YerAd = yerAdlari[i] };

                yer.Masalar = new List<TBL_MASA>();

                int k = 0;
                // The first place gets 60 tables, and each later place gets 60/(i+1) with integer
                // division. SALON gets 60, BAHÇE 30 and TERAS 20, 110 tables in all.
                while( k< (i==0? 60 : 60/(i+1)   ))
                {
                    // A table name is the place's first letter followed by the counter, giving S0
                    // to S59, B0 to B29 and T0 to T19.
                    yer.Masalar.Add(new TBL_MASA() { Adi = yer.YerAd[0].ToString() + k.ToString(), Guncelleme_Tarih = DateTime.Now });
                    k++;
                }

                // Only the place is passed to Add. Its tables go with it through the Masalar
                // collection, and one commit after the loop saves all three places.
                _workspace.Add<TBL_MASA_YER>(yer);

            }
            _workspace.CommitChanges();
            #endregion


            #region Şablon
            // After this call, _workspace is the new workspace that RestoranSablonOlustur created.
            RestoranSablonOlustur();
            #endregion

            #region Yazıcılar


            // Each printer in this block carries a new template object in Aktif_Sablon instead of
            // a template Id. Each template is therefore passed to Add together with its printer,
            // and all of them are saved by the single commit at the end of the block.
            var printerCheck = new TBL_YAZICI();
            printerCheck.Toplam_Karakter_Sayisi = 42;
            printerCheck.Aciklama = "FIS";
            printerCheck.Yazici_Turu = (int)YAZICI_TURU.SERIAL_WITH_FIXED_COMPORT;
            printerCheck.Yazici_Baglanti_Noktasi = "COM1;19200";
            printerCheck.Toplam_Karakter_Sayisi = 42;
            // 857 is the OEM Turkish code page. Every printer in this block uses it.
            printerCheck.CodePage = 857;
            printerCheck.Aktif_Sablon = new TBL_YAZICI_SABLON();
            // FIS is the only printer in this block with Fatura_Yazicisi set to true.
            printerCheck.Fatura_Yazicisi = true;
            printerCheck.Surekli_Baglanti = false;


            {
                printerCheck.Aktif_Sablon.Ad = "FIS";
                printerCheck.Aktif_Sablon.Baslik_Tasarim = "<t>VALNEREL\r\n|\r\n|\r\n"
                + "<eb>\r\nTarih : [Tarih][Evrak:Fis No]\r\n<db>\r\nSaat  : [Saat]\r\nURUN               Miktar  Fiyat   Tutar\r\n<f>-"
                + "\r\n[Evrak:Fis No,24,<r>]\r\n";
                printerCheck.Aktif_Sablon.Satir_Tasarim = "[Urun:Adi][Urun:Miktar][Urun:Vergili Fiyat]   [Urun:Vergili Tutar]\r\n"
                + "[Urun:Adi, 20|,<L>]\r\n[Urun:Miktar,5,<r>]" + "\r\n[Urun:Vergili Fiyat,7,<r>,N2]\r\n" + "[Urun:Vergili Tutar,7,<r>,N2]";
                printerCheck.Aktif_Sablon.Son_Tasarim = "<f>-\r\n[Evrak:Odeme Bilgi]\r\n" + "<bx>TOPLAM : [Evrak:Genel Toplam]\r\n" + "<eb>" +
                "\r\nMüsteri Bilgi :[Cari:Ünvan]\r\n<db>\r\n<bar>F[Evrak:Fis No]\r\n<c>mali degeri yoktur";
            }
            _workspace.Add<TBL_YAZICI>(printerCheck);

            var printerDegisim = new TBL_YAZICI();
            printerDegisim.Toplam_Karakter_Sayisi = 42;
            printerDegisim.Aciklama = "DEGISIM";
            printerDegisim.Yazici_Turu = (int)YAZICI_TURU.SERIAL_WITH_FIXED_COMPORT;
            printerDegisim.Yazici_Baglanti_Noktasi = "COM1;19200";
            printerDegisim.Toplam_Karakter_Sayisi = 42;
            printerDegisim.CodePage = 857;
            printerDegisim.Aktif_Sablon = new TBL_YAZICI_SABLON();
            printerDegisim.Fatura_Yazicisi = false;
            printerDegisim.Surekli_Baglanti = false;


            {
                printerDegisim.Aktif_Sablon.Ad = "DEGISIM FISI";
                printerDegisim.Aktif_Sablon.Baslik_Tasarim = "<t>VALNEREL\r\n<c11>DEGISIM KARTI\r\nTelefon : 0 (555) 000 00 00\r\n"
                + "Tarih : [Tarih] \r\nSaat:  [Saat]\r\n<f>=\r\n";
                printerDegisim.Aktif_Sablon.Satir_Tasarim = "<L11>[Urun:Stok Kodu]\r\n"
                + "[Urun:Miktar]*[Urun:Adi]    \r\n\r\n" + "[Urun:Adi,34|,<c>]\r\n"
                + "[Urun:Miktar,5,<l>]\r\n";
                printerDegisim.Aktif_Sablon.Son_Tasarim = "<f>=\r\n<eb>\r\n" + "Fis No : [Evrak:Fis No]" + "\r\n<db>"
                + "\r\n<bar>f[Evrak:Fis No]" + "\r\n<c>15 gün içinde degisim yapilmaktadir.";
            }
            _workspace.Add<TBL_YAZICI>(printerDegisim);



            var printerCheck2 = new TBL_YAZICI();
            printerCheck2.Id = 0;
            printerCheck2.Toplam_Karakter_Sayisi = 42;
            printerCheck2.Aciklama = "Müsteri Ekrani Hosgeldiniz";
            // The three customer-display printers use SERIAL with the COM2 connection string. The
            // receipt, exchange, label and payment printers use SERIAL_WITH_FIXED_COMPORT with
            // COM1.
            printerCheck2.Yazici_Turu = (int)YAZICI_TURU.SERIAL;
            printerCheck2.Yazici_Baglanti_Noktasi = "COM2;9600";
            // Overrides the 42 set above, so this display uses 21 characters. The next two display
            // printers do the same.
            printerCheck2.Toplam_Karakter_Sayisi = 21;
            printerCheck2.CodePage = 857;
            printerCheck2.Aktif_Sablon = new TBL_YAZICI_SABLON();
            printerCheck2.Fatura_Yazicisi = false;
            printerCheck2.Surekli_Baglanti = false;


            {
                printerCheck2.Aktif_Sablon.Ad = "Müsteri Ekrani Hosgeldiniz";
                printerCheck2.Aktif_Sablon.Baslik_Tasarim = "<xct>12\r\n<c>VALNEREL\r\n<xct>10,13\r\n<l>HOSGELDINIZ\r\n<xct>10,13\r\n";
                printerCheck2.Aktif_Sablon.Satir_Tasarim = "";
                printerCheck2.Aktif_Sablon.Son_Tasarim = "";
            }
            _workspace.Add<TBL_YAZICI>(printerCheck2);

            var printerCheck3 = new TBL_YAZICI();
            printerCheck3.Id = 0;
            printerCheck3.Toplam_Karakter_Sayisi = 42;
            printerCheck3.Aciklama = "Müsteri Ekrani Ürünler";
            printerCheck3.Yazici_Turu = (int)YAZICI_TURU.SERIAL;
            printerCheck3.Yazici_Baglanti_Noktasi = "COM2;9600";
            printerCheck3.Toplam_Karakter_Sayisi = 21;
            printerCheck3.CodePage = 857;
            printerCheck3.Aktif_Sablon = new TBL_YAZICI_SABLON();
            printerCheck3.Fatura_Yazicisi = false;
            printerCheck3.Surekli_Baglanti = false;


            {
                printerCheck3.Aktif_Sablon.Ad = "Müsteri Ekrani Ürünler";
                printerCheck3.Aktif_Sablon.Baslik_Tasarim = "";
                printerCheck3.Aktif_Sablon.Satir_Tasarim = "<xct>12\r\n[Urun:Adi]\r\n[Urun:Miktar] [Urun:Birim][Urun:Vergili Tutar]\r\n[Urun:Birim,5|,<l>]\r\n[Urun:Adi,19|,<c>]\r\n[Urun:Vergili Tutar,11|,<r>]";
                printerCheck3.Aktif_Sablon.Son_Tasarim = "";
            }
            _workspace.Add<TBL_YAZICI>(printerCheck3);

            var printerCheck4 = new TBL_YAZICI();
            printerCheck4.Id = 0;
            printerCheck4.Toplam_Karakter_Sayisi = 42;
            printerCheck4.Aciklama = "Müsteri Ekrani Ödeme";
            printerCheck4.Yazici_Turu = (int)YAZICI_TURU.SERIAL;
            printerCheck4.Yazici_Baglanti_Noktasi = "COM2;9600";
            printerCheck4.Toplam_Karakter_Sayisi = 21;
            printerCheck4.CodePage = 857;
            printerCheck4.Aktif_Sablon = new TBL_YAZICI_SABLON();
            printerCheck4.Fatura_Yazicisi = false;
            printerCheck4.Surekli_Baglanti = false;


            {
                printerCheck4.Aktif_Sablon.Ad = "Müsteri Ekrani Ödeme";
                printerCheck4.Aktif_Sablon.Baslik_Tasarim = "";
                printerCheck4.Aktif_Sablon.Satir_Tasarim = "";
                printerCheck4.Aktif_Sablon.Son_Tasarim = "<xct>12\r\n<c>VALNEREL\r\n<xct>10,13\r\nToplam : [Evrak:Genel Toplam]\r\n[Evrak:Genel Toplam, 10,<r>]";
            }
            _workspace.Add<TBL_YAZICI>(printerCheck4);


            TBL_YAZICI printerCheckDegisim = new TBL_YAZICI();
            printerCheckDegisim.Id = 0;
            printerCheckDegisim.Toplam_Karakter_Sayisi = 42;
            printerCheckDegisim.Aciklama = "Barkod";
            printerCheckDegisim.Yazici_Turu = (int)YAZICI_TURU.SERIAL_WITH_FIXED_COMPORT;

            printerCheckDegisim.Yazici_Baglanti_Noktasi = "COM1;19200";
            printerCheckDegisim.Toplam_Karakter_Sayisi = 42;
            printerCheckDegisim.CodePage = 857;
            printerCheckDegisim.Aktif_Sablon = new TBL_YAZICI_SABLON();
            printerCheckDegisim.Fatura_Yazicisi = false;
            printerCheckDegisim.Surekli_Baglanti = false;

            {
                printerCheckDegisim.Aktif_Sablon.Ad = "Barkod";
                printerCheckDegisim.Aktif_Sablon.Baslik_Tasarim = "<bar>f[Urun:Barkod]" + "\r\n" + "[Urun:Barkod]" + "\r\n" + "[Urun:Adi]" + "  " + "[Urun:Vergili Fiyat]" + " TL";
                printerCheckDegisim.Aktif_Sablon.Satir_Tasarim = "";
                printerCheckDegisim.Aktif_Sablon.Son_Tasarim = "";
            }
            _workspace.Add<TBL_YAZICI>(printerCheckDegisim);


            TBL_YAZICI printerCheckRafEtiketi = new TBL_YAZICI();
            printerCheckRafEtiketi.Id = 0;
            printerCheckRafEtiketi.Toplam_Karakter_Sayisi = 42;
            printerCheckRafEtiketi.Aciklama = "Raf etiketi";
            printerCheckRafEtiketi.Yazici_Turu = (int)YAZICI_TURU.SERIAL_WITH_FIXED_COMPORT;
            printerCheckRafEtiketi.Yazici_Baglanti_Noktasi = "COM1;19200";
            printerCheckRafEtiketi.Toplam_Karakter_Sayisi = 42;
            printerCheckRafEtiketi.CodePage = 857;
            printerCheckRafEtiketi.Aktif_Sablon = new TBL_YAZICI_SABLON();
            printerCheckRafEtiketi.Fatura_Yazicisi = false;
            printerCheckRafEtiketi.Surekli_Baglanti = false;
            {
                printerCheckRafEtiketi.Aktif_Sablon.Ad = "Raf Etiketi";
                printerCheckRafEtiketi.Aktif_Sablon.Baslik_Tasarim = "<t>VALNEREL" + "\r\n" + "<c11>[Urun:Adi] " + "\r\n" + "[Urun:Adi,20|,<l>]\r\n" + "<bar>[Urun:Barkod] " + "\r\n" + "<C11>[Urun:Vergili Fiyat]" + " TL" + "\r\n" + "<cut>";
                printerCheckRafEtiketi.Aktif_Sablon.Satir_Tasarim = "";
                printerCheckRafEtiketi.Aktif_Sablon.Son_Tasarim = "";
            }
            _workspace.Add<TBL_YAZICI>(printerCheckRafEtiketi);

            TBL_YAZICI printerCheckTahsilat = new TBL_YAZICI();
            printerCheckTahsilat.Id = 0;
            printerCheckTahsilat.Toplam_Karakter_Sayisi = 42;
            printerCheckTahsilat.Aciklama = "Tahsilat";
            printerCheckTahsilat.Yazici_Turu = (int)YAZICI_TURU.SERIAL_WITH_FIXED_COMPORT;
            printerCheckTahsilat.Yazici_Baglanti_Noktasi = "COM1;19200";
            printerCheckTahsilat.Toplam_Karakter_Sayisi = 42;
            printerCheckTahsilat.CodePage = 857;
            printerCheckTahsilat.Aktif_Sablon = new TBL_YAZICI_SABLON();
            printerCheckTahsilat.Fatura_Yazicisi = false;
            printerCheckTahsilat.Surekli_Baglanti = false;
            {
                printerCheckTahsilat.Aktif_Sablon.Ad = "Tahsilat";
                printerCheckTahsilat.Aktif_Sablon.Baslik_Tasarim = "<bx> TAHSILAT FISI\r\n" +
                                                    "|\r\n" + "Makbuz No : [Evrak:Fis No]" + "\r\n" + "|\r\n"
                                                    + "Tarih         : [Evrak:Tarih]\r\n" +
                                                     "[Evrak:Tarih,30,<r>]\r\n" + "|";
                printerCheckTahsilat.Aktif_Sablon.Satir_Tasarim = "";
                printerCheckTahsilat.Aktif_Sablon.Son_Tasarim = "Tutar         : [Odeme:Doviz Tutar] [Odeme:Doviz Cinsi]\r\n" +
                                                             "[Odeme:Doviz Tutar,25,<r>,N2]\r\n" +
                                                  "Cari Detay    : [Cari: Ünvan]\r\n" +
                                                  "Önceki Bakiye : [Cari:Onceki Bakiye] [Cari:Doviz Cinsi]\r\n" +
                                                  "[Cari:Onceki Bakiye,25,<r>,N2]\r\n" +
                                                  "Kalan Bakiye  : [Cari:Bakiye] [Cari:Doviz Cinsi]\r\n" +
                                                    "[Cari:Bakiye,25,<r>,N2]\r\n" +
                                                    "|\r\n<c>Imza / Kase" +
                                                    "\r\n|\r\n|\r\n|\r\n|\r\n| ";
            }
            _workspace.Add<TBL_YAZICI>(printerCheckTahsilat);


            TBL_YAZICI printerCheckOdeme = new TBL_YAZICI();
            printerCheckOdeme.Id = 0;
            printerCheckOdeme.Toplam_Karakter_Sayisi = 42;
            printerCheckOdeme.Aciklama = "Odeme";
            printerCheckOdeme.Yazici_Turu = (int)YAZICI_TURU.SERIAL_WITH_FIXED_COMPORT;
            printerCheckOdeme.Yazici_Baglanti_Noktasi = "COM1;19200";
            printerCheckOdeme.Toplam_Karakter_Sayisi = 42;
            printerCheckOdeme.CodePage = 857;
            printerCheckOdeme.Aktif_Sablon = new TBL_YAZICI_SABLON();
            printerCheckOdeme.Fatura_Yazicisi = false;
            printerCheckOdeme.Surekli_Baglanti = false;
            {
                printerCheckOdeme.Aktif_Sablon.Ad = "Odeme";
                printerCheckOdeme.Aktif_Sablon.Baslik_Tasarim = "<bx> ÖDEME FISI\r\n" +
                                                    "|\r\n" + "Makbuz No : [Evrak:Fis No]" + "\r\n" + "|\r\n"
                                                    + "Tarih : [Evrak:Tarih]\r\n" +
                                                     "[Evrak:Tarih,34,<r>]\r\n" + "|";
                printerCheckOdeme.Aktif_Sablon.Satir_Tasarim = "";
                printerCheckOdeme.Aktif_Sablon.Son_Tasarim = "Tutar : [Evrak:Genel Toplam] TL\r\n" + "[Evrak:Genel Toplam,31,<r>,N2]\r\n"
                                                  + "|\r\nCari Detay : \r\n[Cari:Ünvan]\r\n"
                                                  + "Önceki Bakiye : [Cari:Onceki Bakiye] TL\r\n" +
                                                  "Kalan Bakiye  : [Cari:Bakiye] TL\r\n" +
                                                  "[Cari:Onceki Bakiye,23,<r>,N2]\r\n" +
                                                    "[Cari:Bakiye,23,<r>,N2]\r\n" +
                                                    "<c>Imza / Kase" + "\r\n|\r\n|\r\n|\r\n";

            }
            _workspace.Add<TBL_YAZICI>(printerCheckOdeme);


            TBL_YAZICI VGA1 = new TBL_YAZICI();
            VGA1.Id = 0;
            VGA1.Toplam_Karakter_Sayisi = 42;
            VGA1.Aciklama = "VGA-H";
            VGA1.Yazici_Turu = (int)YAZICI_TURU.HTML;
            // The HTML printers here use a bare file name, unlike the absolute path used in
            // MusteriEkraniYazicilariYarat.
            VGA1.Yazici_Baglanti_Noktasi = "index.html";
            VGA1.Toplam_Karakter_Sayisi = 42;
            VGA1.CodePage = 857;
            VGA1.Aktif_Sablon = new TBL_YAZICI_SABLON();
            VGA1.Fatura_Yazicisi = false;
            VGA1.Surekli_Baglanti = false;
            {
                VGA1.Aktif_Sablon.Ad = "VGA-H";
                VGA1.Aktif_Sablon.Baslik_Tasarim = "<l><html>\r\n" +
                                        "<l><head>\r\n" +
                                        "<l><title>[Isletme:Ünvan Adi]</title>      \r\n" +
                                        "<l></head>\r\n" +
                                        "<l><body style=\"align-content:center\">\r\n" +
                                        "<l><center><img src='Logo.png' />              </center>\r\n" +
                                        "<l><center><h2>HOSGELDINIZ</h2></center>\r\n" +
                                        "<l></body>\r\n" +
                                        "<l><MARQUEE behavior=alternate> \r\n" +
                                        "<l><MARQUEE width=900> \r\n" +
                                        "<l><IMG src=\"1.jpg\">\r\n" +
                                        "<l><IMG src=\"2.jpg\">\r\n" +
                                        "<l><IMG src=\"3.jpg\">\r\n" +
                                        "<l><IMG src=\"3.jpg\">\r\n" +
                                        "<l><IMG src=\"4.jpg\">\r\n" +
                                        "<l><IMG src=\"5.jpg\">\r\n" +
                                        " <l></body> \r\n" +
                                        "<l></html>\r\n";
                VGA1.Aktif_Sablon.Satir_Tasarim = "";
                VGA1.Aktif_Sablon.Son_Tasarim = "";
            }

            _workspace.Add<TBL_YAZICI>(VGA1);


            TBL_YAZICI VGA2 = new TBL_YAZICI();
            VGA2.Id = 0;
            VGA2.Toplam_Karakter_Sayisi = 42;
            VGA2.Aciklama = "VGA-U";
            VGA2.Yazici_Turu = (int)YAZICI_TURU.HTML;
            VGA2.Yazici_Baglanti_Noktasi = "index.html";
            VGA2.Toplam_Karakter_Sayisi = 42;
            VGA2.CodePage = 857;
            VGA2.Aktif_Sablon = new TBL_YAZICI_SABLON();
            VGA2.Fatura_Yazicisi = false;
            VGA2.Surekli_Baglanti = false;
            {
                VGA2.Aktif_Sablon.Ad = "VGA-U";
                VGA2.Aktif_Sablon.Baslik_Tasarim = "<l><html>\r\n" +
                                        "<l><head>                                      \r\n" +
                                        "<l><title>[Isletme:Ünvan Adi]</title>                       \r\n" +
                                        "<l></head>                                   \r\n" +
                                        "<l><body>       \r\n" +
                                        "<l>   <center><img src='Logo.png' />              </center>\r\n" +
                                        "<l><div>\r\n" +
                                        "<r><h1><p align='right'>Siparis Tutari:[Evrak:Genel Toplam] TL</p></h3>\r\n" +
                                        "<l><table width=\"758\" border=\"1\" style=\"margin-bottom: -57px; border-bottom:solid 2px #000; padding:0px 0px 5px 0px; font-weight: bold;\">\r\n" +
                                        " <l><tr>\r\n" +
                                        "<l><td style=\"border:ridge\">Urun Adi</td>\r\n" +
                                        "<l><td style=\"border:ridge\">Miktar</td>\r\n" +
                                        "<l><td style=\"border:ridge\">Birim</td>\r\n" +
                                        "<l><td style=\"border:ridge;text-align:right\">Fiyat</td>\r\n" +
                                        "<l><td style=\"border:ridge;text-align:right\">Tutar</td>\r\n" +
                                        "<l></tr>";
                // The row template is built piece by piece with no line breaks between the cells,
                // unlike the header above it.
                string InsertTemplate2 = "";
                InsertTemplate2 = InsertTemplate2 + "<l><tr>";
                InsertTemplate2 = InsertTemplate2 + "<l><td width=\"700\">[Urun:Adi] </td>";
                InsertTemplate2 = InsertTemplate2 + "<l><td width=\"30\" style=\"text-align:right\">[Urun:Miktar]</td>";
                InsertTemplate2 = InsertTemplate2 + "<l><td width=\"30\">[Urun:Birim]";
                InsertTemplate2 = InsertTemplate2 + "<l><td width=\"83\" style=\"text-align:right\">[Urun:Vergili Fiyat]</td>";
                InsertTemplate2 = InsertTemplate2 + "<l><td width=\"83\" style=\"text-align:right\">[Urun:Vergili Tutar]</td>";
                InsertTemplate2 = InsertTemplate2 + "<l></tr>";


                InsertTemplate2 = InsertTemplate2 + "[Urun:Vergili Fiyat,10,<r>,N2]";
                InsertTemplate2 = InsertTemplate2 + "[Urun:Vergili Tutar,10,<r>,N2]";
                VGA2.Aktif_Sablon.Satir_Tasarim = InsertTemplate2;


                string InsertTemplate3 = "<l></table>";
                InsertTemplate3 = InsertTemplate3 + "<l></div>";
                InsertTemplate3 = InsertTemplate3 + "<l><br \\><br \\><br \\><br \\>";
                InsertTemplate3 = InsertTemplate3 + "<l><br \\>";
                InsertTemplate3 = InsertTemplate3 + "<l></body>                                   ";
                InsertTemplate3 = InsertTemplate3 + "<l></html>            ";
                VGA2.Aktif_Sablon.Son_Tasarim = InsertTemplate3;
            }
            _workspace.Add<TBL_YAZICI>(VGA2);
            // One commit saves all eleven printers of this block together with their templates.
            _workspace.CommitChanges();

            #endregion

            #region Yeni Şablonlar




            // A standalone template named FIS 55MM with no printer attached. It has the same
            // layout as the FIS receipt but narrower fields: 12, 4, 6 and 6 characters instead of
            // 20, 5, 7 and 7.
            var printerCheckDegisim2 = new TBL_YAZICI_SABLON();
            printerCheckDegisim2.Ad = "FIS 55MM";
            printerCheckDegisim2.Baslik_Tasarim = "VALNEREL\r\n"
         + "<eb>\r\nTarih : [Tarih][Evrak:Fis No]\r\n<db>\r\nSaat  : [Saat]\r\nURUN       Miktar  Fiyat   Tutar\r\n<f>-";
            printerCheckDegisim2.Satir_Tasarim = "[Urun:Adi][Urun:Miktar][Urun:Vergili Fiyat]   [Urun:Vergili Tutar]\r\n"
         + "[Urun:Adi, 12|,<L>]\r\n[Urun:Miktar,4,<r>]" + "\r\n[Urun:Vergili Fiyat,6,<r>,N2]\r\n" + "[Urun:Vergili Tutar,6,<r>,N2]";
            printerCheckDegisim2.Son_Tasarim = "<f>-\r\n[Evrak:Odeme Bilgi]\r\n" + "TOPLAM : [Evrak:Genel Toplam]\r\n" + "<eb>"
         + "\r\n<f>-\r\nMüsteri Bilgi :[Cari:Ünvan]\r\n<db>" + "\r\n<bar>F[Evrak:Fis No]\r\n<c>mali degeri yoktur" + "\r\n|\r\n|";

            _workspace.Add<TBL_YAZICI_SABLON>(printerCheckDegisim2);
            _workspace.CommitChanges();
            #endregion



            Console.WriteLine("BİTTİ");

            // Adds ten sample products. All of them use the ADET unit, the main currency, the TEST
            // group and the head branch, so those helpers must have run and been committed first.
            for (int i = 0; i < 10; i++)
            {
                var urun = new Urun.TBL_URUN();

                urun.Aktif = true;
                urun.Alan1 = "Alan1-";
                urun.Alan2 = "Alan2-";
                urun.Alan3 = "Alan3-";
                urun.Alan4 = "Alan4-";
                // The purchase price is a random value from 0 up to, but not including, 1. Further
                // down, the sale price is a random whole number from 5 to 99.
                urun.Alis_Fiyat = new Random().NextDouble();
                urun.AlternatifUrunAdi = "";
                urun.Beden = "";
                urun.Birim_Id = newBirim.Id;
                urun.Para_Birimi_Id = paraBirimi.Id;
                urun.Grup_Id = newGrup.Id;

                urun.MinimumStok = 0;

                urun.Satis_Fiyat = new Random().Next(5, 100);
                urun.SeriNoTakip = false;
                urun.UrunAdi = "Ürün - " + i.ToString();
                // Stock codes run 100, 110 and so on up to 190. For example, for i = 3, (3 + 10) *
                // 10 = 130.
                urun.StokKod = ((i + 10) * 10).ToString();
                urun.Alis_KDV = 18;
                urun.Sube_Id = Sube.Id;
                _workspace.Add<Welroria.Infrastructure.Data.Model.Urun.TBL_URUN>(urun);

            }

            // A single commit saves all ten products.
            _workspace.CommitChanges();

            // Disposes the workspace created in RestoranSablonOlustur. The field keeps pointing at
            // the disposed instance afterwards.
            _workspace.Dispose();
        }
        #endregion
        #endregion
    }
}
