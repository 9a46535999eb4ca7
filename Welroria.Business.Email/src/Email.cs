/*
 * Sends email through the add-on email service in three ways: a document printed to a configured
 * printer whose output file becomes the message body, a reconciliation letter saved as an HTML
 * file and sent as an attachment, and a free-form message. Each method first requires a non-empty
 * username, password and mail server from the parameter service. It then builds a QSendEmailQuery
 * with the same SMTP account settings and copies a failed send's error into its own response.
 * Checked failures come back as an error message on the response, and a null message means
 * success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using Welroria.Business.Operation;
using Welroria.Business.Print;
using Welroria.Business.Types;
using Welroria.Infrastructure;
using Welroria.Localization.Properties;
using Welroria.Infrastructure.Data.Model.Ayar;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Localization;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Email;

namespace Welroria.Business.Email {
	/// <summary>
	/// Exported through MEF under the IEmailModule contract, so callers resolve it by that
	/// interface.
	/// </summary>
	[Export(typeof(IEmailModule))]
	public class Email : IEmailModule {
		/// <summary>
		/// The steps run in a fixed order: validate settings, find the printer, print, read the
		/// printer's output file, then send. Each failure stops the chain with an error message.
		/// </summary>
		public REmailSendResponse SendDocument(QSendDocument sendDocument) {
			var rEmailSendResponse = new REmailSendResponse {
				ErrorMessage = null
			};
			// Unlike the other two methods, this one also needs the document printer name to be
			// set, even when the customer printer is the one used.
			if (AppServices.ParametreService.EmailKullaniciAdi.Length <= 0 || AppServices.ParametreService.EmailKullaniciSifre.Length <= 0 ||
			    AppServices.ParametreService.EmailMailSunucu.Length <= 0 || AppServices.ParametreService.EmailSendDocumentPrinterName.Length <= 0)
				rEmailSendResponse.ErrorMessage =
					"Email ayarlarını yapılandırın. AYARLAR-->PARAMETRELER-->EMAIL PARAMETRE";
			else {
				// The Customer flag picks the printer and, further down, the recipients: the
				// customer's own address instead of the manager list.
				var YaziciAdi = sendDocument.Customer
					? AppServices.ParametreService.EmailSendDocumentCustomerPrinterName
					: AppServices.ParametreService.EmailSendDocumentPrinterName;
				// The printer row is matched by its description against the configured name. Its
				// connection-point field is then used as a file path.
				var tbl_Yazici = Dao.Query<TBL_YAZICI>(r => r.Aciklama == YaziciAdi).FirstOrDefault();
				if (tbl_Yazici == null)
					rEmailSendResponse.ErrorMessage =
						"Yazıcı tespit edilemedi. Email parametrelerinden gerekli düzeltmeleri yapabilirsiniz.";
				else {
					// Printing must come before the read below. The file at the printer's
					// connection point holds the rendered document, which becomes the email body.
					BPrint.PrintTicket(sendDocument.DocumentId, YaziciAdi);
					var text = File.ReadAllText(tbl_Yazici.Yazici_Baglanti_Noktasi);
					// This check runs after printing, so the document is printed even when the
					// module is missing.
					if (AddonService.EmailModule == null)
						rEmailSendResponse.ErrorMessage = Resources.ErrorMessage_ModuleNotInstalled;
					else {
						var Evrak =
							Dao.Query<TBL_EVRAK>(r => r.Id == sendDocument.DocumentId).FirstOrDefault();
						if (Evrak != null) {
							var list = new List<string>();
							// For the customer case, a null Email column becomes "" and splits to
							// [""]. The non-empty check below then fails.
							if (!sendDocument.Customer)
								list = AppServices.ParametreService.OtomatikYoneticiEmail.Split(',').Where(r => r != null)
									.Select(r => r).ToList();
							else
								list = (from r in (Dao
										.Select<TBL_CARI, string>(r => r.Email,
											r => r.Id == Evrak.Cari_Id).FirstOrDefault() ?? "").Split(',')
									where r != null
									select r).ToList();
							if (list.Where(r => r.Length > 0).Count() > 0) {
								// The subject combines the program name with a document name taken
								// from the document type and its return flag.
								var documentName = Document.GetDocumentName((EVRAK_TURLERI) Evrak.Evrak_Tipi,
									Evrak.Iade);
								var emailModule = AddonService.EmailService;
								var qSendEmailQuery = new QSendEmailQuery {
									Address = (from r in list select r)
										.ToList(),
									EmailAccount = new QSendEmailAccount {
										Password = AppServices.ParametreService.EmailKullaniciSifre,
										SSLAktif = AppServices.ParametreService.EmailSSLAktif,
										SmtpMailServer = AppServices.ParametreService.EmailMailSunucu,
										SmtpPort = AppServices.ParametreService.EmailMailPort,
										UserName = AppServices.ParametreService.EmailKullaniciAdi
									},
									Message = text,
									Subject = AppServices.ProgramName + " | " + documentName
								};
								var rEmailSendResponse2 = emailModule.SendEmail(qSendEmailQuery);
								// On success, the address reported by the service is copied back
								// to the caller.
								if (!rEmailSendResponse2.Successful)
									rEmailSendResponse.ErrorMessage = rEmailSendResponse2.ErrorMessage;
								else rEmailSendResponse.EmailAdress = rEmailSendResponse2.EmailAdress;
							}
							else {
								// Only the manager-list case sets an error. A customer with no
								// address returns with a null error and no email sent.
								if (!sendDocument.Customer)
									rEmailSendResponse.ErrorMessage = "Email adresi tespit edilemedi.";
							}
						}
						else
							rEmailSendResponse.ErrorMessage = "Evrak tespit edilemedi.";
					}
				}
			}

			return rEmailSendResponse;
		}

		/// <summary>
		/// Writes the reconciliation's stored email content to a file and sends it as an
		/// attachment. A short HTML cover letter goes in the body, and the manager list is copied
		/// in BCC.
		/// </summary>
		public RMutabakatGonder MutabakatGonder(QMutabakatGonder mutabakatGonder) {
			var rMutabakatGonder = new RMutabakatGonder {HataMesaj = null};
			if (AppServices.ParametreService.EmailKullaniciAdi.Length > 0 && AppServices.ParametreService.EmailKullaniciSifre.Length > 0 &&
			    AppServices.ParametreService.EmailMailSunucu.Length > 0) {
				var tbl_CariMutabakat = Dao.Query<TBL_CARI_MUTABAKAT>(a => a.Id == mutabakatGonder.MutabakatId)
					.FirstOrDefault();
				if (tbl_CariMutabakat == null)
					rMutabakatGonder.HataMesaj = "Mutabakat tespit edilemedi.";
				else {
					// The path is fixed under DataPath and is deleted and rewritten on every call,
					// so all calls share the same file.
					var text = LocalSettings.DataPath + "/mutabakat.html";
					if (File.Exists(text))
						File.Delete(text);
					// A write failure is recorded here. The HataMesaj check below then skips
					// sending.
					try {
						File.WriteAllText(text, tbl_CariMutabakat.eMail_Icerik);
					}
					catch (Exception value) {
						rMutabakatGonder.HataMesaj = "Dosya yazılamadı." + value.Message;
					}

					if (rMutabakatGonder.HataMesaj == null) {
						// Every entry is passed as an address, including empty ones. Only the
						// count check needs a non-empty entry.
						var list = mutabakatGonder.Email.Split(',').ToList();
						if (list.Where(r => r.Length > 0).Count() > 0) {
							// The body names the reconciliation period and signs with the active
							// branch's title.
							var emailMessage = string.Concat(
								"<html >",
								"<head>",
								"    <meta http-equiv'Content-Type' content='text\\html; charset=utf-8' \\>",
								"</head>",
								"<body bgcolor=\"#FFFFFF\">",
								"    <b>Sayın Yetkili,</b><br ><br >",
								"    <span>",
								"     Ekte; " + tbl_CariMutabakat.Donem +
								" dönemine ait Form BA-BS mektubunuz mevcuttur. Form BA-BS Mektubuna cevabınızı kaşeli ve imzalı olarak, maile cevaben göndermenizi rica ederiz.",
								"    </span><br ><br >Saygılarımızla,<br ><b>" + AppServices.AktifSube.Unvan +
								"</b>",
								"</body>",
								"</html>"
							);
							// The customer's title starts the subject. If no customer row matches,
							// the subject begins with " | ".
							var singleOrDefault = Dao.Select<TBL_CARI, string>(a => a.Unvan, a => a.Id == tbl_CariMutabakat.Cari_Id)
								.FirstOrDefault();
							var emailModule = AddonService.EmailService;
							var qSendEmailQuery = new QSendEmailQuery {
								Attachments = new List<string> {text},
								Address = list,
								BCC = (from r in AppServices.ParametreService.OtomatikYoneticiEmail.Split(',') where r.Length > 0 select r).ToList(),
								EmailAccount = new QSendEmailAccount {
									SSLAktif = AppServices.ParametreService.EmailSSLAktif,
									Password = AppServices.ParametreService.EmailKullaniciSifre,
									SmtpMailServer = AppServices.ParametreService.EmailMailSunucu,
									SmtpPort = AppServices.ParametreService.EmailMailPort,
									UserName = AppServices.ParametreService.EmailKullaniciAdi
								},
								Message = emailMessage,
								Subject = singleOrDefault + " | " + tbl_CariMutabakat.Donem + " dönem BA/BS"
							};
							var rEmailSendResponse = emailModule.SendEmail(qSendEmailQuery);
							if (!rEmailSendResponse.Successful)
								rMutabakatGonder.HataMesaj = rEmailSendResponse.ErrorMessage;
						}
						else
							rMutabakatGonder.HataMesaj = "Email adresi tespit edilemedi.";
					}
				}
			}
			else
				rMutabakatGonder.HataMesaj = "Email ayarlarını yapılandırın. AYARLAR-->PARAMETRELER-->EMAIL PARAMETRE";

			return rMutabakatGonder;
		}

		/// <summary>
		/// Sends a caller-supplied subject and message to the given addresses, with the manager
		/// list copied in BCC.
		/// </summary>
		public REmailGonder EmailGonder(QEmailGonder emailGonder) {
			var rEmailGonder = new REmailGonder {HataMesaj = null};
			if (AppServices.ParametreService.EmailKullaniciAdi.Length <= 0 || AppServices.ParametreService.EmailKullaniciSifre.Length <= 0 ||
			    AppServices.ParametreService.EmailMailSunucu.Length <= 0)
				rEmailGonder.HataMesaj = "Email ayarlarını yapılandırın. AYARLAR-->PARAMETRELER-->EMAIL PARAMETRE";
			else {
				var toEmailAdress = emailGonder.Email_Adresi.Split(',').ToList();
				// For example, ",," splits into three empty strings, so no address counts and the
				// error is returned without sending.
				if (toEmailAdress.Where(r => r.Length > 0).Count() <= 0)
					rEmailGonder.HataMesaj = "Email adresi tespit edilemedi.";
				else {
					var message = emailGonder.Mesaj;
					var emailService = AddonService.EmailService;
					var qSendEmailQuery = new QSendEmailQuery {
						Address = toEmailAdress,
						BCC = (from item in AppServices.ParametreService.OtomatikYoneticiEmail.Split(',') where item.Length > 0 select item)
							.ToList(),
						EmailAccount = new QSendEmailAccount {
							SSLAktif = AppServices.ParametreService.EmailSSLAktif,
							Password = AppServices.ParametreService.EmailKullaniciSifre,
							SmtpMailServer = AppServices.ParametreService.EmailMailSunucu,
							SmtpPort = AppServices.ParametreService.EmailMailPort,
							UserName = AppServices.ParametreService.EmailKullaniciAdi
						},
						Message = message,
						Subject = emailGonder.Konu
					};
					// Only failure is mapped back to the caller. The address reported on success
					// is not copied here, unlike in SendDocument.
					var rEmailSendResponse = emailService.SendEmail(qSendEmailQuery);
					if (!rEmailSendResponse.Successful)
						rEmailGonder.HataMesaj = rEmailSendResponse.ErrorMessage;
				}
			}

			return rEmailGonder;
		}
	}
}
