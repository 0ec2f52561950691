namespace TalsaFen.Utilities {
    /// <summary>
    /// Plain holder; each field stays null until it is set.
    /// </summary>
    public class HardDrive {
        public string Model;
        public string Type;
        public string SerialNo;
    }
}
