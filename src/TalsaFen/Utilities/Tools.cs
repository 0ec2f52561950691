using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.Security.Cryptography;
using System.Collections;
using System.Text;
using System.Windows.Forms.VisualStyles;
using System.Reflection;
using System.Management;
using TalsaFen.Windows;

namespace TalsaFen.Utilities {
    public class Tools {

        public static double ToDouble(string strVal, double defValue) {
            double retVal = 0;
            CultureInfo inf = System.Globalization.CultureInfo.CurrentCulture;
            NumberFormatInfo nInf = (NumberFormatInfo)inf.NumberFormat.Clone();
            // Uses the current culture's separators, so "1.5" and "1,5" parse differently by
            // locale. Any failure, including null input, yields defValue.
            try {
                retVal = double.Parse(strVal, nInf);
            }
            catch (Exception) {
                retVal = defValue;
            }
            return retVal;
        }
        public static bool ToDoubleDot(string strVal,out double retVal) {
            retVal = 0;
            bool retCode = true;
            CultureInfo inf = System.Globalization.CultureInfo.CurrentCulture;
            NumberFormatInfo nInf = (NumberFormatInfo)inf.NumberFormat.Clone();
            // Only the decimal separator is forced to ".", so "3.25" parses as 3.25 in any
            // culture. The other symbols stay those of the current culture.
            nInf.NumberDecimalSeparator = ".";
            try {
                retVal = double.Parse(strVal, nInf);
            }
            catch (Exception) {
                // On failure retVal stays 0 and false is returned.
                retCode = false;
            }
            return retCode;
        }
        public static double ToDoubleDot(string strVal, double defValue) {
            double retVal = 0;
            CultureInfo inf = System.Globalization.CultureInfo.CurrentCulture;
            NumberFormatInfo nInf = (NumberFormatInfo)inf.NumberFormat.Clone();
            nInf.NumberDecimalSeparator = ".";
            try {
                retVal = double.Parse(strVal, nInf);
            }
            catch (Exception) {
                retVal = defValue;
            }
            return retVal;
        }
        public static double SexagesimalToDecimal(string sval) {
            double d = 0;
            double m = 0;
            double s = 0;
            // Expects text like 45°30'15", with each part an integer. If a marker is missing,
            // IndexOf returns -1 and Substring throws. For example, 45°30'15" gives 45 + 0.5 +
            // 0.0041667 = 45.5041667.
            d = int.Parse(sval.Substring(0, sval.IndexOf('°')).Trim());
            m = int.Parse(sval.Substring(sval.IndexOf('°') + 1,sval.IndexOf('\'') - sval.IndexOf('°') - 1).Trim());
            s = int.Parse(sval.Substring(sval.IndexOf('\'') + 1, sval.IndexOf('"') - sval.IndexOf('\'') - 1).Trim());
            return d + m / 60 + s / 3600;
        }
        public static double DegreesToRadiant(double angle) {
            return Math.PI * angle / 180;
        }
        public static double RadiantToDegrees(double angle) {
            return 180 * angle / Math.PI;
        }
        public static string CurrencySym {
            get { return Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencySymbol; }
        }
        /// <summary>
        /// Ritorna una lista di stringhe pulendo dai caratteri di invio e capoverso.
        /// </summary>
        /// <param name="bufferData"></param>
        /// <returns></returns>
        public static ArrayList ConvertTextToList(string bufferData, bool removeEmpty) {
            ArrayList arr = new ArrayList();
            // Each '\r' and each '\n' splits separately, so "\r\n" leaves an empty entry between
            // them. With removeEmpty those entries are dropped, along with whitespace-only lines.
            arr.AddRange(bufferData.Split(new char[] { '\r', '\n' }));
            if (removeEmpty) {
                // Walks backwards so RemoveAt never shifts entries that have not been checked yet.
                for (int i = arr.Count - 1; i >= 0; i--) {
                    if (((string)arr[i]).Trim().Length == 0) {
                        arr.RemoveAt(i);
                    }
                }
            }
            return arr;
        }

