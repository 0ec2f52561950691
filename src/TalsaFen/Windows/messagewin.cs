using System;
using System.Windows.Forms;

namespace TalsaFen.Windows {
	/// <summary>
	/// Gibt die allg. Dialogbox bzw. Messagebox zurueck, ohne dass im aufrufenden Programm
	/// Abhaengigkeiten geschaffen werden.
	/// </summary>
	public class MessageWin {
		/// <summary>
		/// Only the first occurrence of each placeholder is replaced; later "%s" or "{0}" stay in
		/// the text.
		/// </summary>
		private const string INS_STR = "%s";										// Defaultstring
		private const string INS0_STR = "{0}";

		/// <summary>
		/// brings the main form to front if it is passive
		/// </summary>
		private static void FocusMainForm()	{
			// Any failure to activate is swallowed, so a box is still shown when the main form
			// cannot take focus.
			try {
				if (Application.OpenForms.Count > 0) {
					// OpenForms[0] is the first form still open, which is taken as the main form.
					Application.OpenForms[0].Activate();
				}
			} catch (Exception) {
			}
		}

		/// <summary>
		/// intern: Einfuegen des Strings
		/// </summary>
		/// <param name="txt"></param>
		/// <param name="val"></param>
		/// <returns></returns>
		private static string InsertValue(string txt, string val)	{
			System.Text.StringBuilder builder = new System.Text.StringBuilder(txt);
			// An empty or whitespace-only value leaves both placeholders in the text unchanged.
			if (!string.IsNullOrEmpty(val.Trim()))	{
				int index = txt.IndexOf(INS_STR);													// Suche Position des Inserstr3
				if (index != -1)	{
					builder.Remove(index, INS_STR.Length);											// Remove Ins. String
					builder.Insert(index, val);														// intsert val
				}
				// This is a plain text replacement, not string.Format, so other braces in the text
				// need no escaping.
				index = txt.IndexOf(INS0_STR);																// Suche Position des Inserstr3
				if (index != -1)	{
					builder.Remove(index, INS0_STR.Length);											// Remove Ins. String
					builder.Insert(index, val);														// intsert val
				}
			}
			return builder.ToString();
		}
		/// <summary>
		/// Gibt den Application Produktnamen zurueck, der sich im Formnamen
		/// vor dem "-" befindet
		/// </summary>
		/// <returns></returns>
		private static string ApplicationProductName()	{
			// The title is the first open form's caption up to the first "-", e.g. "Foo -
			// data.txt" gives "Foo".
			string name = "";
			if (Application.OpenForms.Count > 0) 				{
				name = Application.OpenForms[0].Text;
				int ndx = name.IndexOf("-");
				if (ndx >= 0) {
					name = name.Substring(0, ndx).Trim();
				}
			}
			// With no open form, or a caption that is empty or starts with "-", the assembly's
			// product name is used.
			return name != "" ? name : Application.ProductName;
		}

