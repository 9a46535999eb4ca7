// Stands in for the designer-made resources of this part, which the tree lacks: "fingerprint",
// the picture on the user card's fingerprint tab, is a blank placeholder image.
namespace Welroria.Modules.UserModule.Properties
{
    internal class Resources
    {
        internal static System.Drawing.Bitmap fingerprint
        {
            get { return new System.Drawing.Bitmap(64, 64); }
        }
    }
}
