/*
 * Builds a plain-text report from an ExceptionReportInfo. It writes header lines from the info,
 * then the machine lines from CreateSysInfoResults. Each exception follows after a separator line,
 * with its chain walked through InnerException.
 */
using System;
using System.Globalization;
using System.Text;

namespace Welroria.Infrastructure.ExceptionReporter
{
    /// <summary>
    /// Writes an ExceptionReportInfo as plain text: program, time, machine, then each exception
    /// with its inner exceptions.
    /// </summary>
    public class ExceptionReportGenerator
    {
        private readonly ExceptionReportInfo _info;

        public ExceptionReportGenerator(ExceptionReportInfo info)
        {
            _info = info;
        }

        public string CreateExceptionReport()
        {
            var text = new StringBuilder();
            text.AppendLine("Application : " + _info.AppName + " " + _info.AppVersion);
            // Fixed pattern with invariant culture, so the date reads the same whatever culture
            // the machine uses.
            text.AppendLine("Date        : " + _info.ExceptionDate.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
            // Append rather than AppendLine, because the machine text already ends with a line
            // break.
            text.Append(CreateSysInfoResults());

            foreach (Exception exception in _info.Exceptions)
            {
                text.AppendLine("-----------------------------------------------------");
                Exception current = exception;
                // Depth in the inner-exception chain: 0 labels the outer exception, and then 1, 2
                // and so on label each inner one.
                int level = 0;
                while (current != null)
                {
                    text.AppendLine((level == 0 ? "Exception : " : "Inner Exception (" + level + ") : ") + current.GetType().FullName);
                    text.AppendLine("Message : " + current.Message);
                    // TargetSite and StackTrace are null for an exception that was never thrown,
                    // so their lines are skipped.
                    if (current.TargetSite != null)
                        text.AppendLine("Method : " + current.TargetSite.Name);
                    if (current.StackTrace != null)
                        text.AppendLine("StackTrace : " + current.StackTrace);
                    current = current.InnerException;
                    level++;
                }
            }
            return text.ToString();
        }

        /// <summary>
        /// The machine the program runs on, one "name : value" line each.
        /// </summary>
        public static string CreateSysInfoResults()
        {
            var text = new StringBuilder();
            text.AppendLine("Machine     : " + Environment.MachineName);
            text.AppendLine("User        : " + Environment.UserName);
            // The bitness shown is the operating system's, not that of the running process.
            text.AppendLine("OS          : " + Environment.OSVersion + (Environment.Is64BitOperatingSystem ? " (64 bit)" : " (32 bit)"));
            text.AppendLine("CLR         : " + Environment.Version);
            text.AppendLine("Processors  : " + Environment.ProcessorCount);
            // Shows both the formatting culture and the UI culture, which can differ.
            text.AppendLine("Culture     : " + CultureInfo.CurrentCulture.Name + " / " + CultureInfo.CurrentUICulture.Name);
            return text.ToString();
        }
    }
}
