using System.Linq;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Persistance.Data;
using Xunit;

namespace Welroria.Tests
{
    public class DataAccessTests
    {
        [Fact]
        public void SchemaIsMadeAndRowsAreSavedAndReadBack()
        {
            TestDatabase.Enable();
            int subeId;
            using (var w = WorkspaceFactory.Create())
            {
                var sube = new TBL_SUBE { Sube_Adi = "Merkez Şube İğdır" };
                w.Add(sube);
                Assert.True(w.CommitChanges());
                subeId = sube.Id;
                w.Add(new TBL_PARA_BIRIMI { ParaBirimAdi = "Türk Lirası", ParaBirimSembol = "₺", AnaParaBirimi = true, Sube_Id = subeId });
                Assert.True(w.CommitChanges());
            }

            Assert.Equal("", WorkspaceFactory.CheckDBDllMigrateVersion());
            Assert.Equal("Merkez Şube İğdır", Dao.Single<TBL_SUBE>(x => x.Id == subeId).Sube_Adi);
            Assert.Equal("Türk Lirası", Dao.Query<TBL_PARA_BIRIMI>(x => x.Sube_Id == subeId).Single().ParaBirimAdi);
            Assert.Equal(1, Dao.Count<TBL_PARA_BIRIMI>(x => x.AnaParaBirimi && x.Sube_Id == subeId));

            using (var w = WorkspaceFactory.Create())
            {
                w.Delete<TBL_PARA_BIRIMI>(x => x.Sube_Id == subeId);
                Assert.True(w.CommitChanges());
            }
            Assert.Equal(0, Dao.Count<TBL_PARA_BIRIMI>(x => x.Sube_Id == subeId));
        }

        [Fact]
        public void BranchRuleShowsOwnAndHeadOfficeRows()
        {
            var other = Dao.AddToSube<TBL_PARA_BIRIMI>(LocalSettings.FirstOfficeId + 7).Compile();
            Assert.True(other(new TBL_PARA_BIRIMI { Sube_Id = LocalSettings.FirstOfficeId + 7 }));
            Assert.True(other(new TBL_PARA_BIRIMI { Sube_Id = LocalSettings.FirstOfficeId }));
            Assert.False(other(new TBL_PARA_BIRIMI { Sube_Id = LocalSettings.FirstOfficeId + 8 }));
            Assert.True(Dao.AddToSube<TBL_PARA_BIRIMI>(LocalSettings.FirstOfficeId).Compile()(new TBL_PARA_BIRIMI { Sube_Id = 99 }));
        }
    }
}
