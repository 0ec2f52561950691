/*
 * Polls an FTP server on a background thread for a text file of semicolon-separated product lines,
 * and reports whether the configured product has a newer version. Start trims the product id and
 * current version, then launches ThreadTask. ThreadTask logs in once and then loops: it sleeps
 * DelayTime, downloads FileUpdateInfo to a temp file, parses it with ParseFileUpdate and passes
 * the result to the callback. The loop ends on a login, download or parse failure, on an
 * interrupted sleep, or when the callback sets its ref flag. Server, Username, Password and
 * FileUpdateInfo are read by the thread, so set them before Start.
 */
using System;
using System.IO;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Threading;
using TalsaFen.IO; 

namespace TalsaFen.Utilities
{
  public class UpdateCheck
  {
    // TYPES
    public class UpdateCheckData
    {
      /// <summary>
      /// Only ParseFileUpdate sets this true, and only when a newer version is found; ConvertToData
      /// never sets it true.
      /// </summary>
      public bool   UpdateProduct  = false;
      public string KeyProd        = "";
      public string Version        = "";
      public string HttpLink       = "";
      public string DataRelease    = "";

      public UpdateCheckData()
      {
      }

      public UpdateCheckData(string str)
      {
        ConvertToData(str);
      }
 
      /// <summary>
      /// Splits on ';' and keeps the first four trimmed tokens, ignoring any extras. With fewer
      /// than four tokens, or a null string, the exception is caught, every field is cleared and
      /// false is returned. For example, "P1;1.2.3;url;notes" fills all four fields, while
      /// "P1;1.2.3" returns false with the fields emptied.
      /// </summary>
      public bool ConvertToData(string str)
      {
        bool retVal = true;
        try
        {
          string[] toks = str.Split(';');
          KeyProd       = toks[0].Trim();
          Version       = toks[1].Trim();
          HttpLink      = toks[2].Trim();
          DataRelease   = toks[3].Trim();
        }
        catch(Exception) 
        {
          UpdateProduct = false;
          KeyProd       = "";
          Version       = "";
          HttpLink      = "";
          DataRelease   = "";
          retVal        = false;
        }
        return retVal;
      }

      /// <summary>
      /// This is the inverse of ConvertToData, without UpdateProduct; a round trip only holds if no
      /// field contains ';'.
      /// </summary>
      public override string ToString()
      {
        return KeyProd + ";" + 
                         Version + ";" + 
                         HttpLink + ";" + 
                         DataRelease;
      }
    }

    /// <summary>
    /// Setting endCheck to true inside the callback stops the polling loop after this call returns.
    /// </summary>
    public delegate void NotifyUpdateCheckCallback(UpdateCheckData data, ref bool endCheck);

    // VARIABLES
    private event NotifyUpdateCheckCallback OnUpdateCheck;
    private Thread updateThread;
    private string productId;
    private string currentVersion;

    private string server         = "";
    private string username       = "";
    private string password       = "";
    private string fileUpdateInfo = "";
    /// <summary>
    /// Milliseconds to wait before every download, including the first one.
    /// </summary>
    private int delayTime         = 5000; //5 sec

    //CONSTRUCTORS
    public UpdateCheck(NotifyUpdateCheckCallback onChkUpdate) 
    {
      OnUpdateCheck += onChkUpdate;
    }

    // PROPERTIES
    public string Server
    {
      get { return server; }
      set { server = value; }
    }

    public string Username
    {
      get { return username; }
      set { username = value; }
    }

    public string Password
    {
      get { return password; }
      set { password = value; }
    }

    public string FileUpdateInfo
    {
      get { return fileUpdateInfo; }
      set { fileUpdateInfo = value; }
    }

    public int DelayTime
    {
      get { return delayTime; }
      set { delayTime = value; }
    }

    // METHODS
    public void Start(string prod, string curVer)
    {   
      productId                = prod.Trim();
      currentVersion           = curVer.Trim();

      updateThread             = new Thread(new ThreadStart(ThreadTask));
      // A background thread does not keep the process alive at exit; it is simply stopped.
      updateThread.IsBackground= true;
      updateThread.Priority    = ThreadPriority.BelowNormal;
      updateThread.Name        = "Update Check Control";
      updateThread.Start();
    }

    /// <summary>
    /// Returns true only when both strings parse as integers and u is greater than c; any parse
    /// failure yields false, so a non-numeric part never counts as newer.
    /// </summary>
    private bool MajorVersionNumber(string c, string u)
    {
      try
      {
        int nc          = int.Parse(c);
        int nu          = int.Parse(u);
        return nu > nc;
      }
      catch (Exception)
      {
        return false;
      }
    }

