/*
 * Reads product groups from TBL_URUN_GRUP through Dao and maps them into ViewGroup objects, either
 * as flat lists or as a tree built from each row's Ust_Grup_Id. Groups are added, updated and
 * deleted, and their products removed, by queuing changes on AppServices.Workspace and then
 * calling CommitChanges, whose boolean result decides the reported outcome. Write methods report
 * through AddGroupResponse rather than throwing. GetGroupsV2 loads all rows once and hands that
 * list to the recursive CreateSubGroups, so each tree level is filtered in memory instead of
 * queried again. UpdateGroup calls IsAncestorChain to keep the parent links free of cycles.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.LoggingService;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;

namespace Welroria.Business.Data
{
    /// <summary>
    /// Flat view of one group row, used both for display and as the input to UpdateGroup;
    /// Browsable(false) hides a property from property-grid style editors.
    /// </summary>
    public class ViewGroup
    {
        public int Id { get; set; }

        [LocalizedDisplayName("Sepet_Grup_Grup_Isim")]
        public string Grup_Isim { get; set; }

        [LocalizedDisplayName("Sepet_Grup_HizliTuslarSabit")]
        public bool Hizli_Tus_Sabit { get; set; }

        [Browsable(false)]
        public int? UstGrupId { get; set; }

        [LocalizedDisplayName("Sepet_Grup_YazarkasaDepartmanKodu")]
        public int YazarkasaDepartmanKodu { get; set; }

        /// <summary>
        /// Child groups. Only CreateSubGroups and GetGroupsV2 fill this; the other readers leave it
        /// null.
        /// </summary>
        public List<ViewGroup> AltGrup { get; set; }

        #region Restoran
        public int? ButtonGenislik { get; set; }
        public int? ButtonYukseklik { get; set; }

        [Browsable(false)]
        public int? Yazici_Id { get; set; }

        [Browsable(false)]
        public string ERP_Entegrasyon_Kodu { get; set; }

        public string Sorumlu { get; set; }


        [LocalizedDisplayName("Sepet_Grup_HizliTuslarSira")]
        public int HizliTuslarSira { get; set; }

        [LocalizedDisplayName("Sepet_Grup_PuanOran")]
        public double Puan_Oran { get; set; }

        #endregion

    }
    public class GRUPLAR
    {
        /// <summary>
        /// Result of a write. Successful and ErrorMessage are set independently by each method, so
        /// a false Successful may come with a null ErrorMessage.
        /// </summary>
        public class AddGroupResponse
        {
            public bool Successful { get; set; }
            public string ErrorMessage { get; set; }
            public int GroupId { get; set; }
        }

        /// <summary>
        /// Returns only the direct children of GroupId, one level deep, with AltGrup left null. The
        /// not-null test keeps root groups out of the result.
        /// </summary>
        public static List<ViewGroup> GetSubGroups(int GroupId = -1)
        {
            var Groups = Dao.Query<TBL_URUN_GRUP>(x => x.Ust_Grup_Id == GroupId && x.Ust_Grup_Id != null);

            var response = Groups.Select(x => new ViewGroup()
            {
                Id = x.Id,
                Grup_Isim = x.Grup_isim,
                Hizli_Tus_Sabit = x.Hizli_Tuslar_Sabit,
                YazarkasaDepartmanKodu = x.YazarkasaDepartmanId,
                UstGrupId = x.Ust_Grup_Id

            }).ToList();

            return response;
        }

        /// <summary>
        /// Builds the subtree under GroupId by recursion. Each child gets a new AltGrup list, which
        /// stays empty for a leaf rather than null. With rows 1 (root), 2 (parent 1) and 3 (parent
        /// 2), CreateSubGroups(1) gives [2 → [3 → []]].
        /// </summary>
        public static List<ViewGroup> CreateSubGroups(int GroupId, List<TBL_URUN_GRUP> Groups = null)
        {
            // Only the outermost call loads the table. The recursive calls below pass the same
            // list, so a whole tree costs one query.
            if (Groups == null)
            {
                Groups = Dao.Query<TBL_URUN_GRUP>().ToList();
            }

            var response = Groups.Where(x => x.Ust_Grup_Id == GroupId).
                Select(x => new ViewGroup()
                {
                    AltGrup = new List<ViewGroup>(),
                    Id = x.Id,
                    Grup_Isim = x.Grup_isim,
                    Hizli_Tus_Sabit = x.Hizli_Tuslar_Sabit,
                    YazarkasaDepartmanKodu = x.YazarkasaDepartmanId,
                    UstGrupId = x.Ust_Grup_Id

                }).ToList();

            foreach (var item in response)
            {
                item.AltGrup.AddRange(CreateSubGroups(item.Id, Groups));
            }

            return response;
        }
        /// <summary>
        /// Flat group list filtered by exact name. Only the fields mapped below are filled;
        /// YazarkasaDepartmanKodu and AltGrup keep their defaults.
        /// </summary>
        public static List<ViewGroup> GetGroups(string groupName = "", bool SubGroupDeleted = false)
        {
            Expression<Func<TBL_URUN_GRUP, bool>> whereQuery = null;


            // An empty or null name adds no name filter, so whereQuery stays null unless the
            // root-only filter below is added.
            if ((groupName.NullToString().Length > 0))
            {
                whereQuery = (x => x.Grup_isim == groupName);
            }


            // A true flag narrows the result to groups with no parent.
            if (SubGroupDeleted)
            {
                whereQuery = Dao.And(whereQuery, x => x.Ust_Grup_Id == null);
            }

            var response = Dao.Query<TBL_URUN_GRUP>(whereQuery).Select(x => new ViewGroup()
            {
                HizliTuslarSira = x.HizliTusSira,
                ERP_Entegrasyon_Kodu = x.ERP_Entegrasyon_Kodu,
                Yazici_Id=x.Yazici_Id,
                Id = x.Id,
                Grup_Isim = x.Grup_isim,
                Hizli_Tus_Sabit = x.Hizli_Tuslar_Sabit,
                UstGrupId = x.Ust_Grup_Id

            }).ToList();



            return response;
        }

        /// <summary>
        /// Deletes one group by id. The group must exist and must have no children.
        /// </summary>
        public static AddGroupResponse Delete(int GroupId)
        {
            AddGroupResponse response = new AddGroupResponse();
            response.ErrorMessage = null;


            try
            {
                // True when no row has this id, so this flag marks a missing group despite its
                // name.
                bool GroupExists = Dao.Count<TBL_URUN_GRUP>(x => x.Id == GroupId) == 0;
                // True when no group points to this one as its parent.
                bool GroupIfSubGroupExists = Dao.Count<TBL_URUN_GRUP>(r => r.Ust_Grup_Id == GroupId) == 0;

                if (GroupExists)
                {
                    response.ErrorMessage = "Grup tespit edilemedi";

                }
                else if (!GroupIfSubGroupExists)
                {
                    response.ErrorMessage = "Alt grubu olan grup silinemez.";

                }
                else
                {
                    // Deletes through a new entity that carries only the Id, so no row is loaded
                    // first. A failed commit is reported as the group still having products
                    // attached.
                    AppServices.Workspace.Delete(new TBL_URUN_GRUP { Id = GroupId });
                    if (!AppServices.Workspace.CommitChanges())
                    {
                        response.ErrorMessage = "Grup kaldırılamadı. Grup kartına bağlı ürün olmadığına emin olun.";
                    }
                }
            }
            catch (Exception exception)
            {
                Logger.WriteLog(exception, "Delete");
                response.ErrorMessage = exception.Message;
            }


            // Success is derived only from the absence of a message, so every branch above that
            // sets text marks the call as failed.
            response.Successful = response.ErrorMessage == null;
            return response;
        }
        /// <summary>
        /// Deletes the products of a group that have no TBL_URUN_HAREKET rows and leaves the others
        /// in place. All deletions go into one commit.
        /// </summary>
        public static AddGroupResponse UrunleriSil(int GroupId)
        {
            AddGroupResponse response = new AddGroupResponse();
            response.ErrorMessage = null;


            try
            {
                var urunler = Dao.Query<TBL_URUN>(r => r.Grup_Id == GroupId).ToList();

                int urunSilinmeyen = 0;
                int urunSilinen = 0;

                foreach (TBL_URUN urun in urunler)
                {
                    if (Dao.Count<TBL_URUN_HAREKET>(r => r.Urun_Id == urun.Id) == 0)
                    {

                        AppServices.Workspace.Delete(urun);
                        urunSilinen+=1;
                    }
                    else
                    {
                        urunSilinmeyen += 1;

                    }
                }



                // The commit runs even when nothing was queued for deletion.
                if (!AppServices.Workspace.CommitChanges())
                {
                    response.ErrorMessage = "Ürünler silinemedi. Hızlı tuşlar,Masa hareketleri vs tablolarda kayıt olmadığına emin olun.";
                }

                // When the commit succeeds and any product was found, ErrorMessage becomes a
                // summary, which makes Successful false. Successful is true only for a group with
                // no products. For example, with 3 products of which 1 has movements, the message
                // reads "2 adet ürün silindi." and then "1 adet ürün silinemedi." on separate
                // lines.
                if ((urunSilinen > 0) || (urunSilinmeyen > 0))
                {
                    if (response.ErrorMessage == null)
                    {
                        response.ErrorMessage = "";
                        if (urunSilinen > 0)
                        {
                            response.ErrorMessage += string.Format("{0} adet ürün silindi.{1}", urunSilinen, Environment.NewLine);
                        }
                        if (urunSilinmeyen > 0)
                        {
                            response.ErrorMessage += string.Format("{0} adet ürün silinemedi.{1}", urunSilinmeyen, Environment.NewLine);
                        }
                    }
                }
                
            }
            catch (Exception exception)
            {
                Logger.WriteLog(exception, "UrunleriSil");
                response.ErrorMessage = exception.Message;
            }


            response.Successful = response.ErrorMessage == null;
            return response;
        }

        /// <summary>
        /// Returns root groups only, ordered by name, each with its full subtree and the restaurant
        /// and loyalty fields filled.
        /// </summary>
        public static List<ViewGroup> GetGroupsV2(string groupName = "", bool SubGroupDeleted = false)
        {
            Expression<Func<TBL_URUN_GRUP, bool>> whereQuery = null;


            if ((groupName.NullToString().Length > 0))
            {
                whereQuery = (x => x.Grup_isim == groupName);
            }
            List<TBL_URUN_GRUP> Groups = new List<TBL_URUN_GRUP>();


            // The root filter is always added here, whatever the flag is.
            whereQuery = Dao.And(whereQuery, x => x.Ust_Grup_Id == null);
            // When SubGroupDeleted is true, Groups stays an empty list rather than null, so
            // CreateSubGroups skips its own load and every root gets an empty AltGrup.
            if (!SubGroupDeleted)
            {
                Groups = Dao.Query<TBL_URUN_GRUP>().ToList();
            }

            var response = Dao.Query<TBL_URUN_GRUP>(whereQuery).Select(x => new ViewGroup()
            {
                ERP_Entegrasyon_Kodu = x.ERP_Entegrasyon_Kodu,
                Puan_Oran = x.Puan_Oran,
                YazarkasaDepartmanKodu = x.YazarkasaDepartmanId,
                ButtonGenislik = x.Restoran_Button_Genislik,
                ButtonYukseklik = x.Restoran_Button_Yukseklik,
                HizliTuslarSira = x.HizliTusSira,
                Sorumlu = x.Grup_Sorumlusu,
                Id = x.Id,
                Grup_Isim = x.Grup_isim,
                Hizli_Tus_Sabit = x.Hizli_Tuslar_Sabit,
                UstGrupId = x.Ust_Grup_Id,
                AltGrup = CreateSubGroups(x.Id, Groups)


            }).OrderBy(x => x.Grup_Isim).ToList();
            return response;
        }

        /// <summary>
        /// Returns the active products of the group named groupName, minus the ids in
        /// exceptProductId, each converted with the logged-in user's Depo_Id. The group is read
        /// through SingleWithCache together with its Urunler.
        /// </summary>
        public static List<QProductView> GetProduct(string groupName, List<int> exceptProductId)
        {
            var newProductList = new List<QProductView>();
            var group = Dao.SingleWithCache<TBL_URUN_GRUP>(x => x.Grup_isim == groupName, x => x.Urunler);
            // A null product collection yields an empty list.
            if (group.Urunler != null)
                group.Urunler.Where(x => !exceptProductId.Contains(x.Id) && x.Aktif).ToList()
                    .ForEach(
                        x => newProductList.Add(URUNLER.UrunTableToViewUrun(x, AppServices.CurrentLoggedInUser.Depo_Id)));

            return newProductList;
        }

        /// <summary>
        /// Full view of one group by id, or null when no row matches. AltGrup is not filled.
        /// </summary>
        public static ViewGroup GetGroupId(int Id)
        {

            var response = Dao.Query<TBL_URUN_GRUP>(x => x.Id == Id).Select(x => new ViewGroup()
            {
                Puan_Oran = x.Puan_Oran,
                HizliTuslarSira = x.HizliTusSira,
                Sorumlu=x.Grup_Sorumlusu,
                ERP_Entegrasyon_Kodu = x.ERP_Entegrasyon_Kodu,
                Yazici_Id = x.Yazici_Id,
                ButtonYukseklik = x.Restoran_Button_Yukseklik,
                ButtonGenislik = x.Restoran_Button_Genislik,
                YazarkasaDepartmanKodu = x.YazarkasaDepartmanId,
                Id = x.Id,
                Grup_Isim = x.Grup_isim,
                Hizli_Tus_Sabit = x.Hizli_Tuslar_Sabit,
                UstGrupId = x.Ust_Grup_Id
            }).FirstOrDefault();

            return response;
        }
        /// <summary>
        /// Id of the first group with exactly this name, or 0 when there is none. With duplicate
        /// names the row picked depends on the query order.
        /// </summary>
        public static int GetGroupId(string groupName)
        {

            var response = Dao.Query<TBL_URUN_GRUP>(x => x.Grup_isim == groupName).Select(x => x.Id).FirstOrDefault();
            
            return response;
        }

        /// <summary>
        /// Walks upward from parentId through Ust_Grup_Id and returns true if groupId is reached,
        /// meaning parentId is groupId itself or one of its descendants. Example: rows 5 (parent 7)
        /// and 7 (root), checking groupId 7 with parentId 5 gives 5, then 7, then true. The visited
        /// set ends the walk if the stored links already loop, and each step costs one query.
        /// </summary>
        private static bool IsAncestorChain(int groupId, int? parentId)
        {
            var visited = new HashSet<int>();
            while (parentId != null && visited.Add(parentId.Value))
            {
                if (parentId.Value == groupId) return true;
                int current = parentId.Value;
                parentId = Dao.Query<TBL_URUN_GRUP>(x => x.Id == current).Select(x => x.Ust_Grup_Id).FirstOrDefault();
            }
            return false;
        }

        /// <summary>
        /// Overwrites a group from a ViewGroup. An empty name skips all work and returns Successful
        /// false with no message.
        /// </summary>
        public static AddGroupResponse UpdateGroup(ViewGroup Group)
        {
            AddGroupResponse response = new AddGroupResponse();
            // A new detached entity is filled from the view and handed to Workspace.Refresh, so
            // fields not assigned here keep the entity's defaults.
            TBL_URUN_GRUP newGroup = new TBL_URUN_GRUP();

            try
            {

                if (Group.Grup_Isim.NullToString().Length > 0)
                {
                    newGroup.Id = Group.Id;
                    newGroup.Grup_isim = Group.Grup_Isim;
                    newGroup.YazarkasaDepartmanId = Group.YazarkasaDepartmanKodu;
                    newGroup.Hizli_Tuslar_Sabit = Group.Hizli_Tus_Sabit;
                    newGroup.Restoran_Button_Genislik = Group.ButtonGenislik;
                    newGroup.Restoran_Button_Yukseklik = Group.ButtonYukseklik;
                    newGroup.Grup_Sorumlusu =Group.Sorumlu;
                    newGroup.HizliTusSira = Group.HizliTuslarSira;
                    newGroup.Puan_Oran =Group.Puan_Oran;
                    
                    // A null ERP code leaves the default in place.
                    if (Group.ERP_Entegrasyon_Kodu != null)
                        newGroup.ERP_Entegrasyon_Kodu = Group.ERP_Entegrasyon_Kodu;
                    // A Yazici_Id of 0 clears the printer and a null leaves the default; any other
                    // value is copied.
                    if (Group.Yazici_Id != null)
                        if (Group.Yazici_Id == 0)
                            newGroup.Yazici_Id = null;
                        else
                            newGroup.Yazici_Id = Group.Yazici_Id;
                    if (Group.UstGrupId != null)
                    {
                        // A parent id of 0 or less leaves Ust_Grup_Id unset. A positive one must
                        // name an existing group other than this one and outside its subtree, so a
                        // group cannot become its own parent or its own ancestor.
                        if (Group.UstGrupId > 0)
                        {
                            if (Dao.Count<TBL_URUN_GRUP>(x => x.Id == Group.UstGrupId && x.Id != newGroup.Id) > 0 && !IsAncestorChain(newGroup.Id, Group.UstGrupId))
                            {
                                newGroup.Ust_Grup_Id = Group.UstGrupId;
                            }
                            else
                            {
                                response.ErrorMessage = "Üst grup tespit edilemedi";
                                response.Successful = false;
                                return response;
                            }
                        }
                    }


                    AppServices.Workspace.Refresh(newGroup);

                    //workSpace prepare to commit
                    if (AppServices.Workspace.CommitChanges())
                    {
                        response.Successful = true;
                        response.GroupId = newGroup.Id;
                    }
                    else
                    {
                        response.Successful = false;
                    }


                }

            }
            catch (Exception exception)
            {
                // Exceptions are logged and turn into Successful false without an ErrorMessage.
                Logger.WriteLog(exception, "WS UpdateGroup", exception.Message);
                response.Successful = false;
            }

            return response;
        }
        /// <summary>
        /// Creates a group, optionally under an existing parent. An empty name returns a default
        /// response with Successful false and no message.
        /// </summary>
        public static AddGroupResponse AddGroup(string groupName, int YazarkasaDepartmanKodu, int? UstGrupId = null, int HizliTuslarSira = 0)
        {
            AddGroupResponse response = new AddGroupResponse();

            TBL_URUN_GRUP newGroup = new TBL_URUN_GRUP();
            if (groupName.NullToString().Length > 0)
            {
                newGroup.Grup_isim = groupName;
                newGroup.YazarkasaDepartmanId = YazarkasaDepartmanKodu;
                newGroup.HizliTusSira = HizliTuslarSira;

                if (UstGrupId != null)
                {
                    // The parent only has to exist. A new group has no children yet, so no cycle
                    // check is needed.
                    if (Dao.Count<TBL_URUN_GRUP>(x => x.Id == UstGrupId) > 0)
                    {
                        newGroup.Ust_Grup_Id = (int?)UstGrupId;
                    }
                    else
                    {

                        response.ErrorMessage = "Üst grup tespit edilemedi";
                        response.Successful = false;
                        return response;
                    }
                }

                // Duplicate names are matched case-insensitively through ToLower. Without a
                // parent, the same name anywhere blocks the insert; with a parent, only a sibling
                // under that same parent does. For example, "drinks" under parent 4 does not block
                // "Drinks" under parent 3, but it does block a root "Drinks".
                if (((UstGrupId == null) ? Dao.Count<TBL_URUN_GRUP>(x => x.Grup_isim.ToLower() == groupName.ToLower()) : Dao.Count<TBL_URUN_GRUP>(x => x.Grup_isim.ToLower() == groupName.ToLower() && x.Ust_Grup_Id == UstGrupId)) == 0)
                {
                    AppServices.Workspace.Add(newGroup);
                    //workSpace prepare to commit
                    if (AppServices.Workspace.CommitChanges())
                    {
                        response.Successful = true;
                        // GroupId is read from the entity after the commit.
                        response.GroupId = newGroup.Id;
                    }
                    else
                    {
                        response.Successful = false;
                    }

                }
                else
                {
                    response.Successful = false;
                    response.ErrorMessage = "Aynı isimde grup var.";
                }


            }

            return response;
        }
    }

}
