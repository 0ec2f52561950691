/*
 * Declares the edit modes for horizon shade editing, plus three callbacks that pass a file name, a
 * sender with a field size, or a sender with an electric component.
 */
using TalsaFen.Solar;
using TalsaFen.Solar.Electric;

namespace TalsaFen.SolarApplication.Controls
{
    public enum HorizonShadeEditMode
    {
        Add,
        Cut,
        Delete,
        Clear,
        None
    }

    /// <summary>
    /// Receives the file name of a recently used project.
    /// </summary>
    public delegate void MostRecentProjectCallback(string fname);

    public delegate void NotifyCompatibilitySchemaControl(object sender, PVFieldSize size);

    public delegate void NotifyEditElectricComponentControl(object sender, ElectricComponent e);
}
