using System.Data.OleDb;
using TalsaFen.Utilities;
using TalsaFen.Solar.Electric;
using TalsaFen.Solar.Electric.Cables;
using TalsaFen.Solar.FTVElements;

namespace TalsaFen.Solar.DataBase
{
    /// <summary>
    /// Diode table. Its verified lists are sorted by current.
    /// </summary>
    public class DbDiode : DbElectricComponent
    {
        public DbDiode(string dbUsrFileName)
            : base(dbUsrFileName, "Diodes")
        {
        }
        
        public override string GetCheckedListSortString()
        {
            // Column name for ascending sort by current, shared by diodes, fuses and breakers.
            return FIELD_CURRENT;
        }
    }

    /// <summary>
    /// Fuse table, sorted by current like diodes.
    /// </summary>
    public class DbFuse : DbElectricComponent
    {
        public DbFuse(string dbUsrFileName)
            : base(dbUsrFileName, "Fuses")
        {
        }

        public override string GetCheckedListSortString()
        {
            return FIELD_CURRENT;
        }
    }

    /// <summary>
    /// Breaker table, sorted by current like diodes.
    /// </summary>
    public class DbBreaker : DbElectricComponent
    {
        public DbBreaker(string dbUsrFileName)
            : base(dbUsrFileName, "Breakers")
        {
        }

        public override string GetCheckedListSortString()
        {
            return FIELD_CURRENT;
        }
    }

    /// <summary>
    /// Surge arrester table. It keeps the base empty sort string, so results are not sorted.
    /// </summary>
    public class DbDischarger : DbElectricComponent
    {
        public DbDischarger(string dbUsrFileName)
            : base(dbUsrFileName, "Dischargers")
        {}
    }

    /// <summary>
    /// Switch table. The table name is spelled "Switchs" and must match the database.
    /// </summary>
    public class DbSwitch : DbElectricComponent
    {
        /// <summary>
        /// Nome del campo identificativo della tipologia di corrente dell'interruttore.
        /// </summary>
        public const string FIELD_CURRENTTYPE = "CurrentType";

        /// <summary>
        /// Several classes read this same "Switchs" table, each with its own filter.
        /// </summary>
        public DbSwitch(string dbUsrFileName)
            : base(dbUsrFileName, "Switchs")
        {}
    }

    /// <summary>
    /// Conversione del database dei componenti elettrici secondo i componenti
    /// di protezione differenziali di tipologia A.
    /// </summary>
    public class DbDifferentialProtection : DbElectricComponent
    {
        /// <summary>
        /// The filter is assigned, not added through AddFilterView, so it replaces the base's empty
        /// filter with the differential-only clause.
        /// </summary>
        public DbDifferentialProtection(string dbUsrFileName)
            : base(dbUsrFileName, "Switchs")
        {
            // Ritiente solo gli interruttori differenziali.
            filterView = "Differential = True";
        }
    }

    /// <summary>
    /// Conversione del database dei componenti elettrici secondo i componenti
    /// di protezione e sezionatori per ac e per dc (non solo per corrente continua).
    /// </summary>
    public class DbAllSwitch : DbElectricComponent
    {
        /// <summary>
        /// Same table as DbSwitch with no filter, so differential switches are included too.
        /// </summary>
        public DbAllSwitch(string dbUsrFileName)
            : base(dbUsrFileName, "Switchs")
        { }
    }

    public class DbCable : DbElectricComponent
    {
        /// <summary>
        /// Cable table. Insert and update leave out its Current column.
        /// </summary>
        public DbCable(string dbUsrFileName)
            : base(dbUsrFileName, "Cables")
        { }
    }

    public class DbPredefinedPanel : DbElectricComponent
    {
        /// <summary>
        /// Predefined panel table.
        /// </summary>
        public DbPredefinedPanel(string dbUsrFileName)
            : base(dbUsrFileName, "PredefinedPanels")
        { }
    }

    public class DbInsulationMonitor : DbElectricComponent
    {
        /// <summary>
        /// Insulation monitor table.
        /// </summary>
        public DbInsulationMonitor(string dbElectricFileName)
            : base(dbElectricFileName, "InsulationMonitor")
        { }
    }

    /// <summary>
    /// Classe per l'applicazione degli adattamenti relativi ai Gruppi di Generazione in Commercio
    /// </summary>
    public class DbInterfaceGroup : DbElectricComponent
    {
        /// <summary>
        /// Interface group table.
        /// </summary>
        public DbInterfaceGroup(string dbElectricFileName)
            : base(dbElectricFileName, "GroupInterface")
        { }
    }

    public class DbTransformer : DbElectricComponent
    {
        /// <summary>
        /// Transformer table.
        /// </summary>
        public DbTransformer(string dbElectricFileName)
            : base(dbElectricFileName, "Transformers")
        {}
    }
}
