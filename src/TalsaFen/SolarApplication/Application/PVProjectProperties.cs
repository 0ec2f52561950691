/*
 * Holds a solar project's editable settings (identification, technical and economic parameters,
 * document dates, site and grid-connection data, installation and intervention choices) and writes
 * them as a keyed text record. Static helper pairs turn the voltage, connection and intervention
 * enums into display text from Messages and back. When nothing matches, they fall back to an empty
 * string or to a default enum value. Every field has a starting value, so a new instance is
 * complete before any setter runs. ToString reads each property in a fixed order through a
 * PVDataFormatter and then ends it.
 */
using System;
using TalsaFen.Solar;
using TalsaFen.Solar.FTVElements;
using TalsaFen.IO;
using System.Xml.Serialization;

namespace TalsaFen.SolarApplication.Application {
    [Serializable]
    public class PVProjectProperties : Serializer {
        /// <summary>
        /// Any value other than BT or MT maps to an empty string, so the text does not always
        /// convert back to the value it came from.
        /// </summary>
        public static string StringVoltageTipology(VoltageTipology type) {
            string effStr = "";
            if (type == VoltageTipology.BT)
                effStr = Messages.TEXT_LowVoltage;
            else if (type == VoltageTipology.MT)
                effStr = Messages.TEXT_MediumVoltage;
            return effStr;
        }

        /// <summary>
        /// Only an exact match with one of the two Messages texts is recognised. Any other string,
        /// including an empty one, falls back to BT. For example, the empty string that
        /// StringVoltageTipology would return for an unlisted value comes back here as BT.
        /// </summary>
        public static VoltageTipology TypeVoltageTipology(string str) {
            VoltageTipology type = VoltageTipology.BT;
            if (str == Messages.TEXT_LowVoltage)
                type = VoltageTipology.BT;
            else if (str == Messages.TEXT_MediumVoltage)
                type = VoltageTipology.MT;
            return type;
        }

        /// <summary>
        /// Same pattern as the voltage pair: an unlisted value gives an empty string.
        /// </summary>
        public static string StringConnectionTipology(ConnectionTipology type) {
            string effStr = "";
            if (type == ConnectionTipology.Mono)
                effStr = Messages.TEXT_Mono;
            else if (type == ConnectionTipology.Tri)
                effStr = Messages.TEXT_Tri;
            return effStr;
        }

        /// <summary>
        /// Unmatched text, including the empty string, falls back to Mono.
        /// </summary>
        public static ConnectionTipology TypeConnectionTipology(string str) {
            ConnectionTipology type = ConnectionTipology.Mono;
            if (str == Messages.TEXT_Mono)
                type = ConnectionTipology.Mono;
            else if (str == Messages.TEXT_Tri)
                type = ConnectionTipology.Tri;
            return type;
        }

        /// <summary>
        /// Three values are labelled; anything else yields an empty string, which
        /// TypeInterventionType reads back as NewBuild.
        /// </summary>
        public static string StringInterventionType(InterventionType type) {
            string effStr = "";
            if (type == InterventionType.NewBuild)
                effStr = Messages.TEXT_NewBuild;
            else if (type == InterventionType.Expansion)
                effStr = Messages.TEXT_Expansion;
            else if (type == InterventionType.Remake)
                effStr = Messages.TEXT_Remake;
            return effStr;
        }

        /// <summary>
        /// Text that equals none of the three labels defaults to NewBuild. This matches how
        /// ToString writes the Intervention key, as label text rather than as the enum value.
        /// </summary>
        public static InterventionType TypeInterventionType(string str) {
            InterventionType type = InterventionType.NewBuild;
            if (str == Messages.TEXT_NewBuild)
                type = InterventionType.NewBuild;
            else if (str == Messages.TEXT_Expansion)
                type = InterventionType.Expansion;
            else if (str == Messages.TEXT_Remake)
                type = InterventionType.Remake;
            return type;
        }




        #region Properties

		//Identificazione del progetto
        private string lProjectName = "";
        
        public string ProjectName {
            get{return lProjectName;}
            set{ lProjectName = value;}
		}
        
        private string aProjectCode = "";       // Codice identificativo del progetto
        
        public string ProjectCode {
            get{return aProjectCode;}
            set{ aProjectCode = value;}
		}
        
        //Caratteristiche tecniche
        private double aEnergyWearOut;
        // Rendenza media di invecchiamento
        