        /// <summary>
        /// Copia i dati di due oggetti con stesse proprietà anche su tipi di dati differenti
        /// </summary>
        /// <param name="a">Oggetto di destinazione</param>
        /// <param name="b">Oggetto sorgente per la copia</param>
        public static void Assign(object a, object b) {
          // Only properties of a that b also has by name are copied. A missing property, a
          // read-only target or a type mismatch is swallowed. Null source values leave a's value
          // unchanged.
          if (a != null && b != null) {
            PropertyInfo[] ps = a.GetType().GetProperties();
            foreach (PropertyInfo pi in ps) {
              if (pi.PropertyType.IsPublic) {
                string pname = pi.Name;
                try {
                  object v = b.GetType().GetProperty(pi.Name).GetValue(b, null);
                  if (v != null) {
                    pi.SetValue(a, v, null);
                  }
                }
                catch (Exception) {
                }
              }
            }
          }
        }

        //---------------------------------------
        // FUNZIONI PER GESTIONE INVOKE
        //---------------------------------------

        /// <summary>
        /// Richiama la funzione del controllo
        /// </summary>
        /// <param name="cntrl"></param>
        /// <param name="methodName"></param>
        /// <param name="list"></param>
        /// <returns>
        /// True se l'operazione è andata a segno
        /// </returns>
        public static bool InvokeMethod(object cntrl, string methodName, params object[] list) {
            // Despite its name, this flag ends up true only when the method was found and the call
            // did not throw.
            bool error = false;
            if (cntrl != null) {
                System.Type controlType = cntrl.GetType();
                MethodInfo[] tst =controlType.GetMethods();
                // The lookup is outside the try, so an overloaded name makes GetMethod throw out
                // of this method.
                MethodInfo methodInfo = controlType.GetMethod(methodName);
                if (methodInfo != (MethodInfo)null) {
                    // An empty list passes null, which Invoke accepts for a parameterless method.
                    object[] pms = list.Length == 0 ? null : new object[list.Length];
                    for (int i = 0; i < list.Length; i++) {
                        pms[i] = list[i];
                    }
                    try {
                        methodInfo.Invoke(cntrl, pms);
                        error = true;
                    }
                    catch (Exception) {
                        error = false;
                    }
                }
            }
            return error;
        }
        public static object InvokeProperty(System.Type objType, string propertyName) {
            object ret = null;
            // Needs a parameterless constructor, and each call works on a new instance. Exceptions
            // from the member propagate to the caller.
            object obj = Activator.CreateInstance(objType);
            if (obj != null) {
                ret = objType.InvokeMember(propertyName, BindingFlags.GetProperty, null, obj, null);
            }
            return ret;
        }
        public static object InvokeMethod(System.Type objType, string methodName, params object[] list) {
            object ret = null;
            object obj = Activator.CreateInstance(objType);
            if (obj != null) {
                object[] pms = list.Length == 0 ? null : new object[list.Length];
                for (int i = 0; i < list.Length; i++) {
                    pms[i] = list[i];
                }
                ret = objType.InvokeMember(methodName, BindingFlags.InvokeMethod, null, obj, pms);
            }
            return ret;
        }
        #region Hard Drive
        public static List<HardDrive> GetHDDriveInfo() {
            List<HardDrive> hdlist = new List<HardDrive>();
            try {
                ManagementObjectSearcher mos = new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive");

                foreach (ManagementObject mo in mos.Get()) {
                    HardDrive hd = new HardDrive();
                    hd.Model = mo["Model"].ToString();
                    hd.Type = mo["InterfaceType"].ToString();
                    // Some drives report no serial number, and "None" marks that case. A null
                    // Model or InterfaceType throws, and the catch empties the list, so partial
                    // results are never returned.
                    hd.SerialNo = mo["SerialNumber"] == null ? "None" : mo["SerialNumber"].ToString();
                    hdlist.Add(hd);
                }
            }
            catch (Exception) {
                hdlist.Clear();
            }
            return hdlist;
        }
        public static string GetHDId() {
            string ret = "";
            List<HardDrive> hd = GetHDDriveInfo();
            if (hd.Count>0) {
                // Only the first drive returned by the query counts. The result is empty when the
                // query failed, found no drive, or that drive has no serial.
                ret = (hd[0].SerialNo != "None" ? hd[0].SerialNo : "");
            }
            return ret;
        }
        public static bool GetInternetConnected() {
            int desc;
            bool isConnected = false;
            try {
                // Reset in finally so the indicator is switched off even if the call throws.
                HourGlass.Enabled = true;
                isConnected = Win32.InternetGetConnectedState(out desc, 0);
            }
            catch (Exception) {
            }
            finally {
                HourGlass.Enabled = false;
            }
            return isConnected;
        }

