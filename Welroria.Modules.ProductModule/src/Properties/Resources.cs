// Stands in for the designer-made resources of this part, which the tree lacks: the two messages
// the product card reads from them are the shared texts of Welroria.Localization of the same names.
namespace Welroria.Modules.ProductModule.Properties
{
    internal class Resources
    {
        internal static string Message_ModuleWait
        {
            get { return Welroria.Localization.Properties.Resources.Message_ModuleWait; }
        }

        internal static string Message_IslemBasarili
        {
            get { return Welroria.Localization.Properties.Resources.Message_IslemBasarili; }
        }
    }
}
