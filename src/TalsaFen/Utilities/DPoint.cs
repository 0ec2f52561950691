namespace TalsaFen.Utilities {
    /// <summary>
    /// A value type: assigning it copies X and Y, so editing the copy leaves the original
    /// unchanged.
    /// </summary>
    public struct DPoint {
        public double X;
        public double Y;
    }
}
