/*
 * Sends the query's subject and message as an HTML email through the SMTP account in the query,
 * one separate message per address in Address. The account user name is both the login and the
 * sender. Any exception ends the sending and is reported through the response rather than thrown,
 * so callers check ErrorMessage and EmailAdress.
 */
using System;
using System.ComponentModel.Composition;
using System.Net;
using System.Net.Mail;
using Welroria.Domain.Model;

namespace Welroria.Services.EmailService
{
    [Export(typeof(IEmailService))]
    public class EmailModule : IEmailService
    {
        public REmailSendResponse SendEmail(QSendEmailQuery sendEmailQuery)
        {
            REmailSendResponse response = new REmailSendResponse();
            // A null ErrorMessage at return means every recipient was sent to.
            response.ErrorMessage = null;

            try
            {
                string userName = sendEmailQuery.EmailAccount.UserName;
                string password = sendEmailQuery.EmailAccount.Password;
                string smtpMailServer = sendEmailQuery.EmailAccount.SmtpMailServer;
                int smtpPort = sendEmailQuery.EmailAccount.SmtpPort;

                // One client with the account credentials is reused for every recipient and
                // disposed after the loop.
                using (SmtpClient SmtpServer = new SmtpClient(smtpMailServer, smtpPort))
                {
                    SmtpServer.Credentials = new System.Net.NetworkCredential(userName, password);
                    
                    foreach (var toAd in sendEmailQuery.Address)
                    {
                        using (MailMessage mail = new MailMessage(userName, toAd, sendEmailQuery.Subject, sendEmailQuery.Message ))
                        {
                            if (sendEmailQuery.Attachments != null && sendEmailQuery.Attachments.Count > 0) {
                                foreach (var attachment in sendEmailQuery.Attachments) {
                                    // Each entry is passed to the Attachment constructor and added
                                    // anew to each recipient's message.
                                    mail.Attachments.Add(new Attachment(attachment));  
                                }                                 
                            }
                            
                            if (sendEmailQuery.BCC != null && sendEmailQuery.BCC.Count > 0)
                            {
                                foreach (var adBCC in sendEmailQuery.BCC)
                                {
                                    // BCC addresses go on every per-recipient message, so each
                                    // receives one copy per entry in Address.
                                    mail.Bcc.Add(adBCC);
                                }
                            }
                            // SSL is only ever switched on here, never off.
                            if (sendEmailQuery.EmailAccount.SSLAktif)
                            {
                                SmtpServer.EnableSsl = true;
                            }
                            mail.IsBodyHtml = true;
                            SmtpServer.Send(mail);
                            // Runs only after a successful send; recipients "a@x" then "b@y" give
                            // "a@x,b@y,".
                            response.EmailAdress = response.EmailAdress + toAd + ",";
                        }
                        
                    }

                }
            }
            catch (Exception ex)
            {
                // Recipients sent before the failure stay listed in EmailAdress, so partial
                // delivery remains visible.
                response.ErrorMessage = ex.Message;
            }
           
            return response;
        }
    }
}
