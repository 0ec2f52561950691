namespace PVDesign
{
	/// <summary>
	/// Version and revision of the program, shown in the title and sent to the update check.
	/// </summary>
	public static class Version
	{
		public static string AppVersion = "1.0";
		public static string AppRevision = "0";
	}
}
