/*
 * Lets the user edit a horizon shading contour and its panoramic shade image, then keeps or rolls
 * back the edits when the form closes. The constructor takes a snapshot of the incoming
 * HorizonLine and writes the panoramic to a temporary file. It then hands editing to a
 * HorizonShadeControl placed in panelBack. The Add, Cut and Delete toolbar buttons form a group
 * where at most one is on, and the one that is on puts the control into that edit mode. Because
 * KeyPreview is on, the form sees keys first: Enter, Escape and Backspace finish, abandon or step
 * back the current edit. On closing, Cancel restores both the line and the panoramic from their
 * snapshots, OK copies the control's horizon into the caller's line, and the temporary file is
 * then deleted.
 */
using System;
using System.Windows.Forms;
using TalsaFen.Solar.Radiaction;
using TalsaFen.SolarApplication.Controls;
using TalsaFen.Solar.Radiaction.Shades;
using TalsaFen.Windows;
using DevExpress.XtraEditors.Controls;

namespace TalsaFen.SolarApplication.Forms
{
    /// <summary>
    /// Диалог редактрирования линии горизонта
    /// </summary>
    public partial class DialogHorizonShade : BaseDialog
    {
        /// <summary>
        /// Snapshot of the caller's line taken in the constructor; FormClosing copies it back on
        /// Cancel.
        /// </summary>
        HorizonLine saveHorizonLine = new HorizonLine();
        /// <summary>
        /// The caller's own object, not a copy: both closing paths write into it through Assign, so
        /// the caller sees the result through its original reference as well as through HLine.
        /// </summary>
        HorizonLine editedHorizonLine;

        /// <summary>
        /// Path of the temporary backup of the panoramic, set in the constructor and deleted in
        /// FormClosing.
        /// </summary>
        string backFNamePanoramic = "";
        PanoramicShades panoramic;
        
        HorizonShadeControl hShadeControl;

        /// <summary>
        /// Formular editacji obrysu cienistego horyzontu.
        /// </summary>
        /// <param name="hLine">Kontur cienistego horyzontu</param>
        /// <param name="ps">Wownętrz panoramiczny cieiste</param>
        /// <param name="s">Punkt geograficzny</param>
        public DialogHorizonShade(HorizonLine hLine, PanoramicShades ps, Site s)
        {
            panoramic = ps;
            this.editedHorizonLine = hLine;
            
            this.InitializeComponent();
            // Taken before the shade control is built on hLine, so the snapshot holds the line as
            // it came in.
            this.saveHorizonLine.Assign(hLine);

         // make backup file for panoramic
            this.backFNamePanoramic = System.IO.Path.GetTempFileName();
            // This backup lets Cancel reload the panoramic as it was, even after Load Panoramic
            // has replaced it.
            PanoramicShades.SaveToFile(this.panoramic, this.backFNamePanoramic);

            // The control receives the same hLine instance the caller passed in; on Cancel the
            // snapshot is written back into that instance.
            this.hShadeControl = new HorizonShadeControl(hLine, s);
            this.hShadeControl.Panoramic = this.panoramic;
            this.hShadeControl.SetParentPanel(panelBack);
     
        } // constructor

        /// <summary>
        /// Zwraca cieisty horyzont ustawiony przez użytkownika
        /// </summary>
        public PanoramicShades Panoramic
        {
            get 
            {
                // After Cancel this is the object reloaded from the backup file; otherwise it is
                // the last panoramic taken from the image dialog, or the one passed in.
                return panoramic;
            }
        } // property Panoramic

        /// <summary>
        /// Zwraca kontur cienistego horyzontu ustawiony przez użytkownika
        /// </summary>
        public HorizonLine HLine
        {
            get
            {
                return this.editedHorizonLine;
            }
        } // property HLine

        /// <summary>
        /// Wizualozacja dla grupy toolbottonów
        /// </summary>
        private void resetCheckButtons()
        {
            // Setting Checked raises CheckedChanged, so clearing all three also hides the hint
            // label and warning picture; it does not raise Click, so no ResetEdit runs here.
            this.toolStripButtonAddShade.Checked = false;
            this.toolStripButtonCutShade.Checked = false;
            this.toolStripButtonDelShade.Checked = false;
        } // resetCheckButtons

