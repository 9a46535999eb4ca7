// Written for this build from its callers (077 SaleViewForm.4, 078 SaleViewForm.5, 079
// SaleViewForm.2, 136 MainWindow call AppServices/AddonService.UserModule.OpenUsersList()): this
// part held the user and role cards but no IUserModule export.
using System.ComponentModel.Composition;
using Welroria.Domain.Model;

namespace Welroria.Modules.UserModule
{
    [Export(typeof(IUserModule))]
    public class UserModule : IUserModule
    {
        public void OpenUsersList()
        {
            using (UsersList usersList = new UsersList())
            {
                usersList.ShowDialog();
            }
        }
    }
}
