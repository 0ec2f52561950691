/*
 * Checks a protection-key licence and reports failures to the user in English or Italian. A valid
 * serial number must be assigned through SerialNumber first: its setter strips separators, parses
 * 32 hex digits into FSerialDataBuffer and sets CheckSerialNumber. Check then calls the virtual
 * ChkKey, which derived classes override to query the key for Feature. On failure Check shows a
 * message built by MyMessage or HaspMessage and may loop while the user chooses Retry. The
 * byte-array helpers and buffers are protected, for derived classes to use when comparing key
 * data.
 */
using System;
using Aladdin.HASP;
using System.Windows.Forms;

namespace TalsaFen.Utilities.Hasp
{
    public class HaspLockControl
    {
        #region Public Constants

        /// <summary>
        /// Message ids passed to MyMessage. Ids 3 to 7 share their values with the CHKERR codes
        /// below, so a check error code can be passed directly as a message id.
        /// </summary>
        protected const int MYMSG_TITLE             = 1;
        protected const int MYMSG_QUERYCHECKAGAIN   = 2;
        protected const int MYMSG_WRONGSERIAL       = 3;
        protected const int MYMSG_BADKEY            = 4;
        protected const int MYMSG_BADWRONGKEY       = 5;
        protected const int MYMSG_BADSERIAL         = 6;
        protected const int MYMSG_BADKEYNUMBER      = 7;

        private const int CHKERR_OK = 0;
        private const int CHKERR_WRONGSERIAL = 3;
        private const int CHKERR_BADKEY = 4;
        private const int CHKERR_BADWRONGKEY = 5;
        private const int CHKERR_BADSERIAL = 6;
        private const int CHKERR_BADKEYNUMBER = 7;

        /// <summary>
        /// Language selectors for FLanguage. MyMessage and HaspMessage treat any value other than
        /// these two as English.
        /// </summary>
        public const int DEF_LANGUAGE_ENG = 0;
        public const int DEF_LANGUAGE_ITA = 1;

        #endregion

        #region Protected Constants

        /// <summary>
        /// Byte lengths of protected fields, for derived classes that decode key data.
        /// DECRYPT_BITSLEN also sizes FBitBuffer.
        /// </summary>
        protected const Int32 DECRYPT_NAMELEN = 7;
        protected const Int32 DECRYPT_VERSIONLEN = 2;
        protected const Int32 DECRYPT_BITSLEN = 2;
        protected const Int32 DECRYPT_NUMBERLEN = 5;
        protected const Int32 KEYROMEMDATALEN = 12;

        /// <summary>
        /// A serial number holds 16 bytes, so the SerialNumber setter accepts exactly 32 hex digits
        /// once separators are removed.
        /// </summary>
        protected const int SERIALNUMDATALEN = 16;

        #endregion

        #region Private Member Variables

        /// <summary>
        /// Set only by the SerialNumber setter, and false until a 32-digit value is assigned. While
        /// it is false, Check fails without calling ChkKey.
        /// </summary>
        private bool            CheckSerialNumber;
        private int             FFeature = 0;
        private int             FLanguage = (int)DEF_LANGUAGE_ENG;
        private bool            FShowErrors = true;

        private string          FSerialNumber = "";

        #endregion

        #region Protected Member Variables

        /// <summary>
        /// Receives the parsed serial-number bytes. Its contents are meaningful only while
        /// CheckSerialNumber is true.
        /// </summary>
        protected byte[] FSerialDataBuffer = new byte[SERIALNUMDATALEN];
        protected byte[] FBitBuffer = new byte[DECRYPT_BITSLEN];

        #endregion

        #region Constructors

        /// <summary>
        /// The feature id is stored for Check, which passes it to ChkKey. The language selects the
        /// message texts. No serial number is set here.
        /// </summary>
        public HaspLockControl(int keyFeature, int lang)
        {
            FFeature        = keyFeature;
            FLanguage       = lang;
        }

        #endregion

        #region Protected Functions

