/*
 * Holds one place record: province sign, city name, country, latitude, longitude and height, each
 * behind a plain get/set property over its own field. Assign copies all six values from another
 * City through those setters, so changing a City later never affects the one it was copied from.
 */
using System.Data.OleDb;
using System.Windows.Forms;

namespace TalsaFen.Solar.Radiaction
{
  public class City
  {
    #region Fields (5)

    /// <summary>
    /// The text fields start as empty strings, so a new City returns "" rather than null until a
    /// setter stores null; the numeric fields start at zero.
    /// </summary>
    string aProvSig = "";
    string aCityName = "";
    string aCountry = "";
    double aLatitude;
    double aLongitude;
    int aHeight;

    #endregion Fields
    #region Methods (1)

        /// <summary>
        /// Copies every field from b; b must not be null.
        /// </summary>
        public void Assign(City b)
        {
            // Reading b's field here and b's properties below gives the same values, since each
            // getter just returns its field.
            ProvSig = b.aProvSig;
            CityName = b.CityName;
            Latitude = b.Latitude;
            Longitude = b.Longitude;
            Height = b.Height;
            Country = b.Country;
        }

    #endregion Methods
    #region Properties (6)

    public string ProvSig
    {
      get { return aProvSig; }
      set { aProvSig = value; }
    }
    public string CityName
    {
      get { return aCityName; }
      set { aCityName = value; }
    }
    public string Country
    {
      get { return aCountry; }
      set { aCountry = value; }
    }
        public double Latitude
        {
            get { return aLatitude; }
            set { aLatitude = value; }
        }
    public double Longitude
    {
      get { return aLongitude; }
      set { aLongitude = value; }
    }
    public int Height
        {
            get { return aHeight; }
            set { aHeight = value; }
        }
    #endregion Properties
    #region Others (1)

    public City()
    {
    }

    #endregion Others
  }
}
