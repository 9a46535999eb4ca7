// Stand-in for the MetroFramework UI library (not served by NuGet): the style, theme, font size
// and font weight enums that the screens set. The program was built against a changed MetroFramework
// build, so some size enums carry extra members (Custom, Large, Big, Taller, StandardPlus).

namespace MetroFramework
{
    public enum MetroColorStyle
    {
        Default,
        Black,
        White,
        Silver,
        Blue,
        Green,
        Lime,
        Teal,
        Orange,
        Brown,
        Pink,
        Magenta,
        Purple,
        Red,
        Yellow
    }

    public enum MetroThemeStyle
    {
        Default,
        Light,
        Dark
    }

    public enum MetroLabelSize
    {
        Small,
        Medium,
        Tall,
        StandardPlus,
        Taller,
        Big,
        Custom
    }

    public enum MetroLabelWeight
    {
        Light,
        Regular,
        Bold
    }

    public enum MetroButtonSize
    {
        Small,
        Medium,
        Tall,
        Taller,
        Large,
        Custom
    }

    public enum MetroButtonWeight
    {
        Light,
        Regular,
        Bold
    }

    public enum MetroTextBoxSize
    {
        Small,
        Medium,
        Tall
    }

    public enum MetroTextBoxWeight
    {
        Light,
        Regular,
        Bold
    }

    public enum MetroTileTextSize
    {
        Small,
        Medium,
        Tall
    }

    public enum MetroTileTextWeight
    {
        Light,
        Regular,
        Bold
    }

    public enum MetroComboBoxSize
    {
        Small,
        Medium,
        Tall
    }

    public enum MetroDateTimeSize
    {
        Small,
        Medium,
        Tall
    }

    public enum MetroProgressBarSize
    {
        Small,
        Medium,
        Tall
    }

    public enum MetroTabControlSize
    {
        Small,
        Medium,
        Tall
    }
}
