using System;
using System.IO;
using System.Windows.Forms;
using Welroria.Infrastructure;

namespace Welroria.Services.LoggingService
{
    /// <summary>
    /// Shows the program's log file (WelroriaLog.txt in the document folder). With OK, Update
    /// gives the text as it stands in the box.
    /// </summary>
    public partial class LogScreen : Form
    {
        public LogScreen()
        {
            InitializeComponent();
        }

        public new string Update
        {
            get { return txtLog.Text; }
        }

        private void LogScreen_Load(object sender, EventArgs e)
        {
            string fileName = LocalSettings.DocumentPath + "\\WelroriaLog.txt";
            if (File.Exists(fileName))
                txtLog.Text = File.ReadAllText(fileName);
        }
    }
}
