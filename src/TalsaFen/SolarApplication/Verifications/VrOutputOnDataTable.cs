/*
 * Collects verification messages into a caller-supplied DataTable. The constructor wipes the table
 * and defines four non-null string columns. Each Print call then appends one row per message of a
 * verification.
 */
using TalsaFen.Solar;
using TalsaFen.Solar.FTVElements;
using System;
using System.Data;

namespace TalsaFen.SolarApplication.Verifications {
    public class VrOutputOnDataTable : VrOutput {
        public const string CATEGORY = "Category";
        public const string DESCRIPTION = "Description";
        public const string ELEMENT = "Element";
        public const string MESSAGE = "Message";

        private DataTable tab;

        /// <summary>
        /// Rows are cleared before the columns, so any data already in t is lost. The table is held
        /// by reference, so rows added later land in the caller's own object.
        /// </summary>
        public VrOutputOnDataTable(DataTable t) {
            tab = t;
            tab.Clear();
            tab.Columns.Clear();
            DataColumn d = new DataColumn();
            // Each column rejects DBNull but defaults to an empty string, so a row whose cell is
            // never set can still be added.
            d.DataType = System.Type.GetType("System.String");
            d.AllowDBNull = false;
            d.Caption = VrOutputOnDataTable.CATEGORY;
            d.ColumnName = VrOutputOnDataTable.CATEGORY;
            d.DefaultValue = "";
            tab.Columns.Add(d);

            d = new DataColumn();
            d.DataType = System.Type.GetType("System.String");
            d.AllowDBNull = false;
            d.Caption = VrOutputOnDataTable.DESCRIPTION;
            d.ColumnName = VrOutputOnDataTable.DESCRIPTION;
            d.DefaultValue = "";
            tab.Columns.Add(d);

            d = new DataColumn();
            d.DataType = System.Type.GetType("System.String");
            d.AllowDBNull = false;
            d.Caption = VrOutputOnDataTable.ELEMENT;
            d.ColumnName = VrOutputOnDataTable.ELEMENT;
            d.DefaultValue = "";
            tab.Columns.Add(d);

            d = new DataColumn();
            d.DataType = System.Type.GetType("System.String");
            d.AllowDBNull = false;
            d.Caption = VrOutputOnDataTable.MESSAGE;
            d.ColumnName = VrOutputOnDataTable.MESSAGE;
            d.DefaultValue = "";
            tab.Columns.Add(d);
        }

        /// <summary>
        /// Print never clears the table, so calling it for several verifications accumulates their
        /// rows. Category and description repeat on every row of the same verification, and a
        /// message without a referenced element gets an empty element cell. For example, a
        /// verification with two messages adds two rows.
        /// </summary>
        public override void Print(Verify v, VrResult result) {
            for (int Cont = 0; Cont < v.Messages.Count; Cont++) {
                // Each entry is cast to VrInfo, so an entry of any other type throws
                // InvalidCastException.
                VrInfo info = ((VrInfo)(v.Messages[Cont]));
                DataRow riga = tab.NewRow();
                riga[VrOutputOnDataTable.CATEGORY] = v.Category;
                riga[VrOutputOnDataTable.DESCRIPTION] = v.Description;
                if (info.RefElement != null) {
                    riga[VrOutputOnDataTable.ELEMENT] = info.RefElement.Name;
                }
                else {
                    riga[VrOutputOnDataTable.ELEMENT] = "";
                }
                string messaggio = "";
                // Errors and warnings get an Italian prefix; any other status writes the message
                // text unchanged.
                if (info.Status == VrResult.Error) {
                    messaggio = "Errore: ";
                }
                else if (info.Status == VrResult.Warning) {
                    messaggio = "Attenzione: ";
                }
                riga[VrOutputOnDataTable.MESSAGE] = messaggio + info.Message;
                tab.Rows.Add(riga);
            }
        }

    }
}
