using System;
using System.Windows.Forms; // messages windows
using System.Reflection;

namespace TalsaFen.Windows {
    /// <summary> Cadre d'utilisation des MessageBox Windows</summary>
    public class MessageWin {
		private const string INS_STR = "%s";

        #region PARTIE PRIVEE
        /// <summary>
        /// Brings the first open form forward so the box appears over the application; any failure
        /// is ignored so the message still shows.
        /// </summary>
        private static void FocusMainForm() {
            try {
                if (Application.OpenForms.Count > 0) {
                    Application.OpenForms[0].Activate();
                }
            }
            catch (Exception) { }
        }
        
        /// <summary>
        /// Replaces only the first "%s" in the text, e.g. "File %s missing" with "a.txt" gives
        /// "File a.txt missing". A blank val leaves the text unchanged, "%s" included. val must not
        /// be null.
        /// </summary>
        private static String InsertValue(String txt, String val) {
            // Ajoute une chaine 'Val' au message
            System.Text.StringBuilder str = new System.Text.StringBuilder(txt);
            if (val.Trim() != "") {
                int nPos;
                if ((nPos = txt.IndexOf(INS_STR)) != -1) {
                    str.Remove(nPos, INS_STR.Length);
                    str.Insert(nPos, val);
                }
            }
            return str.ToString();
        }

        /// <summary>
        /// The caption is the product name taken from the entry assembly.
        /// </summary>
        private static String ApplicationProductName() {
            Assembly app = Assembly.GetExecutingAssembly();
            return Application.ProductName;
        }
        #endregion

        #region MEMBRES PUBLICS
        /// <summary> Simple message </summary>
        /// <param name="txt"> Message </param>
        /// <param name="val"> Valeur a inserer </param>
        public static void Simple(String txt, String val) {
            FocusMainForm();
            MessageBox.Show(InsertValue(txt, val),
                            ApplicationProductName(),
                            MessageBoxButtons.OK);
        }

        /// <summary> Message simple </summary>
        /// <param name="txt"> Message </param>
        public static void Simple(String txt) {
            Simple(txt, "");
        }

        /// <summary> MessageBox Warning </summary>
        /// <param name="txt"> Message </param>
        /// <param name="val"> Valeur a inserer </param>
        public static void Warning(String txt, String val) {
            FocusMainForm();
            MessageBox.Show(InsertValue(txt, val),
                            ApplicationProductName(),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
        }

        /// <summary> MessageBox Warning </summary>
        /// <param name="txt"> Message </param>
        /// <param name="val"> Valeur a inserer </param>
        public static void Warning(Form owner, String txt, String val) {
            // Shows the box first, then gives focus back to owner, since FocusMainForm activated
            // the first open form instead. owner must not be null.
            Warning(txt, val);
            owner.Activate();
        }

        /// <summary> MessageBox Warning sans chaine a inserer </summary>
        /// <param name="txt"> Message </param>
        public static void Warning(String txt) {
            Warning(txt, "");
        }

        /// <summary> MessageBox Warning sans chaine a inserer </summary>
        /// <param name="txt"> Message </param>
        public static void Warning(Form owner, String txt) {
            // Same order as above: message, then owner regains focus.
            Warning(txt, "");
            owner.Activate();
        }

        /// <summary> MessageBox Error </summary>
        /// <param name="txt"> Message </param>
        /// <param name="val"> Valeur a inserer </param>
        public static void Error(String txt, String val) {
            FocusMainForm();
            MessageBox.Show(InsertValue(txt, val),
                            ApplicationProductName(),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
        }
        
        /// <summary> MessageBox Error </summary>
        /// <param name="txt"> Message </param>
        /// <param name="val"> Valeur a inserer </param>
        public static void Error(Form owner, String txt, String val) {
            // Shows the box, then reactivates owner, which must not be null.
            Error(txt, val);
            owner.Activate();
        }
        
        /// <summary> MessageBox Error </summary>
        /// <param name="txt"> Message </param>
        public static void Error(String txt) {
            Error(txt, "");
        }
        
        /// <summary> MessageBox Error </summary>
        /// <param name="txt"> Message </param>
        public static void Error(Form owner, String txt) {
            // Message first, then owner regains focus.
            Error(txt, "");
            owner.Activate();
        }

        /// <summary> MessageBox de confirmation </summary>
        /// <param name="txt"> Message </param>
        /// <param name="val"> Valeur a inserer </param>
        public static bool Confirm(String txt, String val) {
            // Envoie un message de confirmation
            bool bOk = false;
            FocusMainForm();
            // Only Yes gives true; No gives false.
            if (MessageBox.Show(InsertValue(txt, val),
                                ApplicationProductName(),
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes) bOk = true;
            return bOk;
        }

        /// <summary> MessageBox de confirmation </summary>
        /// <param name="txt"> Message </param>
        public static bool Confirm(String txt) {
            // Envoie un message de confirmation sans valeur a inserer
            return Confirm(txt, "");
        }

        /// <summary> MessageBox para </summary>
        /// <param name="txt"> Message </param>
        /// <param name="val"> Valeur a inserer </param>
        public static DialogResult YesNoCancel(String txt, String val) {
            FocusMainForm();
            // Closing the box or pressing Escape also returns Cancel, so callers must treat Cancel
            // as "do nothing".
            return MessageBox.Show(InsertValue(txt, val),
                                    ApplicationProductName(),
                                    MessageBoxButtons.YesNoCancel);
        }

        /// <summary> MessageBox para </summary>
        /// <param name="txt"> Message </param>
        public static DialogResult YesNoCancel(String txt) {
            return YesNoCancel(txt, "");
        }
        #endregion
    }
}
