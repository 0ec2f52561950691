/*
 * Holds a fixed table of nStep + 1 points, filled by index through SetPoint, and reads Y for any X
 * by straight-line interpolation between neighbouring points. The Min and Max properties scan
 * every point, so each GetValue call makes two full scans before its search.
 */
using System;

namespace TalsaFen.Utilities {
    public class XYArray {
        private DPoint[] xy;
        public XYArray(int nStep) {
            // nStep counts intervals, so there is one more point than steps: nStep 4 gives 5
            // points, indices 0 to 4.
            xy = new DPoint[nStep + 1];
        }
        public double MinX {
            get {
                double minVal = xy[0].X;
                foreach (DPoint pt in xy) {
                    if (pt.X < minVal) {
                        minVal = pt.X;
                    }
                }
                return minVal;
            }
        }
        public double MaxX {
            get {
                double maxVal = xy[0].X;
                foreach (DPoint pt in xy) {
                    if (pt.X > maxVal) {
                        maxVal = pt.X;
                    }
                }
                return maxVal;
            }
        }
        public double GetValue(double vx) {
            double retVal = 0;
            // Outside the X range the result is 0, not an extrapolation; the loop takes the first
            // pair whose X values bracket vx, so points should be set in ascending X order.
            if (vx >= MinX && vx <= MaxX) {
                for (int i = 1; i < xy.Length; i++) {
                    if (vx >= xy[i - 1].X && vx <= xy[i].X) {
                        // Example: points (0,0) and (2,10) with vx 0.5 give 0 + 0.5 * 10 / 2 =
                        // 2.5.
                        retVal = xy[i - 1].Y + (vx - xy[i - 1].X) * (xy[i].Y - xy[i - 1].Y) / (xy[i].X - xy[i - 1].X);
                        break;
                    }
                }
            }
            return retVal;
        }
        public double MinY {
            get {
                double minVal = xy[0].Y;
                foreach (DPoint pt in xy) {
                    if (pt.Y < minVal) {
                        minVal = pt.Y;
                    }
                }
                return minVal;
            }
        }
        public double MaxY {
            get {
                double maxVal = xy[0].Y;
                foreach (DPoint pt in xy) {
                    if (pt.Y > maxVal) {
                        maxVal = pt.Y;
                    }
                }
                return maxVal;
            }
        }
        public void SetPoint(int index, double x, double y) {
            // Out-of-range indices are clamped, not rejected: with 5 points, -3 writes index 0 and
            // 99 writes index 4, overwriting an end point.
            index = Math.Min(Math.Max(index, 0), xy.Length - 1);
            xy[index].X = x;
            xy[index].Y = y;
        }
        public DPoint[] Points {
            // Returns the internal array itself, so changes made through it alter this table.
            get { return xy; }
        }
        public DPoint this[int index] {
            get {
                return xy[Math.Min(Math.Max(index, 0), xy.Length - 1)];
            }
        }
    }
}