        /// <summary>
        /// Converts one hex digit to its 0–15 value, with upper and lower case giving the same
        /// result. Any other character yields 0, so it cannot be told apart from '0'.
        /// </summary>
        protected int HexChar2Int(char ch)
        {
            switch (ch)
            {
                case '0': return 0x0;
                case '1': return 0x1;
                case '2': return 0x2;
                case '3': return 0x3;
                case '4': return 0x4;
                case '5': return 0x5;
                case '6': return 0x6;
                case '7': return 0x7;
                case '8': return 0x8;
                case '9': return 0x9;
                case 'a': return 0xA;
                case 'b': return 0xB;
                case 'c': return 0xC;
                case 'd': return 0xD;
                case 'e': return 0xE;
                case 'f': return 0xF;
                case 'A': return 0xa;
                case 'B': return 0xb;
                case 'C': return 0xc;
                case 'D': return 0xd;
                case 'E': return 0xe;
                case 'F': return 0xf;
            }

            return 0;
        }

        /// <summary>
        /// The base version does no key access. It reports the protection key as not found and
        /// fails, so Check succeeds only in a derived class that overrides this method.
        /// </summary>
        public virtual bool ChkKey(int keyFeature, out string sMsg)
        {
            sMsg = sMsg = HaspMessage(HaspStatus.HaspNotFound);
            return false;
        }        

        #endregion

        #region Public Functions

