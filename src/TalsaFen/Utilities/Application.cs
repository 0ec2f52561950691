/*
 * Holds an application's name, version, revision, registry path, splash screen and window handle.
 * These arrive once as an ApplicationInit value and are exposed through read-only properties.
 * Start and Close are overridable hooks: the base Start only reports success, and the base Close
 * does nothing.
 */
using System;
using System.Windows.Forms;
using TalsaFen.IO;
using TalsaFen.Windows;

namespace TalsaFen.Utilities
{
  public struct ApplicationInit
  {
    public string applicationName;
    public string version;
    public string revision;
    public string registryPath;
    public SplashScreenBase splash;
    public IntPtr handle;

    /// <summary>
    /// Example: name "Tool", version "2", revision "5" gives "Tool 2.5".
    /// </summary>
    public override string ToString()
    {
      return this.applicationName + " " + this.version + "." + this.revision;
    }
  }

  public class Application
  {
    private ApplicationInit appInit;

    public Application(ApplicationInit init) 
    {
      // ApplicationInit is a struct, so this stores a copy; later changes to the caller's value
      // are not seen here.
      this.appInit      = init;
    }

    public virtual bool Start(object param)
    {
      bool started      = true;
      return          started;
    }

    public virtual void Close()
    {
    }

    public string ApplicationName
    {
      get
      {
        return          appInit.applicationName;
      }
    }

    public string Version
    {
      get
      {
        return          appInit.version;
      }
    }

    public string Revision
    {
      get
      {
        return          appInit.revision;
      }
    }

    public string FullVersion
    {
      get
      {
        return          Version + "." + Revision;
      }
    }

    public IntPtr Handle
    {
      get
      {
        return          appInit.handle;
      }
    }

    public  virtual string TitleApplication
    {
      get
      {
        return          appInit.ToString();
      }
    }

    /// <summary>
    /// Always uses the base formatting, so overriding TitleApplication does not change this.
    /// </summary>
    public string NameApplication
    {
      get
      {
        return          appInit.ToString();
      }
    }

    public string RegistryPath
    {
      get
      {
        return          appInit.registryPath;
      }
    }

    public      SplashScreenBase  SplashScreen
    {
      get
      {
        return          appInit.splash;
      }
    }
  }
}