        public double EnergyWearOut {
            get{return aEnergyWearOut;}
            set{ aEnergyWearOut = value;}
		}
            
        private double aEnergyWearOutInc;
        // Incertezza riduzione di rendimento
           
        public double EnergyWearOutInc {
            get{return aEnergyWearOutInc;}
            set{ aEnergyWearOutInc = value;}
		}

        /// <summary>
        /// Starts at 0.65, held as a ratio and not a percentage, unlike CableMaxDownVoltage.
        /// </summary>
        private double aEnergyRiduction = 0.65;
        // Criterio di riduzione di rendimento (rapporto)
        
        public double EnergyRiduction {
            get{return aEnergyRiduction;}
            set{ aEnergyRiduction = value;}
		}

        /// <summary>
        /// Starts at 20 years; as an int it cannot hold a fractional period.
        /// </summary>
        private int aEvaluationPeriod = 20;
        // Periodo di valutazione dell?investimento in anni
        
        public int EvaluationPeriod {
            get{return aEvaluationPeriod;}
            set{ aEvaluationPeriod = value;}
		}
        
        /// <summary>
        /// Each date field is set from DateTime.Now when the instance is created. A fresh object
        /// therefore carries its creation moment in local time, and separate fields may differ by a
        /// few ticks. Set them explicitly when a fixed date matters.
        /// </summary>
        private DateTime aStartProjectDate = DateTime.Now;
        // Data di inizio validit? progetto
        
        public DateTime StartProjectDate {
            get{return aStartProjectDate;}
            set{ aStartProjectDate = value;}
		}
            
        private DateTime aExhibitProjectDate = DateTime.Now;
            
        public DateTime ExhibitProjectDate {
            get{return aExhibitProjectDate;}
            set{ aExhibitProjectDate = value;}
		}
            
        /// <summary>
        /// The setters accept any value. Nothing in this class checks that PowerSupply,
        /// VoltageSupply, VoltageType and ConnectionType are positive or agree with each other.
        /// </summary>
        private double aPowerSupply = 3; // In kW
        // Potenza di allacciamento utente
        
        public double PowerSupply {
            get{return aPowerSupply;}
            set{ aPowerSupply = value;}
		}
            
        private double aVoltageSupply = 230; // In V
        // Tensione di allacciamento utente
        
        public double VoltageSupply {
            get{return aVoltageSupply;}
            set{ aVoltageSupply = value;}
		}
            
        /// <summary>
        /// Has no initializer, so VoltageType starts at the enum's zero value; the same holds for
        /// Installation and Intervention.
        /// </summary>
        private VoltageTipology aVoltageType;
        
        public VoltageTipology VoltageType {
            get{return aVoltageType;}
            set{ aVoltageType = value;}
		}
            
        private bool aModifySingleString;
        
        public bool ModifySingleString {
            get{return aModifySingleString;}
            set{ aModifySingleString = value;}
		}
            
        // Date relazioni e schede
        private DateTime aDocRelTechDate = DateTime.Now;
        
        /// <summary>
        /// The four document dates are written after the inverter range keys, in the order
        /// technical, economic, technical form, standard form, not next to the other dates.
        /// </summary>
        public DateTime DocRelTechDate {
            get{return aDocRelTechDate;}
            set{ aDocRelTechDate = value;}
		}
            
        private DateTime aDocRelEconomicDate = DateTime.Now;
        
        public DateTime DocRelEconomicDate {
            get{return aDocRelEconomicDate;}
            set{ aDocRelEconomicDate = value;}
		}
            
        private DateTime aDocTechFormDate = DateTime.Now;
        
        public DateTime DocTechFormDate {
            get{return aDocTechFormDate;}
            set{ aDocTechFormDate = value;}
		}
            
        private DateTime aDocStdFormDate = DateTime.Now;
        
        public DateTime DocStdFormDate {
            get{return aDocStdFormDate;}
            set{ aDocStdFormDate = value;}
		}
            
        /// <summary>
        /// Written under the key "SelfConsumingCalculed" rather than its own name, so the record
        /// key and the property name differ.
        /// </summary>
        private bool aSelfConsumingComputed;
        
        public bool SelfConsumingComputed {
            get{return aSelfConsumingComputed;}
            set{ aSelfConsumingComputed = value;}
		}
            
        // Informazioni sistema fotovoltaico
        private string aSystemDescription = "";
        //Fabbricato/Impianto
        
