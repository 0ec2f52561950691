/*
 * Collects a name, a count and, for inverters and strings, a chosen model, then creates that many
 * elements of one type in the project's system, each linked to an owner element. The constructor
 * sets the title and shows the model controls by element type. The Select button stores the chosen
 * feature in textEditModel.Tag, and the OK handler later reads it back. The OK handler checks the
 * name, then the model, then the owner inverter's inputs; on any failure it shows an error through
 * dxErrorProvider and sets DialogResult to None, which keeps the dialog open.
 */
using System;
using DevExpress.XtraEditors;
using TalsaFen.Solar.FTVElements;
using TalsaFen.SolarApplication.Application;
using System.Windows.Forms;


namespace TalsaFen.SolarApplication.Forms
{
    public partial class DialogAddElement : BaseDialog
    {
        #region Atributos privados
        /// <summary>
        /// typeElement picks the kind of element to create and ownerElement is the one every new
        /// element is linked to; insertMode switches panels to the Ins* calls and changes the
        /// inverter input check.
        /// </summary>
        private PVElementType typeElement;
        private PVElement    ownerElement;
        private PVProject    Project;
        private bool        insertMode;
        #endregion

        #region Constructor
        public DialogAddElement(PVElementType type, PVElement owner, PVProject project, bool ins)
        {
            InitializeComponent();
            this.typeElement  = type;
            this.ownerElement = owner;
            this.Project      = project;
            this.insertMode   = ins;
            // SysElement is empty for types outside its switch, so those titles end with a bare
            // space.
            this.Text = insertMode ? Messages.TEXT_Insert : Messages.TEXT_Add;
            this.Text += " " + SysElement;
            labelControlName.Text += " " + SysElement + ":";
            // Only String shows the module count; Inverter shows just the model chooser, and other
            // types keep the visibility the designer resources give them.
            if (type == PVElementType.String)
            {
                // Selecção de módulo
                labelControlModel.Text = Messages.TEXT_ChoiceModule;
                labelControlModel.Visible = true;
                textEditModel.Visible = true;
                simpleButtonSelect.Visible = true;
                labelControlNModules.Visible = true;
                spinEditNModules.Visible = true;
            }
            else if (type == PVElementType.Inverter)
            {
                labelControlModel.Text = Messages.TEXT_ChoiceInverter;
                labelControlModel.Visible = true;
                textEditModel.Visible = true;
                simpleButtonSelect.Visible = true;
            }
            textEditName.Focus();
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Builds the name of the i-th new element: for three elements named "A" this gives "A",
        /// "A:1" and "A:2".
        /// </summary>
        private string GetIName(string name, int i)
        {
            if (i == 0)
                return name;
            else
                return name + ":" + i.ToString();
        }
        #endregion

        #region Private Properties
        private int NElements
        {
            // The designer limits this spin editor to whole values from 1 to 1000.
            get { return (int)spinEditNumber.Value; }
        }

        /// <summary>
        /// Gives the localized label for typeElement, or an empty string for any type not listed.
        /// </summary>
        private string SysElement
        {
            get
            {
                string sys = "";
                switch (typeElement)
                {
                    case PVElementType.Inverter:
                        sys = Messages.TEXT_Inverter;
                        break;
                    case PVElementType.PanelDC:
                        sys = Messages.TEXT_PanelDC;
                        break;
                    case PVElementType.String:
                        sys = Messages.TEXT_String;
                        break;
                    case PVElementType.PanelAC:
                        sys = Messages.TEXT_PanelAC;
                        break;
                }
                return sys;
            }
        }
        #endregion

        #region Thread Invoked Callbacks
        /// <summary>
        /// The OK button already carries DialogResult.OK, so the dialog closes unless a check below
        /// resets it to None.
        /// </summary>
        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            // Comprobamos el nombre
            bool modify = false;
            if (textEditName.Text.Trim() != "")
            {
                // Every generated name is checked against the whole system, with
                // PVElementType.Null as the type argument; one clash sets modify and ends the
                // loop, and the error is reported after the other checks.
                for (int i = 0; i < NElements; i++)
                {
                    if (Project.System.GetByName(GetIName(textEditName.Text.Trim(), i), PVElementType.Null) != null)
                    {
                        modify = true;
                        break;
                    }
                }
            }
            else
            {
                textEditName.Focus();
                dxErrorProvider.SetError(textEditName, Messages.MSG_InsertName);
                DialogResult = DialogResult.None;
                return;
            }
            
            // Comprobamos el modelo (sólo inversor y strings)
            if ((typeElement == PVElementType.Inverter) || (typeElement == PVElementType.String))
            {
                // A model is needed only for these two types, because the creation code below
                // casts textEditModel.Tag for them.
                if (textEditModel.Text.Trim() == "")
                {
                    simpleButtonSelect.Focus();
                    if (typeElement == PVElementType.Inverter)
                        dxErrorProvider.SetError(textEditModel, Messages.MSG_SelectInverter);
                    else
                        dxErrorProvider.SetError(textEditModel, Messages.MSG_SelectModule);
                    DialogResult = DialogResult.None;
                    return;
                }                
            }
            
            // comprobación de disponibilidad de entradas en caso de inversor
            if (ownerElement.Type == PVElementType.Inverter)
            {
                PVInverter inv = (PVInverter)ownerElement;
                // When appending, the count must fit the inverter's AvailableInputDC; when
                // inserting, it is compared with its total NInputDC instead.
                if ((!insertMode && (NElements > inv.AvailableInputDC)) || (insertMode && (NElements > inv.NInputDC)))
                {
                    dxErrorProvider.SetError(spinEditNumber, Messages.MSG_InsufficientInputs);
                    DialogResult = DialogResult.None;
                    return;
                }
            }

            if (!modify)
            {
                // The owner's link count is read once, before any element is added, so the loop
                // keeps working from the original value.
                int idxByC = ownerElement.NLinkedElements;
                for (int i = 0; i < NElements; i++)
                {
                    switch (typeElement)
                    {
                        case PVElementType.Inverter:
                            // The Tag was set by simpleButtonSelect_Click; each inverter receives
                            // its own Clone of the feature.
                            PVInverterFeature inverter = (PVInverterFeature)textEditModel.Tag;
                            PVInverter ii = Project.System.AddInverter(GetIName(textEditName.Text.Trim(), i), inverter.Clone());
                            ii.LinkTo = ownerElement;
                            break;
                        case PVElementType.String:
                            PVModuleFeature module = (PVModuleFeature)textEditModel.Tag;
                            PVString s = Project.System.AddString(GetIName(textEditName.Text.Trim(), i));
                            s.LinkTo = ownerElement;
                            s.NModules = (int)spinEditNModules.Value;
                            s.Module = module.Clone();
                            break;
                        case PVElementType.PanelDC:
                            if (!insertMode)
                            {
                                PVPanelDC p = Project.System.AddPanelDC(GetIName(textEditName.Text.Trim(), i));
                                p.LinkTo = ownerElement;
                            }
                            else
                            {
                                PVPanelDC peworp = null;
                                // In insert mode only the first idxByC new panels go through
                                // InsPanelDC; any further ones are appended and linked like
                                // ordinary panels.
                                if (i < idxByC)
                                {
                                    int res = 0;
                                    // Splits idxByC across the new panels: each gets the quotient
                                    // and the first also gets the remainder. With idxByC 7 and
                                    // three panels, the values are 3, 2 and 2. If the quotient is
                                    // 0, for example idxByC 2 and five panels, panels 0 and 1 get
                                    // 1 and the rest use the else branch.
                                    int idxbyCsNE = Math.DivRem(idxByC, NElements, out res);
                                    int idxbyCsEI = i == 0 ? idxbyCsNE + res : idxbyCsNE;
                                    idxbyCsEI = idxbyCsNE == 0 ? 1 : idxbyCsEI;
                                    peworp = Project.System.InsPanelDC(GetIName(textEditName.Text.Trim(), i), ownerElement, idxbyCsEI);
                                }
                                else
                                {
                                    peworp = Project.System.AddPanelDC(GetIName(textEditName.Text.Trim(), i));
                                    peworp.LinkTo = ownerElement;
                                }
                            }
                            break;
                        case PVElementType.PanelAC:
                            if (!insertMode)
                            {
                                // AC panels need Project.System to be a PVSystemGrid; otherwise
                                // this cast throws InvalidCastException.
                                PVPanelAC p = ((PVSystemGrid)Project.System).AddPanelAC(GetIName(textEditName.Text.Trim(), i));
                                p.LinkTo = ownerElement;
                            }
                            else
                            {
                                PVPanelAC peworp = null;
                                if (i < idxByC)
                                {
                                    int res = 0;
                                    // Uses the same split of idxByC as the DC branch above.
                                    int idxbyCsNE = Math.DivRem(idxByC, NElements, out res);
                                    int idxbyCsEI = i == 0 ? idxbyCsNE + res : idxbyCsNE;
                                    idxbyCsEI = idxbyCsNE == 0 ? 1 : idxbyCsEI;
                                    peworp = ((PVSystemGrid)Project.System).InsPanelAC(GetIName(textEditName.Text.Trim(), i), ownerElement, idxbyCsEI);
                                }
                                else
                                {
                                    peworp = ((PVSystemGrid)Project.System).AddPanelAC(GetIName(textEditName.Text.Trim(), i));
                                    peworp.LinkTo = ownerElement;
                                }
                            }
                            break;
                    }
                }
            }
            else
            {
                // With a name clash nothing has been created, so the user can rename and press OK
                // again.
                textEditName.Focus();
                dxErrorProvider.SetError(textEditName, Messages.MSG_ExistName);
                DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Shows the application's shared inverter or module dialog in selection mode. On OK, it
        /// stores the selected feature in Tag and its label in Text; on cancel, any earlier choice
        /// stays.
        /// </summary>
        private void simpleButtonSelect_Click(object sender, EventArgs e)
        {
            switch (typeElement)
            {
                case PVElementType.Inverter:
                    Project.OwnerApplication.InverterDialog.ShowSelectButtons = true;
                    if (Project.OwnerApplication.InverterDialog.ShowDialog() == DialogResult.OK)
                    {
                        textEditModel.Tag = Project.OwnerApplication.InverterDialog.SelectedInverter;
                        textEditModel.Text = Project.OwnerApplication.InverterDialog.SelectedInverter.Label.ToString();
                    }
                    break;
                case PVElementType.String:
                    Project.OwnerApplication.ModuleDialog.ShowSelectButtons = true;
                    if (Project.OwnerApplication.ModuleDialog.ShowDialog() == DialogResult.OK)
                    {
                        textEditModel.Tag = Project.OwnerApplication.ModuleDialog.SelectedModule;
                        textEditModel.Text = Project.OwnerApplication.ModuleDialog.SelectedModule.Label.ToString();
                    }
                    break;
            }
        }

        private void textEditName_EditValueChanged(object sender, EventArgs e)
        {
            // Clears every error, including the model and count errors; textEditModel is
            // read-only, so it has no handler of its own.
            dxErrorProvider.ClearErrors();
        }

        private void spinEditNumber_EditValueChanged(object sender, EventArgs e)
        {
            // A new count can change the input check, so the old errors are cleared here as well.
            dxErrorProvider.ClearErrors();
        }
        #endregion
    }
}
