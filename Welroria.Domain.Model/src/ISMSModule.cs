/*
 * SendSMS maps a QSendSMSInfo to an RSendSMSResponse.
 */
namespace Welroria.Domain.Model
{
    public interface ISMSModule
    {
        RSendSMSResponse SendSMS(QSendSMSInfo sendSMSInfo);
    }
}
