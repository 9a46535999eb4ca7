// Stand-in for the MetroFramework UI library (not served by NuGet): MetroForm as a plain WinForms
// Form with the Metro members that the screens set.

using System.Windows.Forms;
using MetroFramework.Interfaces;

namespace MetroFramework.Forms
{
    public class MetroForm : Form, IMetroControl
    {
        private bool resizable = true;

        public MetroColorStyle Style { get; set; } = MetroColorStyle.Blue;
        public MetroThemeStyle Theme { get; set; } = MetroThemeStyle.Light;
        public bool DisplayHeader { get; set; } = true;

        /// <summary>False gives a fixed border, so the user cannot resize the window.</summary>
        public bool Resizable
        {
            get { return resizable; }
            set
            {
                resizable = value;
                FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle;
            }
        }
    }
}
