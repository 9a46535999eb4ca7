// Stand-in for the MetroFramework UI library (not served by NuGet): the Interfaces and Native
// namespaces, which the screens name in using lines.

namespace MetroFramework.Interfaces
{
    /// <summary>A Metro control or form with a colour style and a theme.</summary>
    public interface IMetroControl
    {
        MetroColorStyle Style { get; set; }
        MetroThemeStyle Theme { get; set; }
    }
}

namespace MetroFramework.Native
{
    /// <summary>Holds no calls: the program names the namespace but uses nothing in it.</summary>
    public static class WinApi
    {
    }
}
