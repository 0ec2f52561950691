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
				// Each call replaces all text in the control, so only the last printed
				// verification stays. Ok messages leave null entries in the array at their own
				// positions.
				string[] lines = new string[v.Messages.Count];
				for (int i = 0; i < v.Messages.Count; i++)
				{
					VrInfo msg = (VrInfo)(v.Messages[i]);
					if (msg.Status != VrResult.Ok)
					{
						if (msg.RefElement != null)
							lines[i] = msg.RefElement.Name + ": " + msg.Message;
						else
							lines[i] = msg.Message;
					}
				}
				outRtf.Lines = lines;
			}
		}
	}
}
