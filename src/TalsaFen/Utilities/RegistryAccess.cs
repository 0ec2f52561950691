/*
 * Stores and reads application settings under a named subkey of one registry hive, with the hive
 * chosen by the constructor or by the small derived classes. Each call opens the subkey, acts on
 * it and closes it again; no key handle stays open between calls. Integers, booleans and doubles
 * are stored as raw binary byte arrays and converted back on read. Failures are swallowed: reads
 * return the caller's default and writes return false.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;


namespace TalsaFen.Utilities
{
    public class RegistryAccess
    {
        /// <summary>
        /// LocalMachine and CUSR are aliases whose numeric values equal Local and Current.
        /// </summary>
        public enum HKey { Local, Users, Root, Current, Config, LocalMachine = Local, CUSR = Current };
        private string ApplicationRegistryName;
        private RegistryKey regKey;
        /// <summary>
        /// Every HKey value maps to a hive here, so regKey is set for any named enum value.
        /// </summary>
        public RegistryAccess(string AppReg, HKey keyType)
        {
            ApplicationRegistryName = AppReg;
            switch (keyType)
            {
                case HKey.Local:
                    regKey = Registry.LocalMachine;
                    break;
                case HKey.Config:
                    regKey = Registry.CurrentConfig;
                    break;
                case HKey.Current:
                    regKey = Registry.CurrentUser;
                    break;
                case HKey.Root:
                    regKey = Registry.ClassesRoot;
                    break;
                case HKey.Users:
                    regKey = Registry.Users;
                    break;
            }        
        }

        /// <summary>
        /// Returns null both when the value is absent and when the subkey is missing. In the second
        /// case OpenSubKey returns null, and the NullReferenceException from GetValue is swallowed.
        /// </summary>
        private object Read(string code)
        {
            object o = null;

            RegistryKey keyApp = null;
            try
            {
                keyApp = regKey.OpenSubKey(ApplicationRegistryName);
                o = keyApp.GetValue(code);
            }
            catch (Exception)
            {
            }
            finally
            {
                if (keyApp != null)
                    keyApp.Close();
            }

            return o;
        }

        /// <summary>
        /// Expects a 4-byte binary value, as written by Write(string, int). A non-binary value
        /// fails the cast, and a longer array makes BlockCopy throw; both return defValue. A
        /// shorter array fills only the low-order bytes.
        /// </summary>
        public int Read(string code, int defValue)
        {
            int[] v = new int[1];
            byte[] b = new byte[4];

            int retValue = defValue;
            object o = Read(code);
            if (o != null)
            {
                try
                {
                    b = (byte[])o;
                    Buffer.BlockCopy(b, 0, v, 0, b.Length);
                    retValue = v[0];
                }
                catch (Exception)
                {
                }
            }

            return retValue;
        }
		
		/// <summary>
		/// Booleans are stored as the int 1 or 0, and only exactly 1 reads as true. For example, a
		/// missing value with defValue true reads the default 1 and returns true.
		/// </summary>
		public bool Read(string code, bool defValue)
		{
			int val = Read(code, defValue ? 1 : 0);
			return (val == 1);
		}

        /// <summary>
        /// Same scheme as the int overload, but with 8 bytes as written by Write(string, double).
        /// </summary>
        public double Read(string code, double defValue)
        {
            double[] v = new double[1];
            byte[] b = new byte[8];

            double retValue = defValue;
            object o = Read(code);
            if (o != null)
            {
                try
                {
                    b = (byte[])o;
                    Buffer.BlockCopy(b, 0, v, 0, b.Length);
                    retValue = v[0];
                }
                catch (Exception)
                {
                }
            }

            return retValue;        
        }

        /// <summary>
        /// Only a missing value returns defValue. A value of another type makes the cast throw, and
        /// that exception reaches the caller.
        /// </summary>
        public string Read(string code, string defValue)
        {
            string retValue = defValue;
            object o = Read(code);
            if (o != null)
                retValue = (string)o;

            return retValue;        
        }

        /// <summary>
        /// CreateSubKey opens the application subkey or creates it when absent. Any exception, such
        /// as missing access rights, makes the method return false.
        /// </summary>
        public bool Write(string code, object val)
        {
            bool retValue = false;

            RegistryKey keyApp = null;
            try
            {
                keyApp = regKey.CreateSubKey(ApplicationRegistryName);
                keyApp.SetValue(code, val);

                retValue = true;
            }
            catch (Exception)
            {
            }
            finally
            {
                if (keyApp != null)
                    keyApp.Close();
            }

            return retValue;
        }

        /// <summary>
        /// Stores the int's 4 bytes in memory order as a binary value, so only Read(string, int)
        /// decodes it back.
        /// </summary>
        public bool Write(string code, int val)
        {
            int[] v = new int[] { val };
            byte[] b = new byte[4];

            try
            {
                Buffer.BlockCopy(v, 0, b, 0, b.Length);
                return Write(code, b);
            }
            catch (Exception)
            {
                return false;
            }
        }

		public bool Write(string code, bool val)
		{
			return Write(code, val ? 1 : 0);
		}
		
        public bool Write(string code, double val)
        {
            double[] v = new double[] { val };
            byte[] b = new byte[8];

            try
            {
                Buffer.BlockCopy(v, 0, b, 0, b.Length);
                return Write(code, b);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes subKey and all keys below it, under the application key. A missing subKey throws
        /// inside, so the method returns false.
        /// </summary>
        public bool DeleteKey(string subKey)
        {
            bool retValue = false;

            RegistryKey keyApp = null;
            try
            {
                keyApp = regKey.CreateSubKey(ApplicationRegistryName);
                keyApp.DeleteSubKeyTree(subKey);

                retValue = true;
            }
            catch (Exception)
            {
            }
            finally
            {
                if (keyApp != null)
                    keyApp.Close();
            }

            return retValue;        
        }

        /// <summary>
        /// Removes one named value from the application key. It returns false when the value does
        /// not exist, since DeleteValue then throws.
        /// </summary>
        public bool DeleteValue(string keyVal)
        {
            bool retValue = false;

            RegistryKey keyApp = null;
            try
            {
                keyApp = regKey.CreateSubKey(ApplicationRegistryName);
                keyApp.DeleteValue(keyVal);

                retValue = true;
            }
            catch (Exception)
            {
            }
            finally
            {
                if (keyApp != null)
                    keyApp.Close();
            }

            return retValue;        
        }        

        /// <summary>
        /// OpenSubKey returns null for a missing path, so a missing key gives false and no
        /// exception.
        /// </summary>
        public bool ExistsKey(string subKey)
        {
            bool retValue = false;

            RegistryKey keyApp = null;
            try
            {
                keyApp = regKey.OpenSubKey(ApplicationRegistryName + "\\" + subKey);
                retValue = (keyApp != null);
            }
            catch (Exception)
            {
            }
            finally
            {
                if (keyApp != null)
                    keyApp.Close();
            }

            return retValue;        
        }

        /// <summary>
        /// A minimized window is skipped, so its position and size do not overwrite the saved
        /// bounds.
        /// </summary>
        public void SaveFormState(string code, Form winForm)
        {
            if (winForm.WindowState != FormWindowState.Minimized)
            {
                Write(code + "_Left", winForm.Left);
                Write(code + "_Top", winForm.Top);
                Write(code + "_Height", winForm.Height);
                Write(code + "_Width", winForm.Width);
            }
        }

        /// <summary>
        /// The form's current bounds serve as defaults, so any missing entry leaves that dimension
        /// unchanged.
        /// </summary>
        public void LoadFormState(string code, Form winForm)
        {
            winForm.Left   = Read(code + "_Left", winForm.Left);
            winForm.Top    = Read(code + "_Top", winForm.Top);
            winForm.Height = Read(code + "_Height", winForm.Height);
            winForm.Width  = Read(code + "_Width", winForm.Width);
        }

    }

    /// <summary>
    /// Convenience types that fix the hive, so callers pass only the application subkey name.
    /// </summary>
    public class RegistryLocal : RegistryAccess
    {
        public RegistryLocal(string AppReg) : base(AppReg, HKey.Local)
        {
        }        
    }    

    public class RegistryCurrent : RegistryAccess
    {
        public RegistryCurrent(string AppReg) : base(AppReg, HKey.Current)
        {
        }        
    }

    public class RegistryRoot : RegistryAccess
    {
        public RegistryRoot(string AppReg) : base(AppReg, HKey.Root)
        {
        }        
    }

    public class RegistryUsers : RegistryAccess
    {
        public RegistryUsers(string AppReg) : base(AppReg, HKey.Users)
        {
        }        
    }

    public class RegistryConfig : RegistryAccess
    {
        public RegistryConfig(string AppReg) : base(AppReg, HKey.Config)
        {
        }        
    }
}
