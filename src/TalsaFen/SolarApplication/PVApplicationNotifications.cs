/*
 * Declares shared notification types in two namespaces: a chart style list and a callback that
 * maps one double to another, then the application events and the callback that receives them.
 */
namespace TalsaFen.SolarApplication
{
    public enum GraphType
    {
        Line,
        Points,
        Bars,
        BarsStacked,
        Spline
    }

    //Define delegates for callback
    //
    public delegate double NotifyArgumentCallback(double x);
}

namespace TalsaFen.SolarApplication.Application
{
    /// <summary>
    /// Events sent through NotifyPVApplicationCallback, covering project lifecycle, progress,
    /// element views and the summary update.
    /// </summary>
    public enum PVApplicationNotifications
    {
        NewDesignProject,
        NewSmartProject,
        SaveAsProject,
        SaveProject,
        OpenProject,
        ClosingProject,
        ClosedProject,
        OpenProgress,
        SaveProgress,
        ShowPVElementSettings,
        ShowPVElementLayout,
        UpdateSysSummary
    }

    /// <summary>
    /// The three arguments are untyped objects, so each handler must cast them according to the
    /// event it receives.
    /// </summary>
    public delegate bool NotifyPVApplicationCallback(PVApplicationNotifications notify, object param1, object param2, object param3);
}
