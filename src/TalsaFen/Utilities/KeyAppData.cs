namespace TalsaFen.Utilities
{
	/// <summary>
	/// Wrapper class for the application defined information. It
	/// contains username, program code, description and a block of code
	/// that can be accessed with hex strings
	/// </summary>
	public class KeyAppData
	{		
		#region public constants
		/// <summary>
		///	64bit hex bytelenth per block
		/// </summary>
		public const int HLU_CODONEDIM = 8;

		/// <summary>
		///	In all 40bytes
		/// </summary>
		public const int HLU_CODALLDIM = (5 * HLU_CODONEDIM);
		#endregion public constants


		#region readwrite members
		private int m_KeyNum = 0;
		private string m_UserName = "";
		private string m_ProdCode = "";
		private string m_Description = "";

		#endregion readwrite members

		private byte[] m_Codes;

		#region public members

		/// <summary>
		/// The constructor
		/// </summary>
		public KeyAppData()
		{
			// The buffer holds five blocks of 8 bytes, 40 in all, and they stay zero until set
			// through the indexer.
			m_Codes = new byte[HLU_CODALLDIM];
		}

		/// <summary>
		/// The serial number. The user is responsible
		/// that it is unique in his environment
		/// </summary>
		public int KeyNum
		{
			get {return m_KeyNum;}
			set {m_KeyNum = value;}
		}
		/// <summary>
		/// The UserName tells the name of the customer
		/// </summary>
		public string UserName
		{
			get {return m_UserName;}
			set {m_UserName = value;}
		}

		/// <summary>
		/// It consists "Package"+"Release" i.e. PM98
		/// </summary>
		public string ProdCode
		{
			get {return m_ProdCode;}
			set {m_ProdCode = value;}
		}

		/// <summary>
		/// A description of the hardlock
		/// </summary>
		public string Description
		{
			get {return m_Description;}
			set {m_Description = value;}
		}

		/// <summary>
		/// The code block that can contain arbitrary info
		/// </summary>
		public byte[] Codes
		{
			// This returns the stored array itself, so writing through it changes the blocks held
			// by this object.
			get {return m_Codes;}
		}

		/// <summary>
		/// A property that allows to set a string containing a 64bit
		/// hexadecimal code block. The index selects from [0-4]. Reading
		/// returns an empty string.
		/// </summary>
		public string this[int index]
		{
			get
			{
				// Reading never returns block data; the bytes are only available through Codes.
				return "";
			}

			set
			{
				// Block n starts at byte n*8, so index 2 with 16 hex digits fills bytes 16 to 23.
				// A string that would run past the 40-byte array writes nothing, for example index
				// 4 with more than 16 digits.
				HLock.HexStrToByte(value, m_Codes, index*HLU_CODONEDIM);
			}
		}
		#endregion public members
	}
}
