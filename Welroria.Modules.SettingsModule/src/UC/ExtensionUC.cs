/*
 * Lists each subfolder of an Extension directory under the current working directory as a label
 * with a toggle. Flipping a toggle copies that folder's files into the working directory, or
 * deletes them from it. A toggle starts checked only when every file name in its folder also
 * exists directly in the working directory. The folder path is carried from the constructor to the
 * handler in the toggle's AccessibleName, and the working directory in the path field.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Welroria.Services.AddonService;
using MetroFramework.Controls;

namespace Welroria.Modules.SettingsModule.UC
{
    public partial class ExtensionUC : UserControl
    {
        public ExtensionUC()
        {
            InitializeComponent();
            // Captured once here, so every later toggle copies into this directory.
            path = System.Environment.CurrentDirectory;
            var defPath = path + @"\Extension\";

            if (Directory.Exists(defPath))
            {
                var directories = Directory.GetDirectories(defPath);
                // Turns full paths into bare names: "C:\app\a.dll" with path "C:\app" becomes
                // "\a.dll", then "a.dll".
                var defFiles = Directory.GetFiles(path).Select(x => x.Replace(path, "").Replace("\\", "").Replace("//", "")).ToList();
                foreach (var directory in directories)
                {
                    var metroLabel = new MetroLabel();
                    // Strips the prefix, so "C:\app\Extension\Foo" becomes "Foo".
                    metroLabel.Text = directory.Substring(defPath.Length);
                    metroLabel.Size = new System.Drawing.Size(298, 34);
                    flowLayoutPanel1.Controls.Add(metroLabel);

                    var metroToogle = new MetroToggle();
                    metroToogle.DisplayStatus = false;
                    metroToogle.AccessibleName = directory;
                    metroToogle.Size = new System.Drawing.Size(227, 31);

                    var extensionFiles = Directory.GetFiles(directory).Select(x => x.Replace(string.Format("{0}\\", directory), "")).ToList();
                    var exists = defFiles.Where(x => extensionFiles.Contains(x)).ToList();
                    // A folder holding a.dll and b.dll, with only a.dll in the working directory,
                    // gives 1 != 2, so the toggle is unchecked. An empty folder gives 0 == 0, so
                    // it is checked.
                    metroToogle.Checked = exists.Count == extensionFiles.Count;
                    // The handler is attached after Checked is set, so the initial state triggers
                    // no copy or delete.
                    metroToogle.CheckedChanged += metroToogle_CheckedChanged;
                    flowLayoutPanel1.Controls.Add(metroToogle);
                }
            }
            else
            {
                // Without an Extension folder, the panel holds only this label.
                var label = new System.Windows.Forms.Label();
                label.Text = "EKLENTİ BULUNAMADI"; label.Dock = DockStyle.Fill;
                flowLayoutPanel1.Controls.Add(label);
            }
        }

        private string path = "";
        private void metroToogle_CheckedChanged(object sender, EventArgs e)
        {
            // AddonService is stopped before any file is touched, on both check and uncheck.
            AddonService.Stop();
            var toggle = (MetroToggle)sender;
            var extensionFolder = toggle.AccessibleName;
            var extensionFiles = Directory.GetFiles(extensionFolder).Select(x => x.Replace(string.Format("{0}\\", extensionFolder), "")).ToList();
            // Checking copies each file over any existing copy. Unchecking deletes the same bare
            // names from the working directory.
            if (toggle.Checked)
                extensionFiles.ForEach(x => File.Copy(string.Format("{0}//{1}", extensionFolder, x), string.Format("{0}//{1}", path, x), true));
            else
                extensionFiles.ForEach(x => File.Delete(string.Format("{0}//{1}", path, x)));
        }
    }
}
