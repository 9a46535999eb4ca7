/*
 * Appends an exception report to Log.brk under the application base directory and can then show a
 * message box to the user. The report's line number comes from the first stack frame of the
 * exception.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Welroria.Business.Update
{
    public class Logger
    {
        public static void HataKaydı(Exception ex, string HataMesaj, string userMessage)
        {

            // File.AppendText creates the log if it is missing. The using block closes the file
            // before any message box opens, so a dialog left open never keeps the log locked.
            using (StreamWriter sw = File.AppendText(AppDomain.CurrentDomain.BaseDirectory + "//Log.brk"))
            {

                sw.WriteLine(string.Format("{0}: {1}", DateTime.Now, HataMesaj));
                // With a null exception, only the timestamped header line is written.
                if (ex != null)
                {
                    if (ex.Message != null)
                        sw.WriteLine("Message : " + ex.Message);
                    if (ex.StackTrace != null)
                        sw.WriteLine("StackTrace : " + ex.StackTrace);
                    if (ex.InnerException != null)
                    {
                        sw.WriteLine("Inner Exception Message : " + ex.InnerException.Message);
                        sw.WriteLine("Inner Exception StackTrace: " + ex.InnerException.StackTrace);
                    }
                    // Loader exceptions name the individual types that failed to load, which the
                    // outer message alone does not show.
                    if (ex is System.Reflection.ReflectionTypeLoadException)
                    {
                        foreach (var le in (ex as System.Reflection.ReflectionTypeLoadException).LoaderExceptions)
                        {
                            sw.WriteLine("LoaderExceptions Message : " + le.Message);
                        }
                    }
                    sw.WriteLine("Method   : " + (ex.TargetSite != null ? ex.TargetSite.Name : ""));
                    sw.WriteLine("Line number : " + GetLineNumber(ex));
                }
            }
            // A null or empty userMessage skips the dialog, so the call only logs.
            if (userMessage != null && userMessage.Length > 0)
                MessageBox.Show(userMessage);

        }
        private static int GetLineNumber(Exception ex)
        {
            // Passing true asks for file and line information; without symbol files
            // GetFileLineNumber gives 0, and a missing frame also gives 0.
            var frame = new System.Diagnostics.StackTrace(ex, true).GetFrame(0);
            return frame != null ? frame.GetFileLineNumber() : 0;
        }
    }
}
