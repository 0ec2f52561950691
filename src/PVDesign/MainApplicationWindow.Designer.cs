using DevExpress.XtraBars.Ribbon;

namespace PVDesign
{
    public partial class MainApplicationWindow : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void barButtonItemElectricCAD_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            object tag = e.Item.Tag;
            TalsaFen.SolarApplication.Application.PVDesign.PVDesignProject p = (TalsaFen.SolarApplication.Application.PVDesign.PVDesignProject)App.Project;
            TalsaFen.SolarApplication.Controls.CAD.CADPageControl pageEl = (TalsaFen.SolarApplication.Controls.CAD.CADPageControl)p.SystemElectric;
            pageEl.Broadcast.InputCommand((string)tag);
        }

        private void barButtonItemCommonCAD_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MainRibbon.SelectedPage == ribbonPageLayout)
            {
                barButtonItemLayoutCAD_ItemClick(sender, e);
            }
            else if (MainRibbon.SelectedPage == ribbonPageElectric)
            {
                barButtonItemElectricCAD_ItemClick(sender, e);
            }
        }

        private void mostRecentControl_OpenProject(string fName)
        {
            this.OpenProject(fName);
        }

        private void barButtonItemSys_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraBars.BarButtonItem item = e.Item as DevExpress.XtraBars.BarButtonItem;
            TalsaFen.SolarApplication.Application.BindPageControl mBind = (TalsaFen.SolarApplication.Application.BindPageControl)(this.xtraTabPageSystem.Tag);
            if (mBind != null)
            {
                if (item == barButtonItemSysDel)
                {
                    ((TalsaFen.SolarApplication.Application.PVDesign.Controls.SystemDesignPageControl)mBind.PageControl).EraseSelectedElements();
                }
                else if (item == barButtonItemSysCut)
                {
                    ((TalsaFen.SolarApplication.Application.PVDesign.Controls.SystemDesignPageControl)mBind.PageControl).CutSelectedElements();
                }
                else if (item == barButtonItemSysCopy)
                {
                    ((TalsaFen.SolarApplication.Application.PVDesign.Controls.SystemDesignPageControl)mBind.PageControl).CopySelectedElements();
                }
                else if (item == barButtonItemSysPaste)
                {
                    ((TalsaFen.SolarApplication.Application.PVDesign.Controls.SystemDesignPageControl)mBind.PageControl).PasteSelectedElements();
                }
                else if (item == barButtonItemSysAddInverter)
                {
                    ((TalsaFen.SolarApplication.Application.PVDesign.Controls.SystemDesignPageControl)mBind.PageControl).AddInverter();
                }
                else if (item == barButtonItemSysAddPanel)
                {
                    ((TalsaFen.SolarApplication.Application.PVDesign.Controls.SystemDesignPageControl)mBind.PageControl).AddPanel();
                }
                else if (item == barButtonItemSysInsPanelDC)
                {
                    ((TalsaFen.SolarApplication.Application.PVDesign.Controls.SystemDesignPageControl)mBind.PageControl).InsPanel();
                }
                else if (item == barButtonItemSysAddString)
                {
                    ((TalsaFen.SolarApplication.Application.PVDesign.Controls.SystemDesignPageControl)mBind.PageControl).AddString();
                }
                else if (item == barButtonItemSysAddPanelAC)
                {
                    ((TalsaFen.SolarApplication.Application.PVDesign.Controls.SystemDesignPageControl)mBind.PageControl).AddPanelAC();
                }
                else if (item == barButtonItemSysInsPanelAC)
                {
                    ((TalsaFen.SolarApplication.Application.PVDesign.Controls.SystemDesignPageControl)mBind.PageControl).InsPanelAC();
                }
                else if (item == barButtonItemSysPVRedim)
                {
                    ((TalsaFen.SolarApplication.Application.PVDesign.Controls.SystemDesignPageControl)mBind.PageControl).PVFieldDimensioning();
                }
            }
        }

        private void barButtonItemVerify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TalsaFen.SolarApplication.Forms.DialogVerify mDialog;
            mDialog = new TalsaFen.SolarApplication.Forms.DialogVerify(App.Project, true);
            mDialog.ShowDialog();
        }

        private void barButtonItemRenameSys_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TalsaFen.SolarApplication.Forms.DialogWizardRename mDialog;
            mDialog = new TalsaFen.SolarApplication.Forms.DialogWizardRename(App);

            if (mDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                TalsaFen.SolarApplication.Application.BindPageControl mBind = (TalsaFen.SolarApplication.Application.BindPageControl)(this.xtraTabPageSystem.Tag);
                if (mBind != null) ((TalsaFen.SolarApplication.Application.PVDesign.Controls.SystemDesignPageControl)mBind.PageControl).PageUpdateLocale(true);
            }
        }

        private void barButtonItemSysEnergyYeld_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TalsaFen.SolarApplication.Forms.DialogSystemEnergyYeld mDialog = new TalsaFen.SolarApplication.Forms.DialogSystemEnergyYeld(App);
            mDialog.ShowDialog();
        }

        private void barButtonItemComponentsDimensioning_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TalsaFen.SolarApplication.Forms.DialogElectricDimensioning frm = new TalsaFen.SolarApplication.Forms.DialogElectricDimensioning(App);
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                UpdateCurrentPage();
            }
        }

        private void barButtonItemComponentsList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TalsaFen.SolarApplication.Forms.DialogListElectric frm = new TalsaFen.SolarApplication.Forms.DialogListElectric(App);
            frm.ShowDialog();
        }

        private void ribbonPageGroupLayoutTools_CaptionButtonClick(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e)
        {
            object tag = e.PageGroup.Tag;
            TalsaFen.SolarApplication.Application.PVDesign.PVDesignProject p = (TalsaFen.SolarApplication.Application.PVDesign.PVDesignProject)App.Project;
            TalsaFen.SolarApplication.Controls.CAD.CADPageControl pageEl = (TalsaFen.SolarApplication.Controls.CAD.CADPageControl)p.SystemLayout;
            pageEl.Broadcast.InputCommand((string)tag);
        }

        private void ribbonPageGroupElectricView_CaptionButtonClick(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e)
        {
            object tag = e.PageGroup.Tag;
            TalsaFen.SolarApplication.Application.PVDesign.PVDesignProject p = (TalsaFen.SolarApplication.Application.PVDesign.PVDesignProject)App.Project;
            TalsaFen.SolarApplication.Controls.CAD.CADPageControl pageEl = (TalsaFen.SolarApplication.Controls.CAD.CADPageControl)p.SystemElectric;
            pageEl.Broadcast.InputCommand((string)tag);
        }

        private void barButtonItemExportTabToXls_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog();
            TalsaFen.SolarApplication.Application.Registry reg = new TalsaFen.SolarApplication.Application.Registry(App);

            dlg.Filter = PVDesign.Controller.Messages.TEXT_FilterXLS;
            dlg.Title = PVDesign.Controller.Messages.TEXT_ExportXLS;
            dlg.CheckFileExists = false;
            dlg.OverwritePrompt = true;
            dlg.FileName = PVDesign.Controller.Messages.TEXT_EconomicTable;

            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                TalsaFen.SolarApplication.Application.BindPageControl mBind = (TalsaFen.SolarApplication.Application.BindPageControl)(this.xtraTabPageEconomic.Tag);
                if (mBind == null || !((TalsaFen.SolarApplication.Controls.EconomicPageControl)mBind.PageControl).ExportToXls(dlg.FileName))
                {
                    TalsaFen.Windows.MessageWin.Error(PVDesign.Controller.Messages.MSG_ErrorOnExportXLS, dlg.FileName);
                }

                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void barButtonItemExportGraph_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TalsaFen.SolarApplication.Application.BindPageControl mBind = (TalsaFen.SolarApplication.Application.BindPageControl)(this.xtraTabPageEconomic.Tag);
            if (mBind != null) ((TalsaFen.SolarApplication.Controls.EconomicPageControl)mBind.PageControl).ExportChart();
        }

        private void barButtonItemAbout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            About f = new About(this.App);
            f.ShowDialog();
        }

        private void barButtonItemHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TalsaFen.SolarApplication.Application.Registry reg = new TalsaFen.SolarApplication.Application.Registry(App);
            string FileName = reg.PrgmDirectory + "\\BlueSol Design Tutorial.pdf";
            System.Diagnostics.Process.Start(FileName);
        }

        private void barButtonItemUnregLic_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            disableLicenceCheckResult = true;
            System.Windows.Forms.Form licAuth = keyLock.FormTransferInstance();

            if (licAuth.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ForceClose(true);
            }
            else disableLicenceCheckResult = false;
        }

    }
}
