using System;
using System.Text;

namespace TalsaFen.Utilities
{
	/// <summary>
	/// Wrapper class for hardware-external security device. Provides
	/// protection from piracy.
	/// </summary>
	class HLock
	{
		#region multi processor symbolic defines

		/// <summary>
		/// Specifies the port address for all ports (can be used with
		/// . Login only)! 
		/// </summary>
		public const int HLU_PORTADR_ALL = -1;

		/// <summary>
		/// Specifies the port address for the parallel port 1 (LPT1)
		/// </summary>
		public const int HLU_PORTADR_P1 = 0x378;

		/// <summary>
		/// Specifies the port address for the parallel port 2 (LPT2)
		/// </summary>
		public const int HLU_PORTADR_P2 = 0x278;

		/// <summary>
		/// Specifies the port address for the parallel port 3 (LPT3)
		/// </summary>
		public const int HLU_PORTADR_P3 = 0x3BC;

		/// <summary>
		/// Specifies the port address for the serial port 1 (COM1)
		/// </summary>
		public const int HLU_PORTADR_S1 = 0x3F8;

		/// <summary>
		/// Specifies the port address for the serial port 2 (COM2)
		/// </summary>
		public const int HLU_PORTADR_S2 = 0x2F8;

		/// <summary>
		/// Specifies the port address for the first C/T-Server entry
		/// </summary>
		public const int HLU_PORTADR_C = 0xDC00;

		/// <summary>
		/// Specifies the port address for USB Hardlock
		/// </summary>
		public const int HLU_PORTADR_USB = 0;

		#endregion multi processor symbolic defines

		#region static methods

		/// <summary>
		/// This function establishes a connection with the Hardlock. 
		/// <P>The authorization of the own application is obtained by simultaneously
		/// assigning a reference key (RefKey) and a free memory reference to the
		/// Hardlock that is specified by the user.  The authorisation of the relative
		/// references can be accomplished by the functions
		/// <see cref="AKS.Hardlock.HL_CODE"/>, <see cref="AKS.Hardlock.HL_READ"/>,
		/// <see cref="AKS.Hardlock.HL_WRITE"/> and <see cref="AKS.Hardlock.HL_EXCUTE"/>.</P>
		/// <P>The Hardlocks are read by means of HL_LOGIN. If the Hardlock is not connected the login
		/// procedition can be repeated. During the projecting of the protection one or more references
		/// are attributed to the regarded Hardlock by using Lptdrei or HasE, in order to access the procedural
		/// and data region. To this reference, a function reference key (RefKey) can be allocated, which enables the
		/// access to functions, data, or both memory areas, depending on the configuration.</P>
		/// </summary>
		/// <param name="RefKey">
		/// Reference key for read/write specific memory cells. Data area and procedural area are protected
		/// in the internal Hardlock memory. The reservation for this reference results from the projecting
		/// of the KEYASS program. For the entry data in KEYASS is also defined whether you use a reference
		/// key (so-called extended login process) or you are using the projected reference without this further key.
		/// Reference keys of the length 1 to 65535 is possible.
		/// </param>
		/// <param name="VerKey">
		/// This assignment can also be used without the reference key
		/// </param>
		/// <returns>True on success</returns>
		public static bool Login(byte[] RefKey, byte[] VerKey)
		{
			bool res = false;
			try
			{
				// Only a status of zero from HL_LOGIN counts as success. Any other value gives
				// false, and the first two arguments are the same on every call.
				if (AKS.Hardlock.HL_LOGIN(690, 1, RefKey, VerKey) != 0)
					res = false;
				else
					res = true;
			}
			catch (DllNotFoundException)
			{
				res = false;
			}
			return res;
		}

		/// <summary>
		/// This function encodes a data block of random length, which, for example, contains the
		/// application number or program version. The code value (see KEYASS)  is stored internally
		/// in the Hardlock and constitutes a form of cypher for certain
		/// data transmissions.
		/// <para>The data to be transmitted is combined
		/// with the code-value by means of an exclusive OR operation. The
		/// transmission takes place at this stage. By means of an additional
		/// exclusive OR operation with the code value in the recent data module, the ciphered
		/// data is decoded. </para>
		/// <para>The function directly modifies the reference data block.</para>
		/// </summary>
		/// <param name="data"> The address of the block containing the information</param>
		/// <param name="n">The size of the data block</param>
		public static void Code(byte[] data, ushort n)
		{
			try
			{
				// The native call rewrites data in place. If the library is missing, data is left
				// as it was and no error reaches the caller.
				AKS.Hardlock.HL_CODE(data, n);
			}
			catch (DllNotFoundException)
			{
			}
		}

