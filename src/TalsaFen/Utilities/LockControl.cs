/*
 * Checks an attached hardware lock through the static HLock API against application records and
 * key records added beforehand. For each application, a 40-byte block is built from the user name
 * and product code and encoded by HLock while logged in. A block equal to the stored Codes means
 * the key matches that application. GetKeyInfo lists the matching applications, while CheckApp and
 * ChkKey verify one application or any application, with an optional port check.
 */
using System;
using System.Collections;
using System.Text;

namespace TalsaFen.Utilities
{

  // CLASSES
  public class LockControl
  {
    /// <summary>
    /// This text fills appDescr when no application matched but login succeeded; the next constant
    /// is used when login failed.
    /// </summary>
    private const string MSG_UNKNOWNKEY    = "Chiave sconosciuta";
    private const string MSG_NOKEYFOOUND   = "Nessuna chiave collegata";

    // VARIABLES
    private ArrayList FAppList;
    private ArrayList FKeyList;
    private byte[]    RefKey      = { 0x00, 0x00, 0x00, 0x00,
                                      0x00, 0x00, 0x00, 0x00 };

    // CONSTRUCTOR
    public LockControl()
    {
      FAppList                = new ArrayList();
      FKeyList                = new ArrayList();
    }

    // METHODS
    private bool CompareByteArray(byte[] a, byte[] b)
    {
      bool retVal             = false;

      if (a.Length == b.Length)
      {
        for (int i = 0; i < a.Length; i++)
        {
          if (a[i] != b[i]) return false;
        }
        retVal                = true;
      }
      return retVal;
    }

    /// <summary>
    /// The user name fills the first 32 bytes, one low byte per character, so a name over 32
    /// characters throws. The product code contributes characters 0 to 2 and 5 to 7, so it needs at
    /// least 8 characters. The 32-byte part is copied into b40 and coded there before the coded
    /// 8-byte part is placed at offset 32; b40 must hold 40 bytes.
    /// </summary>
    private void        CodeAppBlock(KeyAppData pApp, byte[] b40)
    {
      byte[]  b8             = new byte[8];
      byte[]  b32            = new byte[32];

      HLock.HLockInitBlock(b32);

      for (int i = 0; i < pApp.UserName.Length; i++) b32[i] = (byte)pApp.UserName[i];

      HLock.HLockInitBlock(b8);

      for (int i = 0; i < 3; i++)  b8[i] = (byte)pApp.ProdCode[i];
      for (int i = 0; i < 3; i++)  b8[3+i] = (byte)pApp.ProdCode[5+i];

      b32.CopyTo(b40, 0);
      HLock.Code(b40, 4);
      HLock.Code(b8, 1);
      b8.CopyTo(b40, 32);
    }

    /// <summary>
    /// The key loop does not break, so the last key record with a matching KeyNum is used. Returns
    /// false for an index out of range, for no matching key, or for a failed login.
    /// </summary>
    private bool        CalcAppCodes(int n, byte[] b40, ref int port)
    {
      bool retVal         = false;
      KeyData kData       = null;
      int getNum          = -1;
      if (n >= 0 && n < FAppList.Count)
      {
        KeyAppData pApp   = (KeyAppData)FAppList[n];

        for (int i = 0; i < FKeyList.Count; i++)
        {
          kData           = (KeyData)FKeyList[i];
          if (kData.KeyNum== pApp.KeyNum) getNum = i; 
        }

        if (getNum >= 0)
        {
          kData           = (KeyData)FKeyList[getNum];
          if (HLock.Login(RefKey, kData.Code))
          {
            port          = HLock.PortInfo();
            CodeAppBlock(pApp, b40);
            HLock.Logout();
            retVal        = true;
          }
        }
      }
      return retVal;
    }

    public int          AddAppData(KeyAppData aData)
    {
      return  FAppList.Add(aData);
    }

    public int          AddKeyData(KeyData aData)
    {
      return  FKeyList.Add(aData);
    }

    /// <summary>
    /// Returns how many applications match the attached key. num and port come from the last match.
    /// appDescr lists the matching descriptions joined by ", ", or a message when none match.
    /// </summary>
    public int          GetKeyInfo(ref int num, ref int port, ref string appDescr)
    {
      int retVal          = 0;
      bool key            = false;
      StringBuilder str   = new StringBuilder("");

      byte[]  b40         = new byte[40];
      byte[]  b8          = new byte[]{0x00,0x00,0x00,0x00,0x00,0x00,0x00,0x00};

      if (HLock.Login(b8, b8))
      {
        key               = true;
        for (int i = 0; i < FAppList.Count; i++)
        {
          KeyAppData pApp = (KeyAppData)FAppList[i];
          CodeAppBlock(pApp, b40);
          if (CompareByteArray(b40, pApp.Codes))
          {
            num           = pApp.KeyNum;
            port          = HLock.PortInfo();
            if (retVal > 0) str.Append(", ");
            str.Append(pApp.Description);
            retVal++;
          }
        }
      }

      if (retVal > 0) appDescr= str.ToString();
      else appDescr           = key ? MSG_UNKNOWNKEY : MSG_NOKEYFOOUND;
      HLock.Logout();

      return retVal;
    }

    /// <summary>
    /// ier reports the outcome: 1 means the codes could not be computed, 2 means they differ, 3
    /// means the port does not match, and 0 means success.
    /// </summary>
    public bool         CheckApp(int n, int port, ref int ier)
    {
      byte[] b40          = new byte[40];
      bool retVal         = false;
      int curPort         = 0;

      ier                 = 1;

      if (CalcAppCodes(n,b40, ref curPort))
      {
        KeyAppData pApp   = (KeyAppData)FAppList[n];
        ier               = 2;

        if (CompareByteArray(b40, pApp.Codes))
        {
          ier             = 0;

          // The port is compared only for the listed values, 0 included; any other value, such as
          // -1, skips the check.
          switch (port)
          {
            case 0      :
            case 0x278  :
            case 0x2f8  :
            case 0x378  :
            case 0x3bc  :
            case 0x3f8  :
            case 0xdc00 :   if (port != curPort) ier = 3;
                            break;
          }

          if (ier == 0) retVal = true;
        }
      }

      return retVal;
    }

    public bool ChkKey(ref int keyProd)
    {
      int ier     = 0;
      // -1 is outside the port list, so no port check is made; the first application that passes
      // wins.
      int port    = -1;
      bool retVal = false;

      for (int i = 0; i < FAppList.Count; i++)
      {
        if (CheckApp(i, port, ref ier))
        {
          keyProd = ((KeyAppData)FAppList[i]).KeyNum;
          retVal  = true;
          break;
        }
      }
      return retVal;
    }
  }

}
