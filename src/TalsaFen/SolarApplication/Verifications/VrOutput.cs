/*
 * Base for verification output sinks: callers run Start, then Print for each verification, then
 * End, and all three do nothing here. Filter is only stored, for subclasses to read.
 */
using TalsaFen.Solar;

namespace TalsaFen.SolarApplication.Verifications
{
	/// <summary>
	/// Output of verifications
	/// </summary>
	public class VrOutput
	{
		public enum VrOutputFilter
		{
			All		= 0,
			Ok		= 1,
			Errors	= 2,
			Warnings= 3
		}

		private VrOutputFilter	lFilter;

		public virtual void Start()
		{
		}

		public virtual void End()
		{
		}

		public virtual void Print(Verify v, VrResult result)
		{
		}

		public VrOutputFilter Filter
		{
			get { return lFilter; }
			set { lFilter = value; }
		}
	}
}
