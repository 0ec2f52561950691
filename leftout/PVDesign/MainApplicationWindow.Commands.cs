/*
 * Handles the main window's ribbon and navigation-bar commands: creating, opening, saving and
 * closing photovoltaic projects, opening component databases, running wizards, showing site and
 * shade dialogs, and forwarding CAD and system-editing commands. Most handlers delegate to the
 * shared App object and then bring the window's tabs and ribbon pages in line with the result.
 * File dialogs take their starting folder and filter from a Registry wrapper, and successful opens
 * and saves write the chosen folder and filter back. Page controls are reached through the Tag of
 * each tab page, which holds a BindPageControl wrapping that page's concrete control.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

using TalsaFen.Windows;

using TalsaFen.Solar;
using TalsaFen.Solar.Electric;
using TalsaFen.Solar.Radiaction;
using TalsaFen.Solar.Radiaction.Shades;

using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Application.PVDesign;
using TalsaFen.SolarApplication.Application.PVDesign.Controls;
using TalsaFen.SolarApplication.Controls;
using TalsaFen.SolarApplication.Controls.CAD;
using TalsaFen.SolarApplication.Forms;

namespace PVDesign {
	public partial class MainApplicationWindow : DevExpress.XtraBars.Ribbon.RibbonForm {

    #region Metodi evento
    /// <summary>
    /// Creates a PVDesign project with a fresh solver, shows the Properties tab and ribbon page,
    /// then optionally runs the system wizard; the current page is refreshed only when the wizard
    /// returns true.
    /// </summary>
    private void NewProject(bool useWizard) {
      // The hourglass spans project creation and tab switching only, and is disposed before the
      // wizard starts.
      HourGlass		hg = new HourGlass();
      
      App.NewProject(ProjectType.PVDesign, App.NewSolver());
      xtraTabControlMain.SelectedTabPage = xtraTabPageProperties;
			MainRibbon.SelectedPage = this.ribbonPageProperties;
      Focus();
      
      hg.Dispose();

      // Because of the && order, the wizard is never shown when useWizard is false, as for an
      // empty project.
      if(useWizard && App.WizardSystem()) {
        UpdateCurrentPage();
      }
    }

		private void navBarItemNewProject_LinkPressed(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
      NewProject(true);
		}

		/// <summary>
		/// Sets up the same dialog as Open, but the chosen file becomes the basis of a new project
		/// through OpenProjectAsTemplate, and the folder and filter are not written back to the
		/// registry.
		/// </summary>
		private void navBarItemNewFromtemplate_LinkPressed(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
      OpenFileDialog		ofd = new OpenFileDialog();
      Registry					pReg = new Registry(App);

      ofd.Filter = "Progetto fotovoltaico (*.pvp)|*.pvp|Tutti i files (*.*)|*.*";
      ofd.Title = "Apri";
      ofd.InitialDirectory = pReg.ProjectsDir;
      ofd.FilterIndex = pReg.PrjOpenFilterIndex;

      if(ofd.ShowDialog() == DialogResult.OK) {
        string		name = ofd.FileName;

        OpenProjectAsTemplate(name);
      }
		}

		/// <summary>
		/// An estimate project also switches to Properties but, unlike NewProject, shows no
		/// hourglass, takes no focus and offers no wizard.
		/// </summary>
		private void barButtonItemEstimate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      App.NewProject(ProjectType.PVEstimate, App.NewSolver());
			xtraTabControlMain.SelectedTabPage = xtraTabPageProperties;
			MainRibbon.SelectedPage = this.ribbonPageProperties;
		}

		private void barButtonItemOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      OpenFileDialog		ofd = new OpenFileDialog();
      Registry					pReg = new Registry(App);

      ofd.Filter = "Progetto fotovoltaico (*.pvp)|*.pvp|Tutti i files (*.*)|*.*";
      ofd.Title = "Apri";
      ofd.InitialDirectory = pReg.ProjectsDir;
      ofd.FilterIndex = pReg.PrjOpenFilterIndex;

      // Folder and filter index are stored whenever the dialog returns OK; the outcome of
      // OpenProject is not checked.
      if(ofd.ShowDialog() == DialogResult.OK) {
        string		name = ofd.FileName;

        OpenProject(name);
        pReg.ProjectsDir = Path.GetDirectoryName(name);
        pReg.PrjOpenFilterIndex = ofd.FilterIndex;
      }
		}

		private void navBarItemOpen_LinkPressed(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
			// Passes null event args; the Open handler never reads them.
			barButtonItemOpen_ItemClick(sender, null);
		}

    private void barButtonItemSaveAs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      if(App.Project != null) {
        SaveFileDialog		sfd = new SaveFileDialog();
        Registry          pReg = new Registry(App);

        sfd.Filter = "Progetto fotovoltaico (*.pvp)|*.pvp|Tutti i files (*.*)|*.*";
        sfd.Title = "Salva con nome";
        sfd.InitialDirectory = pReg.ProjectsDir;
        sfd.FilterIndex = pReg.PrjSaveFilterIndex;
        sfd.CheckFileExists = false;
        // With OverwritePrompt false the dialog accepts an existing file name without asking.
        sfd.OverwritePrompt = false;
        // Only the file-name part of the project name is proposed, e.g. a project named
        // C:\Prj\roof.pvp suggests roof.pvp inside the remembered folder.
        sfd.FileName = Path.GetFileName(App.Project.Name);

        if(sfd.ShowDialog() == DialogResult.OK) {
          this.Cursor = Cursors.WaitCursor;
          // SaveAs returns a status code: 0 is success, 4 passes without a message, and any other
          // value shows an error naming the target file.
          int		res = App.SaveAs(sfd.FileName);

          switch(res) {
            case 0 :
              break;
            case 4 :	// Per la compatibilità con la vecchia versione
              break;
            default :
              MessageWin.Error(Messages.MSG_ErrorOnSaveProject, sfd.FileName);
              break;
          }
          this.Cursor = Cursors.Default;

          // Only a result of 0 updates the remembered folder and filter; a result of 4 shows no
          // error yet leaves the registry untouched.
          if(res == 0) {
            pReg.ProjectsDir = Path.GetDirectoryName(sfd.FileName);
            pReg.PrjSaveFilterIndex = sfd.FilterIndex;
          }
        }
      }
		}

		private void barButtonItemSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      if(App.Project != null) {
        // A project that has never been given a file name goes through Save As, which receives the
        // same sender and args.
        if(App.Project.NoName) {
          barButtonItemSaveAs_ItemClick(sender, e);
          return;
        }

        this.Cursor = Cursors.WaitCursor;

        // Uses the same status codes as SaveAs; here the error message names the project rather
        // than a dialog path.
        int				res = App.Save();

        switch(res) {
          case 0 :
            break;
          case 4 :	// Per la compatibilità con la vecchia versione
            break;
          default :
            MessageWin.Error(Messages.MSG_ErrorOnSaveProject, App.Project.Name);
            break;
        }
        this.Cursor = Cursors.Default;
      }
		}

		private void barButtonItemClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      App.CloseProject();
		}

		private void barButtonItemPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      DialogPrintReports	dlg = new DialogPrintReports(App.Project);

      dlg.ShowDialog();
		}

		private void barButtonItemExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			Close();
		}

    private void navBarItemElectricComponent_LinkPressed(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
      try {
        // The clicked item's Tag must hold the name of an ElectricType member; a missing tag, a
        // non-string tag or an unknown name throws, and the empty catch then makes the click do
        // nothing, as it does for any exception from the database dialog.
        NavBarItem	    item = (NavBarItem) sender;
        ElectricType		type = (ElectricType) Enum.Parse(typeof(ElectricType), (string) item.Tag);
        
        App.DialogElectricDB(type);
      }
      catch(Exception) {
      }
    }

		private void navBarItemModules_LinkPressed(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
      // The shared module dialog is opened for browsing with its selection buttons hidden; the
      // inverter handler below does the same for the inverter dialog.
      App.ModuleDialog.ShowSelectButtons = false;
			App.ModuleDialog.ShowDialog();
		}

		private void navBarItemInverter_LinkPressed(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
      App.InverterDialog.ShowSelectButtons = false;
			App.InverterDialog.ShowDialog();
		}

    private void navBarItemNewEmpty_LinkPressed(object sender, NavBarLinkEventArgs e) {
      NewProject(false);
    }

    private void barButtonItemWizardSystem_ItemClick(object sender, ItemClickEventArgs e) {
      if(App.WizardSystem()) {
        UpdateCurrentPage();
      }
    }

    private void barButtonItemWizardCables_ItemClick(object sender, ItemClickEventArgs e) {
      if(App.WizardCables()) {
        UpdateCurrentPage();
      }
    }

    private void barButtonItemOpenSite_ItemClick(object sender, ItemClickEventArgs e) {
      if(App.Project != null) {
        // After OK, the selected site becomes the project's location, the Site page bound to the
        // tab's Tag is refreshed, that tab is shown and the project summary is recomputed.
        DialogSite    ds = new DialogSite(App, new SiteControl(App));

        if(ds.ShowDialog() == DialogResult.OK) {
          App.Project.System.LocationSite = ds.SelectedSite;
          ((BindPageControl)xtraTabPageSite.Tag).PageUpdate();
          xtraTabControlMain.SelectedTabPage = xtraTabPageSite;
          App.UpdateProjectSummary();
        }
      }
    }

    private void barButtonItemMakePanoramicShade_ItemClick(object sender, ItemClickEventArgs e) {
      if(App.Project != null) {
        HorizonLine				    curHorizon = null;
        PanoramicShades			  curPanoramic = null;
        // The Site tab may have no bound page; in that case the shade dialog receives null horizon
        // and panoramic objects.
        BindPageControl       cPage = (BindPageControl)xtraTabPageSite.Tag;

        if(cPage != null) {
          curHorizon = ((SiteDesignPageControl)cPage.PageControl).CurObservationShades.Horizon;
          curPanoramic = ((SiteDesignPageControl)cPage.PageControl).CurObservationShades.Panoramic;
        }
        DialogHorizonShade		dhs = new DialogHorizonShade(curHorizon, curPanoramic, App.Project.LocationSite);

        // On OK the site page, if there is one, is refreshed, then the Site tab is shown and the
        // summary updated.
        if(dhs.ShowDialog() == DialogResult.OK) {
          if(cPage != null) {
            cPage.PageUpdate();
          }
          xtraTabControlMain.SelectedTabPage = xtraTabPageSite;
          App.UpdateProjectSummary();
        }
      }
    }

    private void barButtonItemSettings_ItemClick(object sender, ItemClickEventArgs e) {
      DialogApplicationSettings   dialog = new DialogApplicationSettings(App);

      dialog.ShowDialog();
    }

    private void barButtonItemImportExport_ItemClick(object sender, ItemClickEventArgs e) {
      DialogImportExport    dIO = new DialogImportExport();

      dIO.App = App;
      dIO.ShowDialog();

      if(dIO.Restored) {
        // The recent-projects list is rebuilt only when the dialog reports that a restore took
        // place.
        mostRecentControl.UpdateList(App);
      }
    }

    /// <summary>
    /// The button's Tag holds a command string sent to the layout CAD control; this requires the
    /// current project to be a PVDesignProject whose SystemLayout is a CADPageControl, otherwise
    /// the casts throw.
    /// </summary>
    private void barButtonItemLayoutCAD_ItemClick(object sender, ItemClickEventArgs e) {
      ((CADPageControl)((PVDesignProject)App.Project).SystemLayout).Broadcast.InputCommand((string)e.Item.Tag);
		}

		/// <summary>
		/// Works like the layout handler, but targets the electric diagram through SystemElectric.
		/// </summary>
		private void barButtonItemElectricCAD_ItemClick(object sender, ItemClickEventArgs e) {
      ((CADPageControl)((PVDesignProject)App.Project).SystemElectric).Broadcast.InputCommand((string)e.Item.Tag);
		}

		/// <summary>
		/// Shared CAD buttons are routed by the selected ribbon page: Layout goes to the layout
		/// CAD, Electric to the electric CAD, and any other page ignores the click.
		/// </summary>
		private void barButtonItemCommonCAD_ItemClick(object sender, ItemClickEventArgs e) {
			if(MainRibbon.SelectedPage == this.ribbonPageLayout) {
				barButtonItemLayoutCAD_ItemClick(sender, e);
				return;
			}
			if(MainRibbon.SelectedPage == this.ribbonPageElectric) {
				barButtonItemElectricCAD_ItemClick(sender, e);
				return;
			}
		}

    private void mostRecentControl_OpenProject(string fName) {
      OpenProject(fName);
    }

    /// <summary>
    /// Each system-editing button is matched by reference to one SystemDesignPageControl action;
    /// with no page bound to the System tab, or an item that matches none of them, nothing happens.
    /// </summary>
    private void barButtonItemSys_ItemClick(object sender, ItemClickEventArgs e) {
      BarButtonItem     item = e.Item as BarButtonItem;
      BindPageControl   pc = (BindPageControl) xtraTabPageSystem.Tag;

      if(pc != null) {
        if(item == barButtonItemSysDel) {
          ((SystemDesignPageControl)pc.PageControl).EraseSelectedElements();
        }
        else if(item == barButtonItemSysCut) {
          ((SystemDesignPageControl)pc.PageControl).CutSelectedElements();
        }
        else if(item == barButtonItemSysCopy) {
          ((SystemDesignPageControl)pc.PageControl).CopySelectedElements();
        }
        else if(item == barButtonItemSysPaste) {
          ((SystemDesignPageControl)pc.PageControl).PasteSelectedElements();
        }
        else if(item == barButtonItemSysAddInverter) {
          ((SystemDesignPageControl)pc.PageControl).AddInverter();
        }
        else if(item == barButtonItemSysAddPanel) {
          ((SystemDesignPageControl)pc.PageControl).AddPanel();
        }
        else if(item == barButtonItemSysAddString) {
          ((SystemDesignPageControl)pc.PageControl).AddString();
        }
      }
    }

    private void barButtonItemVerify_ItemClick(object sender, ItemClickEventArgs e) {
      DialogVerify    dlg = new DialogVerify(App.Project);

      dlg.ShowDialog();
    }

    private void barButtonItemComponentsList_ItemClick(object sender, ItemClickEventArgs e) {
      DialogListElectric    dlg = new DialogListElectric(App);

      dlg.ShowDialog();
    }

		/// <summary>
		/// Caption buttons of ribbon groups carry their command in the group's Tag rather than in
		/// an item's Tag.
		/// </summary>
		private void ribbonPageGroupLayoutTools_CaptionButtonClick(object sender, RibbonPageGroupEventArgs e) {
			((CADPageControl)((PVDesignProject)App.Project).SystemLayout).Broadcast.InputCommand((string)e.PageGroup.Tag);
		}

		private void ribbonPageGroupElectricView_CaptionButtonClick(object sender, RibbonPageGroupEventArgs e) {
			((CADPageControl)((PVDesignProject)App.Project).SystemElectric).Broadcast.InputCommand((string)e.PageGroup.Tag);
		}

    private void barButtonItemExportTabToXls_ItemClick(object sender, ItemClickEventArgs e) {
      SaveFileDialog    sfd = new SaveFileDialog();
      Registry          pReg = new Registry(App);

      sfd.Filter = Messages.TEXT_FilterXLS;
      sfd.Title = Messages.TEXT_ExportXLS;
      sfd.CheckFileExists = false;
      sfd.OverwritePrompt = true;
      // No initial folder or filter index is set here, unlike the project dialogs, so the dialog
      // opens with its defaults.
      sfd.FileName = Messages.TEXT_EconomicTable;

      if(sfd.ShowDialog() == DialogResult.OK) {
        this.Cursor = Cursors.WaitCursor;

        // A missing Economic page counts as failure, so the error message appears just as it does
        // when ExportToXls returns false.
        BindPageControl			pc = (BindPageControl) xtraTabPageEconomic.Tag;
        bool								res = (pc != null) && ((EconomicPageControl)pc.PageControl).ExportToXls(sfd.FileName);
        
        if(!res) {
          MessageWin.Error(Messages.MSG_ErrorOnExportXLS, sfd.FileName);
        }
        this.Cursor = Cursors.Default;
      }
    }

    private void barButtonItemAbout_ItemClick(object sender, ItemClickEventArgs e) {
      About    about = new About(App);

      about.ShowDialog();
    }

    private void barButtonItemHelp_ItemClick(object sender, ItemClickEventArgs e) {
      Registry    pReg = new Registry(App);
      // The tutorial PDF is expected in the program directory; Process.Start opens it with
      // whatever handler is associated with its file type.
      string      helpFile = pReg.PrgmDirectory + "\\BlueSol Design Tutorial.pdf";

      Process.Start(helpFile);
    }
    #endregion
	}
}
