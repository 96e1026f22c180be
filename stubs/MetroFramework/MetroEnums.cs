// Stand-in for the MetroFramework WinForms control library (no registry serves it).
// Only the enum values this repository's designers and code use.

namespace MetroFramework
{
    /// <summary>Accent colour of a control; MetroPaint.GetStyleColor gives the colour.</summary>
    public enum MetroColorStyle
    {
        Blue,
        Teal,
        Silver,
        Red
    }

    /// <summary>Light or dark colour set.</summary>
    public enum MetroThemeStyle
    {
        Light,
        Dark
    }

    public enum MetroButtonSize
    {
        Small,
        Medium,
        Tall
    }

    public enum MetroButtonWeight
    {
        Regular,
        Bold
    }

    public enum MetroLabelSize
    {
        Small,
        Medium,
        Tall
    }

    public enum MetroLabelWeight
    {
        Light,
        Regular,
        Bold
    }

    public enum MetroProgressBarSize
    {
        Small,
        Medium,
        Tall
    }

    public enum MetroProgressBarWeight
    {
        Light,
        Regular,
        Bold
    }
}
