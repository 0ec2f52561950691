using System.Windows.Forms;
using TalsaFen.SolarApplication.Application.PVDesign;

namespace PVDesign
{
	/// <summary>
	/// Software licence of the program (Ekc key check), used when no USB key serial is set: the
	/// window opens it before the start, lets it check again in the background and closes it at
	/// exit.
	/// </summary>
	public class ProtectionKeyPVDesign
	{
		private Ekc.KeyCheck keyCheck;

		public ProtectionKeyPVDesign()
		{
			keyCheck = new Ekc.KeyCheck(PVDesignApplication.PVAPPLICATIONNAME);
		}

		/// <summary>
		/// True when the licence of this computer passes the check.
		/// </summary>
		public bool Open()
		{
			return keyCheck.Check() == Ekc.KeyCheck.RESULT_OK;
		}

		public void RunBackgroundCheck(Ekc.KeyCheck.evResultProc proc)
		{
			keyCheck.RunBackgroundCheck(proc);
		}

		public void Close()
		{
			keyCheck.Close();
		}

		/// <summary>
		/// Form that transfers the licence away from this computer; OK when it was transferred.
		/// </summary>
		public Form FormTransferInstance()
		{
			return keyCheck.TransferForm();
		}
	}
}
