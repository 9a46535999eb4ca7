/*
 * Contract whose two calls both take a QBackupQuery and answer with a QBackupResponse.
 */
namespace Welroria.Domain.Model
{
    public interface IBackupModule
    {
        QBackupResponse BackupDatabase(QBackupQuery Query);
        QBackupResponse RestoreDatabase(QBackupQuery Query);
    }
}
