using System;

namespace TalsaFen.IO {
  /// <summary>
  /// Carries only a message text, with no inner exception.
  /// </summary>
  public class CryptoHelpException : System.ApplicationException {
    /// <summary> Constructor </summary>
    /// <param name="msg"> Chaine de description du probleme </param>
    public CryptoHelpException(String msg) : base(msg) { }
  }
}
