// Written for this build from its callers (the SaleViewForm.ShortcutKeys pieces of 077, 078 and
// 079, 136 MainWindow call AppServices/AddonService.UserModule.OpenUsersList()): this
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
