using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using TalsaFen.SolarApplication.Controls;
using TalsaFen.SolarApplication.Application;
using TalsaFen.Solar;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Windows;


namespace TalsaFen.SolarApplication.Forms {
	public partial class DialogWizardCables : BaseDialog {

		private CableControl cableControlCableString;
		private CableControl cableControlStringToPanelDC;
		private CableControl cableControlPanelDCToPanelDC;
		private CableControl cableControlPanelDCToInverter;
		private CableControl cableControlInverterToNet;
		private CableControl cableControlInverterToPanelAC;
		private CableControl cableControlPanelACToPanelAC;
		private CableControl cableControlPanelACToNet;
		private PVProject Project;
		
		public DialogWizardCables(PVProject project) {
			Project = project;
			InitializeComponent();
			cableControlCableString = new CableControl(Project);
			cableControlCableString.SetParentPanel(panelBackCableString);
			cableControlCableString.EnableLength = true;
			cableControlStringToPanelDC = new CableControl(Project);
			cableControlStringToPanelDC.SetParentPanel(panelBackStringToPanel);
			cableControlStringToPanelDC.EnableLength = true;
			cableControlPanelDCToPanelDC = new CableControl(Project);
			cableControlPanelDCToPanelDC.SetParentPanel(panelBackPanelToPanel);
			cableControlPanelDCToPanelDC.EnableLength = true;
			cableControlPanelDCToInverter = new CableControl(Project);
			cableControlPanelDCToInverter.SetParentPanel(panelBackPanelDCToInverter);
			cableControlPanelDCToInverter.EnableLength = true;
			cableControlInverterToNet = new CableControl(Project);
			cableControlInverterToNet.SetParentPanel(panelBackInverterToNet);
			cableControlInverterToNet.EnableLength = true;
			cableControlInverterToPanelAC = new CableControl(Project);
			cableControlInverterToPanelAC.SetParentPanel(panelBackInverterToPanelAC);
			cableControlInverterToPanelAC.EnableLength = true;
			cableControlPanelACToPanelAC = new CableControl(Project);
			cableControlPanelACToPanelAC.SetParentPanel(panelBackPanelACToPanelAC);
			cableControlPanelACToPanelAC.EnableLength = true;
			cableControlPanelACToNet = new CableControl(Project);
			cableControlPanelACToNet.SetParentPanel(panelBackPanelACToNet);
			cableControlPanelACToNet.EnableLength = true;

			// Without tab headers, the only way between pages is the Next/Back buttons, which keep
			// to the PageWizardInfo chain.
			xtraTabControlDefCalbes.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

			// ExistPanelsAC is read before the ExistPVField test, so the system is cast to
			// PVSystemGrid even when the wizard is not built.
			ExistPanelsAC = ((PVSystemGrid)Project.System).NPanelsAC > 0;
			if(project.ExistPVField) {
				ExistPanelsDC = (Project.System.NPanels > 0);
				PanelDCToPanelDCCable = Project.ExistPanelToPanel;
				PanelACToPanelACCable = (((PVSystemGrid)Project.System).NPanelsAC > 1);
				InitWizard();
			} else {
				// The tab control sits in front of labelControlWarning. Hiding it leaves only the
				// warning and the button bar visible.
				xtraTabControlDefCalbes.Visible = false;
			}
		}

		// NON BELLO PERO FUNZIONANTE!
		void NotifyCableControlChanged(CableControl control) {}

		/// <summary>
		/// Keeps the worst cable of the given task among the cables entering inv. String and
		/// string-to-DC-box cables are ranked by highest Voltage; DC box cables by highest Current.
		/// curCable is passed by ref, so the choice carries across inverters. With voltages 600,
		/// 720 and 680, the 720 cable wins. For any other task, the first match is kept.
		/// </summary>
		private void BadConditions(PVInverter inv,CableTask task,ref PVCableDC curCable) {
			Navigator NV = new Navigator();

			ArrayList ListLinks = NV.CableComingIn(inv, null, true);
			foreach(PVCableDC c in ListLinks) {
				if(c.Task == task) {
					if(curCable == null)
						curCable = c;
					else if(c.Task == CableTask.String || c.Task == CableTask.StringToPanelDC)
					{
						if(c.Voltage > curCable.Voltage)
							curCable = c;
					}
					else if(c.Task == CableTask.PanelDCToPanelDC)
					{
						if(c.Current > curCable.Current)
							curCable = c;
					}
					else if(c.Task == CableTask.PanelDCToInverter)
					{
						if(c.Current > curCable.Current)
							curCable = c;
					}
				}
			}
		}

