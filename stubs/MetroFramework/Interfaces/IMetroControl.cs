// Stand-in for the MetroFramework WinForms control library (no registry serves it).

namespace MetroFramework.Interfaces
{
    /// <summary>What every Metro control and form carries: its accent colour and its theme.</summary>
    public interface IMetroControl
    {
        MetroColorStyle Style { get; set; }
        MetroThemeStyle Theme { get; set; }
    }
}
