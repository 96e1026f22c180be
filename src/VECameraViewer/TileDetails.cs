/*
 * Holds one tile's name, address and two flags; the application settings keep a list of these as
 * the user-scoped Setting value.
 */
namespace VE_Camera_Viewer
{
    public class TileDetails
    {
        public string Name { get; set; } = "";
        public string Address { get; set; } = "0.0.0.0";
        public bool AutoDescovered { get; set; } = false;
        public bool VideoEnabled { get; set; } = false;

        public TileDetails()
        {
        }

        /// <summary>
        /// Copies each argument into its matching property, replacing the defaults.
        /// </summary>
        public TileDetails(string name, string address, bool autodiscovered, bool videoenabled)
        {
            Name = name;
            Address = address;
            AutoDescovered = autodiscovered;
            VideoEnabled = videoenabled;
        }
    }
}
