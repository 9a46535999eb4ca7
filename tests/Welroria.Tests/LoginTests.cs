/*
 * Checks login against a freshly enabled test database: a wrong password leaves
 * AppServices.CurrentLoggedInUser null, and Admin with password 1 becomes the current user.
 */
using Welroria.Business.Operation;
using Welroria.Services;
using Xunit;

namespace Welroria.Tests
{
    public class LoginTests
    {
        [Fact]
        public void WrongPasswordIsRefusedAndAdminLogsInWithThePasswordOfTheFirstRunData()
        {
            TestDatabase.Enable();

            Assert.False(LoginOperation.TryLogin("2", "Admin"));
            Assert.Null(AppServices.CurrentLoggedInUser);

            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            Assert.Equal("Admin", AppServices.CurrentLoggedInUser.KullaniciAdi);
        }
    }
}
