namespace TalsaFen.SolarApplication.Forms {
	public partial class DialogWizardCables
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogWizardCables));
			this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
			this.simpleButtonNext = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonBack = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
			this.xtraTabControlDefCalbes = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPageInverter = new DevExpress.XtraTab.XtraTabPage();
			this.checkEditAllInverters = new DevExpress.XtraEditors.CheckEdit();
			this.checkedListBoxControlInverter = new DevExpress.XtraEditors.CheckedListBoxControl();
			this.panelInverter = new System.Windows.Forms.Panel();
			this.labelControlHeaderInverter = new DevExpress.XtraEditors.LabelControl();
			this.xtraTabPageCableString = new DevExpress.XtraTab.XtraTabPage();
			this.pictureEditCableStr = new DevExpress.XtraEditors.PictureEdit();
			this.panelBackCableString = new System.Windows.Forms.Panel();
			this.panelCableString = new System.Windows.Forms.Panel();
			this.labelControlCableString = new DevExpress.XtraEditors.LabelControl();
			this.xtraTabPageStringToPanel = new DevExpress.XtraTab.XtraTabPage();
			this.pictureEditStrPanel = new DevExpress.XtraEditors.PictureEdit();
			this.panelBackStringToPanel = new System.Windows.Forms.Panel();
			this.panelStringToPanel = new System.Windows.Forms.Panel();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.xtraTabPagePanelToPanel = new DevExpress.XtraTab.XtraTabPage();
			this.pictureEditPanelPanel = new DevExpress.XtraEditors.PictureEdit();
			this.panel1 = new System.Windows.Forms.Panel();
			this.labelControlPanelToPanel = new DevExpress.XtraEditors.LabelControl();
			this.panelBackPanelToPanel = new System.Windows.Forms.Panel();
			this.xtraTabPagePanelToInverter = new DevExpress.XtraTab.XtraTabPage();
			this.pictureEditToInverter = new DevExpress.XtraEditors.PictureEdit();
			this.panelBackPanelDCToInverter = new System.Windows.Forms.Panel();
			this.panelPanelDCToInverter = new System.Windows.Forms.Panel();
			this.labelControlToInverter = new DevExpress.XtraEditors.LabelControl();
			this.xtraTabPageInverterToNet = new DevExpress.XtraTab.XtraTabPage();
			this.pictureEditInverterNet = new DevExpress.XtraEditors.PictureEdit();
			this.panelBackInverterToNet = new System.Windows.Forms.Panel();
			this.panelInverterToNet = new System.Windows.Forms.Panel();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.xtraTabPageInverterToPanelAC = new DevExpress.XtraTab.XtraTabPage();
			this.pictureEditInverterPanelAC = new DevExpress.XtraEditors.PictureEdit();
			this.panelBackInverterToPanelAC = new System.Windows.Forms.Panel();
			this.panelInvToPanelAC = new System.Windows.Forms.Panel();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.xtraTabPagePanelACToPanelAC = new DevExpress.XtraTab.XtraTabPage();
			this.pictureEditPanelACPanelAC = new DevExpress.XtraEditors.PictureEdit();
			this.panelPanelACToPanelAC = new System.Windows.Forms.Panel();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.panelBackPanelACToPanelAC = new System.Windows.Forms.Panel();
			this.xtraTabPagePanelACToNet = new DevExpress.XtraTab.XtraTabPage();
			this.pictureEditPanelACNet = new DevExpress.XtraEditors.PictureEdit();
			this.panelBackPanelACToNet = new System.Windows.Forms.Panel();
			this.panelPanelACToNet = new System.Windows.Forms.Panel();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControlWarning = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
			this.panelControlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControlDefCalbes)).BeginInit();
			this.xtraTabControlDefCalbes.SuspendLayout();
			this.xtraTabPageInverter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditAllInverters.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlInverter)).BeginInit();
			this.panelInverter.SuspendLayout();
			this.xtraTabPageCableString.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEditCableStr.Properties)).BeginInit();
			this.panelCableString.SuspendLayout();
			this.xtraTabPageStringToPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEditStrPanel.Properties)).BeginInit();
			this.panelStringToPanel.SuspendLayout();
			this.xtraTabPagePanelToPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEditPanelPanel.Properties)).BeginInit();
			this.panel1.SuspendLayout();
			this.xtraTabPagePanelToInverter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEditToInverter.Properties)).BeginInit();
			this.panelPanelDCToInverter.SuspendLayout();
			this.xtraTabPageInverterToNet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEditInverterNet.Properties)).BeginInit();
			this.panelInverterToNet.SuspendLayout();
			this.xtraTabPageInverterToPanelAC.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEditInverterPanelAC.Properties)).BeginInit();
			this.panelInvToPanelAC.SuspendLayout();
			this.xtraTabPagePanelACToPanelAC.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEditPanelACPanelAC.Properties)).BeginInit();
			this.panelPanelACToPanelAC.SuspendLayout();
			this.xtraTabPagePanelACToNet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEditPanelACNet.Properties)).BeginInit();
			this.panelPanelACToNet.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelControlButtons
			// 
			this.panelControlButtons.Controls.Add(this.simpleButtonNext);
			this.panelControlButtons.Controls.Add(this.simpleButtonBack);
			this.panelControlButtons.Controls.Add(this.simpleButtonCancel);
			this.panelControlButtons.Controls.Add(this.simpleButtonOk);
			this.panelControlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControlButtons.Location = new System.Drawing.Point(0, 602);
			this.panelControlButtons.Margin = new System.Windows.Forms.Padding(4);
			this.panelControlButtons.Name = "panelControlButtons";
			this.panelControlButtons.Size = new System.Drawing.Size(901, 47);
			this.panelControlButtons.TabIndex = 7;
			// 
			// simpleButtonNext
			// 
			this.simpleButtonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.simpleButtonNext.Enabled = false;
			this.simpleButtonNext.Location = new System.Drawing.Point(556, 9);
			this.simpleButtonNext.Margin = new System.Windows.Forms.Padding(4);
			this.simpleButtonNext.Name = "simpleButtonNext";
			this.simpleButtonNext.Size = new System.Drawing.Size(125, 31);
			this.simpleButtonNext.TabIndex = 3;
			this.simpleButtonNext.Text = "&Avanti >";
			this.simpleButtonNext.Click += new System.EventHandler(this.NavigationButtons_Click);
			// 
			// simpleButtonBack
			// 
			this.simpleButtonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.simpleButtonBack.Enabled = false;
			this.simpleButtonBack.Location = new System.Drawing.Point(423, 9);
			this.simpleButtonBack.Margin = new System.Windows.Forms.Padding(4);
			this.simpleButtonBack.Name = "simpleButtonBack";
			this.simpleButtonBack.Size = new System.Drawing.Size(125, 31);
			this.simpleButtonBack.TabIndex = 2;
			this.simpleButtonBack.Text = "< &Indietro";
			this.simpleButtonBack.Click += new System.EventHandler(this.NavigationButtons_Click);
			// 
			// simpleButtonCancel
			// 
			this.simpleButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.simpleButtonCancel.Location = new System.Drawing.Point(256, 9);
			this.simpleButtonCancel.Margin = new System.Windows.Forms.Padding(4);
			this.simpleButtonCancel.Name = "simpleButtonCancel";
			this.simpleButtonCancel.Size = new System.Drawing.Size(125, 31);
			this.simpleButtonCancel.TabIndex = 1;
			this.simpleButtonCancel.Text = "&Annulla";
			// 
			// simpleButtonOk
			// 
			this.simpleButtonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.simpleButtonOk.Enabled = false;
			this.simpleButtonOk.Location = new System.Drawing.Point(723, 9);
			this.simpleButtonOk.Margin = new System.Windows.Forms.Padding(4);
			this.simpleButtonOk.Name = "simpleButtonOk";
			this.simpleButtonOk.Size = new System.Drawing.Size(125, 31);
			this.simpleButtonOk.TabIndex = 0;
			this.simpleButtonOk.Text = "&Fine";
			this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
			// 
			// xtraTabControlDefCalbes
			// 
			this.xtraTabControlDefCalbes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.xtraTabControlDefCalbes.Location = new System.Drawing.Point(0, 1);
			this.xtraTabControlDefCalbes.Margin = new System.Windows.Forms.Padding(4);
			this.xtraTabControlDefCalbes.Name = "xtraTabControlDefCalbes";
			this.xtraTabControlDefCalbes.SelectedTabPage = this.xtraTabPageInverter;
			this.xtraTabControlDefCalbes.Size = new System.Drawing.Size(901, 602);
			this.xtraTabControlDefCalbes.TabIndex = 8;
			this.xtraTabControlDefCalbes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageInverter,
            this.xtraTabPageCableString,
            this.xtraTabPageStringToPanel,
            this.xtraTabPagePanelToPanel,
            this.xtraTabPagePanelToInverter,
            this.xtraTabPageInverterToNet,
            this.xtraTabPageInverterToPanelAC,
            this.xtraTabPagePanelACToPanelAC,
            this.xtraTabPagePanelACToNet});
			this.xtraTabControlDefCalbes.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlDefCalbes_SelectedPageChanged);
			// 
			// xtraTabPageInverter
			// 
			this.xtraTabPageInverter.Controls.Add(this.checkEditAllInverters);
			this.xtraTabPageInverter.Controls.Add(this.checkedListBoxControlInverter);
			this.xtraTabPageInverter.Controls.Add(this.panelInverter);
			this.xtraTabPageInverter.Margin = new System.Windows.Forms.Padding(4);
			this.xtraTabPageInverter.Name = "xtraTabPageInverter";
			this.xtraTabPageInverter.Size = new System.Drawing.Size(895, 573);
			this.xtraTabPageInverter.Text = "Inverter";
			// 
			// checkEditAllInverters
			// 
			this.checkEditAllInverters.EditValue = true;
			this.checkEditAllInverters.Location = new System.Drawing.Point(12, 238);
			this.checkEditAllInverters.Margin = new System.Windows.Forms.Padding(4);
			this.checkEditAllInverters.Name = "checkEditAllInverters";
			this.checkEditAllInverters.Properties.Caption = "Tutti gli inverter: definizione valida per tutto l\'impianto";
			this.checkEditAllInverters.Size = new System.Drawing.Size(389, 21);
			this.checkEditAllInverters.TabIndex = 4;
			this.checkEditAllInverters.CheckedChanged += new System.EventHandler(this.checkEditAllInverters_CheckedChanged);
			// 
			// checkedListBoxControlInverter
			// 
			this.checkedListBoxControlInverter.Location = new System.Drawing.Point(15, 82);
			this.checkedListBoxControlInverter.Margin = new System.Windows.Forms.Padding(4);
			this.checkedListBoxControlInverter.Name = "checkedListBoxControlInverter";
			this.checkedListBoxControlInverter.Size = new System.Drawing.Size(387, 127);
			this.checkedListBoxControlInverter.TabIndex = 3;
			this.checkedListBoxControlInverter.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.checkedListBoxControlInverter_ItemCheck);
			// 
			// panelInverter
			// 
			this.panelInverter.BackColor = System.Drawing.Color.White;
			this.panelInverter.Controls.Add(this.labelControlHeaderInverter);
			this.panelInverter.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelInverter.Location = new System.Drawing.Point(0, 0);
			this.panelInverter.Margin = new System.Windows.Forms.Padding(4);
			this.panelInverter.Name = "panelInverter";
			this.panelInverter.Size = new System.Drawing.Size(895, 59);
			this.panelInverter.TabIndex = 2;
			// 
			// labelControlHeaderInverter
			// 
			this.labelControlHeaderInverter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControlHeaderInverter.Location = new System.Drawing.Point(8, 7);
			this.labelControlHeaderInverter.Margin = new System.Windows.Forms.Padding(4);
			this.labelControlHeaderInverter.Name = "labelControlHeaderInverter";
			this.labelControlHeaderInverter.Size = new System.Drawing.Size(493, 34);
			this.labelControlHeaderInverter.TabIndex = 1;
			this.labelControlHeaderInverter.Text = "Scelta del campo fotovoltaico su cui realizzare la definizione dei cablaggi:\r\nsel" +
				"ezionare l\'inverter in cui confluisce il campo fotovoltaico";
			// 
			// xtraTabPageCableString
			// 
			this.xtraTabPageCableString.Controls.Add(this.pictureEditCableStr);
			this.xtraTabPageCableString.Controls.Add(this.panelBackCableString);
			this.xtraTabPageCableString.Controls.Add(this.panelCableString);
			this.xtraTabPageCableString.Margin = new System.Windows.Forms.Padding(4);
			this.xtraTabPageCableString.Name = "xtraTabPageCableString";
			this.xtraTabPageCableString.Size = new System.Drawing.Size(895, 573);
			this.xtraTabPageCableString.Text = "Cavo di stringa";
			// 
			// pictureEditCableStr
			// 
			this.pictureEditCableStr.EditValue = resources.GetObject("pictureEditCableStr.EditValue");
			this.pictureEditCableStr.Location = new System.Drawing.Point(0, 4);
			this.pictureEditCableStr.Margin = new System.Windows.Forms.Padding(4);
			this.pictureEditCableStr.Name = "pictureEditCableStr";
			this.pictureEditCableStr.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEditCableStr.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEditCableStr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEditCableStr.Size = new System.Drawing.Size(80, 49);
			this.pictureEditCableStr.TabIndex = 9;
			// 
			// panelBackCableString
			// 
			this.panelBackCableString.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panelBackCableString.Location = new System.Drawing.Point(0, 59);
			this.panelBackCableString.Margin = new System.Windows.Forms.Padding(4);
			this.panelBackCableString.Name = "panelBackCableString";
			this.panelBackCableString.Size = new System.Drawing.Size(889, 505);
			this.panelBackCableString.TabIndex = 8;
			// 
			// panelCableString
			// 
			this.panelCableString.BackColor = System.Drawing.Color.White;
			this.panelCableString.Controls.Add(this.labelControlCableString);
			this.panelCableString.Location = new System.Drawing.Point(83, 0);
			this.panelCableString.Margin = new System.Windows.Forms.Padding(4);
			this.panelCableString.Name = "panelCableString";
			this.panelCableString.Size = new System.Drawing.Size(807, 59);
			this.panelCableString.TabIndex = 3;
			// 
			// labelControlCableString
			// 
			this.labelControlCableString.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControlCableString.Location = new System.Drawing.Point(8, 7);
			this.labelControlCableString.Margin = new System.Windows.Forms.Padding(4);
			this.labelControlCableString.Name = "labelControlCableString";
			this.labelControlCableString.Size = new System.Drawing.Size(437, 34);
			this.labelControlCableString.TabIndex = 1;
			this.labelControlCableString.Text = "Definizione dei cablaggi dei cavi di stringa:\r\nvengono scelte le condizioni di di" +
				"mensionamento più sfavorevoli";
			// 
			// xtraTabPageStringToPanel
			// 
			this.xtraTabPageStringToPanel.Controls.Add(this.pictureEditStrPanel);
			this.xtraTabPageStringToPanel.Controls.Add(this.panelBackStringToPanel);
			this.xtraTabPageStringToPanel.Controls.Add(this.panelStringToPanel);
			this.xtraTabPageStringToPanel.Margin = new System.Windows.Forms.Padding(4);
			this.xtraTabPageStringToPanel.Name = "xtraTabPageStringToPanel";
			this.xtraTabPageStringToPanel.Size = new System.Drawing.Size(895, 573);
			this.xtraTabPageStringToPanel.Text = "Stringa - QCampo DC";
			// 
			// pictureEditStrPanel
			// 
			this.pictureEditStrPanel.EditValue = global::TalsaFen.SolarApplication.Properties.Resources.StrPanel;
			this.pictureEditStrPanel.Location = new System.Drawing.Point(0, 4);
			this.pictureEditStrPanel.Margin = new System.Windows.Forms.Padding(4);
			this.pictureEditStrPanel.Name = "pictureEditStrPanel";
			this.pictureEditStrPanel.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEditStrPanel.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEditStrPanel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEditStrPanel.Size = new System.Drawing.Size(80, 49);
			this.pictureEditStrPanel.TabIndex = 10;
			// 
			// panelBackStringToPanel
			// 
			this.panelBackStringToPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panelBackStringToPanel.Location = new System.Drawing.Point(0, 59);
			this.panelBackStringToPanel.Margin = new System.Windows.Forms.Padding(4);
			this.panelBackStringToPanel.Name = "panelBackStringToPanel";
			this.panelBackStringToPanel.Size = new System.Drawing.Size(889, 505);
			this.panelBackStringToPanel.TabIndex = 9;
			// 
			// panelStringToPanel
			// 
			this.panelStringToPanel.BackColor = System.Drawing.Color.White;
			this.panelStringToPanel.Controls.Add(this.labelControl1);
			this.panelStringToPanel.Location = new System.Drawing.Point(83, 0);
			this.panelStringToPanel.Margin = new System.Windows.Forms.Padding(4);
			this.panelStringToPanel.Name = "panelStringToPanel";
			this.panelStringToPanel.Size = new System.Drawing.Size(807, 59);
			this.panelStringToPanel.TabIndex = 4;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl1.Location = new System.Drawing.Point(8, 7);
			this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(449, 34);
			this.labelControl1.TabIndex = 1;
			this.labelControl1.Text = "Definizione dei cablaggi dei cavi di collegamento Stringa - Quadro:\r\nvengono scel" +
				"te le condizioni di dimensionamento più sfavorevoli";
			// 
			// xtraTabPagePanelToPanel
			// 
			this.xtraTabPagePanelToPanel.Controls.Add(this.pictureEditPanelPanel);
			this.xtraTabPagePanelToPanel.Controls.Add(this.panel1);
			this.xtraTabPagePanelToPanel.Controls.Add(this.panelBackPanelToPanel);
			this.xtraTabPagePanelToPanel.Margin = new System.Windows.Forms.Padding(4);
			this.xtraTabPagePanelToPanel.Name = "xtraTabPagePanelToPanel";
			this.xtraTabPagePanelToPanel.Size = new System.Drawing.Size(895, 573);
			this.xtraTabPagePanelToPanel.Text = "QCampo DC - QCampo DC";
			// 
			// pictureEditPanelPanel
			// 
			this.pictureEditPanelPanel.EditValue = global::TalsaFen.SolarApplication.Properties.Resources.PanelPanel;
			this.pictureEditPanelPanel.Location = new System.Drawing.Point(0, 4);
			this.pictureEditPanelPanel.Margin = new System.Windows.Forms.Padding(4);
			this.pictureEditPanelPanel.Name = "pictureEditPanelPanel";
			this.pictureEditPanelPanel.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEditPanelPanel.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEditPanelPanel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEditPanelPanel.Size = new System.Drawing.Size(80, 49);
			this.pictureEditPanelPanel.TabIndex = 11;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Controls.Add(this.labelControlPanelToPanel);
			this.panel1.Location = new System.Drawing.Point(83, 0);
			this.panel1.Margin = new System.Windows.Forms.Padding(4);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(807, 59);
			this.panel1.TabIndex = 5;
			// 
			// labelControlPanelToPanel
			// 
			this.labelControlPanelToPanel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControlPanelToPanel.Location = new System.Drawing.Point(8, 7);
			this.labelControlPanelToPanel.Margin = new System.Windows.Forms.Padding(4);
			this.labelControlPanelToPanel.Name = "labelControlPanelToPanel";
			this.labelControlPanelToPanel.Size = new System.Drawing.Size(499, 34);
			this.labelControlPanelToPanel.TabIndex = 1;
			this.labelControlPanelToPanel.Text = "Definizione dei cablaggi dei cavi di collegamento Quadro DC - Quadro DC:\r\nvengono" +
				" scelte le condizioni di dimensionamento più sfavorevoli";
			// 
			// panelBackPanelToPanel
			// 
			this.panelBackPanelToPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panelBackPanelToPanel.Location = new System.Drawing.Point(0, 59);
			this.panelBackPanelToPanel.Margin = new System.Windows.Forms.Padding(4);
			this.panelBackPanelToPanel.Name = "panelBackPanelToPanel";
			this.panelBackPanelToPanel.Size = new System.Drawing.Size(889, 505);
			this.panelBackPanelToPanel.TabIndex = 10;
			// 
			// xtraTabPagePanelToInverter
			// 
			this.xtraTabPagePanelToInverter.Controls.Add(this.pictureEditToInverter);
			this.xtraTabPagePanelToInverter.Controls.Add(this.panelBackPanelDCToInverter);
			this.xtraTabPagePanelToInverter.Controls.Add(this.panelPanelDCToInverter);
			this.xtraTabPagePanelToInverter.Margin = new System.Windows.Forms.Padding(4);
			this.xtraTabPagePanelToInverter.Name = "xtraTabPagePanelToInverter";
			this.xtraTabPagePanelToInverter.Size = new System.Drawing.Size(895, 573);
			this.xtraTabPagePanelToInverter.Text = "QCampo DC - Inverter";
			// 
			// pictureEditToInverter
			// 
			this.pictureEditToInverter.EditValue = global::TalsaFen.SolarApplication.Properties.Resources.PanelInverter;
			this.pictureEditToInverter.Location = new System.Drawing.Point(0, 4);
			this.pictureEditToInverter.Margin = new System.Windows.Forms.Padding(4);
			this.pictureEditToInverter.Name = "pictureEditToInverter";
			this.pictureEditToInverter.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEditToInverter.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEditToInverter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEditToInverter.Size = new System.Drawing.Size(80, 49);
			this.pictureEditToInverter.TabIndex = 12;
			// 
			// panelBackPanelDCToInverter
			// 
			this.panelBackPanelDCToInverter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panelBackPanelDCToInverter.Location = new System.Drawing.Point(0, 59);
			this.panelBackPanelDCToInverter.Margin = new System.Windows.Forms.Padding(4);
			this.panelBackPanelDCToInverter.Name = "panelBackPanelDCToInverter";
			this.panelBackPanelDCToInverter.Size = new System.Drawing.Size(889, 505);
			this.panelBackPanelDCToInverter.TabIndex = 11;
			// 
			// panelPanelDCToInverter
			// 
			this.panelPanelDCToInverter.BackColor = System.Drawing.Color.White;
			this.panelPanelDCToInverter.Controls.Add(this.labelControlToInverter);
			this.panelPanelDCToInverter.Location = new System.Drawing.Point(83, 0);
			this.panelPanelDCToInverter.Margin = new System.Windows.Forms.Padding(4);
			this.panelPanelDCToInverter.Name = "panelPanelDCToInverter";
			this.panelPanelDCToInverter.Size = new System.Drawing.Size(807, 59);
			this.panelPanelDCToInverter.TabIndex = 6;
			// 
			// labelControlToInverter
			// 
			this.labelControlToInverter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControlToInverter.Location = new System.Drawing.Point(8, 7);
			this.labelControlToInverter.Margin = new System.Windows.Forms.Padding(4);
			this.labelControlToInverter.Name = "labelControlToInverter";
			this.labelControlToInverter.Size = new System.Drawing.Size(437, 34);
			this.labelControlToInverter.TabIndex = 1;
			this.labelControlToInverter.Text = "Definizione dei cablaggi dei cavi di collegamento %s - Inverter:\r\nvengono scelte" +
				" le condizioni di dimensionamento più sfavorevoli";
			// 
			// xtraTabPageInverterToNet
			// 
			this.xtraTabPageInverterToNet.Controls.Add(this.pictureEditInverterNet);
			this.xtraTabPageInverterToNet.Controls.Add(this.panelBackInverterToNet);
			this.xtraTabPageInverterToNet.Controls.Add(this.panelInverterToNet);
			this.xtraTabPageInverterToNet.Margin = new System.Windows.Forms.Padding(4);
			this.xtraTabPageInverterToNet.Name = "xtraTabPageInverterToNet";
			this.xtraTabPageInverterToNet.Size = new System.Drawing.Size(895, 573);
			this.xtraTabPageInverterToNet.Text = "Inverter - Rete";
			// 
			// pictureEditInverterNet
			// 
			this.pictureEditInverterNet.EditValue = global::TalsaFen.SolarApplication.Properties.Resources.InverterNet;
			this.pictureEditInverterNet.Location = new System.Drawing.Point(0, 4);
			this.pictureEditInverterNet.Margin = new System.Windows.Forms.Padding(4);
			this.pictureEditInverterNet.Name = "pictureEditInverterNet";
			this.pictureEditInverterNet.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEditInverterNet.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEditInverterNet.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEditInverterNet.Size = new System.Drawing.Size(80, 49);
			this.pictureEditInverterNet.TabIndex = 12;
			// 
			// panelBackInverterToNet
			// 
			this.panelBackInverterToNet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panelBackInverterToNet.Location = new System.Drawing.Point(0, 59);
			this.panelBackInverterToNet.Margin = new System.Windows.Forms.Padding(4);
			this.panelBackInverterToNet.Name = "panelBackInverterToNet";
			this.panelBackInverterToNet.Size = new System.Drawing.Size(889, 505);
			this.panelBackInverterToNet.TabIndex = 13;
			// 
			// panelInverterToNet
			// 
			this.panelInverterToNet.BackColor = System.Drawing.Color.White;
			this.panelInverterToNet.Controls.Add(this.labelControl2);
			this.panelInverterToNet.Location = new System.Drawing.Point(83, 0);
			this.panelInverterToNet.Margin = new System.Windows.Forms.Padding(4);
			this.panelInverterToNet.Name = "panelInverterToNet";
			this.panelInverterToNet.Size = new System.Drawing.Size(807, 59);
			this.panelInverterToNet.TabIndex = 12;
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl2.Location = new System.Drawing.Point(8, 7);
			this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(437, 34);
			this.labelControl2.TabIndex = 1;
			this.labelControl2.Text = "Definizione dei cablaggi dei cavi di collegamento Inverter - Rete:\r\nvengono scelt" +
				"e le condizioni di dimensionamento più sfavorevoli";
			// 
			// xtraTabPageInverterToPanelAC
			// 
			this.xtraTabPageInverterToPanelAC.Controls.Add(this.pictureEditInverterPanelAC);
			this.xtraTabPageInverterToPanelAC.Controls.Add(this.panelBackInverterToPanelAC);
			this.xtraTabPageInverterToPanelAC.Controls.Add(this.panelInvToPanelAC);
			this.xtraTabPageInverterToPanelAC.Margin = new System.Windows.Forms.Padding(4);
			this.xtraTabPageInverterToPanelAC.Name = "xtraTabPageInverterToPanelAC";
			this.xtraTabPageInverterToPanelAC.Size = new System.Drawing.Size(895, 573);
			this.xtraTabPageInverterToPanelAC.Text = "Inverter - QCampo AC";
			// 
			// pictureEditInverterPanelAC
			// 
			this.pictureEditInverterPanelAC.AllowDrop = true;
			this.pictureEditInverterPanelAC.EditValue = global::TalsaFen.SolarApplication.Properties.Resources.InverterPanelAC;
			this.pictureEditInverterPanelAC.Location = new System.Drawing.Point(0, 4);
			this.pictureEditInverterPanelAC.Margin = new System.Windows.Forms.Padding(4);
			this.pictureEditInverterPanelAC.Name = "pictureEditInverterPanelAC";
			this.pictureEditInverterPanelAC.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEditInverterPanelAC.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEditInverterPanelAC.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEditInverterPanelAC.Size = new System.Drawing.Size(80, 49);
			this.pictureEditInverterPanelAC.TabIndex = 12;
			// 
			// panelBackInverterToPanelAC
			// 
			this.panelBackInverterToPanelAC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panelBackInverterToPanelAC.Location = new System.Drawing.Point(0, 59);
			this.panelBackInverterToPanelAC.Margin = new System.Windows.Forms.Padding(4);
			this.panelBackInverterToPanelAC.Name = "panelBackInverterToPanelAC";
			this.panelBackInverterToPanelAC.Size = new System.Drawing.Size(889, 505);
			this.panelBackInverterToPanelAC.TabIndex = 12;
			// 
			// panelInvToPanelAC
			// 
			this.panelInvToPanelAC.BackColor = System.Drawing.Color.White;
			this.panelInvToPanelAC.Controls.Add(this.labelControl3);
			this.panelInvToPanelAC.Location = new System.Drawing.Point(83, 0);
			this.panelInvToPanelAC.Margin = new System.Windows.Forms.Padding(4);
			this.panelInvToPanelAC.Name = "panelInvToPanelAC";
			this.panelInvToPanelAC.Size = new System.Drawing.Size(807, 59);
			this.panelInvToPanelAC.TabIndex = 11;
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl3.Location = new System.Drawing.Point(8, 7);
			this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(481, 34);
			this.labelControl3.TabIndex = 1;
			this.labelControl3.Text = "Definizione dei cablaggi dei cavi di collegamento Inverter - Quadro AC:\r\nvengono " +
				"scelte le condizioni di dimensionamento più sfavorevoli";
			// 
			// xtraTabPagePanelACToPanelAC
			// 
			this.xtraTabPagePanelACToPanelAC.Controls.Add(this.pictureEditPanelACPanelAC);
			this.xtraTabPagePanelACToPanelAC.Controls.Add(this.panelPanelACToPanelAC);
			this.xtraTabPagePanelACToPanelAC.Controls.Add(this.panelBackPanelACToPanelAC);
			this.xtraTabPagePanelACToPanelAC.Name = "xtraTabPagePanelACToPanelAC";
			this.xtraTabPagePanelACToPanelAC.Size = new System.Drawing.Size(895, 573);
			this.xtraTabPagePanelACToPanelAC.Text = "QCampo AC - QCampo AC";
			// 
			// pictureEditPanelACPanelAC
			// 
			this.pictureEditPanelACPanelAC.AllowDrop = true;
			this.pictureEditPanelACPanelAC.EditValue = global::TalsaFen.SolarApplication.Properties.Resources.PanelACPanelAC;
			this.pictureEditPanelACPanelAC.Location = new System.Drawing.Point(0, 4);
			this.pictureEditPanelACPanelAC.Margin = new System.Windows.Forms.Padding(4);
			this.pictureEditPanelACPanelAC.Name = "pictureEditPanelACPanelAC";
			this.pictureEditPanelACPanelAC.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEditPanelACPanelAC.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEditPanelACPanelAC.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEditPanelACPanelAC.Size = new System.Drawing.Size(80, 49);
			this.pictureEditPanelACPanelAC.TabIndex = 17;
			// 
			// panelPanelACToPanelAC
			// 
			this.panelPanelACToPanelAC.BackColor = System.Drawing.Color.White;
			this.panelPanelACToPanelAC.Controls.Add(this.labelControl5);
			this.panelPanelACToPanelAC.Location = new System.Drawing.Point(83, 0);
			this.panelPanelACToPanelAC.Margin = new System.Windows.Forms.Padding(4);
			this.panelPanelACToPanelAC.Name = "panelPanelACToPanelAC";
			this.panelPanelACToPanelAC.Size = new System.Drawing.Size(807, 59);
			this.panelPanelACToPanelAC.TabIndex = 16;
			// 
			// labelControl5
			// 
			this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl5.Location = new System.Drawing.Point(8, 7);
			this.labelControl5.Margin = new System.Windows.Forms.Padding(4);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(499, 34);
			this.labelControl5.TabIndex = 1;
			this.labelControl5.Text = "Definizione dei cablaggi dei cavi di collegamento Quadro AC - Quadro AC:\r\nvengono" +
				" scelte le condizioni di dimensionamento più sfavorevoli";
			// 
			// panelBackPanelACToPanelAC
			// 
			this.panelBackPanelACToPanelAC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panelBackPanelACToPanelAC.Location = new System.Drawing.Point(0, 59);
			this.panelBackPanelACToPanelAC.Margin = new System.Windows.Forms.Padding(4);
			this.panelBackPanelACToPanelAC.Name = "panelBackPanelACToPanelAC";
			this.panelBackPanelACToPanelAC.Size = new System.Drawing.Size(889, 505);
			this.panelBackPanelACToPanelAC.TabIndex = 15;
			// 
			// xtraTabPagePanelACToNet
			// 
			this.xtraTabPagePanelACToNet.Controls.Add(this.pictureEditPanelACNet);
			this.xtraTabPagePanelACToNet.Controls.Add(this.panelBackPanelACToNet);
			this.xtraTabPagePanelACToNet.Controls.Add(this.panelPanelACToNet);
			this.xtraTabPagePanelACToNet.Margin = new System.Windows.Forms.Padding(4);
			this.xtraTabPagePanelACToNet.Name = "xtraTabPagePanelACToNet";
			this.xtraTabPagePanelACToNet.Size = new System.Drawing.Size(895, 573);
			this.xtraTabPagePanelACToNet.Text = "QCampo AC - Rete";
			// 
			// pictureEditPanelACNet
			// 
			this.pictureEditPanelACNet.EditValue = global::TalsaFen.SolarApplication.Properties.Resources.PanelACNet;
			this.pictureEditPanelACNet.Location = new System.Drawing.Point(0, 4);
			this.pictureEditPanelACNet.Margin = new System.Windows.Forms.Padding(4);
			this.pictureEditPanelACNet.Name = "pictureEditPanelACNet";
			this.pictureEditPanelACNet.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEditPanelACNet.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEditPanelACNet.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEditPanelACNet.Size = new System.Drawing.Size(80, 49);
			this.pictureEditPanelACNet.TabIndex = 12;
			// 
			// panelBackPanelACToNet
			// 
			this.panelBackPanelACToNet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panelBackPanelACToNet.Location = new System.Drawing.Point(0, 59);
			this.panelBackPanelACToNet.Margin = new System.Windows.Forms.Padding(4);
			this.panelBackPanelACToNet.Name = "panelBackPanelACToNet";
			this.panelBackPanelACToNet.Size = new System.Drawing.Size(889, 505);
			this.panelBackPanelACToNet.TabIndex = 14;
			// 
			// panelPanelACToNet
			// 
			this.panelPanelACToNet.BackColor = System.Drawing.Color.White;
			this.panelPanelACToNet.Controls.Add(this.labelControl4);
			this.panelPanelACToNet.Location = new System.Drawing.Point(83, 0);
			this.panelPanelACToNet.Margin = new System.Windows.Forms.Padding(4);
			this.panelPanelACToNet.Name = "panelPanelACToNet";
			this.panelPanelACToNet.Size = new System.Drawing.Size(807, 59);
			this.panelPanelACToNet.TabIndex = 13;
			// 
			// labelControl4
			// 
			this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl4.Location = new System.Drawing.Point(8, 7);
			this.labelControl4.Margin = new System.Windows.Forms.Padding(4);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(455, 34);
			this.labelControl4.TabIndex = 1;
			this.labelControl4.Text = "Definizione dei cablaggi dei cavi di collegamento Quadro AC - Rete:\r\nvengono scel" +
				"te le condizioni di dimensionamento più sfavorevoli";
			// 
			// labelControlWarning
			// 
			this.labelControlWarning.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControlWarning.Location = new System.Drawing.Point(157, 188);
			this.labelControlWarning.Margin = new System.Windows.Forms.Padding(4);
			this.labelControlWarning.Name = "labelControlWarning";
			this.labelControlWarning.Size = new System.Drawing.Size(460, 32);
			this.labelControlWarning.TabIndex = 9;
			this.labelControlWarning.Text = "ATTENZIONE: Per definire i cablaggi è necessario prima dimensionare l\'impianto\r\nN" +
				"on è quindi possibile utilizzare ora questo Wizard\r\n";
			// 
			// DialogWizardCables
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(901, 649);
			this.Controls.Add(this.xtraTabControlDefCalbes);
			this.Controls.Add(this.panelControlButtons);
			this.Controls.Add(this.labelControlWarning);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DialogWizardCables";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Definizione dei cablaggi";
			((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
			this.panelControlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControlDefCalbes)).EndInit();
			this.xtraTabControlDefCalbes.ResumeLayout(false);
			this.xtraTabPageInverter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkEditAllInverters.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlInverter)).EndInit();
			this.panelInverter.ResumeLayout(false);
			this.panelInverter.PerformLayout();
			this.xtraTabPageCableString.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureEditCableStr.Properties)).EndInit();
			this.panelCableString.ResumeLayout(false);
			this.panelCableString.PerformLayout();
			this.xtraTabPageStringToPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureEditStrPanel.Properties)).EndInit();
			this.panelStringToPanel.ResumeLayout(false);
			this.panelStringToPanel.PerformLayout();
			this.xtraTabPagePanelToPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureEditPanelPanel.Properties)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.xtraTabPagePanelToInverter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureEditToInverter.Properties)).EndInit();
			this.panelPanelDCToInverter.ResumeLayout(false);
			this.panelPanelDCToInverter.PerformLayout();
			this.xtraTabPageInverterToNet.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureEditInverterNet.Properties)).EndInit();
			this.panelInverterToNet.ResumeLayout(false);
			this.panelInverterToNet.PerformLayout();
			this.xtraTabPageInverterToPanelAC.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureEditInverterPanelAC.Properties)).EndInit();
			this.panelInvToPanelAC.ResumeLayout(false);
			this.panelInvToPanelAC.PerformLayout();
			this.xtraTabPagePanelACToPanelAC.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureEditPanelACPanelAC.Properties)).EndInit();
			this.panelPanelACToPanelAC.ResumeLayout(false);
			this.panelPanelACToPanelAC.PerformLayout();
			this.xtraTabPagePanelACToNet.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureEditPanelACNet.Properties)).EndInit();
			this.panelPanelACToNet.ResumeLayout(false);
			this.panelPanelACToNet.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraEditors.PanelControl panelControlButtons;
		private DevExpress.XtraEditors.SimpleButton simpleButtonNext;
		private DevExpress.XtraEditors.SimpleButton simpleButtonBack;
		private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
		private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
		private DevExpress.XtraTab.XtraTabControl xtraTabControlDefCalbes;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageInverter;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageCableString;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageStringToPanel;
		private DevExpress.XtraTab.XtraTabPage xtraTabPagePanelToPanel;
		private DevExpress.XtraTab.XtraTabPage xtraTabPagePanelToInverter;
		private DevExpress.XtraEditors.LabelControl labelControlWarning;
		private System.Windows.Forms.Panel panelInverter;
		private DevExpress.XtraEditors.LabelControl labelControlHeaderInverter;
		private DevExpress.XtraEditors.CheckEdit checkEditAllInverters;
		private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControlInverter;
		private System.Windows.Forms.Panel panelCableString;
		private DevExpress.XtraEditors.LabelControl labelControlCableString;
		private System.Windows.Forms.Panel panelStringToPanel;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private System.Windows.Forms.Panel panel1;
		private DevExpress.XtraEditors.LabelControl labelControlPanelToPanel;
		private System.Windows.Forms.Panel panelPanelDCToInverter;
		private DevExpress.XtraEditors.LabelControl labelControlToInverter;
		private System.Windows.Forms.Panel panelBackCableString;
		private System.Windows.Forms.Panel panelBackStringToPanel;
		private System.Windows.Forms.Panel panelBackPanelToPanel;
		private System.Windows.Forms.Panel panelBackPanelDCToInverter;
		private DevExpress.XtraEditors.PictureEdit pictureEditCableStr;
		private DevExpress.XtraEditors.PictureEdit pictureEditStrPanel;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageInverterToNet;
		private System.Windows.Forms.Panel panelBackInverterToNet;
		private System.Windows.Forms.Panel panelInverterToNet;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageInverterToPanelAC;
		private DevExpress.XtraTab.XtraTabPage xtraTabPagePanelACToNet;
		private System.Windows.Forms.Panel panelBackInverterToPanelAC;
		private System.Windows.Forms.Panel panelInvToPanelAC;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private System.Windows.Forms.Panel panelBackPanelACToNet;
		private System.Windows.Forms.Panel panelPanelACToNet;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.PictureEdit pictureEditPanelPanel;
		private DevExpress.XtraEditors.PictureEdit pictureEditToInverter;
		private DevExpress.XtraEditors.PictureEdit pictureEditInverterNet;
		private DevExpress.XtraEditors.PictureEdit pictureEditInverterPanelAC;
		private DevExpress.XtraEditors.PictureEdit pictureEditPanelACNet;
		private DevExpress.XtraTab.XtraTabPage xtraTabPagePanelACToPanelAC;
		private System.Windows.Forms.Panel panelBackPanelACToPanelAC;
		private System.Windows.Forms.Panel panelPanelACToPanelAC;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.PictureEdit pictureEditPanelACPanelAC;

	}
}