        public string SystemDescription {
            get{return aSystemDescription;}
            set{ aSystemDescription = value;}
		}
            
        private string aSystemStreet = "";
        //Indirizzo dell?impianto
        
        public string SystemStreet {
            get{return aSystemStreet;}
            set{ aSystemStreet = value;}
		}

        private string aSystemCity = "";
        
        public string SystemCity {
            get{return aSystemCity;}
            set{ aSystemCity = value;}
		}
            
        
        private string aSystemProv = "";
        // Provincia dell?impianto
        
        public string SystemProv {
            get{return aSystemProv;}
            set{ aSystemProv = value;}
		}
            
        /// <summary>
        /// Kept as a string, so a postal code with leading zeros keeps them.
        /// </summary>
        private string aSystemCAP = "";
        //CAP dell?impianto 
        
        public string SystemCAP {
            get{return aSystemCAP;}
            set{ aSystemCAP = value;}
		}

        /// <summary>
        /// Land-register page and section are free text with no format check.
        /// </summary>
        private string aSystemLandRegisterPage = "";
        // Numero del foglio catastale
        
        public string SystemLandRegisterPage {
            get{return aSystemLandRegisterPage;}
            set{ aSystemLandRegisterPage = value;}
		}
            
        private string aSystemLandRegisterSection = "";
        // Sezione del foglio catastale
        
        public string SystemLandRegisterSection {
            get{return aSystemLandRegisterSection;}
            set{ aSystemLandRegisterSection = value;}
		}
            
        private DateTime aStartExertionDate = DateTime.Now;
        // Data di entrata in esercizio  
        
        public DateTime StartExertionDate {
            get{return aStartExertionDate;}
            set{ aStartExertionDate = value;}
		}
            
        private string aSystemElectricManager = "";
        // Gestore della rete del luogo dell?impianto 
        
        public string SystemElectricManager {
            get{return aSystemElectricManager;}
            set{ aSystemElectricManager = value;}
		}
            
        private string aSystemElectricPOD = "";
        // Codice POD
        
        public string SystemElectricPOD {
            get{return aSystemElectricPOD;}
            set{ aSystemElectricPOD = value;}
		}

        private string aSystemElectricClientCode = "";
        // Codice cliente
        
        public string SystemElectricClientCode {
            get{return aSystemElectricClientCode;}
            set{ aSystemElectricClientCode = value;}
		}
            
        private bool aSystemMeasurementFromManager = false;
        // A cura del gestore di rete
        
        public bool SystemMeasurementFromManager {
            get{return aSystemMeasurementFromManager;}
            set{ aSystemMeasurementFromManager = value;}
		}
            
        /// <summary>
        /// Both cabin distances are in metres. ToString writes CabDistanceAM before CabDistanceMB,
        /// the reverse of their declaration order here.
        /// </summary>
        private double aCabDistanceMB; // In m
        // Distanza dell?impianto dalla cabina MT/BT (m)
        
        public double CabDistanceMB {
            get{return aCabDistanceMB;}
            set{ aCabDistanceMB = value;}
		}
            
        private double aCabDistanceAM; // In m
        // Distanza dell?impianto dalla cabina AT/MT (m)
        
        public double CabDistanceAM {
            get{return aCabDistanceAM;}
            set{ aCabDistanceAM = value;}
		}
            
        /// <summary>
        /// Starts as Mono, the same value TypeConnectionTipology returns for unknown text.
        /// </summary>
        private ConnectionTipology aConnectionType = ConnectionTipology.Mono;    
            // Mono/Tri
        
        public ConnectionTipology ConnectionType {
            get{return aConnectionType;}
            set{ aConnectionType = value;}
		}

        /// <summary>
        /// Each instance gets its own range object. The setter accepts null, but ToString reads Min
        /// and Max from it, so the property must hold an object when the record is written.
        /// </summary>
        private InverterPowerDimensioningRange aInverterPRatio = new InverterPowerDimensioningRange(); // Rapporto tra le potenze nominali MAX e MIN
        // Rapporto fra le potenze dell?inverter
            
        public InverterPowerDimensioningRange InverterPRatio {
            get{return aInverterPRatio;}
            set{ aInverterPRatio = value;}
		}

        /// <summary>
        /// Held as a percentage, so 2.0 means two percent, not a fraction.
        /// </summary>
        private double lCableMaxDownVoltage = 2.0; // In %
        // Massimo calo di tensione ammessa sul cavo (%) 
        
