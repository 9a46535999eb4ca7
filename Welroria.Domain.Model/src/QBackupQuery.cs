/*
 * Carries a backup path, an InsertCommand flag and a MessageDelegate callback field.
 */
namespace Welroria.Domain.Model
{
    public class QBackupQuery
    {
        public MessageDelegate SetLoadingValue;

        public string Path { get; set; }

        public bool InsertCommand { get; set; }
    }
}
