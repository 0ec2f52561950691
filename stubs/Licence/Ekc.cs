// Stand-in for Ekc.KeyCheck, the software licence check of an outside licence library (not on NuGet).
// No licence is registered on this host, so every check refuses: the check, the background check and the
// licence transfer all report that the product is not registered.
using System;
using System.Threading;
using System.Windows.Forms;

namespace Ekc
{
    public class KeyCheck
    {
        public const int RESULT_OK = 0;
        public const int RESULT_NOT_REGISTERED = 1;

        public const int CHECK_RUNTIME = 1;

        public delegate void evResultProc(int nType, int nErrCode, string strErrStr);

        private string product;
        private Thread checkThread;

        public KeyCheck(string product)
        {
            this.product = product;
        }

        public string ErrorString(int nErrCode)
        {
            return nErrCode == RESULT_OK ? "" : "No licence of " + product + " is registered on this computer.";
        }

        /// <summary>
        /// Checks the licence of the product: there is none here.
        /// </summary>
        public int Check()
        {
            return RESULT_NOT_REGISTERED;
        }

        /// <summary>
        /// Checks the licence again on a background thread and reports a failed check to proc.
        /// </summary>
        public void RunBackgroundCheck(evResultProc proc)
        {
            checkThread = new Thread(() =>
            {
                int err = Check();
                if (err != RESULT_OK)
                    proc(CHECK_RUNTIME, err, ErrorString(err));
            });
            checkThread.IsBackground = true;
            checkThread.Start();
        }

        public void Close()
        {
            checkThread = null;
        }

        /// <summary>
        /// Form that moves the licence of this computer to another one: with no licence registered
        /// it only says so, and closes with Cancel.
        /// </summary>
        public Form TransferForm()
        {
            Form f = new Form();
            f.Text = product;
            f.FormBorderStyle = FormBorderStyle.FixedDialog;
            f.StartPosition = FormStartPosition.CenterParent;
            f.ClientSize = new System.Drawing.Size(360, 110);
            Label l = new Label();
            l.Text = ErrorString(Check());
            l.SetBounds(12, 12, 336, 50);
            Button b = new Button();
            b.Text = "Close";
            b.DialogResult = DialogResult.Cancel;
            b.SetBounds(273, 72, 75, 26);
            f.Controls.Add(l);
            f.Controls.Add(b);
            f.CancelButton = b;
            return f;
        }
    }
}
