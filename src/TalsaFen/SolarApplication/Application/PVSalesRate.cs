/*
 * Holds a serializable band count and renders it as text by feeding it to a PVDataFormatter built
 * on this object.
 */
namespace TalsaFen.SolarApplication.Application {
    using System.Xml.Serialization;
    using System.Windows.Forms;
    using TalsaFen.IO;
    using TalsaFen.Solar;

    
    // --------------------------------------------
    // USER SALES RATES CONFIGURATION
    // --------------------------------------------

    [System.Serializable]
    public class PVSalesRate : Serializer {

        /// <summary>
        /// Starts at four when never assigned; the NBands setter stores any value, zero or negative
        /// included, unchecked.
        /// </summary>
        private int aNBands = 4;

        /// <summary>
        /// Constructors.
        /// </summary>
        public PVSalesRate() {
        }

        // properties

        public int NBands {
            get { return aNBands; }
            set { aNBands = value; }
        }

        /// <summary>
        /// Retorna el Tarifat en una string
        /// </summary>
        public override string ToString() {

            PVDataFormatter a = new PVDataFormatter(this);

            a.Add("NBands", NBands);

            // End follows the last Add and comes before the formatter's text is read.
            a.End();

            return a.ToString();
        }
    }
}
