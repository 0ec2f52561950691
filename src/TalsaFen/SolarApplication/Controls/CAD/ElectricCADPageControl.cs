/*
 * Binds the CAD host to ElectricDesign.exe and its \ElectricDesign registry subkey; the
 * parameterless constructor starts nothing.
 */
using TalsaFen.SolarApplication.Application;

namespace TalsaFen.SolarApplication.Controls.CAD
{
    public class ElectricCADPageControl : CADPageControl
    {
        /// <summary>
        /// Start appends these to the program directory and to App.RegistryPath respectively.
        /// </summary>
        public static string ELECTRICDESIGNAPPLICATION = "ElectricDesign.exe";
        public static string ELECTRICDESIGNREGISTRY = "\\ElectricDesign";

        public ElectricCADPageControl()
        {
        }
        public ElectricCADPageControl(PVApplication app)
            : base(app, ELECTRICDESIGNAPPLICATION, ELECTRICDESIGNREGISTRY)
        {
        }
    }
}
