using System;
using TalsaFen.Utilities.Hasp;

namespace TalsaFen.SolarApplication.Application.PVDesign
{
    /// <summary>
    /// Protection key of PVDesign: the HASP check of HaspLockControl, plus the number of the key.
    /// </summary>
    public class PVDesignControlLock : HaspLockControl
    {
        public PVDesignControlLock(int keyFeature, int lang) :
            base(keyFeature, lang)
        {
        }

        /// <summary>
        /// Number field of the serial of a key that passes the check; empty when no key answers.
        /// </summary>
        public string KeyNumber
        {
            get
            {
                string msg;
                if (!ChkKey(Feature, out msg))
                    return "";
                return BitConverter.ToString(FSerialDataBuffer, DECRYPT_NAMELEN + DECRYPT_VERSIONLEN + DECRYPT_BITSLEN, DECRYPT_NUMBERLEN).Replace("-", "");
            }
        }
    }
}
