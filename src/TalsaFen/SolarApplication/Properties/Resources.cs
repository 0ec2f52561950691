using System.Drawing;

namespace TalsaFen.SolarApplication.Properties
{
    /// <summary>
    /// Images of the application. The pictures themselves are not in the sources: each one is a
    /// blank placeholder of its size (32 pixels for the large ones, 16 for the others).
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Every call builds a new Bitmap, so each property read below returns a separate object
        /// that the caller owns and should dispose.
        /// </summary>
        private static Bitmap Blank(int size)
        {
            return new Bitmap(size, size);
        }

        internal static Bitmap Add { get { return Blank(16); } }
        internal static Bitmap AddInverter { get { return Blank(16); } }
        internal static Bitmap AddLoad { get { return Blank(16); } }
        internal static Bitmap AddPanelAC { get { return Blank(16); } }
        internal static Bitmap AddPanelDC { get { return Blank(16); } }
        internal static Bitmap AddSite { get { return Blank(16); } }
        internal static Bitmap AddString { get { return Blank(16); } }
        internal static Bitmap AddToDb { get { return Blank(16); } }
        internal static Bitmap Anteprima { get { return Blank(16); } }
        internal static Bitmap Azimuth { get { return Blank(16); } }
        internal static Bitmap Box_Green { get { return Blank(16); } }
        internal static Bitmap Box_Orange { get { return Blank(16); } }
        internal static Bitmap Box_Red { get { return Blank(16); } }
        internal static Bitmap Breaker { get { return Blank(16); } }
        internal static Bitmap Cable { get { return Blank(16); } }
        internal static Bitmap Caution { get { return Blank(16); } }
        internal static Bitmap Clear { get { return Blank(16); } }
        internal static Bitmap Copy { get { return Blank(16); } }
        /// <summary>
        /// The large images are 32 by 32 pixels; the others are 16 by 16.
        /// </summary>
        internal static Bitmap Counter_Large { get { return Blank(32); } }
        internal static Bitmap Cut { get { return Blank(16); } }
        internal static Bitmap Db { get { return Blank(16); } }
        internal static Bitmap Diodo { get { return Blank(16); } }
        internal static Bitmap Discharger { get { return Blank(16); } }
        internal static Bitmap Edit { get { return Blank(16); } }
        internal static Bitmap Erase { get { return Blank(16); } }
        internal static Bitmap Error { get { return Blank(16); } }
        internal static Bitmap ExportXls { get { return Blank(16); } }
        internal static Bitmap Fall { get { return Blank(16); } }
        internal static Bitmap Find { get { return Blank(16); } }
        internal static Bitmap Fusibile { get { return Blank(16); } }
        internal static Bitmap ImageWizard { get { return Blank(32); } }
        internal static Bitmap ImgAdd { get { return Blank(16); } }
        internal static Bitmap ImgDel { get { return Blank(16); } }
        internal static Bitmap ImgMove { get { return Blank(16); } }
        internal static Bitmap ImportExport { get { return Blank(32); } }
        internal static Bitmap Info_small { get { return Blank(16); } }
        internal static Bitmap InsertPanelAC { get { return Blank(16); } }
        internal static Bitmap InsertPanelDC { get { return Blank(16); } }
        internal static Bitmap InterfaceGroup { get { return Blank(16); } }
        internal static Bitmap Inverter_Large { get { return Blank(32); } }
        internal static Bitmap InverterNet { get { return Blank(32); } }
        internal static Bitmap InverterPanelAC { get { return Blank(32); } }
        internal static Bitmap Label { get { return Blank(16); } }
        internal static Bitmap Last { get { return Blank(16); } }
        internal static Bitmap Minus { get { return Blank(16); } }
        internal static Bitmap New { get { return Blank(16); } }
        internal static Bitmap New_Large { get { return Blank(32); } }
        internal static Bitmap NewWizard_Large { get { return Blank(32); } }
        internal static Bitmap Ok1 { get { return Blank(16); } }
        internal static Bitmap Open_Large { get { return Blank(32); } }
        internal static Bitmap OpenFromDb { get { return Blank(16); } }
        internal static Bitmap Panel_Large { get { return Blank(32); } }
        internal static Bitmap PanelAC_Large { get { return Blank(32); } }
        internal static Bitmap PanelACNet { get { return Blank(32); } }
        internal static Bitmap PanelACPanelAC { get { return Blank(32); } }
        internal static Bitmap PanelInverter { get { return Blank(32); } }
        internal static Bitmap PanelPanel { get { return Blank(32); } }
        internal static Bitmap Paste { get { return Blank(16); } }
        internal static Bitmap Power { get { return Blank(16); } }
        internal static Bitmap Preferences { get { return Blank(16); } }
        internal static Bitmap Print { get { return Blank(16); } }
        internal static Bitmap Question { get { return Blank(16); } }
        internal static Bitmap Rename { get { return Blank(16); } }
        internal static Bitmap Resize_Small { get { return Blank(16); } }
        internal static Bitmap SaveToDb { get { return Blank(16); } }
        internal static Bitmap Sch_Breaker { get { return Blank(16); } }
        internal static Bitmap Sch_Diode { get { return Blank(16); } }
        internal static Bitmap Sch_Discharger { get { return Blank(16); } }
        internal static Bitmap Sch_Fuse { get { return Blank(16); } }
        internal static Bitmap Sch_FuseOr { get { return Blank(16); } }
        internal static Bitmap Sch_Panel { get { return Blank(16); } }
        internal static Bitmap Sch_Switch { get { return Blank(16); } }
        internal static Bitmap ShadeClear { get { return Blank(16); } }
        internal static Bitmap ShadeCut { get { return Blank(16); } }
        internal static Bitmap ShadeDel { get { return Blank(16); } }
        internal static Bitmap ShadeOpen { get { return Blank(16); } }
        internal static Bitmap ShadePanoramic { get { return Blank(16); } }
        internal static Bitmap ShadeSave { get { return Blank(16); } }
        internal static Bitmap Spring { get { return Blank(16); } }
        internal static Bitmap String_Large { get { return Blank(32); } }
        internal static Bitmap StrInverter { get { return Blank(32); } }
        internal static Bitmap StrPanel { get { return Blank(32); } }
        internal static Bitmap Summer { get { return Blank(16); } }
        internal static Bitmap Switch { get { return Blank(16); } }
        internal static Bitmap Template_Large { get { return Blank(32); } }
        internal static Bitmap Tilt { get { return Blank(16); } }
        internal static Bitmap Transformer { get { return Blank(16); } }
        internal static Bitmap Verify_Null { get { return Blank(16); } }
        internal static Bitmap Warning1 { get { return Blank(16); } }
        internal static Bitmap Week { get { return Blank(16); } }
        internal static Bitmap WeekEnd { get { return Blank(16); } }
        internal static Bitmap Winter { get { return Blank(16); } }
        internal static Bitmap workday { get { return Blank(16); } }
        internal static Bitmap Year { get { return Blank(16); } }
    }
}
