/*
 * Checks for product updates on a background thread by reading an update list through FtpClient.
 * Start records product ids and current versions in two parallel lists and launches the thread.
 * The thread logs in with Server, Username and Password, waits DelayTime milliseconds, downloads
 * FileUpdateInfo to a temporary file and builds one UpdateCheckData per product with
 * ParseFileUpdate. The results go to the single-item callback when exactly one product was
 * checked, or to the list callback. Both callbacks receive endTask by reference and can set it to
 * false to run another wait, download and parse round.
 */
using System;
using System.Collections;
using System.Threading;
using System.Collections.Generic;
using System.IO;

using TalsaFen.IO;

namespace TalsaFen.Utilities
{
	/// <summary>
	/// Summary description for UpdateCheck.
	/// </summary>
	public class UpdateCheck
	{
        #region Data

        public delegate void NotifyUpdateCheckCallback(UpdateCheckData data,
                                                    ref bool endCheck);
        public delegate void NotifyListUpdateCheckCallback(List<UpdateCheckData> data,
                                                    object auxdata,
                                                    ref bool endCheck);
        /// <summary>
        /// Each constructor subscribes only one of these two events; the other stays null and is
        /// skipped.
        /// </summary>
        private event NotifyUpdateCheckCallback OnUpdateCheck;
        private event NotifyListUpdateCheckCallback OnListUpdateCheck;

        private Thread         updateThread;
        private string         server = "";
        private string         username = "";
        private string         password = "";
        private string         fileUpdateInfo = "";
        private int            delayTime = 5000;
        /// <summary>
        /// productsId and currentVersions are parallel: index n of each describes the same product.
        /// </summary>
        private List<string>    productsId = new List<string>(),
                               currentVersions = new List<string>();
        /// <summary>
        /// Rebuilt after each successful download; this same instance goes to the list callback and
        /// is returned by UpdateData.
        /// </summary>
        private List<UpdateCheckData> lUpdateData = new List<UpdateCheckData>();
        private object lAuxData;

        #endregion

        #region Class UpdateCheckData

        /// <summary>
        /// One line of the update list: five fields separated by ';' in the order KeyProd, Version,
        /// HttpLink, DataRelease, UpdateProduct, the same format ToString writes.
        /// </summary>
        public class UpdateCheckData
        {
            public bool UpdateProduct;
            public string KeyProd = "";
            public string Version = "";
            public string HttpLink = "";
            public string DataRelease = "";
            public object AuxData;

            public UpdateCheckData() {}
            public UpdateCheckData(string str)
            {
                ConvertToData(str);
            }
            /// <summary>
            /// Returns false and resets every field except AuxData when the string has fewer than
            /// five fields or the fifth is not True or False, ignoring case; extra fields are
            /// ignored. For example "P1;1.2.0;{h%u%p%f};x;True" fills all five fields.
            /// </summary>
            public bool ConvertToData(string str)
            {
                bool result = true;
                try
                {
                    string[] out_string = str.Split(';');
                    this.KeyProd = out_string[0].Trim();
                    this.Version = out_string[1].Trim();
                    this.HttpLink = out_string[2].Trim();
                    this.DataRelease = out_string[3].Trim();
                    this.UpdateProduct = bool.Parse(out_string[4].Trim());
                }
                catch (Exception)
                {
                    this.UpdateProduct = false;
                    this.KeyProd = "";
                    this.Version = "";
                    this.HttpLink = "";
                    this.DataRelease = "";
                    result = false;
                }
                return result;
            }
            /// <summary>
            /// Splits an HttpLink of the form {server%user%password%file} into its four parts.
            /// Returns false when the braces are missing or there are fewer than four parts, and
            /// any outputs assigned before the failure keep their values. For "{h%u%p%f.txt}" the
            /// outputs are h, u, p and f.txt.
            /// </summary>
            public bool GetFtpInfo(out string server,
                                     out string username,
                                     out string password,
                                     out string filename)
            {
                bool result = false;

                server = "";
                username = "";
                password = "";
                filename = "";
                if (this.HttpLink.StartsWith("{") &&
                    this.HttpLink.EndsWith("}"))
                {
                    try
                    {
                        string[] data = this.HttpLink.Split('%');
                        // Removing only the first character here and only the last one below
                        // strips the braces; with a single part both steps act on the same string,
                        // so "{abc}" becomes "abc}" and then "abc".
                        data[0] = data[0].Substring(1,data[0].Length - 1);
                        data[data.Length - 1] = data[data.Length - 1].Substring(0, data[data.Length - 1].Length - 1);
                        server   = data[0];
                        username = data[1];
                        password = data[2];
                        filename = data[3];
                        result = true;
                    }
                    catch (Exception)
                    {
                    }
                }
                return result;
            }
            /// <summary>
            /// Fields must not contain ';' or '|', since ConvertToData and UpdateListFromBuffer
            /// split on them.
            /// </summary>
            override public string ToString()
            {
                return KeyProd + ";" + Version + ";" + HttpLink + ";" +
                       DataRelease + ";" + UpdateProduct.ToString();
            }
        }

