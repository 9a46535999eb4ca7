using System;
using System.IO;

namespace Welroria.Infrastructure.ExceptionReporter
{
    public static class Logger
    {
        /// <summary>
        /// Appends the exception's report to the program's log file in LocalSettings.DocumentPath,
        /// closed by the same end line as the other reports written there.
        /// </summary>
        public static void Log(Exception ex)
        {
            var info = new ExceptionReportInfo();
            info.SetExceptions(new[] { ex });
            string message = new ExceptionReportGenerator(info).CreateExceptionReport();
            message += "######################### E N D #########################\r\n";
            File.AppendAllText(Path.Combine(LocalSettings.DocumentPath, "WelroriaLog.txt"), message);
        }
    }
}
