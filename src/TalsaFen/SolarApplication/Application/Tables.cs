/*
 * Builds ADO.NET DataTables for the project's parts lists and component tables from the lists and
 * totals that Project.System exposes. Each table method returns null when its source list is
 * empty. Otherwise it either lets PVDataFormatter shape the columns from the first item's text and
 * then adds one row per item, or builds the columns by hand. Cable and component methods call
 * RegenCodes first by casting System to PVSystemGrid, so they throw InvalidCastException for any
 * other system type.
 */
using System;
using System.Collections;
using System.Data;

using TalsaFen.Solar;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Solar.Electric;
using TalsaFen.Solar.Electric.Cables;
using TalsaFen.SolarApplication.Application.PVDesign;
using TalsaFen.Solar.ElectricNormative.Cable;

namespace TalsaFen.SolarApplication.Application
{
    /// <summary>
    /// Serie di classi per la generazione delle tabelle di excel a partire
    /// dalla gestione attuale del PVSystem e dei gruppi.
    /// </summary>
    public class Tables
    {
        /// <summary>
        /// Column names used when writing cells. Code and CompleteCode are only written, never
        /// added here, so writing them needs the table built by NewTable to already have those
        /// columns.
        /// </summary>
        public const string FIELD_SECTION = "Section";
        public const string FIELD_LENGTH = "Len";
        public const string FIELD_PANEL = "Panel";
        public const string FIELD_AMOUNT = "Amount";
        public const string FIELD_CODE = "Code";
        public const string FIELD_COMPLETECODE = "CompleteCode";

        private PVProject Project; 

        public Tables(PVProject project)
        {
            Project = project;
        }

        /// <summary>
        /// Tabella dei cavi con le sezioni e le loro lunghezze totali
        /// </summary>
        public DataTable PartsListCables(string tabName)
        {
            DataTable table = null;
            ArrayList cbls = Project.System.ListCablesPropertiesFeature;
            if (cbls.Count > 0)
            {
                table = PVDataFormatter.NewTable(tabName, ((Cable)cbls[0]).ToString());

                // The column is typed Double, but the length is assigned as a string, so the
                // DataColumn has to convert it back to a number.
                PVDataFormatter.AddColumn(table, FIELD_LENGTH, System.Type.GetType("System.Double"), 0.0);

                foreach (Cable cbl in cbls)
                {
                    // AddRowData can return null, and the null check guards for that. In that case
                    // the length is still computed but discarded.
                    DataRow row = PVDataFormatter.AddRowData(table, cbl.ToString());
                    // The total length depends on the project's connection type, so the same cable
                    // can yield different totals in different projects.
                    double len = Project.System.GetGlobalCableLen(cbl, Project.Properties.ConnectionType);
                    if (row != null)
                    {
                        row[FIELD_LENGTH] = len.ToString();
                    }
                }
            }

            return table;
        }

        /// <summary>
        /// Tabella dei cavi neutro
        /// </summary>
        public DataTable PartsListCablesNeutral(string tabName)
        {
            DataTable table = null;
            // The neutral table lists the AC cable list, not the general cable list used by
            // PartsListCables.
            ArrayList cbls = Project.System.ListCablesACPropertiesFeature;
            if (cbls.Count > 0)
            {
                table = PVDataFormatter.NewTable(tabName, ((Cable)cbls[0]).ToString());

                PVDataFormatter.AddColumn(table, FIELD_LENGTH, System.Type.GetType("System.Double"), 0.0);

                foreach (Cable cbl in cbls)
                {
                    DataRow row = PVDataFormatter.AddRowData(table, cbl.ToString());
                    double len = Project.System.GetGlobalNeutralCableLen(cbl);
                    if (row != null)
                    {
                        row[FIELD_LENGTH] = len.ToString();
                    }
                }
            }

            return table;
        }

        /// <summary>
        /// Tabella dei cavi di terra con le sezioni e le loro lunghezze totali
        /// </summary>
        public DataTable PartsListCablesPE(string tabName)
        {
            DataTable table = null;
            ArrayList sss = Project.System.ListCablesPESections;
            if (sss.Count > 0)
            {
                // Built directly rather than through PVDataFormatter because each row is keyed by
                // a numeric PE section instead of a cable's text.
                table = new DataTable(tabName);

                PVDataFormatter.AddColumn(table, FIELD_SECTION, System.Type.GetType("System.Double"), 0.0);
                PVDataFormatter.AddColumn(table, FIELD_LENGTH, System.Type.GetType("System.Double"), 0.0);

                foreach (double sez in sss)
                {
                    DataRow row = table.NewRow();
                    if (row != null)
                    {
                        row[FIELD_SECTION] = sez.ToString();
                    }
                    double len = Project.System.GetGlobalPECableLen(sez);
                    if (row != null)
                    {
                        row[FIELD_LENGTH] = len.ToString();
                    }

                    // NewRow only creates a detached row, so without this Add the table would stay
                    // empty.
                    table.Rows.Add(row);
                }
            }

            return table;
        }