		/// <summary>
		/// Returns the larger of curLen and every matching MaxLength. With curLen 0 and cables of
		/// 12.5 and 30, it returns 30. With no match, it returns curLen unchanged.
		/// </summary>
		private double MaxLength(PVInverter inv,CableTask task,double curLen)
		{
			Navigator NV = new Navigator();
			
			ArrayList ListLinks = NV.CableComingIn(inv, null, true);
			foreach(PVCableDC c in ListLinks)
				if(c.Task == task)
					curLen = (c.MaxLength > curLen) ? c.MaxLength : curLen;

			return curLen;
		}

		/// <summary>
		/// Copies only the sizing conditions. Length and the cable properties on a are left as they
		/// are.
		/// </summary>
		private void AssignCableConditions(PVCable a,PVCableDC b)
		{
			a.Voltage = b.Voltage;
			a.Current = b.Current;
			a.MaxCurrent = b.MaxCurrent;
		}

		private bool ExistPanelsDC;
		private bool ExistPanelsAC;
		private bool PanelDCToPanelDCCable;
		private bool PanelACToPanelACCable;
		private ArrayList InvertesList = new ArrayList();
		private bool assignedDefault = false;

		/// <summary>
		/// All eight controls are filled at once from the stored defaults of the inverters in
		/// InvertesList. The flag then blocks a reload until the selection changes.
		/// </summary>
		private void DefaultCablesValues()
		{	
			if(!assignedDefault)	//Se non li ho ancora assegnati...
			{
				foreach(PVInverter inv in this.InvertesList) //Per ogni inverter
				{
					cableControlCableString.Cable.Properties.Assign(inv.DefaultCables.String);
					cableControlCableString.ShowCableData();
					cableControlStringToPanelDC.Cable.Properties.Assign(inv.DefaultCables.StringToPanelDC);
					cableControlStringToPanelDC.ShowCableData();
					cableControlPanelDCToPanelDC.Cable.Properties.Assign(inv.DefaultCables.PanelDCToPanelDC);
					cableControlPanelDCToPanelDC.ShowCableData();
					cableControlPanelDCToInverter.Cable.Properties.Assign(inv.DefaultCables.PanelDCToInverter);
					cableControlPanelDCToInverter.ShowCableData();
					cableControlInverterToNet.Cable.Properties.Assign(inv.DefaultCables.InverterToNet);
					cableControlInverterToNet.ShowCableData();
					cableControlInverterToPanelAC.Cable.Properties.Assign(inv.DefaultCables.InverterToPanelAC);
					cableControlInverterToPanelAC.ShowCableData();
					cableControlPanelACToPanelAC.Cable.Properties.Assign(inv.DefaultCables.PanelACToPanelAC);
					cableControlPanelACToPanelAC.ShowCableData();
					cableControlPanelACToNet.Cable.Properties.Assign(inv.DefaultCables.PanelACToNet);
					cableControlPanelACToNet.ShowCableData();
				}
				assignedDefault = true;
			}
		}

