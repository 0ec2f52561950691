namespace TalsaFen.Utilities
{
	/// <summary>
	/// Wrapper class for the data that is stored on the
	/// Hardlock. It can be accessed with hex strings
	/// </summary>
	public class KeyData
	{
		#region public constants
		public const int HLU_VERKEYDIM = 8;
		#endregion public constants
		
		#region members
		private int m_KeyNum = 0;
		private byte[] m_Code;

		#endregion members

		#region public members
		/// <summary>
		/// The constructor
		/// </summary>
		public KeyData()
		{
			// The buffer is allocated once at HLU_VERKEYDIM bytes. VerKey only overwrites its
			// contents, so the array returned by Code stays the same object.
			m_Code = new byte[HLU_VERKEYDIM];
		}

		/// <summary>
		/// Serial number of key. 
		/// </summary>
		public int KeyNum
		{
			get {return m_KeyNum;}
			set {m_KeyNum = value;}
		}

		/// <summary>
		/// The string property, that writes the verification key as
		/// a hexadecimal string of length <see cref="HLU_VERKEYDIM"/>. 
		/// </summary>
		public string VerKey
		{
			/// set 64bit block of verification key (hexadecimal)
			set
			{
				// Sixteen hex digits fill all 8 bytes. A longer string leaves the buffer
				// unchanged, and a shorter one overwrites only the leading bytes.
				HLock.HexStrToByte(value, m_Code, 0);
			}
		}

		/// <summary>
		/// Readonly. The byte[] property containing the code. Its length is 
		/// <see cref="HLU_VERKEYDIM"/>.
		/// </summary>
		public byte[] Code
		{
			get {return m_Code;}
		}
		#endregion public members
	}
}