    /// <summary>
    /// Compares three-part dotted versions part by part, where a higher earlier part decides.
    /// Example: current 1.2.3 against 1.3.0 is true through the minor part. Against 1.1.9 it is
    /// false: the minor part is not greater, and the patch clause requires the minor not to be
    /// lower. Any other part count returns false.
    /// </summary>
    private bool NewVersion(string currentVersion, string updateVersion)
    {
      bool retVal = false;
      string[] vec = currentVersion.Split('.');
      string[] vecUp = updateVersion.Split('.');

      if (vec.Length == vecUp.Length && vec.Length == 3)
      {
        retVal = MajorVersionNumber(vec[0], vecUp[0]) ||
                 (!MajorVersionNumber(vecUp[0], vec[0]) && MajorVersionNumber(vec[1], vecUp[1])) ||
                 (!MajorVersionNumber(vecUp[0], vec[0]) && !MajorVersionNumber(vecUp[1], vec[1]) &&
                  MajorVersionNumber(vec[2], vecUp[2]));
      }
    
      return retVal;
    }

    /// <summary>
    /// The return value means "stop polling", not "update found". It is true when the file is
    /// missing or unreadable, or when the matching line has fewer than four fields. It is false
    /// otherwise, including when no line matches. Blank lines and lines starting with '#' are
    /// skipped. The first line for this product that carries a newer version wins.
    /// </summary>
    private bool ParseFileUpdate(string fName, ref UpdateCheckData data)
    {
      bool retVal = false;

      data.UpdateProduct = false;
      data.KeyProd    = "";
      data.HttpLink   = "";
      data.Version    = "";
      data.DataRelease= "";

      if (File.Exists(fName))
      {
        ArrayList strings = new ArrayList();
        if (FileExt.LoadFromTxtFile(fName, strings)) 
        { 
          foreach(string value in strings)
          {
            string s = value.Trim();
            if (!s.Equals(""))
            {
              if (s[0] != '#')
              {
                string[] toks = s.Split(';');
                
                // Product ids match without regard to case. A matching line with no ';' throws at
                // toks[1], outside the try; ThreadTask catches that and stops.
                if (toks[0].Trim().Equals(this.productId, StringComparison.OrdinalIgnoreCase))
                {
                  if (NewVersion(currentVersion, toks[1].Trim()))
                  {
                    data.UpdateProduct = true;

                    try
                    { 
                      data.KeyProd       = toks[0].Trim();
                      data.Version       = toks[1].Trim();
                      data.HttpLink      = toks[2].Trim();
                      data.DataRelease   = toks[3].Trim();
                    }
                    catch(Exception) 
                    {
                      // Fields assigned before the missing token keep their values; only the flag
                      // is reset.
                      data.UpdateProduct = false;
                      retVal  = true;
                    }

                    break;
                  }
                }
              }
            }
          }
        }
        else retVal = true; //ERRORE FILE NON LETTO
      }
      else retVal = true; //ERRORE FILE NON ESISTE

      return retVal;
    }

    private void ThreadTask()
    {
      bool finished      = false;
      FtpClient ftpUpdate= null;

      try
      {
        try
        {
          ftpUpdate  = new FtpClient(Server, Username, Password);
          ftpUpdate.Login();
        }
        catch(Exception)
        { 
          // If login fails, the loop never runs and finally closes any client that was created.
          finished = true;
        }

        while (!finished)
        {
          UpdateCheckData data = new UpdateCheckData();

          try
          {
            Thread.Sleep(DelayTime);
          }
          catch (System.Threading.ThreadInterruptedException)
          {
            // Thread.Interrupt during the sleep is the way to end the check from outside.
            finished = true;
          }

          if (!finished)
          {
            try
            {
              string tempFile = Path.GetTempFileName();
              ftpUpdate.Download(fileUpdateInfo, tempFile);
              // ParseFileUpdate's result becomes the stop flag directly.
              finished        = ParseFileUpdate(tempFile, ref data);

              if (File.Exists(tempFile)) File.Delete(tempFile);
            }
            catch(Exception)
            {
              finished = true;
            }
          }
 
          // The callback runs on the background thread every round, even when no update was found,
          // so it must check UpdateProduct.
          if (!finished) if (OnUpdateCheck != null) OnUpdateCheck(data, ref finished);
        }
      }
      catch (Exception)
      {
      }
      finally
      {
        if (ftpUpdate != null) ftpUpdate.Close();
      }
    }
  }
}
