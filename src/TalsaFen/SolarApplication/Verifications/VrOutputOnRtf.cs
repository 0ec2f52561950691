using TalsaFen.Solar;
using  DevExpress.XtraReports.UI;

namespace TalsaFen.SolarApplication.Verifications
{
	public class VrOutputOnRtf : VrOutput
	{
		private XRRichText outRtf;

		public VrOutputOnRtf(XRRichText rtf)
		{
			outRtf = rtf;
		}

		public override void Print(Verify v, VrResult result)
		{
			if (result != VrResult.Ok)
			{
				// Each call appends its messages after the text already in the control.
				// Ok messages leave null entries in the array at their own
				// positions.
				string[] old = outRtf.Lines ?? new string[0];
				string[] lines = new string[old.Length + v.Messages.Count];
				old.CopyTo(lines, 0);
				for (int i = 0; i < v.Messages.Count; i++)
				{
					VrInfo msg = (VrInfo)(v.Messages[i]);
					if (msg.Status != VrResult.Ok)
					{
						if (msg.RefElement != null)
							lines[old.Length + i] = msg.RefElement.Name + ": " + msg.Message;
						else
							lines[old.Length + i] = msg.Message;
					}
				}
				outRtf.Lines = lines;
			}
		}
	}
}
