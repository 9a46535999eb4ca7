/*
 * Names a document by Evrak_Id together with the login details.
 */
using Welroria.Domain.Model.Model.Login;

namespace Welroria.Domain.Model
{
    public class QEvrakIptal
    {
        public QBulutGirisBilgileri GirisBilgileri { get; set; }

        public int Evrak_Id { get; set; }
    }
}