		private void InitWizard()
		{
			PageWizardInfo info;

			if(Project.System.NInverters >= 1)
			{
				xtraTabPageInverter.Tag = info = new PageWizardInfo(xtraTabPageInverter, simpleButtonNext, simpleButtonOk);
				info.BackPage = null;
				info.NextPage = xtraTabPageCableString;
				info.Complete = true;
				for(int i=0; i<Project.System.NInverters; i++)
					checkedListBoxControlInverter.Items.Add(Project.System.GetInverter(i).Name);
			}
			xtraTabPageCableString.Tag = info = new PageWizardInfo(xtraTabPageCableString, simpleButtonNext,simpleButtonOk);
			// With a single inverter there is nothing to choose, so Back is disabled on this page.
			info.BackPage = Project.System.NInverters == 1 ? null : xtraTabPageInverter; // se c'è un solo inverter non devo tornare indietro in questo wizard
			info.NextPage = ExistPanelsDC ? xtraTabPageStringToPanel : xtraTabPagePanelToInverter; // se non ci sono campi DC salto direttamente la definizione dei cablaggi delle stringhe
			info.Complete = true;
			if(ExistPanelsDC)
			{
				xtraTabPageStringToPanel.Tag = info = new PageWizardInfo(xtraTabPageStringToPanel, simpleButtonNext,simpleButtonOk);
				info.BackPage = xtraTabPageCableString;
				info.NextPage = (this.PanelDCToPanelDCCable) ? xtraTabPagePanelToPanel : xtraTabPagePanelToInverter; // se non ci sono campi "n" collegati tra loro lato DC salto l'applicazione dei cablaggi di tali elementi
				if(PanelDCToPanelDCCable)
				{
					xtraTabPagePanelToPanel.Tag = info = new PageWizardInfo(xtraTabPagePanelToPanel,simpleButtonNext,simpleButtonOk);
					info.BackPage = xtraTabPageStringToPanel;
					info.NextPage = xtraTabPagePanelToInverter;
				}
			}
			xtraTabPagePanelToInverter.Tag = info = new PageWizardInfo(xtraTabPagePanelToInverter,simpleButtonNext,simpleButtonOk);
			// Back has to mirror the forward chain, skipping the same pages that are skipped going
			// forward.
			info.BackPage = ExistPanelsDC ? (PanelDCToPanelDCCable ? xtraTabPagePanelToPanel : xtraTabPageStringToPanel) : xtraTabPageCableString;
			info.NextPage = ExistPanelsAC ? xtraTabPageInverterToPanelAC : xtraTabPageInverterToNet; // se ci sono post AC

			if(ExistPanelsAC)
			{
				xtraTabPageInverterToPanelAC.Tag = info = new PageWizardInfo(xtraTabPageInverterToPanelAC,simpleButtonNext,simpleButtonOk);
				info.BackPage = xtraTabPagePanelToInverter;
				// PanelACToPanelACCable is true only with more than one AC box. This matches the
				// loops that start from AC box index 1.
				info.NextPage = this.PanelACToPanelACCable ? xtraTabPagePanelACToPanelAC : xtraTabPagePanelACToNet; // se ci sono qualche quadro AC
				if(PanelACToPanelACCable)
				{
					xtraTabPagePanelACToPanelAC.Tag = info = new PageWizardInfo(xtraTabPagePanelACToPanelAC,simpleButtonNext,simpleButtonOk);
					info.BackPage = xtraTabPageInverterToPanelAC;
					info.NextPage = xtraTabPagePanelACToNet;
				}
				xtraTabPagePanelACToNet.Tag = info = new PageWizardInfo(xtraTabPagePanelACToNet,simpleButtonNext,simpleButtonOk);
				info.BackPage = xtraTabPageInverterToPanelAC;
				info.NextPage = null;
			}
			else
			{
				xtraTabPageInverterToNet.Tag = info = new PageWizardInfo(xtraTabPageInverterToNet,simpleButtonNext,simpleButtonOk);
				info.BackPage = xtraTabPagePanelToInverter;
				info.NextPage = null;
			}

			// istanzio i cavi
			// cavi di stringa
			cableControlCableString.Cable = new PVCableDC();
			// The Tag links each control to its tab page.
			cableControlCableString.Tag = xtraTabPageCableString;

			// cavi stringa -> quadro
			cableControlStringToPanelDC.Cable = new PVCableDC();
			cableControlStringToPanelDC.Tag = xtraTabPageStringToPanel;

			// cavi quadro DC -> quadro DC
			cableControlPanelDCToPanelDC.Cable = new PVCableDC();
			cableControlPanelDCToPanelDC.Tag = xtraTabPagePanelToPanel;

			// cavi quadro DC -> inverter
			cableControlPanelDCToInverter.Cable = new PVCableDC();
			cableControlPanelDCToInverter.Tag = xtraTabPagePanelToInverter;

			// cavi inverter->rete
			cableControlInverterToNet.Cable = new PVCableAC();
			cableControlInverterToNet.Tag = xtraTabPageInverterToNet;

			// cavi inverter->quadroAC
			cableControlInverterToPanelAC.Cable = new PVCableAC();
			cableControlInverterToPanelAC.Tag = xtraTabPageInverterToPanelAC;

			// cavi quadro AC->quadro AC
			cableControlPanelACToPanelAC.Cable = new PVCableAC();
			cableControlPanelACToPanelAC.Tag = xtraTabPagePanelACToPanelAC;

			// cavi quadroAC->rete
			cableControlPanelACToNet.Cable = new PVCableAC();
			cableControlPanelACToNet.Tag = xtraTabPagePanelACToNet;

			// Every control reports edits to the same NotifyCableControlChanged handler.
			cableControlCableString.EditValueChangedEvent				+= new NotifyCableControlModifyCallback(NotifyCableControlChanged);
			cableControlStringToPanelDC.EditValueChangedEvent			+= new NotifyCableControlModifyCallback(NotifyCableControlChanged);
			cableControlPanelDCToPanelDC.EditValueChangedEvent			+= new NotifyCableControlModifyCallback(NotifyCableControlChanged);
			cableControlPanelDCToInverter.EditValueChangedEvent			+= new NotifyCableControlModifyCallback(NotifyCableControlChanged);
			cableControlInverterToNet.EditValueChangedEvent				+= new NotifyCableControlModifyCallback(NotifyCableControlChanged);
			cableControlInverterToPanelAC.EditValueChangedEvent			+= new NotifyCableControlModifyCallback(NotifyCableControlChanged);
			cableControlPanelACToPanelAC.EditValueChangedEvent			+= new NotifyCableControlModifyCallback(NotifyCableControlChanged);
			cableControlPanelACToNet.EditValueChangedEvent				+= new NotifyCableControlModifyCallback(NotifyCableControlChanged);

			// The "all inverters" box starts checked, so the first list holds every inverter in
			// the system.
			this.MakeInvertesList();


		}

