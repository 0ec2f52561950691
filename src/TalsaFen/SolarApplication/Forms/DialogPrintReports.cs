/*
 * Builds a tree of printable documents and turns the selected node into a PrintReports object for
 * printing, previewing or exporting. The tree combines three sources: reports defined in
 * DocsConfiguration and grouped into folders, one technical card for each module and each inverter
 * feature of the project, and user documents read from the user database. Each node's Name marks
 * its kind, and its Tag carries what printing needs: a ReportDef, an index into the feature list,
 * or a file name. AfterSelect enables the buttons and the date binding for a node, and
 * ReportToPrint reads that same node again when a button is clicked.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

using DevExpress.XtraEditors;

using TalsaFen.Windows;
using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Reports;

namespace TalsaFen.SolarApplication.Forms {
	/// <summary>
	/// Summary description for DialogPrintReports.
	/// </summary>
	public class DialogPrintReports : BaseDialog {
		/// <summary> 
		/// Required designer variable.
		/// </summary>

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.PanelControl panelControlButtons;
		private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
		private DevExpress.XtraEditors.SimpleButton simpleButtonPrint;
		private DevExpress.XtraEditors.SimpleButton simpleButtonPreview;
		private System.Windows.Forms.TreeView treeViewToPrint;
		private DevExpress.XtraEditors.DateEdit dateEditDoc;
		private DevExpress.XtraEditors.LabelControl labelControlDateDoc;
		private DevExpress.XtraEditors.SimpleButton simpleButtonExport;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripUser;
		private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripUserNode;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDocModify;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDocDel;
		private DevExpress.XtraEditors.GroupControl groupControlOptions;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogPrintReports));
			this.contextMenuStripUser = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
			this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonPrint = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonPreview = new DevExpress.XtraEditors.SimpleButton();
			this.treeViewToPrint = new System.Windows.Forms.TreeView();
			this.dateEditDoc = new DevExpress.XtraEditors.DateEdit();
			this.labelControlDateDoc = new DevExpress.XtraEditors.LabelControl();
			this.simpleButtonExport = new DevExpress.XtraEditors.SimpleButton();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.contextMenuStripUserNode = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItemDocModify = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemDocDel = new System.Windows.Forms.ToolStripMenuItem();
			this.groupControlOptions = new DevExpress.XtraEditors.GroupControl();
			this.contextMenuStripUser.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
			this.panelControlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDoc.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDoc.Properties)).BeginInit();
			this.contextMenuStripUserNode.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControlOptions)).BeginInit();
			this.groupControlOptions.SuspendLayout();
			this.SuspendLayout();
			// 
			// contextMenuStripUser
			// 
			this.contextMenuStripUser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem});
			this.contextMenuStripUser.Name = "contextMenuStripUser";
			resources.ApplyResources(this.contextMenuStripUser, "contextMenuStripUser");
			// 
			// addToolStripMenuItem
			// 
			this.addToolStripMenuItem.Name = "addToolStripMenuItem";
			resources.ApplyResources(this.addToolStripMenuItem, "addToolStripMenuItem");
			this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
			// 
			// panelControlButtons
			// 
			this.panelControlButtons.Controls.Add(this.simpleButtonCancel);
			resources.ApplyResources(this.panelControlButtons, "panelControlButtons");
			this.panelControlButtons.Name = "panelControlButtons";
			// 
			// simpleButtonCancel
			// 
			resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
			this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.simpleButtonCancel.Name = "simpleButtonCancel";
			// 
			// simpleButtonPrint
			// 
			resources.ApplyResources(this.simpleButtonPrint, "simpleButtonPrint");
			this.simpleButtonPrint.Name = "simpleButtonPrint";
			this.simpleButtonPrint.Click += new System.EventHandler(this.simpleButtonPrint_Click);
			// 
			// simpleButtonPreview
			// 
			resources.ApplyResources(this.simpleButtonPreview, "simpleButtonPreview");
			this.simpleButtonPreview.Name = "simpleButtonPreview";
			this.simpleButtonPreview.Click += new System.EventHandler(this.simpleButtonPreview_Click);
			// 
			// treeViewToPrint
			// 
			this.treeViewToPrint.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.treeViewToPrint, "treeViewToPrint");
			this.treeViewToPrint.Name = "treeViewToPrint";
			// Mono gives a TreeNode read from resources neither its Name nor its children: the nodes are built here,
			// with their texts from the resources.
			this.treeViewToPrint.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            new System.Windows.Forms.TreeNode(resources.GetString("treeViewToPrint.Nodes"), new System.Windows.Forms.TreeNode[] {
                new System.Windows.Forms.TreeNode(resources.GetString("treeViewToPrint.Nodes.Nodes")) { Name = "NodeCardModule" },
                new System.Windows.Forms.TreeNode(resources.GetString("treeViewToPrint.Nodes.Nodes1")) { Name = "NodeCardInverter" } }) { Name = "Cards" },
            new System.Windows.Forms.TreeNode(resources.GetString("treeViewToPrint.Nodes1")) { Name = "NodeUserDoc" }});
			this.treeViewToPrint.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewToPrint_AfterSelect);
			// 
			// dateEditDoc
			// 
			resources.ApplyResources(this.dateEditDoc, "dateEditDoc");
			this.dateEditDoc.Name = "dateEditDoc";
			this.dateEditDoc.Properties.Appearance.Options.UseTextOptions = true;
			this.dateEditDoc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.dateEditDoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditDoc.Properties.Buttons"))))});
			this.dateEditDoc.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// labelControlDateDoc
			// 
			resources.ApplyResources(this.labelControlDateDoc, "labelControlDateDoc");
			this.labelControlDateDoc.Name = "labelControlDateDoc";
			// 
			// simpleButtonExport
			// 
			resources.ApplyResources(this.simpleButtonExport, "simpleButtonExport");
			this.simpleButtonExport.Name = "simpleButtonExport";
			this.simpleButtonExport.Click += new System.EventHandler(this.simpleButtonExport_Click);
			// 
			// saveFileDialog
			// 
			resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
			// 
			// contextMenuStripUserNode
			// 
			this.contextMenuStripUserNode.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDocModify,
            this.toolStripMenuItemDocDel});
			this.contextMenuStripUserNode.Name = "contextMenuStripUser";
			resources.ApplyResources(this.contextMenuStripUserNode, "contextMenuStripUserNode");
			// 
			// toolStripMenuItemDocModify
			// 
			this.toolStripMenuItemDocModify.Name = "toolStripMenuItemDocModify";
			resources.ApplyResources(this.toolStripMenuItemDocModify, "toolStripMenuItemDocModify");
			this.toolStripMenuItemDocModify.Click += new System.EventHandler(this.toolStripMenuItemDocModify_Click);
			// 
			// toolStripMenuItemDocDel
			// 
			this.toolStripMenuItemDocDel.Name = "toolStripMenuItemDocDel";
			resources.ApplyResources(this.toolStripMenuItemDocDel, "toolStripMenuItemDocDel");
			this.toolStripMenuItemDocDel.Click += new System.EventHandler(this.toolStripMenuItemDocDel_Click);
			// 
			// groupControlOptions
			// 
			this.groupControlOptions.Controls.Add(this.labelControlDateDoc);
			this.groupControlOptions.Controls.Add(this.dateEditDoc);
			resources.ApplyResources(this.groupControlOptions, "groupControlOptions");
			this.groupControlOptions.Name = "groupControlOptions";
			// 
			// DialogPrintReports
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.groupControlOptions);
			this.Controls.Add(this.simpleButtonExport);
			this.Controls.Add(this.treeViewToPrint);
			this.Controls.Add(this.simpleButtonPreview);
			this.Controls.Add(this.simpleButtonPrint);
			this.Controls.Add(this.panelControlButtons);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DialogPrintReports";
			this.ShowInTaskbar = false;
			this.contextMenuStripUser.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
			this.panelControlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dateEditDoc.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDoc.Properties)).EndInit();
			this.contextMenuStripUserNode.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControlOptions)).EndInit();
			this.groupControlOptions.ResumeLayout(false);
			this.groupControlOptions.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		#region Handlers & procedures

		/// <summary>
		/// Project supplies the feature lists, the checks and the properties used for date binding;
		/// reportCfg decides which parts of the tree exist.
		/// </summary>
		PVProject Project;
		DocsConfiguration reportCfg;

		/// <summary>
		/// InitializeComponent must run first, because MakeReportsTree finds the designer-built
		/// "Cards" node and its children by name and removes any that the configuration turns off.
		/// </summary>
		public DialogPrintReports(PVProject prj, string dirCfg) {
			InitializeComponent();

			Project = prj;

			reportCfg =  new DocsConfiguration(dirCfg);
			MakeReportsTree();
			
			// refresh the user documents
			if (reportCfg.UserReports)
				RefreshUserDoc();

			// No node is selected yet, so all buttons stay off until AfterSelect enables them.
			EnableAllButtons(false);

			// add contex menu
			int index = treeViewToPrint.Nodes.IndexOfKey(DocsConfiguration.KEY_NodeUserDoc);
			// The index is -1 when MakeReportsTree has removed the user-document node, and then no
			// menu is attached.
			if (index >=0)
				treeViewToPrint.Nodes[index].ContextMenuStrip = contextMenuStripUser;

			// a right click selects the node so that its context menu acts on it
			treeViewToPrint.NodeMouseClick += delegate(object s, TreeNodeMouseClickEventArgs a) {
				// The context-menu handlers act on SelectedNode, so a right click has to select
				// the node first.
				if (a.Button == MouseButtons.Right)
					treeViewToPrint.SelectedNode = a.Node;
			};
				
		}

		/// <summary>
		/// A folder is matched by its text among the top-level nodes. New folders are inserted at
		/// i++, so they keep the order of the configuration and come before the designer nodes. For
		/// example, definitions in folders A, B, A give A at 0 and B at 1, and the third report
		/// goes under the existing A.
		/// </summary>
		void MakeReportsTree() {
			
			// read only reports configured by user to make printreports tree
			int i = 0;
			foreach (DocsConfiguration.ReportDef rd in reportCfg.ReportsDefinition) {

				// check if folder exist, otherwise add
				TreeNode nRoot = null;
				foreach (TreeNode n in treeViewToPrint.Nodes)
					if (n.Text == rd.Folder) {
						nRoot = n;
						break;
					}
				if (nRoot == null) {
					nRoot = treeViewToPrint.Nodes.Insert(i++, rd.Folder);
				}
				// add node of report
				TreeNode nD = nRoot.Nodes.Add(rd.Desc);
				// The ReportDef in Tag and the KEY_CFGReport name are what AfterSelect and
				// ReportToPrint use to recognise a configured report.
				nD.Tag = rd;
				nD.Name = DocsConfiguration.KEY_CFGReport;
			}


			// read array list of modules (for techprint modules)
			TreeNode nCr = treeViewToPrint.Nodes["Cards"];
			TreeNode nCrM = nCr.Nodes["NodeCardModule"];
			TreeNode nCrI = nCr.Nodes["NodeCardInverter"];

			// not chek cerating TechModuleDoc because play the conrrispondence with tag as index
			// in collection. So not safe sorting

			if (reportCfg.ModulesCard) {
				// Each card's Tag is its position m in this list, and PrintTechModule receives it
				// as an index when the card is printed.
				System.Collections.ArrayList lm = Project.System.GetModulesFeature();
				for ( int m = 0; m < lm.Count; m++) {
					TreeNode tN = nCrM.Nodes.Add(((TalsaFen.Solar.FTVElements.PVModuleFeature)lm[m]).Label.ToString());
					tN.Tag = m;
				}
			}
			else
				nCrM.Remove();

			if (reportCfg.InvertersCard) {
				System.Collections.ArrayList ln = Project.System.GetInvertersFeature();
				for ( int m = 0; m < ln.Count; m++) {
					TreeNode tN = nCrI.Nodes.Add(((TalsaFen.Solar.FTVElements.PVInverterFeature)ln[m]).Label.ToString());
					tN.Tag = m;
				}
			}
			else
				nCrI.Remove();
						
			// The "Cards" folder is removed only when both kinds of card are turned off.
			if (!reportCfg.ModulesCard && !reportCfg.InvertersCard)
				nCr.Remove();



			// check if exist UserDoc node
			if (!reportCfg.UserReports) {
				TreeNode tN = treeViewToPrint.Nodes[DocsConfiguration.KEY_NodeUserDoc];
				tN.Remove();
			}
		}


		/// <summary>
		/// When mode is true, all three buttons are enabled; when false, all three are disabled.
		/// </summary>
		private void EnableAllButtons(bool mode) {
			simpleButtonPrint.Enabled = mode;
			simpleButtonPreview.Enabled = mode;
			simpleButtonExport.Enabled = mode;
		}

		/// <summary>
		/// true leaves only Export enabled; false enables Print and Preview and disables Export.
		/// </summary>
		private void EnableOnlyExport(bool mode) {
			simpleButtonPrint.Enabled = !mode;
			simpleButtonPreview.Enabled = !mode;
			simpleButtonExport.Enabled = mode;
		}

		/// <summary>
		/// Returns null when no node is selected, when the node is of no known kind, when a
		/// ReportDef is null, or when a check fails (a warning is shown in that case). User
		/// documents are tested by Name first, cards by their parent's name, and configured reports
		/// last.
		/// </summary>
		PrintReports ReportToPrint() {
			TreeNode tNode = treeViewToPrint.SelectedNode;
			PrintReports pr = null;
			if (tNode != null) {
				if (tNode.Name == DocsConfiguration.KEY_UserDoc) {
					pr = new PrintRTF(Project, (string)treeViewToPrint.SelectedNode.Tag);
				}
				else if (tNode.Parent != null && tNode.Parent.Name == "NodeCardModule") {
					// Only a non-empty list is required here; the Tag index is the one set when
					// the tree was built.
					if (Project != null && Project.System!=null && Project.System.GetModulesFeature().Count > 0)
						pr = new PrintTechModule(Project, (int)treeViewToPrint.SelectedNode.Tag);
					else
						MessageWin.Warning(Messages.MSG_UnableReportGeneration);
				}
				else if (tNode.Parent != null && tNode.Parent.Name == "NodeCardInverter") {
					if (Project != null && Project.System != null && Project.System.GetInvertersFeature().Count > 0)
						pr = new PrintTechInverter(Project, (int)treeViewToPrint.SelectedNode.Tag);
					else
						MessageWin.Warning(Messages.MSG_UnableReportGeneration);
				}
				else if (tNode.Name == DocsConfiguration.KEY_CFGReport) {
					DocsConfiguration.ReportDef rd = (DocsConfiguration.ReportDef)tNode.Tag;
					if (rd != null) {
						// A report with Check set needs a project that has a site, a PV field and
						// a solver; a report without Check is always generated.
						if ((rd.Check && Project != null && Project.ExistSite && Project.ExistPVField && Project.ExistSolver ) || !rd.Check )
							pr = new PrintRTF(Project, rd.File);
						else
							MessageWin.Warning(Messages.MSG_UnableReportGeneration);
					}
				}
			}
			return pr;
		}

		private void simpleButtonPrint_Click(object sender, EventArgs e) {
			PrintReports prn = ReportToPrint();
			if (prn != null)
				prn.Print();
			// Focus goes back to the tree after every click, whether or not a report was built.
			treeViewToPrint.Focus();
		}

		private void simpleButtonPreview_Click(object sender, EventArgs e) {
			PrintReports prn = ReportToPrint();
			if (prn != null)
				prn.ShowPreview();
			treeViewToPrint.Focus();
		}

		private void simpleButtonExport_Click(object sender, EventArgs e) {
			PrintReports prn = ReportToPrint();
			if (prn != null) {
				// set some default parameters
				if (treeViewToPrint.SelectedNode != null) {
					// The suggested file name is the node text plus the project name without its
					// extension, e.g. node "Report" and project "Plant.pvp" give "Report_Plant".
					string pn = Path.GetFileNameWithoutExtension(Project.Name);
					saveFileDialog.FileName = treeViewToPrint.SelectedNode.Text + "_" + pn;
				}
				if (saveFileDialog.ShowDialog() == DialogResult.OK) {
					try {
						// The exported file is opened only when Export returns true; an exception
						// from either step shows an error naming the file.
						if (prn.Export(saveFileDialog.FileName))
							System.Diagnostics.Process.Start(saveFileDialog.FileName);
					}
					catch (Exception) {
						// from IO and System.Diagnostics
						MessageWin.Error(Messages.MSG_RTFMakeError, saveFileDialog.FileName);
					}
				}

			}
			treeViewToPrint.Focus();
		}

		private void treeViewToPrint_AfterSelect(object sender, TreeViewEventArgs e) {
			if (e.Node != null) {
				// dateEdit is refreshed each time same
				dateEditDoc.DataBindings.Clear();
				dateEditDoc.Text = "";

				if (e.Node.Name == DocsConfiguration.KEY_UserDoc) {
					EnableOnlyExport(true);
					groupControlOptions.Enabled = false;
				}
				else if (e.Node.Parent != null && (e.Node.Parent.Name == "NodeCardModule" || e.Node.Parent.Name == "NodeCardInverter")) {
					EnableOnlyExport(false);
					groupControlOptions.Enabled = false;
				}
				else if ( e.Node.Name == DocsConfiguration.KEY_CFGReport) {
					DocsConfiguration.ReportDef rd = (DocsConfiguration.ReportDef)e.Node.Tag;
					if (rd != null) {
						// check and modify
						simpleButtonPrint.Enabled = rd.Prn;
						simpleButtonPreview.Enabled = rd.Preview;
						simpleButtonExport.Enabled = rd.Export;
						if (rd.DateBind != "") {
							// DateBind names a property of Project.Properties whose value is bound
							// to the editor's DateTime.
							dateEditDoc.DataBindings.Add(
								new System.Windows.Forms.Binding("DateTime", Project.Properties, rd.DateBind));
							groupControlOptions.Enabled = true;
						}
						else
							groupControlOptions.Enabled = false;
					}
					else {
						EnableAllButtons(false);
						groupControlOptions.Enabled = false;
					}
				}
				else {
					EnableAllButtons(false);
					groupControlOptions.Enabled = false;
				}
			
			}
			else {
				EnableAllButtons(false);
				groupControlOptions.Enabled = false;
			}
		}

		/// <summary>
		/// Clears the user-document children and reloads them all. Each entry is split on '&gt;'
		/// into a description and a file name, so every entry must contain '&gt;'.
		/// </summary>
		private void RefreshUserDoc() {
			int index = treeViewToPrint.Nodes.IndexOfKey(DocsConfiguration.KEY_NodeUserDoc);
			treeViewToPrint.Nodes[index].Nodes.Clear();

			UserForms udbf = new UserForms(Project.OwnerApplication.DbUserDataPath);
			
			System.Collections.ArrayList arr = udbf.UserDocList();
			string[] fields;
			
			foreach (string s in arr) {
				fields = s.Split(new char[1] { '>' });
				AddUserDocTree(fields[0],fields[1]);
			}
			
			udbf.Close();
		}


		/// <summary>
		/// KEY_UserDoc as the Name marks the node as a user document. The Tag file name is what
		/// PrintRTF, modify and delete use.
		/// </summary>
		private void AddUserDocTree(string desc, string fname) {
			TreeNode tN = new TreeNode();
			tN.Text = desc;
			tN.Tag = fname;
			tN.ContextMenuStrip = contextMenuStripUserNode;
			tN.Name = DocsConfiguration.KEY_UserDoc;

			int index = treeViewToPrint.Nodes.IndexOfKey(DocsConfiguration.KEY_NodeUserDoc);
			treeViewToPrint.Nodes[index].Nodes.Add(tN);
		}

		private void addToolStripMenuItem_Click(object sender, EventArgs e) {
			DialogModifyUserDoc dlgMud = new DialogModifyUserDoc(Project.OwnerApplication);
			// The tree is reloaded only when the dialog returns OK.
			if (dlgMud.ShowDialog() == DialogResult.OK) { 
				RefreshUserDoc();
			}
		}

		private void toolStripMenuItemDocModify_Click(object sender, EventArgs e) {
			TreeNode tN = treeViewToPrint.SelectedNode;
			if (tN != null) {
				DialogModifyUserDoc dlgMud = new DialogModifyUserDoc(Project.OwnerApplication, tN.Text, (string)tN.Tag);
				if (dlgMud.ShowDialog() == DialogResult.OK)
					RefreshUserDoc();
			}
		}

		private void toolStripMenuItemDocDel_Click(object sender, EventArgs e) {
			TreeNode tN = treeViewToPrint.SelectedNode;
			if (tN != null) {
				UserForms udbf = new UserForms(Project.OwnerApplication.DbUserDataPath);
				// Because of the short-circuit, Erase runs only after confirmation, and the error
				// appears only when Erase returns false.
				if (MessageWin.Confirm(Messages.QUESTION_DelUserDoc, tN.Text) && !udbf.Erase(tN.Text, (string)tN.Tag))
					MessageWin.Error(Messages.MSG_ErrorUserDoc, tN.Text);
				udbf.Close();
				// The tree is reloaded in every case, including when the user cancels.
				RefreshUserDoc();
			}

		}
		#endregion
	}
}
