/*
 * A mutable 3D vector of doubles. Assign, Add, Diff, Normalize and the Length setter change the
 * instance itself, while the operators build and return new vectors.
 */
using System;
namespace TalsaFen.MivaRia
{
	public class Vector_3D {
		public Vector_3D(double px, double py, double pz) {
			x = px;
			y = py;
			z = pz;
		} // Vector_3D

		/// <summary>
		/// Builds the vector from p0 to p1, for example p0=(1,1,1) and p1=(4,5,1) give (3,4,0).
		/// </summary>
		public Vector_3D(Point_3D p0, Point_3D p1) {
			x = p1.x - p0.x;
			y = p1.y - p0.y;
			z = p1.z - p0.z;
		} // Vector_3D

		public void Assign(Vector_3D v) {
			x = v.x;
			y = v.y;
			z = v.z;
		} // Assign

		public void Assign(double vx, double vy, double vz) {
			x = vx;
			y = vy;
			z = vz;
		} // Assign

		/// <summary>
		/// Setting the length normalizes first and then scales, so (3,4,0) with Length=10 becomes
		/// (6,8,0). A zero vector stays zero, and a negative value reverses the direction.
		/// </summary>
		public double Length {
			set {
				Normalize();
				x *= value;
				y *= value;
				z *= value;
			}
			get {
				return Math.Sqrt(x*x + y*y + z*z);
			}
		} // Length

		public void Normalize() {
			double len = Length; // Длина вектора
			// Skips the division for a zero-length vector.
			if (len > 0) {
				x /= len;
				y /= len;
				z /= len;
			}
		} // Normalize

		public void Add(Vector_3D v) {
			x += v.x;
			y += v.y;
			z += v.z;
		} // Add

		public void Diff(Vector_3D v) {
			x -= v.x;
			y -= v.y;
			z -= v.z;
		} // Diff

		// overloaded operators
		static public Vector_3D operator +(Vector_3D v1, Vector_3D v2) {

			Vector_3D v = new Vector_3D(v1.x + v2.x, v1.y + v2.y, v1.z + v2.z);
			return(v);
		} // +

		static public Vector_3D operator -(Vector_3D v1, Vector_3D v2) {

			Vector_3D v = new Vector_3D(v1.x - v2.x, v1.y - v2.y, v1.z - v2.z);
			return (v);
		} // -

		/// <summary>
		/// Only the vector-times-scalar order is defined.
		/// </summary>
		static public Vector_3D operator * (Vector_3D v1, double v) {

			Vector_3D dv = new Vector_3D(v*v1.x, v*v1.y, v*v1.z);
			return (dv);
		} // *

		public double x, y, z; // Компоненты вектора
	} // Vector_3D
} // End of namespace TalsaFen.MivaRia
