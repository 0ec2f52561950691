/*
 * Compact selector of saved panel schemes, AC or DC depending on PanelDC, built on a
 * most-recently-used combo with add, assign and configure buttons plus a help picture. Setting App
 * or PanelDC reloads the list from the scheme store under App.DbUserDataPath. Selection changes
 * and button clicks reach the host through the single ClickButton event, tagged with an ID_
 * constant and a scheme name or null. The control can also save a panel's profile as a scheme and
 * open configuration and view dialogs, each placed just below the control and right-aligned with
 * it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using TalsaFen.Solar.FTVElements;
using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Forms;

namespace TalsaFen.SolarApplication.Controls
{
    public partial class PanelSchemeSelectControl : XtraUserControl
    {
        /// <summary>
        /// Handler for ClickButton: idButton is one of the ID_ constants, and schName is the scheme
        /// text, or null for the add button and for a selection at index 0.
        /// </summary>
        public delegate void NotifyPanelSchemeSelectControl(object sender, int idButton, String schName);
        public event NotifyPanelSchemeSelectControl ClickButton;

        /// <summary>
        /// The three button IDs double as indexes into the editor's button collection, which the
        /// designer fills with four entries; ID_SELECT_INDEX is only an event code for selection
        /// changes.
        /// </summary>
        public static int ID_BUTTON_ADD=1;
        public static int ID_BUTTON_SET = 2;
        public static int ID_BUTTON_CFG = 3;
        public static int ID_SELECT_INDEX = 4;

        /// <summary>
        /// Chooses the scheme family: true builds PanelSchemeDC, false PanelSchemeAC, wherever a
        /// PanelScheme is created.
        /// </summary>
        bool panelDC = true;
        PVApplication app = null;

        public PanelSchemeSelectControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the descriptions from the store, reverses their order, appends the no-scheme entry
        /// last and selects index 0. It does nothing while App is null, so setting PanelDC before
        /// App costs no store read.
        /// </summary>
        public void UpdateDesc()
        {
            if (App != null)
            {
                PanelScheme panelScheme;
                if (!PanelDC)
                    panelScheme = new PanelSchemeAC(App.DbUserDataPath);
                else
                    panelScheme = new PanelSchemeDC(App.DbUserDataPath);
                
                ArrayList ds = panelScheme.Descriptions();

                ds.Reverse();
                
                mruEdit.Properties.Items.Clear();

                mruEdit.Properties.Items.AddRange(ds);
                mruEdit.Properties.Items.Add(Messages.TEXT_NoPanelScheme);

                mruEdit.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Setting App, even to the same value, reloads the list, and PanelDC does the same, so
        /// once App is set, setting both reloads twice.
        /// </summary>
        public PVApplication App
        {
            get { return app; }
            set
            {
                app = value;
                UpdateDesc();
            }
        }
        public bool PanelDC
        {
            get { return panelDC; }
            set
            {
                panelDC = value;
                UpdateDesc();
            }
        }
        public bool AddScheme
        {
            get { return mruEdit.Properties.Buttons[ID_BUTTON_ADD].Visible; }
            set { mruEdit.Properties.Buttons[ID_BUTTON_ADD].Visible = value; }
        }
        public bool EnableAdd
        {
            get { return mruEdit.Properties.Buttons[ID_BUTTON_ADD].Enabled; }
            set { mruEdit.Properties.Buttons[ID_BUTTON_ADD].Enabled = value; }
        }
        public bool AssignScheme
        {
            get { return mruEdit.Properties.Buttons[ID_BUTTON_SET].Visible; }
            set { mruEdit.Properties.Buttons[ID_BUTTON_SET].Visible = value; }
        }
        public bool ShowHelp
        {
            get { return pictureEditHelp.Visible; }
            set { pictureEditHelp.Visible = value; }
        }
        public bool ConfigScheme
        {
            get { return mruEdit.Properties.Buttons[ID_BUTTON_CFG].Visible; }
            set { mruEdit.Properties.Buttons[ID_BUTTON_CFG].Visible = value; }
        }

        /// <summary>
        /// Returns null when index 0 is selected, otherwise the editor's current text.
        /// </summary>
        public String SelectedScheme
        {
            get { return (mruEdit.SelectedIndex == 0) ? null : mruEdit.Text; }
        }

        /// <summary>
        /// Asks for a name, builds a scheme of the current family from the panel's profile and
        /// stores it under that name. It returns false if the dialog is cancelled, the trimmed name
        /// is empty, a confirmation is refused or SaveToDb fails. App and Parent must be non-null;
        /// neither is checked here.
        /// </summary>
        public bool SavePanelAsProfile(PVElement panel)
        {
            bool res = false;
            DialogGetText winScheme = new DialogGetText();
            winScheme.Text = Messages.TEXT_DescriptionScheme;
            // Right edge aligned with the control's and top at its bottom, which the designer
            // fixes at 22 pixels: a control at (10, 40), 300 wide, with a 250-wide dialog gives
            // (60, 62) before conversion to screen.
            Point loc = Parent.PointToScreen(new Point(Location.X + (Size.Width - winScheme.Size.Width), Location.Y + Size.Height));
            winScheme.SetBounds(loc.X, loc.Y, 0, 0, BoundsSpecified.Location);

            if (winScheme.ShowDialog() == DialogResult.OK)
            {
                String sch = winScheme.GetText().Trim();
                if (sch.Length > 0)
                {
                    PanelScheme panelScheme;
                    if (!PanelDC)
                        panelScheme = new PanelSchemeAC(App.DbUserDataPath);
                    else
                        panelScheme = new PanelSchemeDC(App.DbUserDataPath);
                
                    panelScheme.GetProfile(panel);
                    bool confirm=false;
                    if (panelScheme.Find(sch))
                    {
                        confirm=Windows.MessageWin.Confirm(ParentForm, Messages.MSG_PanelSchemeDescExist, sch);
                    }
                    else
                        confirm=Windows.MessageWin.Confirm(ParentForm, Messages.MSG_PanelSchemeConfirm, sch);

                    if (confirm)
                    {
                        String erg = null;
                        bool saveIt = true;
                        // A non-null result from FindThisScheme is shown in one more confirmation,
                        // and saving goes ahead only if the user accepts it.
                        if ((erg = panelScheme.FindThisScheme()) != null)
                        {
                            saveIt = Windows.MessageWin.Confirm(ParentForm, Messages.MSG_PanelSchemeDataExist, erg);
                        }
                        if (saveIt)
                            res = panelScheme.SaveToDb(sch);
                    }
                }
            }
            
            return res;
        }

        /// <summary>
        /// Add fires ClickButton with no name. Assign fires only when a handler exists, index 0 is
        /// not selected and the user confirms. Configure is honoured only while visible and with
        /// App set, and reloads the list after an OK.
        /// </summary>
        private void mruEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button == mruEdit.Properties.Buttons[ID_BUTTON_ADD])
            {
                if (ClickButton != null)
                    ClickButton(this, ID_BUTTON_ADD, null);
            }
            else if (e.Button == mruEdit.Properties.Buttons[ID_BUTTON_SET])
            {
                if (ClickButton != null)
                {
                    if (mruEdit.SelectedIndex != 0)
                        if (Windows.MessageWin.Confirm(Messages.QUESTION_PanelSchemeAssign, mruEdit.Text))
                            ClickButton(this, ID_BUTTON_SET, mruEdit.Text);
                }
            }
            else if ((e.Button == mruEdit.Properties.Buttons[ID_BUTTON_CFG]) && ConfigScheme)
            {
                if (App != null)
                {
                    DialogPanelSchemeCfg winCfgScheme = new DialogPanelSchemeCfg(App, panelDC);
                    Point loc = Parent.PointToScreen(new Point(Location.X + (Size.Width - winCfgScheme.Size.Width), Location.Y + Size.Height));
                    winCfgScheme.SetBounds(loc.X, loc.Y, 0, 0, BoundsSpecified.Location);

                    if (winCfgScheme.ShowDialog() == DialogResult.OK)
                    {
                        UpdateDesc();
                    }
                }
            }
        }

        /// <summary>
        /// Loads the selected scheme by its displayed text and shows it; nothing happens at index
        /// 0, with App null, or when the load fails.
        /// </summary>
        private void pictureEditHelp_Click(object sender, EventArgs e)
        {
            if (mruEdit.SelectedIndex != 0)
            {
                if (App != null)
                {
                    PanelScheme panelScheme;
                    if (!PanelDC)
                        panelScheme = new PanelSchemeAC(App.DbUserDataPath);
                    else
                        panelScheme = new PanelSchemeDC(App.DbUserDataPath);

                    if (panelScheme.LoadFromDb(mruEdit.Text))
                    {
                        DialogPanelSchemeView vp = new DialogPanelSchemeView(panelScheme, mruEdit.Text);
                        Point loc = Parent.PointToScreen(new Point(Location.X + (Size.Width - vp.Size.Width), Location.Y + Size.Height));
                        vp.SetBounds(loc.X, loc.Y, 0, 0, BoundsSpecified.Location);
                        vp.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// SelectedIndex can be -1, hence the range check. Index 0 disables help and assign and is
        /// reported as null; any other index enables them and reports that item's text.
        /// </summary>
        private void mruEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            int sel = mruEdit.SelectedIndex;
            if ((sel >= 0) && (sel < mruEdit.Properties.Items.Count))
            {
                pictureEditHelp.Enabled = (sel > 0);
                mruEdit.Properties.Buttons[ID_BUTTON_SET].Enabled = (sel > 0);
                if (this.ClickButton != null)
                    ClickButton(this, ID_SELECT_INDEX, (sel == 0) ? null : (String)mruEdit.Properties.Items[sel]); 
            }
        }
    }
}
