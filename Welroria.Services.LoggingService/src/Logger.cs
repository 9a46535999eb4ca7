/*
 * Records exceptions in three places: the Windows event log, an optional popup, and a text file
 * appended under the document path. WriteLog keeps the last accepted exception, section, extra
 * info and time in static fields shared by every caller, and skips a call that repeats all of them
 * within ten seconds while the log file exists. Otherwise it builds a text block from the
 * exception, writes it to the event log, then passes the exception to a report generator whose
 * output Log appends to the file. Errors while logging are shown as popups instead of being
 * thrown.
 */
using System;
using System.Linq;
using System.Text;
using Welroria.Infrastructure;
using Welroria.Infrastructure.ExceptionReporter;
using System.Diagnostics;
using System.Windows.Forms;
using Welroria.Services.Message;
using System.Data.Entity.Validation;
using System.Reflection;
using System.Data;
using Welroria.Localization.Properties;

namespace Welroria.Services.LoggingService
{
    public class Logger
    {
        /// <summary>
        /// With the three fields below, this describes the last report WriteLog accepted and is
        /// compared against each new call to drop repeats.
        /// </summary>
        private static string endMessage = "";
        private static string endPlaceName = "";
        private static Exception endException = null;
        private static DateTime? Tarih = null;

        public static void Log(string message)
        {
            // The trailing separator marks where one report ends in the shared file; AppendAllText
            // creates the file if it does not exist yet.
            message += "######################### E N D #########################\r\n";
            System.IO.File.AppendAllText((LocalSettings.DocumentPath + "\\WelroriaLog.txt"), message);
        }

        public static void WriteLog(Exception ex, string section = "", string additionalInfo = "", bool sendMessage = true)
        {
            try
            {
                // A call is skipped only if every check holds. For example, the same message,
                // section and extra info arriving 4 seconds after the previous report returns
                // here; the same call at 12 seconds is logged again. A null exception is never
                // skipped.
                if (ex != null)
                    if (endException != null)
                        if (endException.Message != null)
                            if (endException.Message == ex.Message)
                                if (Tarih != null && (DateTime.Now - Tarih.Value).TotalSeconds < 10)
                                    if (additionalInfo == endMessage && section == endPlaceName)
                                        if (System.IO.File.Exists(LocalSettings.DocumentPath + "\\WelroriaLog.txt"))
                                            return;

                // The state is updated before anything is written, so a matching call within ten
                // seconds is skipped even if this write fails, as long as the log file exists.
                endException = ex;
                endPlaceName = section;
                endMessage = additionalInfo;
                Tarih = DateTime.Now;

                ExceptionReportInfo rInfo;
                try
                {
                    var text = new StringBuilder();
                    // Any failure in the event-log steps goes to the inner catch, and the file
                    // report below is still written.
                    if (!EventLog.SourceExists(LocalSettings.AppName))
                        EventLog.CreateEventSource(LocalSettings.AppName, LocalSettings.AppName);

                    EventLog log = new EventLog { Source = LocalSettings.AppName };

                    if (ex != null)
                    {
                        text.AppendLine(section);
                        text.AppendLine("-----------------------------------------------------");
                        text.AppendLine("Date  : " + DateTime.Now.ToLongDateString());
                        text.AppendLine("Time  : " + DateTime.Now.ToLongTimeString());

                        if (ex.Message != null)
                            text.AppendLine("Message : " + ex.Message);

                        if (ex.StackTrace != null)
                            text.AppendLine("StackTrace : " + ex.StackTrace);

                        if (ex.InnerException != null)
                        {
                            text.AppendLine("Inner Exception Message : " + ex.InnerException.Message);
                            text.AppendLine("Inner Exception StackTrace: " + ex.InnerException.StackTrace);
                        }

                        // This is an exact type comparison, so subclasses are not expanded here,
                        // while the loader check below uses is and does match subclasses.
                        if (ex.GetType() == typeof(DbEntityValidationException))
                        {
                            var exstr = ((DbEntityValidationException)ex).EntityValidationErrors.SelectMany(x => x.ValidationErrors).Select(x => x.ErrorMessage).ToList();
                            text.AppendLine("#BEGIN ValidationException-----------------------------------------------------");
                            foreach (var hata in exstr)
                                text.AppendLine(hata);
                            text.AppendLine("#END ValidationException-------------------------------------------------------");
                        }

                        if (ex is ReflectionTypeLoadException)
                        {
                            foreach (Exception item in (ex as ReflectionTypeLoadException).LoaderExceptions)
                                text.AppendLine("LoaderExceptions Message : " + item.Message);
                        }

                        if (ex.TargetSite != null)
                            text.AppendLine("Method   : " + ex.TargetSite.Name);

                        // A line number is available only when debug symbols are present;
                        // otherwise it is reported as 0.
                        text.AppendLine("Line number : " + GetLineNumber(ex));
                        text.AppendLine("-----------------------------------------------------");
                    }

                    if (!string.IsNullOrEmpty(additionalInfo))
                    {
                        text.AppendLine(additionalInfo);

                        // The popup appears only when there is extra info and the caller did not
                        // turn it off.
                        if (sendMessage)
                            WelroriaMessage.PopUpMessage(Resources.PopupBilgi, additionalInfo);
                    }

                    // The event ID is the sum of the character codes in section, e.g. "Ab" gives
                    // 65 + 98 = 163. WriteEntry accepts IDs from 0 to 65535, and anything it
                    // throws lands in the catch below.
                    int eventId = 0;
                    foreach (char item in section)
                        eventId += item;

                    log.WriteEntry(text.ToString(), EventLogEntryType.Information, eventId);
                }
                catch (Exception exp)
                {
                    // The "-1" suffix separates this event-log failure from the outer one;
                    // execution then continues to the file report.
                    WelroriaMessage.PopUpMessage(Resources.PopupBilgi, Resources.ErrorMessage_LogHatasi + "-1", true);
                }
                rInfo = new ExceptionReportInfo();

                // ex can be null here when WriteLog is called without an exception.
                rInfo.SetExceptions(new[] { ex });

                Log(new ExceptionReportGenerator(rInfo).CreateExceptionReport());
            }
            catch (Exception exp2)
            {
                WelroriaMessage.PopUpMessage(Resources.PopupBilgi, Resources.ErrorMessage_LogHatasi, true);
            }
        }

        /// <summary>
        /// Shows the log dialog modally and returns its Update value when it is closed with OK,
        /// otherwise null.
        /// </summary>
        public static string OpenLogScreen(Exception ex, string title, string message)
        {
            LogScreen logscreen = new LogScreen();
            if (logscreen.ShowDialog() == DialogResult.OK)
            {
                return logscreen.Update;
            }
            return null;
        }

        private static int GetLineNumber(Exception ex)
        {
            // Passing true loads file and line information from the exception's trace; frame 0 is
            // the frame nearest the throw.
            StackTrace st = new StackTrace(ex, true);
            StackFrame stackFrame = st.GetFrame(0);
            return stackFrame.GetFileLineNumber();
        }
    }
}
