/*
 * SendEmail returns REmailSendResponse, the same type as IEmailModule.SendDocument.
 */
namespace Welroria.Domain.Model
{
    public interface IEmailService
    {
        REmailSendResponse SendEmail(QSendEmailQuery sendEmailQuery);
    }
}
