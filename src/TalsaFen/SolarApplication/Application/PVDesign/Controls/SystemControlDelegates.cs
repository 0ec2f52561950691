/*
 * Declares a callback that receives eleven command-enable flags, in this positional order.
 */
namespace TalsaFen.SolarApplication.Application.PVDesign.Controls
{
    public delegate void NotifySystemControlEnableCommandCallback(bool del, bool addInv, bool addPan, bool addStr, bool insPan, bool addPanAC, bool insPanAC, bool dim, bool cut, bool copy, bool paste);
}