		private class PageWizardInfo {
			private XtraTabPage	Page;
			private SimpleButton	Next;
			private SimpleButton	Finish;

			private XtraTabPage	nextPage;
			private XtraTabPage	backPage;
			private bool				complete	= false;

			public PageWizardInfo(XtraTabPage p, SimpleButton n, SimpleButton f) {
				Page = p;
				Next = n;
				Finish = f;
			}

			/// <summary>
			/// The setter reads NextPage when it is called, so NextPage must be set first. The last
			/// page (NextPage null) drives Fine; every other page drives Next.
			/// </summary>
			public bool Complete {
				get { return complete; }
				set { complete = value;
					if(NextPage == null)
						Finish.Enabled = complete;
					else
						Next.Enabled = complete; }
			}

			public XtraTabPage NextPage {
				get {return nextPage;}
				set { nextPage = value; }
			}

			public XtraTabPage BackPage {
				get {return backPage;}
				set { backPage = value; }
			}
		}

		/// <summary>
		/// The buttons are set from the target page's info before the switch. SelectedPageChanged
		/// then runs the page's Init, which sets Complete and may enable Next or Fine again. Only
		/// pages reachable through the NextPage/BackPage chain carry a PageWizardInfo Tag.
		/// </summary>
		private void NextWizardPage(bool next) {
			XtraTabPage current = xtraTabControlDefCalbes.SelectedTabPage;
			XtraTabPage nextPage = next ? ((PageWizardInfo)current.Tag).NextPage : ((PageWizardInfo)current.Tag).BackPage;
			PageWizardInfo info = (PageWizardInfo)nextPage.Tag;
			if(info.BackPage == null)
				simpleButtonBack.Enabled = false;
			else 
				simpleButtonBack.Enabled = true;
			if(info.NextPage == null) {
				simpleButtonNext.Enabled = false;
				if(info.Complete)
					simpleButtonOk.Enabled = true;
			}
			else
				simpleButtonNext.Enabled = info.Complete;
			xtraTabControlDefCalbes.SelectedTabPage = nextPage;
		}

		private void NavigationButtons_Click(object sender, EventArgs e) {
			if(sender.Equals(simpleButtonNext))
				NextWizardPage(true);
			if(sender.Equals(simpleButtonBack))
				NextWizardPage(false);
		}