        #endregion

        #region ctor

        public UpdateCheck(NotifyUpdateCheckCallback onChkUpdate)
        {
            this.OnUpdateCheck += onChkUpdate;
        }
        public UpdateCheck(NotifyListUpdateCheckCallback onLstChkUpdate)
        {
            this.OnListUpdateCheck += onLstChkUpdate;
        }
        #endregion

        #region Properties

        public string Server
        {
            get
            {
                return server;
            }
            set
            {
                server = value;
            }
        }
        public string Username
        {
            get
            {
                return username;
            }
            set
            {
                username = value;
            }
        }
        public string Password
        {
            get
            {
                return password;
            }
            set
            {
                password = value;
            }
        }
        public string FileUpdateInfo
        {
            get
            {
                return fileUpdateInfo;
            }
            set
            {
                fileUpdateInfo = value;
            }
        }
        public int DelayTime
        {
            get
            {
                return delayTime;
            }
            set
            {
                delayTime = value;
            }
        }
        public List<UpdateCheckData> UpdateData
        {
            get
            {
                return lUpdateData;
            }
        }
        /// <summary>
        /// Write-only from outside; ParseFileUpdate copies it into the AuxData of every result it
        /// builds.
        /// </summary>
        public object UserData
        {
            set;
            private get;
        }
        #endregion

        #region Utilities

        /// <summary>
        /// Joins the entries' ToString forms with '|' and drops the trailing separator; an empty
        /// list gives an empty string.
        /// </summary>
        public static string BufferUpdateList(List<UpdateCheckData> dataList)
        {
            string buffer = "";
            foreach (UpdateCheckData data in dataList)
            {
                buffer += data.ToString() + "|";
            }
            if (buffer.Length > 0)
                buffer = buffer.Substring(0,buffer.Length - 1);
            return buffer;
        }
        /// <summary>
        /// Splits on '|' and parses each piece; an empty buffer still yields one entry, whose
        /// ConvertToData fails and leaves default fields.
        /// </summary>
        public static List<UpdateCheckData> UpdateListFromBuffer(string buffer)
        {
            List<UpdateCheckData> updateList = new List<UpdateCheckData>();
            string[] inputList = buffer.Split('|');
            int n = 0;
            foreach (string data in inputList)
            {
                // n advances in step with the foreach, so inputList[n++] is always the current
                // element.
                updateList.Add(new UpdateCheckData(inputList[n++]));
            }
            return updateList;
        }

        #endregion

        #region Execution

        /// <summary>
        /// Each call appends one product to the shared lists and launches a new checking thread.
        /// </summary>
        public void Start(string prod,string curVer)
        {
            productsId.Add(prod.Trim());
            currentVersions.Add(curVer.Trim());
            InitStart();
        }
        
        /// <summary>
        /// Each element must be "id,version"; an element without a comma throws
        /// IndexOutOfRangeException here, before any thread starts. aux is passed unchanged to the
        /// list callback.
        /// </summary>
        public void Start(List<string> products,object aux)
        {
            string[] data;

            lAuxData = aux;
            foreach (string elem in products)
            {
                data = elem.Split(',');
                productsId.Add(data[0].Trim());
                currentVersions.Add(data[1].Trim());
            }
            InitStart();
        }

        private void InitStart()
        {
            updateThread = new Thread(new ThreadStart(this.ThreadTask));
            updateThread.IsBackground = true;
            updateThread.Priority = ThreadPriority.BelowNormal;
            updateThread.Name = "Update Check Control";
            updateThread.Start();
        }
        #endregion

        #region Private utility

        /// <summary>
        /// Compares versions of exactly three dot-separated integers by weighting them 100000, 1000
        /// and 1. For example, current "1.2.3" gives 102003 and update "1.10.0" gives 110000, so
        /// the update is newer. The weighting orders correctly only while minor parts stay below
        /// 100 and patch parts below 1000; any other shape or a non-integer part returns false.
        /// </summary>
        private bool NewVersion(string currentVersion,
                               string updateVersion)
        {
            bool result = false;
            string[] cVer = currentVersion.Split('.');
            string[] uVer = updateVersion.Split('.');

            if (cVer.Length == uVer.Length && cVer.Length == 3)
            {
                int cValue = 0, uValue = 0;

                try
                {
                    cValue = 100000 * int.Parse(cVer[0]);
                    uValue = 100000 * int.Parse(uVer[0]);
                    cValue += 1000 * int.Parse(cVer[1]);
                    uValue += 1000 * int.Parse(uVer[1]);
                    cValue += int.Parse(cVer[2]);
                    uValue += int.Parse(uVer[2]);
                    result = (uValue > cValue);
                }
                catch (Exception)
                {
                    result = false;
                }
            }
            return result;
        }
        