        /// <summary>
        /// Tabella dei cavi collegati agli elementi grafici nel sistema gerarchico
        /// </summary>
        public DataTable Cables(string tabName)
        {
            DataTable table = null;
            ArrayList cbls = Project.System.ListCables;
            if (cbls.Count > 0)
            {
                // The exact runtime type is compared, so a subclass of PVDesignProject gets a null
                // norm manager here.
                CableNormManager normManager = (Project.GetType() == typeof(PVDesignProject)) ? ((PVDesignProject)Project).CableNorm : null;
                ((PVSystemGrid)Project.System).RegenCodes();
                // The header comes from the first cable's formatted data with the same norm
                // manager as the rows, so the columns match every row that follows. RegenCodes
                // runs first so the formatted data carries current codes.
                table = PVDataFormatter.NewTable(tabName, ((PVCable)cbls[0]).GetFormattedData(normManager));
                foreach (PVCable cbl in cbls)
                {
                    PVDataFormatter.AddRowData(table, cbl.GetFormattedData(normManager));
                }
            }

            return table;
        }

        /// <summary>
        /// Tabella dei componenti elettrici collegati agli elementi grafici nel sistema gerarchico
        /// </summary>
        public DataTable ElectricPanelComponents(string tabName, Type classType)
        {
            DataTable table = null;
            ArrayList eComps = Project.System.ListElectricComponents(classType);
            if (eComps.Count > 0)
            {
                ((PVSystemGrid)Project.System).RegenCodes();
                table = PVDataFormatter.NewTable(tabName, ((ElectricComponent)eComps[0]).ToString());

                PVDataFormatter.AddColumn(table, FIELD_PANEL);

                foreach (ElectricComponent e in eComps)
                {
                    // A component that is in no panel gets an empty panel name instead of null.
                    PVElement pan = Project.System.FindPanelbyElectricComponent(e);

                    // Adds one row per instance, and a component with zero instances adds no rows.
                    // With a single instance the row keeps the code that AddRowData wrote.
                    int inst = e.GetInstances();
                    for (int i = 0; i < inst; i++)
                    {
                        DataRow row = PVDataFormatter.AddRowData(table, e.ToString());
                        if (row != null)
                        {
                            row[FIELD_PANEL] = (pan != null) ? pan.Name : "";
                            if (inst > 1)
                            {
                                // With several instances, each row's code is GetCode() combined
                                // with the index i through +, for i from 0 to inst−1, so the rows
                                // can be told apart.
                                row[FIELD_CODE] = e.GetCode() + i;
                                row[FIELD_COMPLETECODE] = e.GetCompleteCodeInstance(e.GetCode() + i, 1);
                            }
                        }
                    }
                }
            }
            return table;
        }

        /// <summary>
        /// Controlla se un componente elettrico è gia stato aggiunto alla tabella
        /// </summary>
        bool ExistEComponentInTable(DataTable tab, TalsaFen.Solar.Electric.ElectricComponent e, out int r)
        {
            // Does a linear scan over the rows and compares manufacturer and model
            // case-insensitively through ToUpper. When nothing matches, r stays 0, so callers must
            // rely on the return value and not on r.
            bool ret = false;
            r = 0;

            // Confronta i campi produttore e modello per verificare
            // se il componente è gia stato aggiunto come riga alla tabella
            for (int i = 0; i < tab.Rows.Count; i++)
            {
                // The cast to string throws if the cell holds DBNull, and the lookup throws if the
                // table has no Manufacturer or Model column.
                string maker = (string)tab.Rows[i]["Manufacturer"];
                string model = (string)tab.Rows[i]["Model"];

                if (maker.ToUpper() == e.Manufacturer.ToUpper() &&
                    model.ToUpper() == e.Model.ToUpper())
                {
                    ret = true; // trovato
                    r = i;
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Tabella della lista dei componenti elettrici collegati agli elementi grafici nel sistema gerarchico
        /// </summary>
        public DataTable PartListElectricPanelComponents(string tabName, Type classType)
        {
            DataTable table = null;

            ArrayList eComps = Project.System.ListElectricComponents(classType);
            if (eComps.Count > 0)
            {
                ((PVSystemGrid)Project.System).RegenCodes();

                table = PVDataFormatter.NewTable(tabName, ((ElectricComponent)eComps[0]).ToString());

                // Amount is an Int32 column, so the later (int) unboxing of its cells matches the
                // stored type.
                PVDataFormatter.AddColumn(table, FIELD_AMOUNT, System.Type.GetType("System.Int32"), 1);

                foreach (ElectricComponent e in eComps)
                {
                    int r = 0;

                    // verifica se il componente è stato gia inserito
                    if (!ExistEComponentInTable(table, e, out r))
                    {
                        // The first occurrence of a manufacturer and model pair creates a row
                        // whose amount equals that component's instance count.
                        DataRow row = PVDataFormatter.AddRowData(table, e.ToString());
                        if (row != null)
                        {
                            row[FIELD_AMOUNT] = e.GetInstances(); // aggiunge la riga
                        }
                    }
                    else
                    {
                        // Aggiorna l'amount di tale componente incrementandolo
                        int tmp = (int)table.Rows[r][FIELD_AMOUNT];
                        // Later components with the same pair are merged into that row. For
                        // example, two components of the same make and model with 2 and 3
                        // instances produce one row with Amount 5.
                        tmp += e.GetInstances();

                        // Setta il nuovo amount
                        table.Rows[r][FIELD_AMOUNT] = tmp;
                    }
                }
            }
            return table;
        }
    }
}
