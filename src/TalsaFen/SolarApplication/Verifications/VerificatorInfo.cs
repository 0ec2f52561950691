/*
 * Declares verification outcomes and a record pairing a message and status with its element.
 */
using TalsaFen.Solar;
using TalsaFen.Solar.FTVElements;

namespace TalsaFen.SolarApplication.Verifications
{
    public enum VrResult { Null, None, Ok, Warning, Error }

    public struct VrInfo
    {
        public string Message;
        public VrResult Status;
        public PVElement RefElement;
    };
}
