/*
 * Reports a backup outcome as a success flag and an error message.
 */
namespace Welroria.Domain.Model
{
    public class QBackupResponse
    {
        public string ErrorMessage { get; set; }

        public bool Successful { get; set; }
    }
}
