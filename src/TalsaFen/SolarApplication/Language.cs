/*
 * Maps five application languages to culture names, applies them to the current thread and stores
 * them through a Registry object built from a path and hive key. Get turns the stored pair back
 * into an enum value, and both shorter Set overloads pass that result to the main Set, so a
 * language chosen earlier is applied to the thread again.
 */
using System.Threading;
using System.Globalization;

using static TalsaFen.Utilities.RegistryAccess;
using TalsaFen.SolarApplication.Application;


namespace TalsaFen.SolarApplication
{
  public class Language
  {

    /// <summary>
    /// Each member maps to one culture and UI-culture pair below.
    /// </summary>
    public enum AppCulture { Ita, Eng, Ger, Spa, Fre };

    /// <summary>
    /// Each language uses the same name for culture and UI culture, and Get recognizes a language
    /// only when both stored strings equal its pair.
    /// </summary>
    private static string CULTURE_ITA = "it-IT";
    private static string CULTUREUI_ITA = "it-IT";

    private static string CULTURE_ENG = "en-US";
    private static string CULTUREUI_ENG = "en-US";

    private static string CULTURE_GER = "de-DE";
    private static string CULTUREUI_GER = "de-DE";

    private static string CULTURE_SPA = "es-ES";
    private static string CULTUREUI_SPA = "es-ES";

    private static string CULTURE_FRE = "fr-FR";
    private static string CULTUREUI_FRE = "fr-FR";



    private Registry reg;



    public Language( string regPath, HKey hkey )
    {
      reg = new Registry( regPath, hkey );
    }


    public static AppCulture Default
    {
      get
      {
        return AppCulture.Ita;
      }
    }

    public static string DefaultCulture
    {
      get
      {
        return CULTURE_ITA;
      }
    }
    public static string DefaultCultureUI
    {
      get
      {
        return CULTUREUI_ITA;
      }
    }



    /// <summary>
    /// A value outside the five members, such as a cast 7, keeps the Italian defaults set below.
    /// </summary>
    public void Set( AppCulture appC, bool setCulture, bool setCultureUI )
    {
      string culture = DefaultCulture;
      string cultureUI = DefaultCulture;

      if ( appC == AppCulture.Ita )
      {
        culture = CULTURE_ITA;
        cultureUI = CULTUREUI_ITA;
      }
      else if ( appC == AppCulture.Eng )
      {
        culture = CULTURE_ENG;
        cultureUI = CULTUREUI_ENG;
      }
      else if ( appC == AppCulture.Ger )
      {
        culture = CULTURE_GER;
        cultureUI = CULTUREUI_GER;
      }
      else if ( appC == AppCulture.Spa )
      {
        culture = CULTURE_SPA;
        cultureUI = CULTUREUI_SPA;
      }
      else if ( appC == AppCulture.Fre )
      {
        culture = CULTURE_FRE;
        cultureUI = CULTUREUI_FRE;
      }


      if ( setCulture )
      {
        Thread.CurrentThread.CurrentCulture = new CultureInfo( culture );
      }
      if ( setCultureUI )
      {
        Thread.CurrentThread.CurrentUICulture = new CultureInfo( cultureUI );
      }

      // Both names are stored even when both flags are false, so the saved choice changes without
      // touching the thread.
      reg.CurrentCulture = culture;
      reg.CurrentUICulture = cultureUI;
    }



    public void Set( bool setCulture, bool setCultureUI )
    {
      // Re-applies whatever language was last stored, with the caller choosing which thread
      // cultures change.
      Set( Get(), setCulture, setCultureUI );
    }

    public void Set()
    {
      Set( Get(), true, true );
    }



    public AppCulture Get()
    {
      // Any other stored pair, for example culture "en-US" with UI culture "de-DE", falls through
      // to Ita.
      AppCulture retVal = Default;

      string culture = reg.CurrentCulture;
      string cultureUI = reg.CurrentUICulture;

      if ( culture == CULTURE_ITA && cultureUI == CULTUREUI_ITA )
      {
        retVal = AppCulture.Ita;
      }
      else if ( culture == CULTURE_ENG && cultureUI == CULTUREUI_ENG )
      {
        retVal = AppCulture.Eng;
      }
      else if ( culture == CULTURE_GER && cultureUI == CULTUREUI_GER )
      {
        retVal = AppCulture.Ger;
      }
      else if ( culture == CULTURE_SPA && cultureUI == CULTUREUI_SPA )
      {
        retVal = AppCulture.Spa;
      }
      else if ( culture == CULTURE_FRE && cultureUI == CULTUREUI_FRE )
      {
        retVal = AppCulture.Fre;
      }

      return retVal;
    }


  }
}
