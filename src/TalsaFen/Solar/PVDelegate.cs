using TalsaFen.Solar.FTVElements;

namespace TalsaFen.Solar
{
    /// <summary>
    /// Callback called for each element while the system tree is scanned.
    /// </summary>
    public delegate object NotifyNavigatorScanSystemTree(PVElement elem, object data);
}

namespace TalsaFen.Solar.DataBase
{
    /// <summary>
    /// Progress callback that receives the current value and the maximum.
    /// </summary>
    public delegate bool NotifyScanProgress(object sender, int pval, int maxval);
}

namespace TalsaFen.Solar.PVSolvers
{
    /// <summary>
    /// A delegate with this name also exists in TalsaFen.Solar.Radiaction with a different
    /// signature, so a file that imports both namespaces must qualify it.
    /// </summary>
    public delegate bool NotifySimulatorProgressCallback(string pvStr, int day);
}
