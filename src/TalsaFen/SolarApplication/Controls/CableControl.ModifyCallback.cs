/*
 * Declares a callback whose only argument is the CableControl instance concerned.
 */
namespace TalsaFen.SolarApplication.Controls
{
    public delegate void NotifyCableControlModifyCallback(CableControl cntrlCable);
}