		/// <summary>
		/// Tab headers are hidden, so this handler runs only when NextWizardPage switches pages.
		/// Each Init method recomputes its page's proposal on every visit and then marks the page
		/// Complete, which enables Next or Fine.
		/// </summary>
		private void xtraTabControlDefCalbes_SelectedPageChanged(object sender, TabPageChangedEventArgs e) {
			if(e.Page == xtraTabPageCableString) {
				InitStringCablePage();
				// The stored defaults are loaded only on the step from the inverter page, and only
				// after the string page has computed its conditions. Coming back from a later page
				// leaves the user's edits in place.
				if(e.PrevPage == xtraTabPageInverter)
					DefaultCablesValues();
			}
			else if(e.Page == xtraTabPageStringToPanel) {
				InitStringToPanelCablePage();
			}
			else if(e.Page == xtraTabPagePanelToPanel) {
				InitPanelToPanelCablePage();
			}
			else if(e.Page == xtraTabPagePanelToInverter) {
				InitPanelToInverterCablePage();
			}
			else if(e.Page == xtraTabPageInverterToNet) {
				InitInverterToNetCablePage();
			}
			else if(e.Page == xtraTabPageInverterToPanelAC) {
				InitInverterToPanelACCablePage();
			}
			else if(e.Page == xtraTabPagePanelACToPanelAC) {
				InitPanelACToPanelACCablePage();
			}
			else if(e.Page == xtraTabPagePanelACToNet) {
				InitPanelACToNetCablePage();
			}
		}

		/// <summary>
		/// Named selections are resolved back to inverters through GetInverter by name. So with
		/// "all" off, InvertesList holds only the checked items; when none is checked, it is empty.
		/// </summary>
		private void MakeInvertesList() {
			InvertesList.Clear();
			if(checkEditAllInverters.Checked)
				for(int i=0; i< Project.System.NInverters; i++)
					InvertesList.Add(Project.System.GetInverter(i));
			else
				for(int i=0; i < checkedListBoxControlInverter.Items.Count; i++)
					if(checkedListBoxControlInverter.Items[i].CheckState == CheckState.Checked)
						InvertesList.Add(Project.System.GetInverter((string)((ListBoxItem)checkedListBoxControlInverter.Items[i]).Value));

		}

		private void checkedListBoxControlInverter_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e) {
			bool chk = false;
			for(int i=0; i < checkedListBoxControlInverter.Items.Count; i++) // verifica se nessache è selezionato
				chk = chk || checkedListBoxControlInverter.Items[i].CheckState == CheckState.Checked;
			
			// Setting Checked raises checkEditAllInverters_CheckedChanged when the value actually
			// changes. That handler is what rebuilds InvertesList.
			this.checkEditAllInverters.Checked = !chk;

			//Il bottone <Avanti è abilitato se chk è true
			((PageWizardInfo)this.xtraTabPageInverter.Tag).Complete = chk;
			// Clearing the flag makes the next move past the inverter page reload the defaults for
			// the new selection.
			this.assignedDefault = false; //Ricalcolo i valori di default
		}

		private void checkEditAllInverters_CheckedChanged(object sender, EventArgs e) {
			bool chk = false;
			for(int i=0; i<checkedListBoxControlInverter.Items.Count; i++) // verifica se nessache è selezionato
				chk = chk || checkedListBoxControlInverter.Items[i].CheckState == CheckState.Checked;
			
			// Turning "all inverters" on clears every single check, so the two ways of selecting
			// never hold at once.
			if(chk && checkEditAllInverters.Checked) // se ci sono selezionati e va a true deseleziona tutto
				for(int i=0; i<checkedListBoxControlInverter.Items.Count; i++)
                    checkedListBoxControlInverter.Items[i].CheckState = CheckState.Unchecked;

			this.MakeInvertesList();
		
			//Se sono attivi avanti
			((PageWizardInfo)this.xtraTabPageInverter.Tag).Complete = checkEditAllInverters.Checked ? true : chk;
			this.assignedDefault = false; //Ricalcolo i valori di default
		}

