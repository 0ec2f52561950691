namespace TalsaFen.SolarApplication.Forms
{
    using System;
    using System.Collections;
    using System.IO;
    using System.Windows.Forms;
    using TalsaFen.Solar.Radiaction;
    using TalsaFen.Windows;

    /// <summary>
    /// Imports a site's monthly radiation from PVGIS: the text copied from the PVGIS page is
    /// pasted in the box, or a PVGIS text file is opened. On OK the data go into the importer's
    /// ImportedSite.
    /// </summary>
    public partial class DialogImportRadPVGIS : BaseDialog
    {
        private ImportRadiactionsPVGIS Import;

        public DialogImportRadPVGIS(ImportRadiactionsPVGIS imp)
        {
            Import = imp;
            InitializeComponent();
        }

        /// <summary>
        /// A PVGIS file is imported as soon as it is opened; on success the dialog closes with OK.
        /// </summary>
        private void simpleButtonOpenFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "PVGIS (*.txt)|*.txt|*.*|*.*";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (Import.Import(new ArrayList(File.ReadAllLines(dlg.FileName))))
                    DialogResult = DialogResult.OK;
                else
                    MessageWin.Error(this, Messages.MSG_ErrorLoadingFile);
            }
        }

        /// <summary>
        /// The OK button carries DialogResult.OK; a failed import sets None to keep the dialog open.
        /// </summary>
        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            if (!Import.Import(memoEditData.Text))
            {
                MessageWin.Error(this, Messages.MSG_ErrorLoadingFile);
                DialogResult = DialogResult.None;
            }
        }
    }
}
