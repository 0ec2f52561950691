namespace TalsaFen.MivaRia
{
	/// <summary>
	/// Mutable reference type, so assigning a Point_3D shares the instance rather than copying x, y
	/// and z.
	/// </summary>
	public class Point_3D {
		public double x;
		public double y;
		public double z;
	}
}