        /// <summary>
        /// Scans the update file for lines whose first field equals prodId, ignoring case and
        /// skipping blank lines and lines starting with '#'. Each matching line overwrites the
        /// result's fields, and the scan stops at the first line whose version is newer than
        /// curVer. With no newer line the result keeps the last matching line's data with
        /// UpdateProduct false; with a missing or unreadable file, or no match, it keeps its empty
        /// defaults.
        /// </summary>
        private UpdateCheckData ParseFileUpdate(string fName,
                                           string prodId,
                                           string curVer)
        {
            UpdateCheckData uData = new UpdateCheckData();

            uData.UpdateProduct = false;
            uData.KeyProd = "";
            uData.HttpLink = "";
            uData.Version = "";
            uData.DataRelease = "";
            uData.AuxData = UserData;

            if (File.Exists(fName))
            {
                ArrayList lText = new ArrayList();
                if (FileExt.LoadFromTxtFile(fName, lText))
                {
                    string textLine;
                    string[] textLineData;

                    foreach (string sTmp in lText)
                    {
                        textLine = sTmp.Trim();
                        if (!textLine.Equals("") && textLine[0] != '#')
                        {
                            textLineData = textLine.Split(';');
                            if (textLineData[0].Trim().Equals(prodId, StringComparison.OrdinalIgnoreCase))
                            {
                                try
                                {
                                    uData.KeyProd = textLineData[0].Trim();
                                    uData.Version = textLineData[1].Trim();
                                    uData.HttpLink = textLineData[2].Trim();
                                    uData.DataRelease = textLineData[3].Trim();
                                    // A matching line with fewer than four fields throws in the
                                    // assignments above, keeping the fields already copied and
                                    // UpdateProduct false.
                                    if (NewVersion(curVer,textLineData[1].Trim()))
                                    {
                                        uData.UpdateProduct = true;
                                        break;
                                    }
                                }
                                catch (Exception)
                                {
                                    uData.UpdateProduct = false;
                                }
                            }
                        }
                    }
                }
            }
            return uData;
        }

        #endregion

        #region Thread Task

        /// <summary>
        /// By default this runs a single round: a failed login skips the loop and every callback,
        /// and each round sets endTask after the download, whether it succeeded or failed.
        /// </summary>
        private void ThreadTask()
        {
            bool endTask = false;
            FtpClient client = null;
            try
            {

                try
                {
                    client = new FtpClient(this.Server, this.Username, this.Password);
                    client.Login();
                }
                catch (Exception)
                {
                    endTask = true;
                }

                while (!endTask)
                {
                    try
                    {
                        // An interrupt during the wait ends the round without a download, but the
                        // callbacks below still run on whatever lUpdateData holds.
                        Thread.Sleep(this.DelayTime);
                    }
                    catch (System.Threading.ThreadInterruptedException)
                    {
                        endTask = true;
                    }
                    if (!endTask)
                    {
                        try
                        {
                            // A fresh temporary file each round; it is deleted once every product
                            // has been parsed from it.
                            string fName = Path.GetTempFileName();

                            client.Download(this.fileUpdateInfo, fName);
                            // The list is cleared only after the download succeeds, so a failed
                            // download leaves the previous round's results, or an empty list, for
                            // the callbacks.
                            lUpdateData.Clear();
                            for (int n = 0;n < productsId.Count;n++)
                            {
                                lUpdateData.Add(
                                ParseFileUpdate(fName, productsId[n], currentVersions[n]));
                            }
                            if (File.Exists(fName))
                            {
                                File.Delete(fName);
                            }
                            endTask = true;
                        }
                        catch (Exception)
                        {
                            endTask = true;
                        }
                    }
                    if (endTask)
                    {
                        // The single-item callback fires only when exactly one product was
                        // checked; the list callback fires for one or more, together with the aux
                        // object from Start. A callback that sets endTask to false makes the loop
                        // wait and download again.
                        if (OnUpdateCheck != null && lUpdateData.Count == 1)
                            OnUpdateCheck(lUpdateData[0], ref endTask);
                        if (OnListUpdateCheck != null && lUpdateData.Count >= 1)
                            OnListUpdateCheck(lUpdateData,lAuxData,ref endTask);
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // The client is closed however the thread ends, including after a failed login
                // once the FtpClient constructor has succeeded.
                if (client != null)
                {
                    client.Close();
                }
            }
        }
        #endregion
    }
}
