/*
 * Email contract with three calls, each taking one Q-prefixed request and returning its matching
 * R-prefixed result.
 */
using Welroria.Domain.Model.Model.Email;

namespace Welroria.Domain.Model
{
    public interface IEmailModule
    {
        REmailSendResponse SendDocument(QSendDocument sendDocument);

        RMutabakatGonder MutabakatGonder(QMutabakatGonder mutabakatGonder);

        REmailGonder EmailGonder(QEmailGonder emailGonder);
    }
}