        #endregion

        #region TripleDES
        public static string EncryptString(string Message, string Passphrase){
					byte[] Results;
					UTF8Encoding UTF8 = new UTF8Encoding();

					// Step 1. We hash the passphrase using MD5
					// We use the MD5 hash generator as the result is a 128 bit byte array
					// which is a valid length for the TripleDES encoder we use below

					MD5CryptoServiceProvider HashProvider = new MD5CryptoServiceProvider();
					byte[] TDESKey = HashProvider.ComputeHash(UTF8.GetBytes(Passphrase));

					// Step 2. Create a new TripleDESCryptoServiceProvider object
					TripleDESCryptoServiceProvider TDESAlgorithm = new TripleDESCryptoServiceProvider();

					// Step 3. Setup the encoder
					TDESAlgorithm.Key = TDESKey;
					// DecryptString must use the same Mode and Padding. No IV is stored with the
					// output, so equal message and passphrase always give the same text.
					TDESAlgorithm.Mode = CipherMode.ECB;
					TDESAlgorithm.Padding = PaddingMode.PKCS7;

					// Step 4. Convert the input string to a byte[]
					byte[] DataToEncrypt = UTF8.GetBytes(Message);

					// Step 5. Attempt to encrypt the string
					try{
						ICryptoTransform Encryptor = TDESAlgorithm.CreateEncryptor();
						// PKCS7 pads to whole 8-byte blocks. A 5-byte message becomes 8 bytes (12
						// base64 chars); an 8-byte message becomes 16 bytes.
						Results = Encryptor.TransformFinalBlock(DataToEncrypt, 0, DataToEncrypt.Length);
					} finally{
						// Clear the TripleDes and Hashprovider services of any sensitive information
						TDESAlgorithm.Clear();
						HashProvider.Clear();
					}

					// Step 6. Return the encrypted string as a base64 encoded string
					return Convert.ToBase64String(Results);
				}
				public static string DecryptString(string Message, string Passphrase){
					byte[] Results;
					UTF8Encoding UTF8 = new UTF8Encoding();

					// Step 1. We hash the passphrase using MD5
					// We use the MD5 hash generator as the result is a 128 bit byte array
					// which is a valid length for the TripleDES encoder we use below
					MD5CryptoServiceProvider HashProvider = new MD5CryptoServiceProvider();
					byte[] TDESKey = HashProvider.ComputeHash(UTF8.GetBytes(Passphrase));

					// Step 2. Create a new TripleDESCryptoServiceProvider object
					TripleDESCryptoServiceProvider TDESAlgorithm = new TripleDESCryptoServiceProvider();

					// Step 3. Setup the decoder
					TDESAlgorithm.Key = TDESKey;
					TDESAlgorithm.Mode = CipherMode.ECB;
					TDESAlgorithm.Padding = PaddingMode.PKCS7;

					// Step 4. Convert the input string to a byte[]
					byte[] DataToDecrypt = Convert.FromBase64String(Message);

					// Step 5. Attempt to decrypt the string
					try{
                        ICryptoTransform Decryptor = TDESAlgorithm.CreateDecryptor();
                        // A wrong passphrase usually fails the padding check here with
                        // CryptographicException. The finally only clears, so exceptions reach the
                        // caller.
                        Results = Decryptor.TransformFinalBlock(DataToDecrypt, 0, DataToDecrypt.Length);
					} finally{
						// Clear the TripleDes and Hashprovider services of any sensitive information
						TDESAlgorithm.Clear();
						HashProvider.Clear();
					}

					// Step 6. Return the decrypted string in UTF8 format
					return UTF8.GetString(Results);
				}
        #endregion
    }
}