		/// <summary>
		/// Simple Box
		/// </summary>
		/// <param name="txt"></param>
		/// <param name="val"></param>
		public static void Simple(string txt, string val)	{
			FocusMainForm();
			MessageBox.Show(InsertValue(txt, val), ApplicationProductName(), MessageBoxButtons.OK);
		}
		/// <summary>
		/// Simple Box with owner
		/// </summary>
		/// <param name="owner"></param>
		/// <param name="txt"></param>
		/// <param name="val"></param>
		public static void Simple(Form owner, string txt, string val)	{
			// The box is shown without an owner window, and the given form is reactivated only
			// after the box closes.
			Simple(txt, val);
			owner.Activate();
		}
		/// <summary>
		/// Simple Box
		/// </summary>
		/// <param name="txt"></param>
		public static void Simple(string txt) 	{
			Simple(txt, "");
		}
		/// <summary>
		/// Simple Box with owner
		/// </summary>
		/// <param name="owner"></param>
		/// <param name="txt"></param>
		public static void Simple(Form owner, string txt) 	{
			Simple(txt);
			owner.Activate();
		}
		/// <summary>
		/// Warning Box
		/// </summary>
		/// <param name="txt"></param>
		/// <param name="val"></param>
		public static void Warning(string txt, string val)	{
			FocusMainForm();
			MessageBox.Show(InsertValue(txt, val), ApplicationProductName(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
		/// <summary>
		/// Warning Box
		/// </summary>
		/// <param name="owner"></param>
		/// <param name="txt"></param>
		/// <param name="val"></param>
		public static void Warning(Form owner, string txt, string val)	{
			Warning(txt, val);
			owner.Activate();
		}
		/// <summary>
		/// Warning Box
		/// </summary>
		/// <param name="txt"></param>
		public static void Warning(string txt) 	{
			Warning(txt, "");
		}
		/// <summary>
		/// Warning Box
		/// </summary>
		/// <param name="owner"></param>
		/// <param name="txt"></param>
		public static void Warning(Form owner, string txt) 	{
			Warning(txt, "");
			owner.Activate();
	  }

		/// <summary>
		/// Error Box
		/// </summary>
		/// <param name="txt"></param>
		/// <param name="val"></param>
		public static void Error(string txt, string val)	{
			FocusMainForm();
			MessageBox.Show(InsertValue(txt, val), ApplicationProductName(), MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
		/// <summary>
		/// Error Box
		/// </summary>
		/// <param name="owner"></param>
		/// <param name="txt"></param>
		/// <param name="val"></param>
		public static void Error(Form owner, string txt, string val)	{
			Error(txt, val);
			owner.Activate();
		}
		/// <summary>
		/// Error Box
		/// </summary>
		/// <param name="txt"></param>
		public static void Error(string txt) 	{
			Error(txt, "");
		}
		/// <summary>
		/// Error Box
		/// </summary>
		/// <param name="owner"></param>
		/// <param name="txt"></param>
		public static void Error(Form owner, string txt) 	{
			Error(txt, "");
			owner.Activate();
		}
		/// <summary>
		/// Confirm (Yes/No) Box
		/// </summary>
		/// <param name="txt"></param>
		/// <param name="val"></param>
		public static bool Confirm(string txt, string val)	{
			bool ret = false;
			FocusMainForm();
			// Only Yes returns true, so closing the box any other way counts as No.
			if (MessageBox.Show(InsertValue(txt, val), ApplicationProductName(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
				ret = true;
			}
			return ret;
		}
		/// <summary>
		/// Confirm (Yes/No) Box
		/// </summary>
		/// <param name="owner"></param>
		/// <param name="txt"></param>
		/// <param name="val"></param>
		public static bool Confirm(Form owner, string txt, string val)	{
			bool ret = Confirm(txt, val);
			owner.Activate();
			return ret;
		}
		/// <summary>
		/// Confirm (Yes/No) Box
		/// </summary>
		/// <param name="txt"></param>
		public static bool Confirm(string txt) 	{
			return Confirm(txt, "");
		}
		/// <summary>
		/// Confirm (Yes/No) Box
		/// </summary>
		/// <param name="owner"></param>
		/// <param name="txt"></param>
		public static bool Confirm(Form owner, string txt) 	{
			bool ret = Confirm(txt);
			owner.Activate();
			return ret;
		}
		/// <summary>
		/// YesNoCancelBox
		/// </summary>
		/// <param name="txt"></param>
		/// <param name="val"></param>
		public static DialogResult YesNoCancel(string txt, string val)	{
			FocusMainForm();
			// This box has no icon, and the raw DialogResult is returned so callers can tell
			// Cancel from No.
			return MessageBox.Show(InsertValue(txt, val), ApplicationProductName(), MessageBoxButtons.YesNoCancel);
		}
		/// <summary>
		/// YesNoCancelBox
		/// </summary>
		/// <param name="owner"></param>
		/// <param name="txt"></param>
		/// <param name="val"></param>
		public static DialogResult YesNoCancel(Form owner, string txt, string val)	{
			DialogResult ret = YesNoCancel(txt, val);
			owner.Activate();
			return ret;
		}
		/// <summary>
		/// YesNoCancelBox
		/// </summary>
		/// <param name="txt"></param>
		public static DialogResult YesNoCancel(string txt) 	{
			return YesNoCancel(txt, "");
		}
		/// <summary>
		/// YesNoCancelBox
		/// </summary>
		/// <param name="owner"></param>
		/// <param name="txt"></param>
		public static DialogResult YesNoCancel(Form owner, string txt) 		{
			DialogResult ret = YesNoCancel(txt);
			owner.Activate();
			return ret;
		}
	}
}