        /// <summary>
        /// Returns true once the key check passes. With ShowErrors false, a failure ends the loop
        /// at once with no dialog. With stopOnError false, the user gets Retry/Cancel, and Retry
        /// repeats the whole check. Cancel, or stopOnError true, shows one message and returns
        /// false.
        /// </summary>
        public bool Check(bool stopOnError, Form ownerForm)
        {
            bool bOk;
            string str;

            do
            {
                // A missing or malformed serial number cannot be fixed by retrying, so that case
                // forces stopOnError and shows a plain OK dialog.
                if (CheckSerialNumber)
                    bOk = ChkKey(Feature, out str);
                else
                {
                    str = MyMessage(MYMSG_WRONGSERIAL);
                    stopOnError = true;
                    bOk = false;
                }

                if (!bOk)
                {
                    if (ShowErrors)
                    {
                        string strTitle = MyMessage(MYMSG_TITLE);

                        if (stopOnError)
                        {
                            // An owner form, when given, makes the dialog modal to that window.
                            // Otherwise the dialog has no owner.
                            if (ownerForm != null)
                                MessageBox.Show(ownerForm, str, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);                            
                            else
                                MessageBox.Show(str, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            // The retry prompt begins with a newline, so it appears on its own
                            // line below the failure text.
                            str += MyMessage(MYMSG_QUERYCHECKAGAIN);
                            if (ownerForm != null)
                            {
                                if (MessageBox.Show(ownerForm, str, strTitle, MessageBoxButtons.RetryCancel) != DialogResult.Retry)
                                    stopOnError = true;
                            }
                            else
                            {
                                if (MessageBox.Show(str, strTitle, MessageBoxButtons.RetryCancel) != DialogResult.Retry)
                                    stopOnError = true;
                            }

                        }
                    }
                    else
                        stopOnError = true;
                }
            }
            while (!bOk && !stopOnError);

            return bOk;
        }        
        
        #endregion

        #region Protected Helper Classes

        /// <summary>
        /// Copies the first len bytes of b into a. Both arrays must hold at least len elements, or
        /// an IndexOutOfRangeException is thrown.
        /// </summary>
        protected void CopyByteArray(byte[] a, byte[] b, int len)
        {
            for (int i = 0; i < len; i++) a[i] = b[i];
        }

        /// <summary>
        /// Returns false at the first differing byte among the first len positions. When len is 0
        /// the arrays count as equal.
        /// </summary>
        protected bool CompareByteArray(byte[] a, byte[] b, int len)
        {
            bool retVal = true;

            for (int i = 0; i < len; i++)
                if (a[i] != b[i]) return false;

            return retVal;
        }

        /// <summary>
        /// Each char is narrowed to a byte before comparing, so only the low 8 bits of each char
        /// count.
        /// </summary>
        protected bool CompareByteArray(byte[] a, char[] b, int len)
        {
            bool retVal = true;

            for (int i = 0; i < len; i++)
                if (a[i] != (byte)b[i]) return false;

            return retVal;
        }

        /// <summary>
        /// Compares b against a, starting at aOffset inside a. For example, aOffset 4 and len 2
        /// compare a[4..5] with b[0..1]. a needs at least aOffset + len elements.
        /// </summary>
        protected bool CompareByteArray(byte[] a, int aOffset, byte[] b, int len)
        {
            bool retVal = true;

            for (int i = 0; i < len; i++)
                if (a[i + aOffset] != (byte)b[i]) return false;

            return retVal;
        }

        #endregion

        #region Protected Language Functions

        /// <summary>
        /// Shortcut for messages without placeholders. The empty substitutions never matter,
        /// because only MYMSG_BADKEYNUMBER contains %s1 and %s2.
        /// </summary>
        protected string MyMessage(int nMsg)
        {
            return MyMessage(nMsg, "", "");
        }

        /// <summary>
        /// Builds the localized text for a message id. For MYMSG_BADKEYNUMBER, str1 and str2
        /// replace %s1 and %s2 (the inserted and the needed key numbers). Unknown ids give a
        /// generic text carrying the number; for example, id 42 in English gives "Message #42".
        /// </summary>
        protected string MyMessage(int nMsg, string str1, string str2)
        {
            string str;

            switch (FLanguage)
            {
                case (int)DEF_LANGUAGE_ENG :
                    switch (nMsg)
                    {
                        case MYMSG_TITLE:
                            str = "Protection key alert";
                            break;
                        case MYMSG_QUERYCHECKAGAIN:
                            str = "\nCheck protection key and press Retry, or press Cancel to stop application";
                            break;
                        case MYMSG_WRONGSERIAL:
                            str = "Wrong or missing serial number";
                            break;
                        case MYMSG_BADKEY:
                            str = "Unknown protection key";
                            break;
                        case MYMSG_BADWRONGKEY:
                            str = "Unknown or broken protection key";
                            break;
                        case MYMSG_BADSERIAL:
                            str = "Wrong serial number";
                            break;
                        case MYMSG_BADKEYNUMBER:
                            str = "Serial number corresponds to a different protection key (inserted key #%s1, needed key#%s2)";
                            str = str.Replace("%s1", str1);
                            str = str.Replace("%s2", str2);
                            break;
                        default:
                            str = "Message #%d";
                            str = str.Replace("%d", nMsg.ToString());
                            break;
                    }
                    break;

                case (int)DEF_LANGUAGE_ITA:
                    switch (nMsg)
                    {
                        case MYMSG_TITLE:
                            str = "Allarme chiave di protezione";
                            break;
                        case MYMSG_QUERYCHECKAGAIN:
                            str = "\nVerificare la chiave di protezione e premere Riprova, o premere Annulla per chiudere l'applicazione";
                            break;
                        case MYMSG_WRONGSERIAL:
                            str = "Numero di serie sbagliato o mancante";
                            break;
                        case MYMSG_BADKEY:
                            str = "Chiave di protezione sconosciuta";
                            break;
                        case MYMSG_BADWRONGKEY:
                            str = "Chiave di protezione sconosciuta o rotta";
                            break;
                        case MYMSG_BADSERIAL:
                            str = "Numero di serie sbagliato";
                            break;
                        case MYMSG_BADKEYNUMBER:
                            str = "Il numero di serie corrisponde ad una chiave di protezione differente (inserita la #%s1, richiesta la #%s2)";
                            str = str.Replace("%s1", str1);
                            str = str.Replace("%s2", str2);
                            break;
                        default:
                            str = "Messaggio #%d";
                            str = str.Replace("%d", nMsg.ToString());
                            break;
                    }
                    break;
                // Unknown language values fall back to the same English texts as DEF_LANGUAGE_ENG.
                default:
                    switch (nMsg)
                    {
                        case MYMSG_TITLE:
                            str = "Protection key alert";
                            break;
                        case MYMSG_QUERYCHECKAGAIN:
                            str = "\nCheck protection key and press Retry, or press Cancel to stop application";
                            break;
                        case MYMSG_WRONGSERIAL:
                            str = "Wrong or missing serial number";
                            break;
                        case MYMSG_BADKEY:
                            str = "Unknown protection key";
                            break;
                        case MYMSG_BADWRONGKEY:
                            str = "Unknown or broken protection key";
                            break;
                        case MYMSG_BADSERIAL:
                            str = "Wrong serial number";
                            break;
                        case MYMSG_BADKEYNUMBER:
                            str = "Serial number corresponds to a different protection key (inserted key #%s1, needed key#%s2)";
                            str = str.Replace("%s1", str1);
                            str = str.Replace("%s2", str2);
                            break;
                        default:
                            str = "Message #%d";
                            str = str.Replace("%d", nMsg.ToString());
                            break;
                    }
                    break;
            }

            return str;
         }

        /// <summary>
        /// Maps a HaspStatus from the key library to a short user message. Only the listed statuses
        /// have their own text; every other status gives a generic "cannot connect" message in the
        /// chosen language.
        /// </summary>
        protected string HaspMessage(HaspStatus nMsg)
        {
            string str;

            switch (FLanguage)
            {
                case (int) DEF_LANGUAGE_ITA :
                    switch (nMsg)
                    {
                        case HaspStatus.FeatureNotFound:
                            str = "Feature non disponibile";
                            break;
                        case HaspStatus.HaspNotFound:
                            str = "Chiave di protezione non disponibile";
                            break;
                        case HaspStatus.DriverTooOld:
                            str = "Driver installati troppo vecchi";
                            break;
                        case HaspStatus.DriverNotFound:
                            str = "Driver non installati";
                            break;
                        case HaspStatus.InvalidVendorCode:
                            str = "Vendor Code non valido";
                            break;
                        case HaspStatus.FeatureTypeNotImplemented:
                            str = "Tipo di Feature non disponibile";
                            break;
                        case HaspStatus.TooManyUsers:
                            str = "Troppe sessioni aperte";
                            break;
                        case HaspStatus.TerminalServiceDetected:
                            str = "Programma eseguito su un terminal server";
                            break;
                        default:
                            str = "Non si riesce a connettere la chiave di protezione";
                            break;
                    }
                    break;
                // English is used both when it is selected and for any unrecognized language
                // value.
                case (int) DEF_LANGUAGE_ENG:
                default:
                    switch (nMsg)
                    {
                        case HaspStatus.FeatureNotFound:
                            str = "Feature not available";
                            break;
                        case HaspStatus.HaspNotFound:
                            str = "Protection key not available";
                            break;
                        case HaspStatus.DriverTooOld:
                            str = "Installed driver too old";
                            break;
                        case HaspStatus.DriverNotFound:
                            str = "Driver not installed";
                            break;
                        case HaspStatus.InvalidVendorCode:
                            str = "Invalid Vendor Code";
                            break;
                        case HaspStatus.FeatureTypeNotImplemented:
                            str = "Feature Type not available";
                            break;
                        case HaspStatus.TooManyUsers:
                            str = "Too many open sessions";
                            break;
                        case HaspStatus.TerminalServiceDetected:
                            str = "Program running on a terminal server";
                            break;
                        default:
                            str = "Cannot connect protection key";
                            break;
                    }
                    break;
            }

            return str;
        }

        #endregion        

        #region Properties

        public int Feature
        {
            get { return FFeature; }
            set { FFeature = value; }
        }

        public bool ShowErrors
        {
            get { return FShowErrors; }
            set { FShowErrors = value; }
        }        

        /// <summary>
        /// Assigning a value resets the serial state and reparses it. A value of the wrong length
        /// leaves CheckSerialNumber false, which makes Check fail.
        /// </summary>
        public string SerialNumber
        {
            get { return FSerialNumber; }
            set 
            {
                FSerialNumber = "";
                CheckSerialNumber = false;

                // Spaces and dashes are dropped so that grouped input parses the same as plain
                // digits. For example, "01-23 ..." becomes "0123...".
                for (int i = 0; i < value.Length; i++)
                    if (value[i] != ' ' && value[i] != '-') FSerialNumber += value[i];

                int nLen = FSerialNumber.Length;
                if (nLen == SERIALNUMDATALEN*2)
                {
                    int i = 0, j = 0;
                    while (i < nLen)
                    {
                        // The two i++ run left to right, so the first char is the high nibble. For
                        // example, "a3" gives 16*10+3 = 163 (0xA3). A non-hex char counts as 0 and
                        // does not reject the serial.
                        int c = 16 * HexChar2Int(FSerialNumber[i++]) + HexChar2Int(FSerialNumber[i++]);
                        FSerialDataBuffer[j++] = (byte) c;
                    }

                    CheckSerialNumber = true;
                }
            }
        }        

        #endregion

    }
}
