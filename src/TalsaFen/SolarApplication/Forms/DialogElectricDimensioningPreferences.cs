namespace TalsaFen.SolarApplication.Forms
{
    using System;
    using System.Collections;
    using TalsaFen.Solar.DataBase;

    /// <summary>
    /// Chooses the preferred manufacturers of one component kind, in order: the automatic
    /// dimensioning tries them first to last. The left list holds the other manufacturers of the
    /// component database.
    /// </summary>
    public partial class DialogElectricDimensioningPreferences : BaseDialog
    {
        public DialogElectricDimensioningPreferences(ArrayList preferred, DbElectricComponent db)
        {
            InitializeComponent();
            foreach (string m in preferred)
                listBoxControlPreferred.Items.Add(m);
            // Manufacturers already preferred are skipped, so a name never sits in both lists.
            foreach (string m in db.Manufacturers())
                if (!preferred.Contains(m))
                    listBoxControlAll.Items.Add(m);
        }

        /// <summary>
        /// The preferred manufacturers, first to last.
        /// </summary>
        public ArrayList Preferred
        {
            // A new list is built from the items, so changing it does not change the list box.
            get { return new ArrayList(listBoxControlPreferred.Items); }
        }

        private void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            if (listBoxControlAll.SelectedIndex >= 0)
            {
                // The selected item is copied across before RemoveAt, which changes the selection.
                listBoxControlPreferred.Items.Add(listBoxControlAll.SelectedItem);
                listBoxControlAll.Items.RemoveAt(listBoxControlAll.SelectedIndex);
            }
        }

        private void simpleButtonRemove_Click(object sender, EventArgs e)
        {
            if (listBoxControlPreferred.SelectedIndex >= 0)
            {
                listBoxControlAll.Items.Add(listBoxControlPreferred.SelectedItem);
                listBoxControlPreferred.Items.RemoveAt(listBoxControlPreferred.SelectedIndex);
            }
        }

        private void simpleButtonUp_Click(object sender, EventArgs e)
        {
            MovePreferred(-1);
        }

        private void simpleButtonDown_Click(object sender, EventArgs e)
        {
            MovePreferred(1);
        }

        private void MovePreferred(int step)
        {
            int i = listBoxControlPreferred.SelectedIndex;
            // Up on the first item or Down on the last does nothing; with 3 items, i = 2 and step
            // 1 give 3, which is not below the count.
            if (i >= 0 && i + step >= 0 && i + step < listBoxControlPreferred.Items.Count)
            {
                object item = listBoxControlPreferred.Items[i];
                listBoxControlPreferred.Items.RemoveAt(i);
                listBoxControlPreferred.Items.Insert(i + step, item);
                // The moved item is reselected so repeated clicks keep moving it.
                listBoxControlPreferred.SelectedIndex = i + step;
            }
        }
    }
}
