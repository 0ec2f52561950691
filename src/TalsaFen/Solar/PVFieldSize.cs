namespace TalsaFen.Solar
{
	public class PVFieldSize
	{ // a config of strings X modules to be used for a string wiring matrix computation
		public int NStrings, NModules;
		public PVFieldSize(int s, int m) { NStrings = s; NModules = m; }
		public PVFieldSize() { Clear(); }
		public void Assign(PVFieldSize a) {
			NModules = a.NModules; NStrings = a.NStrings;
		}
		public bool Compare(PVFieldSize a) {
			// A null field never matches.
			return a != null && NStrings == a.NStrings && NModules == a.NModules;
		}
		public bool Compare(int s, int m) {
			return NStrings == s && NModules == m;
		}
		public void Clear() { NStrings = NModules = 0; }
		/// <summary>
		/// Empty when either count is zero, so strings without modules count as empty.
		/// </summary>
		public bool Empty { get { return NStrings * NModules == 0; } }
	}
}