		private void simpleButtonOk_Click(object sender, EventArgs e) {
			// Nothing is written unless the user confirms.
			if(MessageWin.Confirm(Messages.QUESTION_CableModify)) {
				// Every selected inverter receives the same eight cable definitions.
				// AssignJoinInverter runs after they are all set.
				foreach(PVInverter inv in InvertesList) {
					inv.DefaultCables.String.Assign(cableControlCableString.Cable.Properties);
					inv.DefaultCables.StringToPanelDC.Assign(cableControlStringToPanelDC.Cable.Properties);
					inv.DefaultCables.PanelDCToPanelDC.Assign(cableControlPanelDCToPanelDC.Cable.Properties);
					inv.DefaultCables.PanelDCToInverter.Assign(cableControlPanelDCToInverter.Cable.Properties);
					inv.DefaultCables.InverterToNet.Assign(cableControlInverterToNet.Cable.Properties);
					inv.DefaultCables.InverterToPanelAC.Assign(cableControlInverterToPanelAC.Cable.Properties);
					inv.DefaultCables.PanelACToPanelAC.Assign(cableControlPanelACToPanelAC.Cable.Properties);
					inv.DefaultCables.PanelACToNet.Assign(cableControlPanelACToNet.Cable.Properties);
					inv.DefaultCables.AssignJoinInverter(inv);
				}
				// The general panel cable takes the AC box-to-grid definition.
				if(((PVSystemGrid)Project.System).ExistGeneralPanel)	// può esistere un quadro generale a cui portare i cavi provenienti dagli inverter o quadri e da cui uscire in rete AC
					((PVSystemGrid)Project.System).GeneralPanel.Cable.Properties.Assign(cableControlPanelACToNet.Cable.Properties);
				// applico quanto settato al wizard ai cavi dell'impianto
				if(this.PanelACToPanelACCable)
					for(int i=1; i<((PVSystemGrid)Project.System).NPanelsAC; i++)
						((PVSystemGrid)Project.System).GetPanelAC(i).Cable.Properties.Assign(cableControlPanelACToPanelAC.Cable.Properties);
				// Only unplugged cables are changed, and only their Length. Each cable gets the
				// length set on the page of its task.
				foreach(PVCableDC curC in Project.System.ListCables) {
					if(!curC.Plugged)	//Se il cavo è sconnesso, ne modifico le condizioni di dimensionamento
						switch(curC.Task) {
							case CableTask.String: curC.Length = cableControlCableString.Cable.Length;
								break;
							case CableTask.StringToPanelDC: curC.Length = cableControlStringToPanelDC.Cable.Length;
								break;
							case CableTask.PanelDCToPanelDC: curC.Length = cableControlPanelDCToPanelDC.Cable.Length;
								break;
							case CableTask.PanelDCToInverter: curC.Length = cableControlPanelDCToInverter.Cable.Length;
								break;
							case CableTask.InverterToNet: curC.Length = cableControlInverterToNet.Cable.Length;
								break;
							case CableTask.InverterToPanelAC: curC.Length = cableControlInverterToPanelAC.Cable.Length;
								break;
							case CableTask.PanelACToPanelAC:	curC.Length = cableControlPanelACToPanelAC.Cable.Length;
								break;
							case CableTask.PanelACToNet: curC.Length = cableControlPanelACToNet.Cable.Length;
								break;
						}
				}
			}
		}

		/// <summary>
		/// Inserisce i controlli adeguati per la scelta dei cavi di stringa
		/// </summary>
		private void InitStringCablePage() {
			PVCableDC curCable = null;
			foreach(PVInverter inv in InvertesList)
				this.BadConditions(inv,CableTask.StringToPanelDC,ref curCable);
			
			if(curCable != null)
			{
				this.AssignCableConditions(cableControlCableString.Cable,curCable);	// assegno le condizioni di dimensionamento
				// This length is recomputed on every visit, unlike the other pages, which fill it
				// only while it is 0. The string's Length is divided by 1000 and rounded to 2
				// decimals: 23456 becomes 23.46. LinkFrom must be a PVString, or the cast throws.
				cableControlCableString.Cable.Length = Math.Round(((PVString)curCable.LinkFrom).Length/1000.0,2);	// tiro a indovinare con la lunghezza della stringa
			}
			
			cableControlCableString.ShowCableData();
			// rendo il campo utilizzabile...
			((PageWizardInfo)xtraTabPageCableString.Tag).Complete = true;
		}

		/// <summary>
		/// Inserisce i controlli adeguati per la scelta dei cavi Stringa - Quadro DC
		/// </summary>
		private void InitStringToPanelCablePage() {
			PVCableDC curCable = null;
			double maxLen = 0.0;
			foreach(PVInverter inv in InvertesList)
			{
				this.BadConditions(inv,CableTask.StringToPanelDC,ref curCable);
				maxLen = this.MaxLength(inv,CableTask.StringToPanelDC,maxLen);
			}
			
			if(curCable != null)
			{
				this.AssignCableConditions(cableControlStringToPanelDC.Cable,curCable);	// assegno le condizioni di dimensionamento
				// The length is proposed only while it is 0, so a value typed by the user survives
				// going back and forth. maxLen stays 0 when no cable of this task exists.
				if(cableControlStringToPanelDC.Cable.Length == 0.0)	// tiro a indovinare con la massima lunghezza
                    cableControlStringToPanelDC.Cable.Length = Math.Round(maxLen, 2);
			}
			
			cableControlStringToPanelDC.ShowCableData();	//Visualizza i dati...
			// rendo il campo utilizzabile...
			((PageWizardInfo)xtraTabPageStringToPanel.Tag).Complete = true;
		}

