/*
 * Holds registered application records and key records and checks them against the attached key
 * through HLock. For each application, CodeAppBlock builds a 40-byte block from its user name and
 * product code and runs it through HLock.Code. The application counts as licensed only when that
 * block equals the record's stored Codes. In both callers CodeAppBlock runs between HLock.Login
 * and HLock.Logout. GetKeyInfo lists every matching application, CheckApp checks one application
 * with its own key record and also checks the port, and ChkKey tries CheckApp on each application
 * in registration order, so records must be added before any check.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace TalsaFen.Utilities
{
    #region Lock data

    //################ LOCK DATA ################

    #region class KeyAppData

    public class KeyAppData
    {
        public string Description;
        public int KeyNum;
        public string UserName;
        public string ProdCode;
        /// <summary>
        /// Expected 40-byte output of CodeAppBlock for this record; CompareByteArray needs equal
        /// lengths, so a replacement array must also hold 40 bytes.
        /// </summary>
        public byte[] Codes = new byte[40];

        public KeyAppData()
        {
            Description = "";
            KeyNum = 0;
            UserName = "";
            ProdCode = "";
            for (int i = 0; i < Codes.Length; i++) Codes[i] = 0;
        }
    }

    #endregion

    #region class KeyData

    public class KeyData
    {
        public int KeyNum;
        public byte[] Code = new byte[8];
    }

    #endregion

    #region LockControl

    

    public class LockControl
    {
        const string MSG_UNKNOWNKEY = "Chiave sconosciuta";
        const string MSG_NOKEYFOOUND = "Nessuna chiave collegata";
        /// <summary>
        /// Registered KeyAppData records; an index into this list is the n that CheckApp accepts.
        /// </summary>
        private ArrayList FAppList;
        /// <summary>
        /// Registered KeyData records, looked up by KeyNum when an application is checked.
        /// </summary>
        private ArrayList FKeyList;
        private byte[] RefKey = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        public LockControl()
        {
            FAppList = new ArrayList();
            FKeyList = new ArrayList();
        }

        /// <summary>
        /// Returns true only when both arrays have the same length and every byte matches; two
        /// empty arrays compare equal.
        /// </summary>
        private bool CompareByteArray(byte[] a, byte[] b)
        {
            bool result = false;

            if (a.Length == b.Length)
            {
                for (int i = 0; i < a.Length; i++)
                {
                    if (a[i] != b[i]) return false;
                }
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Fills b40 in place: bytes 0 to 31 come from the encoded user-name block and bytes 32 to
        /// 39 from the encoded product-code block, so b40 must hold at least 40 bytes.
        /// </summary>
        private void CodeAppBlock(KeyAppData pApp, byte[] b40)
        {
            byte[] b8 = new byte[8];
            byte[] b32 = new byte[32];

            HLock.HLockInitBlock(b32);
            // Each character is cast to a byte, keeping only its low eight bits; a user name
            // longer than 32 characters throws IndexOutOfRangeException.
            for (int i = 0; i < pApp.UserName.Length; i++)
            {
                b32[i] = (byte)pApp.UserName[i];
            }
            HLock.HLockInitBlock(b8);
            // Takes characters 0 to 2 and 5 to 7 of the product code, so ProdCode needs at least 8
            // characters; for example "ABCxxDEF" gives A, B, C, D, E, F, while bytes 6 and 7 keep
            // what HLockInitBlock put there.
            for (int i = 0; i < 3; i++)
            {
                b8[i] = (byte)pApp.ProdCode[i];
            }
            for (int i = 0; i < 3; i++)
            {
                b8[3 + i] = (byte)pApp.ProdCode[5 + i];
            }

            // The user block is encoded inside b40 with argument 4, and the product block is
            // encoded on its own with argument 1 and copied in afterwards, so the two parts never
            // overlap.
            b32.CopyTo(b40, 0);
            HLock.Code(b40, 4);
            HLock.Code(b8, 1);
            b8.CopyTo(b40, 32);
        }

        /// <summary>
        /// Encodes application n into b40 with the key record whose KeyNum matches the
        /// application's. Returns false, leaving b40 and port untouched, when n is out of range, no
        /// key record matches or HLock.Login fails.
        /// </summary>
        private bool CalcAppCodes(int n, byte[] b40, ref int port)
        {
            bool result = false;
            KeyData kData = null;
            int indexKey = -1;

            if (n >= 0 && n < FAppList.Count)
            {
                KeyAppData appData = (KeyAppData)FAppList[n];

                // The loop does not stop at a match, so with duplicate KeyNum values the last
                // matching key record is used.
                for (int i = 0; i < FKeyList.Count; i++)
                {
                    kData = (KeyData)FKeyList[i];
                    if (kData.KeyNum == appData.KeyNum) indexKey = i;
                }
                if (indexKey >=0)
                {
                    kData = (KeyData)FKeyList[indexKey];
                    if (HLock.Login(RefKey, kData.Code))
                    {
                        port = HLock.PortInfo();
                        CodeAppBlock(appData, b40);
                        HLock.Logout();
                        result = true;
                    }
                }
            }
            return result;
        }

        #region public

        public int AddAppData(KeyAppData aData)
        {
            return FAppList.Add(aData);
        }

        public int AddKeyData(KeyData aData)
        {
            return FKeyList.Add(aData);
        }

        /// <summary>
        /// Returns how many registered applications match the attached key. It writes the last
        /// match's KeyNum to num, the port to port and their descriptions to appDescr; num and port
        /// stay unchanged when nothing matches.
        /// </summary>
        public int GetKeyInfo(ref int num, ref int port, ref string appDescr)
        {
            int result = 0;
            bool found = false;
            System.Text.StringBuilder sb = new System.Text.StringBuilder("");
            byte[] b40 = new byte[40];
            byte[] RefKey = new byte[8];
            byte[] DataKey = new byte[8];

            if (HLock.Login(RefKey, DataKey))
            {
                found = true;
                for (int i = 0; i < this.FAppList.Count; i++)
                {
                    KeyAppData appData = (KeyAppData)FAppList[i];

                    CodeAppBlock(appData, b40);
                    if (CompareByteArray(b40, appData.Codes))
                    {
                        num = appData.KeyNum;
                        port = HLock.PortInfo();
                        // The separator goes before every description but the first, so two
                        // matches give "A, B".
                        if (result > 0) sb.Append(", ");
                        sb.Append(appData.Description);
                        result++;
                    }
                }
            }
            // With no match, appDescr gets MSG_UNKNOWNKEY when the login succeeded and
            // MSG_NOKEYFOOUND when it failed.
            if (result > 0)
                appDescr = sb.ToString();
            else
                appDescr = found ? MSG_UNKNOWNKEY : MSG_NOKEYFOOUND;
            HLock.Logout();
            return result;
        }

        /// <summary>
        /// Checks application n and reports the reason in ier: 1 when the codes could not be
        /// computed, 2 when they differ from the stored Codes, 3 when the port does not match, 0 on
        /// success.
        /// </summary>
        public bool CheckApp(int n, int port, ref int ier)
        {
            byte[] b40 = new byte[40];
            bool result = false;
            int aPort = 0;

            ier = 1;
            if (CalcAppCodes(n, b40, ref aPort))
            {
                ier = 2;
                KeyAppData appData = (KeyAppData)FAppList[n];

                if (CompareByteArray(b40, appData.Codes))
                {
                    ier = 0;
                    // The port is compared only when the caller passes one of these values, and
                    // any other value, such as the -1 from ChkKey, skips the comparison. For
                    // example, port 0x378 with a detected port of 0x278 sets ier to 3, while port
                    // -1 passes.
                    switch (port)
                    {
                        case 0:
                        case 0x278:
                        case 0x2f8:
                        case 0x378:
                        case 0x3bc:
                        case 0x3f8:
                        case 0xDC00:
                            if (port != aPort) ier = 3;
                            break;
                    }
                    if (ier == 0) result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Tries each application in registration order and stops at the first that passes
        /// CheckApp, storing its KeyNum in keyProd; keyProd is left unchanged when none pass.
        /// </summary>
        public bool ChkKey(ref int keyProd)
        {
            int ier = 0;
            int port = -1;
            bool result = false;

            for (int i = 0;i < FAppList.Count;i++)
            {
                if (CheckApp(i, port, ref ier))
                {
                    keyProd = ((KeyAppData)FAppList[i]).KeyNum;
                    result = true;
                    break;
                }
            }
            return result;
        }
        #endregion
    }

    #endregion
    //############ END LOCK DATA ################

    #endregion
}
