// Stands in for the designer-made resources of this part, which the tree lacks: "beep", the
// sound played on a scan, is a placeholder (a short silent WAV, Properties/beep.wav).
namespace Welroria.Modules.QuickSaleModule.Properties
{
    internal class Resources
    {
        internal static System.IO.UnmanagedMemoryStream beep
        {
            get { return (System.IO.UnmanagedMemoryStream)typeof(Resources).Assembly.GetManifestResourceStream("Welroria.Modules.QuickSaleModule.Properties.beep.wav"); }
        }
    }
}