		/// <summary>
		/// Inserisce i controlli adeguati per la scelta dei cavi Quadro DC - Quadro DC
		/// </summary>
		private void InitPanelToPanelCablePage() {
			PVCableDC curCable = null;
			double maxLen = 0.0;
			foreach(PVInverter inv in InvertesList)
			{
				this.BadConditions(inv,CableTask.PanelDCToPanelDC,ref curCable);
				maxLen = this.MaxLength(inv,CableTask.PanelDCToPanelDC,maxLen);
			}
			
			if(curCable != null)
			{
				this.AssignCableConditions(cableControlPanelDCToPanelDC.Cable,curCable);	// assegno le condizioni di dimensionamento
				if(cableControlPanelDCToPanelDC.Cable.Length == 0.0)	// tiro a indovinare con la massima lunghezza
					cableControlPanelDCToPanelDC.Cable.Length = Math.Round(maxLen,2);
			}
			
			cableControlPanelDCToPanelDC.ShowCableData();	//Visualizza i dati...
			// rendo il campo utilizzabile...
			((PageWizardInfo)xtraTabPagePanelToPanel.Tag).Complete = true;
		}

		/// <summary>
		/// Inserisce i controlli adeguati per la scelta dei cavi verso l'inverter
		/// </summary>
		private void InitPanelToInverterCablePage() {
			// allstring is true when every selected inverter has only strings linked. It is also
			// true for an empty selection.
			bool allstring = true;	// VERIFICA SE TUTTE LE STRINGHE SONO COLLEGATE DIRETTAMENTE AGLI INVERTER
			foreach(PVInverter inv in this.InvertesList)
				allstring = allstring && inv.NLinkedElements == inv.NLinkedStrings;
			
			if(allstring) {	// se sono collegate direttamente
				string tempString = labelControlToInverter.Text;
				// After the first replacement, the text no longer contains %s. Later visits keep
				// the wording chosen the first time.
				tempString = tempString.Replace("%s", Messages.TEXT_String);	// aggiorno l'etichetta di tipo
				labelControlToInverter.Text = tempString;
				pictureEditToInverter.Image = Properties.Resources.StrInverter;	// aggiorno il disegno...
			}
			else
			{	// altrimenti
				string tempString = labelControlToInverter.Text;
				tempString = tempString.Replace("%s", Messages.TEXT_PanelB);	// aggiorno l'etichetta di tipo
				labelControlToInverter.Text = tempString;
			}

			PVCableDC curCable = null;
			double maxLen = 0.0;
			foreach(PVInverter inv in InvertesList)
			{
				this.BadConditions(inv,CableTask.PanelDCToInverter,ref curCable);
				maxLen = this.MaxLength(inv,CableTask.PanelDCToInverter,maxLen);
			}
			
			if(curCable != null)
			{
				this.AssignCableConditions(cableControlPanelDCToInverter.Cable,curCable);	// assegno le condizioni di dimensionamento
				if(cableControlPanelDCToInverter.Cable.Length == 0.0)	// tiro a indovinare con la massima lunghezza
					cableControlPanelDCToInverter.Cable.Length = Math.Round(maxLen,2);
			}
			
			cableControlPanelDCToInverter.ShowCableData();	//Visualizza i dati...
			// rendo il campo utilizzabile...
			((PageWizardInfo)xtraTabPagePanelToInverter.Tag).Complete = true;
		}

		/// <summary>
		/// Inserisce i controlli adeguati per la scelta dei cavi Inverter - Rete
		/// </summary>
		private void InitInverterToNetCablePage() {
			PVCableAC curCable = null;
			// A proposal is made only when the whole system has exactly one inverter, whatever the
			// selection. Otherwise the control keeps its current values.
			if(Project.System.NInverters == 1) curCable = (PVCableAC)((PVInverter)Project.System.ListInverters[0]).Cable; //Il Cable dell'inv e del Quadro AC a cui è collegato coincidono
			//Se ci sono più Inverter non faccio niente e lascio tutto di default.

			double maxLen = 0.0;
			if(curCable != null) maxLen = curCable.Length;

			if(curCable != null)
			{
				this.AssignCableConditions(cableControlInverterToNet.Cable,curCable);	// assegno le condizioni di dimensionamento
				if(cableControlInverterToNet.Cable.Length == 0.0)	// tiro a indovinare con la massima lunghezza
					cableControlInverterToNet.Cable.Length = Math.Round(maxLen,2);
			}
			
			cableControlInverterToNet.ShowCableData();	//Visualizza i dati...
			// rendo il campo utilizzabile...
			((PageWizardInfo)xtraTabPageInverterToNet.Tag).Complete = true;
		}

