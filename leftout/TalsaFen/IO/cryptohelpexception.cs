using System;

namespace TalsaFen.IO 
{
  /// Application specific exception class.
  public class CryptoHelpException : ApplicationException {
	  /// <summary>
	  /// Carries only a message; no inner exception is kept.
	  /// </summary>
	  public CryptoHelpException(string msg) : base (msg) { }
	}
}
