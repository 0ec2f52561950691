/*
 * Static helpers for the WinForms UI. They export a grid view, or one table of a DataSet, to an
 * Excel XLS file and return false instead of throwing when anything fails. They also map month
 * numbers to localized names and fill an image list with the system tree icons. The DataSet export
 * hosts a temporary grid on an off-screen form before exporting it.
 */
using System;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using System.Drawing;
using TalsaFen.SolarApplication.Properties;

namespace TalsaFen.SolarApplication
{
  public class Tools
  {
    public static bool ExportViewToXLS(GridView view, string fileName)
    {
      bool Result = true;
      try
      {
        IExportProvider provider = new ExportXlsProvider(fileName);
        // The link is cast to GridViewExportLink so that detail views are exported, groups stay
        // collapsed, and cells carry their formatted display text rather than raw values.
        BaseExportLink link = view.CreateExportLink(provider);
        (link as GridViewExportLink).ExportDetails = true;
        (link as GridViewExportLink).ExpandAll = false;
        (link as GridViewExportLink).ExportCellsAsDisplayText = true;
        link.ExportTo(true);
        provider.Dispose();
      }
      catch (Exception)
      {
        Result = false;
      }
      return Result;
    }

    public static bool ExportDataSetToXLS(DataSet data, string tabName, string fileName)
    {
      bool Result = true;
      try
      {
        GridControl exportControl = new GridControl();
        exportControl.DataSource = data;
        exportControl.DataMember = tabName;
        using (Form form = new Form())
        {
          exportControl.Parent = (Control)form;
          // An x of int.MinValue places the form far off-screen; it is also minimized and kept off
          // the taskbar, and the using block disposes it once the export returns.
          form.Location = new Point(int.MinValue, 1);
          form.ShowInTaskbar = false;
          form.WindowState = FormWindowState.Minimized;
          form.Show();
          exportControl.ExportToXls(fileName);
        }
      }
      catch (Exception)
      {
        Result = false;
      }
      return Result;
    }

    public static double ToDouble(string strVal, double defValue)
    {
      return TalsaFen.Utilities.Tools.ToDouble(strVal, defValue);
    }

    /// <summary>
    /// Only 1 to 12 map to resource strings; any other value, such as 0 or 13, yields an empty
    /// string.
    /// </summary>
    public static string Month(int m)
    {
      string Result = "";
      switch (m)
      {
        case 1: Result = Messages.TEXT_January; break;
        case 2: Result = Messages.TEXT_February; break;
        case 3: Result = Messages.TEXT_March; break;
        case 4: Result = Messages.TEXT_April; break;
        case 5: Result = Messages.TEXT_May; break;
        case 6: Result = Messages.TEXT_June; break;
        case 7: Result = Messages.TEXT_July; break;
        case 8: Result = Messages.TEXT_August; break;
        case 9: Result = Messages.TEXT_September; break;
        case 10: Result = Messages.TEXT_October; break;
        case 11: Result = Messages.TEXT_November; break;
        case 12: Result = Messages.TEXT_December; break;
      }
      return Result;
    }

    /// <summary>
    /// The images are appended after any already in the list, so their indices depend on the list's
    /// existing count.
    /// </summary>
    public static void MakeSysTreeImageList(ImageList imageList)
    {
      imageList.Images.Add(Resources.Inverter_Large);
      imageList.Images.Add(Resources.String_Large);
      imageList.Images.Add(Resources.Panel_Large);
      imageList.Images.Add(Resources.Counter_Large);
      imageList.Images.Add(Resources.PanelAC_Large);
    }
  }
}
