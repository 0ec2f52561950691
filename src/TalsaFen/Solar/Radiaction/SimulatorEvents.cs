/*
 * Declares the radiation simulator's progress and per-time-step callbacks and the radiation
 * component kinds. SimulatorArgs is the struct that hands a callback a PVString with its day,
 * timing and direct, diffuse and reflected values.
 */
using TalsaFen.Solar.FTVElements;

namespace TalsaFen.Solar.Radiaction
{

    public delegate bool NotifySimulatorProgressCallback(int month, int day, double dayTime);
    public delegate bool NotifyDayTimeRadiationCallBack(SimulatorArgs sargs);

    public enum RadiationType
    {
        Direct = 0,
        Diffuse = 1,
        Global = 2,
        Reflect = 3
    }

    public struct SimulatorArgs
    {
        public PVString Str;

        public int NStr;

        public int Day;
        public double Sunrise;
        public double Time;
        public double LenTime;
        public double Diffuse;
        public double Direct;
        public double Reflect;
    }
}