		private void InitInverterToPanelACCablePage() {
			PVCableAC curCable = null;
			double maxLen = 0.0;
			foreach(PVInverter inv in InvertesList)
			{
				// The first inverter seeds the choice; after that, the inverter cable with the
				// highest Current is kept.
				if(curCable == null) curCable = (PVCableAC)inv.Cable;
				if(inv.Cable.Current > curCable.Current) curCable = (PVCableAC)inv.Cable;
				maxLen = this.MaxLength(inv,CableTask.InverterToPanelAC,maxLen);
			}
			
			if(curCable != null)
			{
				this.AssignCableConditions(cableControlInverterToPanelAC.Cable,curCable);	// assegno le condizioni di dimensionamento
				if(cableControlInverterToPanelAC.Cable.Length == 0.0)	// tiro a indovinare con la massima lunghezza
					cableControlInverterToPanelAC.Cable.Length = Math.Round(maxLen,2);
			}
			
			cableControlInverterToPanelAC.ShowCableData();	//Visualizza i dati...
			// rendo il campo utilizzabile...
			((PageWizardInfo)xtraTabPageInverterToPanelAC.Tag).Complete = true;
		}

		private void InitPanelACToPanelACCablePage() {
			PVCableAC curCable = null;
			double maxLen = 0.0;
			// AC box 0 is skipped, matching the save loop in simpleButtonOk_Click. With fewer than
			// two AC boxes, curCable stays null and nothing is proposed. All AC boxes in the
			// system are scanned, not only the selected inverters.
			for(int i=1; i<((PVSystemGrid)Project.System).NPanelsAC; i++)	//Verifico come sono gli altri cavi i salto il primo
			{
				PVCableAC temp = (PVCableAC)((PVSystemGrid)Project.System).GetPanelAC(i).Cable;
				if(i==1) curCable = temp;
				maxLen = (temp.MaxLength > maxLen) ? temp.MaxLength : maxLen;
				if(temp.Current > curCable.Current) curCable = temp;
			}
			
			if(curCable != null)
			{
				this.AssignCableConditions(cableControlPanelACToPanelAC.Cable,curCable);	// assegno le condizioni di dimensionamento
				if(cableControlPanelACToPanelAC.Cable.Length == 0.0)	// tiro a indovinare con la massima lunghezza
					cableControlPanelACToPanelAC.Cable.Length = Math.Round(maxLen,2);
			}
			
			cableControlPanelACToPanelAC.ShowCableData();	//Visualizza i dati...
			// rendo il campo utilizzabile...
			((PageWizardInfo)xtraTabPagePanelACToPanelAC.Tag).Complete = true;
		}

		/// <summary>
		/// Inserisce i controlli adeguati per la scelta dei cavi Quadro AC - Rete
		/// </summary>
		private void InitPanelACToNetCablePage() {
			PVCableAC curCable = null;
			if(this.ExistPanelsAC)	//Ci sono dei post original o dei quadri
			{
				// When AC boxes exist, the GeneralPanel cable supplies both the conditions and the
				// proposed length.
				curCable = (PVCableAC)((PVSystemGrid)Project.System).GeneralPanel.Cable;	//Prendo il cable del quadro
			}

			double maxLen = 0.0;
			if(curCable != null)
				maxLen = curCable.Length;

			if(curCable != null)
			{
				this.AssignCableConditions(cableControlPanelACToNet.Cable,curCable);	// assegno le condizioni di dimensionamento
				if(cableControlPanelACToNet.Cable.Length == 0.0)	// tiro a indovinare con la massima lunghezza
					cableControlPanelACToNet.Cable.Length = Math.Round(maxLen,2);
			}
			
			cableControlPanelACToNet.ShowCableData();	//Visualizza i dati...
			// rendo il campo utilizzabile...
			((PageWizardInfo)xtraTabPagePanelACToNet.Tag).Complete = true;
		}
	}
}