        public double CableMaxDownVoltage {
            get{return lCableMaxDownVoltage;}
            set{ lCableMaxDownVoltage = value;}
		}
            
        private InstallationTipology lInstallation;
        
        public InstallationTipology Installation {
            get{return lInstallation;}
            set{ lInstallation = value;}
		}
        
        private InterventionType lIntervention;
        
        public InterventionType Intervention {
            get{return lIntervention;}
            set{ lIntervention = value;}
		}
        
        /// <summary>
        /// IsObligate and the Obligate text are independent; neither setter updates the other.
        /// </summary>
        private bool lIsObligate;
        
        public bool IsObligate {
            get{return lIsObligate;}
            set{ lIsObligate = value;}
		}
        
        private string lObligate="";
        
        public string Obligate {
            get{return lObligate;}
            set{ lObligate = value;}
		}
        
        private string lInstallationStructure="";
        
        public string InstallationStructure {
            get{return lInstallationStructure;}
            set{ lInstallationStructure = value;}
		}

        #endregion Properties

        //------------------------------------------------------------
        // Salvataggio variabili programma in formato stringa
        //------------------------------------------------------------
        public override string ToString() {
            // The formatter is given this object, then each value is added under a literal key.
            // The key strings and their order define the record, so renaming a property leaves its
            // key unchanged, but editing a key string changes the output.
            PVDataFormatter f = new PVDataFormatter(this);

            f.Add("ProjectName", ProjectName);
            f.Add("ProjectCode", ProjectCode);
            f.Add("EnergyWearOut", EnergyWearOut);
            f.Add("EnergyWearOutInc", EnergyWearOutInc);
            f.Add("EnergyRiduction", EnergyRiduction);
            f.Add("EvaluationPeriod", EvaluationPeriod);
            f.Add("StartProjectDate", StartProjectDate);
            f.Add("ExhibitProjectDate", ExhibitProjectDate);
            f.Add("PowerSupply", PowerSupply);
            f.Add("VoltageSupply", VoltageSupply);
            f.Add("VoltageType", VoltageType);
            f.Add("ModifySingleString", ModifySingleString);
            f.Add("SystemDescription", SystemDescription);
            f.Add("SystemStreet", SystemStreet);
            f.Add("SystemCity", SystemCity);
            f.Add("SystemProv", SystemProv);
            f.Add("SystemCAP", SystemCAP);
            f.Add("SystemLandRegisterPage", SystemLandRegisterPage);
            f.Add("SystemLandRegisterSection", SystemLandRegisterSection);
            f.Add("StartExertionDate", StartExertionDate);
            f.Add("SystemElectricManager", SystemElectricManager);
            f.Add("SystemElectricPOD", SystemElectricPOD);
            f.Add("SystemElectricClientCode", SystemElectricClientCode);
            f.Add("SystemMeasurementFromManager", SystemMeasurementFromManager);
            f.Add("CabDistanceAM", CabDistanceAM);
            f.Add("CabDistanceMB", CabDistanceMB);
            f.Add("ConnectionType", ConnectionType);
            // The inverter range is split into two keys, one per bound, read from the current
            // range object.
            f.Add("InverterPRatio.Min", InverterPRatio.Min);
            f.Add("InverterPRatio.Max", InverterPRatio.Max);
            f.Add("DocRelTechDate", DocRelTechDate);
            f.Add("DocRelEconomicDate", DocRelEconomicDate);
            f.Add("DocTechFormDate", DocTechFormDate);
            f.Add("DocStdFormDate", DocStdFormDate);
            f.Add("CableMaxDownVoltage", CableMaxDownVoltage);
            // Installation, VoltageType and ConnectionType go in as enum values, while
            // Intervention is first turned into its Messages label. The written Intervention text
            // therefore follows whatever TEXT_NewBuild, TEXT_Expansion and TEXT_Remake hold.
            f.Add("Installation", Installation);
            f.Add("Intervention", StringInterventionType(Intervention));
            f.Add("IsObligate", IsObligate);
            f.Add("Obligate", Obligate);
            f.Add("InstallationStructure", InstallationStructure);
            f.Add("SelfConsumingCalculed", SelfConsumingComputed);

            // End is called after the last Add and before ToString reads the finished record.
            f.End();
            return f.ToString();
        }

}
}
