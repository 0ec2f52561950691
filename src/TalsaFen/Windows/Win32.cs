using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace TalsaFen.Windows
{
    /// <summary>
    /// Calls of user32 and wininet.
    /// </summary>
    public class Win32
    {
        public const uint WM_SETCURSOR = 0x0020;
        public const uint WM_COPYDATA = 0x004A;

        [StructLayout(LayoutKind.Sequential)]
        public struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        public static extern bool PostMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        public static extern bool ReplyMessage(IntPtr lResult);

        [DllImport("user32.dll")]
        public static extern bool MoveWindow(IntPtr hWnd, int x, int y, int width, int height, uint repaint);

        [DllImport("wininet.dll")]
        public static extern bool InternetGetConnectedState(out int description, int reserved);

        // Sends str with WM_COPYDATA (dwData = id, wParam = hSrc) and waits for the answer of hDest.
        public static int SendMessageWithData(IntPtr hDest, int id, string str, IntPtr hSrc)
        {
            COPYDATASTRUCT cds = new COPYDATASTRUCT();
            cds.dwData = (IntPtr)id;
            cds.lpData = Marshal.StringToHGlobalAnsi(str);
            // cbData counts the characters of str and leaves out the terminating zero that the
            // ANSI copy carries.
            cds.cbData = str.Length;
            IntPtr pCds = Marshal.AllocHGlobal(Marshal.SizeOf(cds));
            try
            {
                Marshal.StructureToPtr(cds, pCds, false);
                // SendMessage blocks until hDest has handled the message, so its result is the
                // receiver's answer.
                return (int)SendMessage(hDest, WM_COPYDATA, hSrc, pCds);
            }
            finally
            {
                // Both blocks are freed only after SendMessage returns, because the receiver reads
                // them while it handles the message.
                Marshal.FreeHGlobal(pCds);
                Marshal.FreeHGlobal(cds.lpData);
            }
        }

        // As SendMessageWithData, without waiting for the answer.
        public static void AsyncSendMessageWithData(IntPtr hDest, int id, string str, IntPtr hSrc)
        {
            // A background thread does not keep the process running at exit, and the answer of
            // hDest is dropped.
            Thread t = new Thread(() => SendMessageWithData(hDest, id, str, hSrc));
            t.IsBackground = true;
            t.Start();
        }
    }
}