        /// <summary>
        /// Загрузка контура горизонта из файла
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonShadeOpen_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                hShadeControl.LoadFromFile(this.openFileDialog.FileName);
            }

        } // toolStripButtonShadeOpen_Click

        /// <summary>
        /// Запись контура горизонта в файл
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonShadeSave_Click(object sender, EventArgs e)
        {
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.hShadeControl.SaveToFile(this.saveFileDialog.FileName);
            }
        } // toolStripButtonShadeSave_Click

        /// <summary>
        /// Добавить тень на линии горизонта
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonAddShade_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already toggled Checked before Click fires, so this is the new
            // state: on starts Add mode, off abandons the pending edit.
            if (((ToolStripButton)sender).Checked)
            {
                hShadeControl.Edit(HorizonShadeEditMode.Add);
            }
            else
            {
                hShadeControl.ResetEdit();
            }
            // Unchecking the other two keeps at most one mode button on; this raises only their
            // CheckedChanged, not their Click, so the control's mode is set solely by the call
            // above.
            this.toolStripButtonCutShade.Checked = false;
            this.toolStripButtonDelShade.Checked = false;

        } // toolStripButtonAddShade_Click

        /// <summary>
        /// Визуализация для информации по добавлению тени
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonShade_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by all three mode buttons; the hint shows while any one is on, e.g. Add on,
            // then Cut clicked gives Cut on and Add off, so it stays visible.
            bool visibility = this.toolStripButtonAddShade.Checked || this.toolStripButtonCutShade.Checked || this.toolStripButtonDelShade.Checked;
            this.labelControlInfoAdd.Visible = visibility;
            this.pictureEditInfoAddWarning.Visible = visibility;
        } // toolStripButtonShade_CheckedChanged

        /// <summary>
        /// Обрезка тени на линии горизонта
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonCutShade_Click(object sender, EventArgs e)
        {
            // Same toggle pattern as Add, entering Cut mode.
            if (((ToolStripButton)sender).Checked)
            {
                hShadeControl.Edit(HorizonShadeEditMode.Cut);
            }
            else
            {
                hShadeControl.ResetEdit();
            }
            this.toolStripButtonAddShade.Checked = false;
            this.toolStripButtonDelShade.Checked = false;
        } // toolStripButtonCutShade_Click

        /// <summary>
        /// Удаление тени на линии горизонта
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonDelShade_Click(object sender, EventArgs e)
        {
            // Same toggle pattern, entering Delete mode.
            if (((ToolStripButton)sender).Checked)
            {
                hShadeControl.Edit(HorizonShadeEditMode.Delete);
            }
            else
            {
                hShadeControl.ResetEdit();
            }
            this.toolStripButtonAddShade.Checked = false;
            this.toolStripButtonCutShade.Checked = false;
        } // toolStripButtonDelShade_Click

        private void toolStripButtonClear_Click(object sender, EventArgs e)
        {
            // Clear is applied only after the user confirms, and is committed at once with EndEdit
            // since it needs no entered points.
            if (MessageWin.Confirm(this, Messages.QUESTION_ClearAllShadows))
            {
                hShadeControl.Edit(HorizonShadeEditMode.Clear);
                hShadeControl.EndEdit();
            }
        } // toolStripButtonClear_Click

        private void toolStripButtonLoadPanoramic_Click(object sender, EventArgs e)
        {
            DialogImageShade dNoSky = new DialogImageShade(this.panoramic);
            if (dNoSky.ShowDialog() == DialogResult.OK)
            {
                // The horizon line is rebuilt from the panoramic only when the image dialog
                // returns OK.
                this.hShadeControl.MakeLineFromPanoramic(dNoSky.Panoramic);
            }
            // The panoramic from the image dialog is taken whatever its result and shared with the
            // control; the constructor's file backup still lets Cancel of this form undo it.
            this.panoramic = dNoSky.Panoramic;
            this.hShadeControl.Panoramic = this.panoramic;
        } // toolStripButtonLoadPanoramic_Click


        private void DialogHorizonShade_KeyDown(object sender, KeyEventArgs e)
        {
        //
        // Enter kończy wprowadzanie punktów
        //
            if (e.KeyCode == Keys.Return)
            {
                // Enter does nothing while no points are entered. Otherwise the points go to a
                // confirmation dialog: OK commits them with EndEdit, any other result discards
                // them, and in both cases the mode buttons are cleared.
                if (this.hShadeControl.EditPoints.Count > 0)
                {
                    Forms.Shades.DialogEditPointHorizonShade dPS = new TalsaFen.SolarApplication.Forms.Shades.DialogEditPointHorizonShade(this.hShadeControl.EditPoints);
                    dPS.Text = Messages.TEXT_InsertPoint;
                    if (dPS.ShowDialog() == DialogResult.OK)
                    {
                        this.hShadeControl.EndEdit();
                    }
                    else
                    {
                        this.hShadeControl.ResetEdit();
                    }
                    this.resetCheckButtons();
                }
            }
        //
        // Filt Esc dla przerwania wprowadzania
        //
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape drops the pending edit and unchecks the mode buttons, which also hides
                // the hint.
                this.hShadeControl.ResetEdit();
                this.resetCheckButtons();
            }
        //
        // Backspace usuwa ostatni wpis
        //
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace undoes only the last entered step of the current edit.
                this.hShadeControl.EditOneStepBehind();
            }
        } // DialogHorizonShade_KeyDown

        private void DialogHorizonShade_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel puts the snapshot back into the caller's line and reloads the panoramic from
            // the backup through ref, replacing the field's object.
            if (this.DialogResult == DialogResult.Cancel)
            {
                this.editedHorizonLine.Assign(this.saveHorizonLine);
                // restore panoramic from backup
                PanoramicShades.LoadFromFile(ref this.panoramic, this.backFNamePanoramic);
            }
            else if (this.DialogResult == DialogResult.OK)
            {
                // OK copies the control's edited horizon into the caller's line; any result other
                // than OK or Cancel leaves both the line and the panoramic as they are.
                this.editedHorizonLine.Assign(this.hShadeControl.Horizon);
            }
         // delete backup file
            try
            {
                // Runs on every close; any exception from the delete is caught and ignored, so a
                // failed delete does not stop the form closing.
                System.IO.File.Delete(this.backFNamePanoramic);
            }
            catch (Exception)
            {
            } // delete
        } // DialogHorizonShade_FormClosing

    } // class DialogHorizonShade
} // namespace TalsaFen.SolarApplication.Forms
