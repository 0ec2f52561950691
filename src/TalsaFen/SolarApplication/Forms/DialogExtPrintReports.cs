/*
 * Lets the user pick a report from a tree, then print, preview, export or view it, and also manage
 * a list of user documents kept in a database. The constructor builds the tree from the Designer's
 * fixed nodes, the configured reports, the project's modules and inverters, and the user
 * documents. Each leaf's Name marks its kind, and its Tag holds what is needed to build the
 * report: a ReportDef, a list index or a file path. Selecting a node sets which buttons are
 * enabled and binds the date editor, and each button asks ReportToPrint to turn the selected node
 * into a PrintReports object. User-document actions change the database through other dialogs or
 * UserForms, then rebuild that folder with RefreshUserDoc.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using TalsaFen.Solar.FTVElements;
using TalsaFen.SolarApplication.Reports;
using TalsaFen.SolarApplication.Application;
using TalsaFen.Windows;
using DevExpress.XtraEditors.Controls;
using System.Diagnostics;
using System.IO;

namespace TalsaFen.SolarApplication.Forms
{
    /// <summary>
    /// Form to print and export the system reports.
    /// </summary>
    public partial class DialogExtPrintReports : BaseDialog
    {
        /// <summary>
        /// Built from the configuration directory; its flags decide which tree branches survive and
        /// which report definitions appear.
        /// </summary>
        DocsConfiguration reportCfg;                // Documents configuration
        /// <summary>
        /// Supplies the system data for cards, the date bindings, the file name defaults and the
        /// owner application used by every child dialog.
        /// </summary>
        PVProject Project = null;                   // Project

        /// <summary>
        /// Dialog constructor. This dialog is used to select a system report and print it,
        /// or export it to a file.
        /// </summary>
        public DialogExtPrintReports(PVProject prj, string dirCfg)
        {
            // Must run first, since MakeReportsTree and the lookups below find the Designer nodes
            // "Cards", "NodeCardModule", "NodeCardInverter" and the user-document node by Name.
            InitializeComponent();
            Project = prj;
            reportCfg = new DocsConfiguration(dirCfg);
            // MakeReportsTree removes the user-document node when UserReports is off, and
            // RefreshUserDoc indexes that node without checking, so the refresh runs only when the
            // flag is set.
            MakeReportsTree();
            if (reportCfg.UserReports) RefreshUserDoc();
            // No node is selected yet, so all four action buttons start disabled until AfterSelect
            // enables them.
            EnableAllButtons(false);
            int ind = treeViewToPrint.Nodes.IndexOfKey(DocsConfiguration.KEY_NodeUserDoc);
            // The node may have been removed by MakeReportsTree, hence the check on the index
            // before attaching the "add" menu.
            if (ind >= 0) treeViewToPrint.Nodes[ind].ContextMenuStrip = contextMenuStripUser;
            // A right click selects the node, so that its context menu acts on it.
            treeViewToPrint.NodeMouseClick += delegate(object s, TreeNodeMouseClickEventArgs a)
            {
                if (a.Button == MouseButtons.Right) treeViewToPrint.SelectedNode = a.Node;
            };
        }

        /// <summary>
        /// Make a tree with all documents to printing: Folders and documents are in the 
        /// configuration file, and modules and inverters are taken from the project system.
        /// </summary>
        private void MakeReportsTree()
        {
            // New folders go in front of the Designer nodes, in the order they first appear; e.g.
            // definitions in folders A, B, A insert A at 0 and B at 1, and both A reports land
            // under A.
            int rootInsert = 0;                // Position to insert, first the folders and, after documents without folders.
            foreach (DocsConfiguration.ReportDef oneReport in reportCfg.ReportsDefinition)
            {
                TreeNode root = null;
                // Folders are matched by Text against every top-level node, including the
                // Designer's card and user-document nodes.
                foreach (TreeNode node in treeViewToPrint.Nodes)
                {
                    if (node.Text == oneReport.Folder)
                    {
                        root = node;
                        break;
                    }
                }
                if (root == null) root = treeViewToPrint.Nodes.Insert(rootInsert++, oneReport.Folder);
                TreeNode report = root.Nodes.Add(oneReport.Desc);
                report.Tag = oneReport;
                // All configured reports share this Name, so it marks a kind and is not a unique
                // key; the ReportDef in Tag tells them apart.
                report.Name = DocsConfiguration.KEY_CFGReport;
            }
            // Modules and inverters cards
            TreeNode cards = treeViewToPrint.Nodes["Cards"];
            // Card leaves added below get no Name, so ReportToPrint and AfterSelect recognise them
            // by these parent Names.
            TreeNode nodeModule = cards.Nodes["NodeCardModule"];
            TreeNode nodeInverter = cards.Nodes["NodeCardInverter"];
            if (reportCfg.ModulesCard)
            {
                ArrayList lmodules = Project.System.GetModulesFeature();
                for (int i = 0; i < lmodules.Count; i++)
                {
                    // The Tag is the position in GetModulesFeature's list, later passed to
                    // PrintTechModule; e.g. the third module gets Tag 2.
                    TreeNode node = nodeModule.Nodes.Add(((PVModuleFeature)lmodules[i]).Label.ToString());
                    node.Tag = i;
                }
            }
            else
                nodeModule.Remove();
            if (reportCfg.InvertersCard)
            {
                ArrayList linverter = Project.System.GetInvertersFeature();
                for (int i = 0; i < linverter.Count; i++)
                {
                    // As for modules, the Tag is the index into GetInvertersFeature's list, passed
                    // to PrintTechInverter.
                    TreeNode node = nodeInverter.Nodes.Add(((PVInverterFeature)linverter[i]).Label.ToString());
                    node.Tag = i;
                }
            }
            else
                nodeInverter.Remove();
            // With neither card type enabled, both children are already gone and the empty "Cards"
            // folder is removed too.
            if (!reportCfg.ModulesCard && !reportCfg.InvertersCard) cards.Remove();

            // User documents
            if (!reportCfg.UserReports)
            {
                // Indexing by Name returns null when the key is absent, so this relies on the
                // Designer having created the node.
                TreeNode nodeUserDoc = treeViewToPrint.Nodes[DocsConfiguration.KEY_NodeUserDoc];
                nodeUserDoc.Remove();
            }
            // All branches are shown open, so every report is visible without expanding folders.
            treeViewToPrint.ExpandAll();
        }

        /// <summary>
        /// Enable/Disable the action  buttons
        /// </summary>
        /// <param name="mode">Mode enabled (true), Mode disabled (false).</param>
        private void EnableAllButtons(bool mode)
        {
            // Used when nothing printable is selected: a folder, a null node or a configured node
            // without a ReportDef.
            simpleButtonPrint.Enabled = mode;
            simpleButtonPreview.Enabled = mode;
            simpleButtonExport.Enabled = mode;
            simpleButtonView.Enabled = mode;
        }

        /// <summary>
        /// Enable/Disable the action  buttons, except the export button. To use with cards.
        /// </summary>
        /// <param name="mode">Mode enabled (true), Mode disabled (false).</param>
        private void EnableOnlyExport(bool mode)
        {
            // The two modes are opposites: true (user documents) enables Export and View and
            // disables Print and Preview, while false (cards) does the reverse.
            simpleButtonPrint.Enabled = !mode;
            simpleButtonPreview.Enabled = !mode;
            simpleButtonExport.Enabled = mode;
            simpleButtonView.Enabled = mode;
        }

        /// <summary>
        /// Search the instace of PrintReport for the selected tree node.
        /// </summary>
        /// <returns>Report to print, or null.</returns>
        private PrintReports ReportToPrint()
        {
            // The order of checks matters: user documents by Name, then card leaves by parent
            // Name, then configured reports; folders and other nodes fall through and return null.
            TreeNode node = treeViewToPrint.SelectedNode;
            PrintReports printReport = null;
            if (node != null)
            {
                if (node.Name == DocsConfiguration.KEY_UserDoc)
                {
                    printReport = new PrintRTF(Project, (string)treeViewToPrint.SelectedNode.Tag);
                }
                else if (node.Parent != null && node.Parent.Name == "NodeCardModule")
                {
                    // If the system has no modules, a warning is shown instead and null is
                    // returned, so callers skip the action.
                    if (Project != null && Project.System != null && Project.System.GetModulesFeature().Count > 0)
                        printReport = new PrintTechModule(Project, (int)treeViewToPrint.SelectedNode.Tag);
                    else
                        MessageWin.Warning(Messages.MSG_UnableReportGeneration);
                }
                else if (node.Parent != null && node.Parent.Name == "NodeCardInverter")
                {
                    if ((Project != null) && (Project.System != null) && Project.System.GetInvertersFeature().Count > 0)
                        printReport = new PrintTechInverter(Project, (int)treeViewToPrint.SelectedNode.Tag);
                    else
                        MessageWin.Warning(Messages.MSG_UnableReportGeneration);
                }
                else if (node.Name == DocsConfiguration.KEY_CFGReport)
                {
                    DocsConfiguration.ReportDef reqDef = (DocsConfiguration.ReportDef)node.Tag;
                    if (reqDef != null)
                    {
                        // A report marked Check is built only when the project has a site, a PV
                        // field and a solver; an unchecked report is always built.
                        if (((reqDef.Check) && (Project != null) && (Project.ExistSite) && (Project.ExistPVField) && (Project.ExistSolver)) || (!reqDef.Check))
                        {
                            printReport = new PrintRTF(Project, reqDef.File);
                        }
                        else
                        {
                            // Callers get null in this case and do nothing more than refocus the
                            // tree.
                            MessageWin.Warning(Messages.MSG_UnableReportGeneration);
                        }
                    }
                }        
            }
            return printReport;
        }

        /// <summary>
        /// Call the print form
        /// </summary>
        private void simpleButtonPrint_Click(object sender, EventArgs e)
        {
            PrintReports printReport = ReportToPrint();
            if (printReport != null)
            {
                printReport.Print();
            }
            // Focus goes back to the tree, so keyboard navigation continues after the button
            // click.
            treeViewToPrint.Focus();
        }

        private void simpleButtonPreview_Click(object sender, EventArgs e)
        {
            PrintReports printReport = ReportToPrint();
            if (printReport != null)
            {
                printReport.ShowPreview();
            }
            treeViewToPrint.Focus();
        }

        /// <summary>
        /// Return the file name default for report
        /// </summary>
        /// <returns>File name without extension</returns>
        private string DefaultFileName()
        {
            // e.g. node "Summary" and project "Plant.prj" give "Summary_Plant"; this needs a
            // selected node and a non-null Project.
            string basename = Path.GetFileNameWithoutExtension(Project.Name);// Project name without extension
            return treeViewToPrint.SelectedNode.Text+ "_" + basename;
        }

        /// <summary>
        /// Call the export dialog
        /// </summary>
        private void simpleButtonExport_Click(object sender, EventArgs e)
        {
            PrintReports printReport = ReportToPrint();
            if (printReport != null)
            {
                // The dialog supplies the extension; only the base name is proposed here.
                if (treeViewToPrint.SelectedNode != null) saveFileDialog.FileName = DefaultFileName();
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The file is opened with its associated program only when Export reports
                        // success; an exception from Export or Process.Start shows the error
                        // message instead.
                        if (printReport.Export(saveFileDialog.FileName))
                        {
                            Process.Start(saveFileDialog.FileName);
                        }
                    }
                    catch (Exception)
                    {
                        MessageWin.Error(Messages.MSG_RTFMakeError, saveFileDialog.FileName);
                    }
                }
            }
            treeViewToPrint.Focus();
        }

        /// <summary>
        /// Call the view dialog
        /// </summary>
        private void simpleButtonView_Click(object sender, EventArgs e)
        {
            // The cast holds for the nodes where View is enabled: user documents and configured
            // reports, both built as PrintRTF; cards disable View in AfterSelect.
            PrintRTF printReport = (PrintRTF)ReportToPrint();
            if (printReport != null)
            {
                if (treeViewToPrint.SelectedNode != null)
                {
                    // GetTempFileName creates an empty file, which is deleted at once so that
                    // Export writes to a free path with a unique name.
                    string tmp = Path.GetTempFileName();
                    File.Delete(tmp);
                    try
                    {
                        if (printReport.Export(tmp, false))
                        {
                            DialogWP dlg = new DialogWP(Project.OwnerApplication, false);
                            dlg.TitleWP = treeViewToPrint.SelectedNode.Text;
                            dlg.LoadDocumentRTF(tmp);
                            dlg.DefaultFileName = DefaultFileName();
                            // The dialog is modal, so the temporary file is deleted below only
                            // after the viewer has closed.
                            dlg.ShowDialog();
                        }
                    }
                    catch (Exception)
                    {
                        MessageWin.Error(Messages.MSG_RTFMakeError, tmp);
                    }
                    // This runs after both success and a caught exception, so the temporary file
                    // does not stay on disk.
                    File.Delete(tmp);
                }
            }
            treeViewToPrint.Focus();
        }

        /// <summary>
        /// After select the format to show the date
        /// </summary>
        private void treeViewToPrint_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node != null)
            {
                // Bindings are cleared first, so the date editor does not stay bound to the
                // property of the previously selected report.
                dateEditDoc.DataBindings.Clear();
                dateEditDoc.Text = "";
                if (e.Node.Name == DocsConfiguration.KEY_UserDoc)
                {
                    EnableOnlyExport(true);
                    groupControlOptions.Enabled = false;
                }
                else if (e.Node.Parent != null && (e.Node.Parent.Name == "NodeCardModule" || e.Node.Parent.Name == "NodeCardInverter"))
                {
                    EnableOnlyExport(false);
                    groupControlOptions.Enabled = false;
                }
                else if (e.Node.Name == DocsConfiguration.KEY_CFGReport)
                {
                    DocsConfiguration.ReportDef reqDef = (DocsConfiguration.ReportDef)e.Node.Tag;
                    if (reqDef != null)
                    {
                        // A configured report sets each button from its own flags, and View
                        // follows the Export flag.
                        simpleButtonPrint.Enabled = reqDef.Prn;
                        simpleButtonPreview.Enabled = reqDef.Preview;
                        simpleButtonExport.Enabled = reqDef.Export;
                        simpleButtonView.Enabled = reqDef.Export;
                        if (reqDef.DateBind != "")
                        {
                            // DateBind names a property of Project.Properties bound to the
                            // editor's DateTime; an empty DateBind leaves the options group
                            // disabled.
                            dateEditDoc.DataBindings.Add(new Binding("DateTime", Project.Properties, reqDef.DateBind));
                            groupControlOptions.Enabled = true;
                        }
                        else
                        {
                            groupControlOptions.Enabled = false;
                        }
                    }
                    else
                    {
                        EnableAllButtons(false);
                        groupControlOptions.Enabled = false;
                    }
                }
                else
                {
                    EnableAllButtons(false);
                    groupControlOptions.Enabled = false;
                }
            }
            else
            {
                EnableAllButtons(false);
                groupControlOptions.Enabled = false;
            }
        }

        /// <summary>
        /// Open the RTF window with the document template
        /// </summary>
        /// <param name="node">Selected user document node</param>
        private void OpenUserDocTemplate(TreeNode node)
        {
            // Only user-document nodes open; their Tag holds the file path of the document.
            if ((node != null) && (node.Name == DocsConfiguration.KEY_UserDoc))
            {
                DialogWP dlg = new DialogWP(Project.OwnerApplication, true);
                // The title is taken from SelectedNode rather than from node, which is the same
                // node when called from the double-click handler.
                dlg.TitleWP = treeViewToPrint.SelectedNode.Text;
                dlg.LoadDocumentRTF((string)node.Tag);
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Edit the user doc
        /// </summary>
        private void treeViewToPrint_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Any double click on the tree ends here, and OpenUserDocTemplate ignores nodes that
            // are not user documents.
            TreeNode node = treeViewToPrint.SelectedNode;
            OpenUserDocTemplate(node);
        }

        /// <summary>
        /// Refresh the nodes with user documents
        /// </summary>
        private void RefreshUserDoc()
        {
            // The user-document node must exist, or the index is -1 and the next line throws; the
            // constructor calls this only when UserReports is set.
            int ind = treeViewToPrint.Nodes.IndexOfKey(DocsConfiguration.KEY_NodeUserDoc);
            treeViewToPrint.Nodes[ind].Nodes.Clear();           // Delete to doc's nodes
            UserForms dbUDoc = new UserForms(Project.OwnerApplication.DbUserDataPath);
            ArrayList al = dbUDoc.UserDocList();
            foreach (string ut in al)
            {
                // Each database entry holds "description>file"; e.g. "Offer>offer.rtf" gives a
                // node with text "Offer" and Tag "offer.rtf".
                string[] sa = ut.Split(new char[] { '>' });
                this.AddUserDocTree(sa[0], sa[1]);
            }
            // The database is closed after the list is read, so each refresh opens and closes its
            // own connection.
            dbUDoc.Close();
        }

        /// <summary>
        /// Add a tag user doc, No DataBase access
        /// </summary>
        /// <param name="desc">New description</param>
        /// <param name="fname">New file path</param>
        private void AddUserDocTree(string desc, string fname)
        {
            TreeNode newNode = new TreeNode();
            newNode.Text = desc;
            newNode.Tag = fname;
            // Each user document gets the modify/delete menu, and the shared Name KEY_UserDoc is
            // what ReportToPrint and AfterSelect test.
            newNode.ContextMenuStrip = contextMenuStripUserNode;
            newNode.Name = DocsConfiguration.KEY_UserDoc;
            int ind = treeViewToPrint.Nodes.IndexOfKey(DocsConfiguration.KEY_NodeUserDoc);
            treeViewToPrint.Nodes[ind].Nodes.Add(newNode);
        }

        /// <summary>
        /// Modify the user documents database
        /// </summary>
        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opened from the user-document folder's context menu; the tree is reloaded only when
            // the dialog returns OK.
            DialogModifyUserDoc docForm = new DialogModifyUserDoc(Project.OwnerApplication);
            if (docForm.ShowDialog() == DialogResult.OK)
            {
                RefreshUserDoc();
            }
        }
        
        /// <summary>
        /// Modify the description/file in the database, don't need delete the old document from the database
        /// </summary>
        private void toolStripMenuItemDocModify_Click(object sender, EventArgs e)
        {
            TreeNode node = treeViewToPrint.SelectedNode;
            if (node != null)
            {
                // The current description and file are passed in, so the dialog starts with them
                // filled in.
                DialogModifyUserDoc docForm = new DialogModifyUserDoc(Project.OwnerApplication, node.Text, (string)node.Tag);
                if (docForm.ShowDialog() == DialogResult.OK)
                {
                    RefreshUserDoc();
                }
            }
        }

        /// <summary>
        /// New document in DB, templates or empty
        /// </summary>
        private void simpleButtonNewDoc_Click(object sender, EventArgs e)
        {
            DialogNewUserDoc newForm = new DialogNewUserDoc(Project.OwnerApplication);
            if (newForm.ShowDialog() == DialogResult.OK)
            {
                DialogWP dlg = new DialogWP(Project.OwnerApplication, true);
                string fileRes = "";
                dlg.TitleWP = newForm.Description;
                // ModeNew 1 loads the file chosen in the dialog, while 0 loads the chosen template
                // and forces Save As so the template itself is not overwritten.
                if (newForm.ModeNew == 1)
                {
                    fileRes = newForm.FileName;
                }
                else if (newForm.ModeNew == 0)
                {
                    dlg.ForceModified = true;       // To REALISE SAVE AS
                    dlg.SetSaveAsDefault();
                    fileRes = newForm.ImportTemplate.File;
                    dlg.DefaultFileName = fileRes;
                }
                dlg.LoadDocumentRTF(fileRes);
                if (newForm.ModeNew == 1)
                {
                }
                else if (newForm.ModeNew == 0)
                {
                    // This replaces the template path set before loading, so the save proposes the
                    // description as the file name.
                    dlg.DefaultFileName = newForm.Description;
                }
                else if (newForm.ModeNew == 2)
                {
                    dlg.DefaultFileName = newForm.Description;
                }
                dlg.ShowDialog();
                // The node is added, and then RefreshUserDoc clears the folder and rebuilds it
                // from the database, so the tree ends up showing what the database lists.
                if (dlg.ClosedStatus)
                {
                    AddUserDocTree(newForm.Description, newForm.FileName);
                    RefreshUserDoc();
                }
            }
        }

        /// <summary>
        /// Delete document, database and file if exists
        /// </summary>
        private void toolStripMenuItemDocDel_Click(object sender, EventArgs e)
        {
            TreeNode node = treeViewToPrint.SelectedNode;
            if (node != null)
            {
                UserForms dbUDoc = new UserForms(Project.OwnerApplication.DbUserDataPath);
                string delDoc = Messages.QUESTION_DelUserDoc;
                if (MessageWin.Confirm(delDoc, node.Text))
                {
                    // The entry is identified by both description and file; if Erase fails, an
                    // error naming the document is shown.
                    if (!dbUDoc.Erase(node.Text, (string)node.Tag)) MessageWin.Error(Messages.MSG_ErrorUserDoc, node.Text);
                }
                dbUDoc.Close();
                // The database is closed and the folder reloaded even when the deletion is not
                // confirmed.
                RefreshUserDoc();
            }
        }
    }
}
