/*
 * Wraps a DevExpress report for preview, printing and export, with subclasses that choose the
 * report type. The base constructor resolves the template path: a bare file name is placed in the
 * registry's report template directory, a path with a directory part is kept as given, and a null
 * or empty name leaves TemplateFileName null. PrintRTF hands the resolved path to its ReportRTF
 * and exports through the application's RtfMaker instead of the DevExpress RTF export.
 */
namespace TalsaFen.SolarApplication.Reports
{
    using System.IO;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using TalsaFen.Windows;
    using TalsaFen.SolarApplication.Application;

	public class PrintReports
	{
		protected	PVProject		Project;
        protected   XtraReport      Report;
        protected	string          TemplateFileName;

		//=========================================================================================
		public PrintReports(PVProject prj,XtraReport rep, string fileName)
		{
			Project=prj;
            Report=rep;
			// Null or empty names skip resolution; the technical-sheet subclasses pass null.
			if(fileName!=null && fileName!="")
			{
                // Path.GetDirectoryName returns an empty string for a name with no directory part,
                // e.g. "offer.rtf", which is then combined with the template directory.
                if(Path.GetDirectoryName(fileName)=="")
                {
                    Registry regis = new Registry(Project.OwnerApplication);
                    TemplateFileName=TalsaFen.IO.FileExt.CDirectory(regis.ReportTemplateDir)+fileName;
                }else {
                    TemplateFileName=fileName;
                }
            }
		}

		//=========================================================================================
		public void ShowPreview()
		{
			Report.ShowPreviewDialog();
        }

		//=========================================================================================
		public void Print()
		{
			Report.PrintDialog();
        }

		//=========================================================================================
		public virtual bool Export(string fName)
		{
			// Exports the whole report as one RTF file and returns true without checking the
			// outcome.
			RtfExportOptions options = new RtfExportOptions();
			options.ExportMode = RtfExportMode.SingleFile;
			Report.ExportToRtf(fName, options);
            return true;
        }
    }

	public class PrintRTF : PrintReports
	{
		/// <summary>
		/// The base constructor runs first, so TemplateFileName is already resolved when it is
		/// copied to the report.
		/// </summary>
		public PrintRTF(PVProject prj, string fname) : base(prj,new ReportRTF(),fname)
		{
            ((ReportRTF)Report).RtfFileName=TemplateFileName;
			((ReportRTF)Report).Project=prj;
        }

        //=========================================================================================
		public override bool Export(string fName)
		{
            // Fills the template through RtfMaker with true as the last Execute argument; a
            // failure shows an error, and the method returns false either way.
            RtfMaker make=Project.OwnerApplication.NewRtfMaker(Project, true, null);
           	if (!make.Execute(TemplateFileName,fName,true))
           	{
                MessageWin.Error(Messages.MSG_RTFMakeError, fName);
            }
            return false;
        }

		//=========================================================================================
		public bool Export(string fName, bool open)
		{
            // The hourglass stays up while the document is generated and is disposed afterwards;
            // the result is the inverse of open.
            HourGlass h = new HourGlass();
			RtfMaker make=Project.OwnerApplication.NewRtfMaker(Project, true, null);
			if (!make.Execute(TemplateFileName,fName,open))
			{
				MessageWin.Error(Messages.MSG_RTFMakeError, fName);
			}
            h.Dispose();
            return !open;
        }
    }

    //=========================================================================================
    public class PrintTechModule : PrintReports
    {
        /// <summary>
        /// Technical-sheet reports pass no template, so TemplateFileName stays null.
        /// </summary>
        public PrintTechModule(PVProject prj, int index) 
            : base(prj, new ReportTechModule(index,prj), null)
        {
        }
        public PrintTechModule(PVProject prj, TalsaFen.Solar.FTVElements.PVModuleFeature module) 
            : base(prj, new ReportTechModule(module), null)
        {
        }
    }
    //=========================================================================================
    public class PrintTechInverter : PrintReports
    {
        public PrintTechInverter(PVProject prj, int index) 
            : base(prj, new ReportTechInverter(index,prj), null)
        {
        }
        public PrintTechInverter(PVProject prj, TalsaFen.Solar.FTVElements.PVInverterFeature inverter) 
            : base(prj, new ReportTechInverter(inverter), null)
        {
        }
    }
}
