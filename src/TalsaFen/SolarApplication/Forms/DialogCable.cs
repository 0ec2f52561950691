using System;
using System.Collections;
using TalsaFen.Solar.FTVElements;
using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Controls;

namespace TalsaFen.SolarApplication.Forms
{
    /// <summary>
    /// Modifica di uno o piu' cavi con un CableControl.
    /// </summary>
    public partial class DialogCable : BaseDialog
    {
        #region Atributos privados
        private ArrayList    cables;
        private PVCable      editCable;
        private CableControl cableControl;
        private bool         enableLength;
        #endregion

        #region Constructor
        public DialogCable(PVProject project, PVCable cable)
            : this(project, new ArrayList(new PVCable[] { cable }))
        {
        }

        /// <summary>
        /// The control edits a copy of the first cable; Ok hands the copy's properties (and its
        /// lengths, when they can be edited) on to every cable of the list.
        /// </summary>
        public DialogCable(PVProject project, ArrayList cables)
        {
            InitializeComponent();
            this.cables = cables;
            this.Text = cables.Count > 1 ? Messages.TEXT_Cables : Messages.TEXT_Cable;

            cableControl = new CableControl(project);
            cableControl.SetParentPanel(panelBack);
            editCable = ((PVCable)cables[0]).Clone();
            cableControl.Cable = editCable;
            EnableLength = false;
        }
        #endregion

        #region Public Properties
        public bool EnableLength
        {
            get { return enableLength; }
            set { enableLength = value; cableControl.EnableLength = value; }
        }
        #endregion

        #region Thread Invoked Callbacks
        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            foreach (PVCable cable in cables)
            {
                cable.Properties.Assign(editCable.Properties);
                cable.Material = editCable.Material;
                if (enableLength)
                {
                    cable.LengthPlus = editCable.LengthPlus;
                    cable.LengthMinus = editCable.LengthMinus;
                }
            }
        }
        #endregion
    }
}