		/// <summary>
		/// The function terminates Login. After calling this function, the Hardlock is no longer
		/// ready to process any functions.
		/// </summary>
		public static void Logout()
		{
			try
			{
				// If the library is missing, logout does nothing and reports nothing.
				AKS.Hardlock.HL_LOGOUT();
			}
			catch (DllNotFoundException)
			{
			}
		}
		
		/// <summary>
		/// This function returns all ports specified in the system, on which a Hardlock may operate.
		/// The function is interrupted after finding a Hardlock port: the Hardlock must be entered in
		/// a positive wavering point using a login function (except HL_PORTINF).
		/// </summary>
		/// <returns>
		/// The function scans in the following sequence (including persents): 
		/// <UL>
		/// <LI>With a T-server: LPT1, LPT2, LPT3, COM1, COM2, T-server.</LI> 
		/// <LI>Without a T-server: LPT1, LPT2, LPT3, COM1, COM2.</LI>
		/// </UL>
		///  The Port information is organized as follow Bitcode:
		///
		///  0 no parallel port (T-server not logged-in)
		///
		///  1-3 LPT1, LPT2, LPT3
		///
		///  4-5 COM1, COM2
		///
		///  6 T-server (pseudo port)
		///
		///  7 no serial port or has at least one port conflict (T-server not logged
		///      in)
		/// </returns>
		public static int PortInfo()
		{
			try
			{
				return AKS.Hardlock.HL_PORTINF();
			}
			catch (DllNotFoundException)
			{
				// A missing library returns 0, which reads the same as port code 0.
				return 0;
			}
		}

		/// <summary>
		/// Converts a hexadecimal string to a byte array
		/// </summary>
		/// <param name="strHex">The string containing hexadecimal digits
		/// only</param>
		/// <param name="vectByte">The byte array that is modified</param>
		/// <param name="startIndex">The start index in vectByte</param>
		public static void HexStrToByte(string strHex, byte[] vectByte, int startIndex)
		{
			// The size check rounds Length/2 down. If the array is too small, nothing is written
			// and no exception is raised. Example: 16 hex digits at startIndex 8 need an array of
			// at least 16 bytes.
			if (vectByte.Length >= startIndex + strHex.Length/2)
			{
				int id = 0;
				for (int k=0;k<strHex.Length;k+=2)
				{
					try
					{
						// Each pair of characters gives one byte, and a pair that does not parse
						// as hex is stored as 0. For example, "1Azz" gives 0x1A, 0x00.
						vectByte[startIndex+id] = byte.Parse(strHex.Substring(k, 2), System.Globalization.NumberStyles.HexNumber);
					}
					catch (Exception)
					{
						// use 0 for illegal format
						vectByte[startIndex+id] = 0;
					}
					++id;
				}
			}
		}

		/// <summary>
		/// Converts the values of a byte array to hexadecimal numbers
		/// </summary>
		/// <param name="vectByte">The byte vector</param>
		/// <param name="startIndex">The start index in vectByte</param>
		/// <param name="nElements">The number of consecutive elements</param>
		/// <returns>The string containing hexadecimal values</returns>
		public static string ByteToHexStr(byte[] vectByte, int startIndex, int nElements)
		{
			StringBuilder res = new StringBuilder("");
			// If the requested range runs past the array, the result is an empty string. "X2"
			// gives exactly two upper-case digits per byte, so 0x0A, 0xFF, 0x01 gives "0AFF01".
			if (vectByte.Length >= startIndex + nElements)
			{
				for (int k=0;k<nElements;++k)
				{
					res.Append(vectByte[k+startIndex].ToString("X2"));
				}
			}
			return res.ToString();
		}

		/// <summary>
		/// Inits the memory block with (random) data that is used for 
		/// <see cref="HLock.Code(byte[], System.UInt16)"/>
		/// </summary>
		/// <param name="vect"></param>
		public static void HLockInitBlock(byte[] vect)
		{
			// The three passes overwrite in order: '+' on even indices, then '-' on odd ones, then
			// '$' on every third index from 2. Eight bytes give "+-$-+$+-", and the same length
			// always gives the same content.
			int k=0;
			for (;k<vect.Length;k+=2)
				vect[k] = (byte)'+';
			k=1;
			for (;k<vect.Length;k+=2)
				vect[k] = (byte)'-';
			k=2;
			for (;k<vect.Length;k+=3)
				vect[k] = (byte)'$';
		}
		#endregion static methods
	}
}
