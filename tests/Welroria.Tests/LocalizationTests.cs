/*
 * Checks localization: DisplayLanguageOptions.Try sets a control's text from the resource named by
 * its AccessibleName, but keeps the typed text of a MetroTextBox and leaves alone any control
 * whose AccessibleDescription is "NULL". ResourceStrings returns an empty string for an unknown
 * key.
 */
using System.Windows.Forms;
using MetroFramework.Controls;
using Welroria.Localization;
using Welroria.Localization.Properties;
using Xunit;

namespace Welroria.Tests
{
    public class LocalizationTests
    {
        [Fact]
        public void FormTextsComeFromTheResourceKeysInAccessibleName()
        {
            using (var form = new Form())
            {
                var delete = new MetroButton { AccessibleName = "Ekran_Recete_Sil" };
                var box = new MetroTextBox { AccessibleName = "Ekran_Recete_Sil", Text = "typed" };
                // Same key as the button, but marked "NULL", so its text must stay as it is.
                var untouched = new Label { AccessibleName = "Ekran_Recete_Sil", AccessibleDescription = "NULL", Text = "as is" };
                form.Controls.AddRange(new Control[] { delete, box, untouched });

                DisplayLanguageOptions.Try(form);

                Assert.Equal(Resources.Ekran_Recete_Sil, delete.Text);
                Assert.False(string.IsNullOrEmpty(delete.Text));
                Assert.Equal("typed", box.Text);
                Assert.Equal("as is", untouched.Text);
            }
        }

        [Fact]
        public void MissingResourceKeyGivesEmptyText()
        {
            // An unknown key gives an empty string instead of an exception; format resources keep
            // their {0} placeholder for the caller to fill.
            Assert.Equal("", ResourceStrings.GetString("No_Such_Key"));
            Assert.Contains("{0}", Resources.ErrorMessage_ProductCodeNotFound);
        }
    }
}
