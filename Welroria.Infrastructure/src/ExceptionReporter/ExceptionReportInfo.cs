using System;
using System.Collections.Generic;
using System.Linq;

namespace Welroria.Infrastructure.ExceptionReporter
{
    /// <summary>
    /// What goes into one exception report: the exceptions, the program and the time.
    /// </summary>
    public class ExceptionReportInfo
    {
        public ExceptionReportInfo()
        {
            Exceptions = new List<Exception>();
            AppName = LocalSettings.AppName;
            AppVersion = LocalSettings.AppVersion;
            ExceptionDate = DateTime.Now;
        }

        public List<Exception> Exceptions { get; private set; }
        public string AppName { get; set; }
        public string AppVersion { get; set; }
        public DateTime ExceptionDate { get; set; }

        /// <summary>
        /// Replaces the exceptions of the report; null entries are left out, so a report written
        /// without an exception holds only the program and machine lines.
        /// </summary>
        public void SetExceptions(IEnumerable<Exception> exceptions)
        {
            Exceptions = exceptions == null ? new List<Exception>() : exceptions.Where(x => x != null).ToList();
        }
    }
}
