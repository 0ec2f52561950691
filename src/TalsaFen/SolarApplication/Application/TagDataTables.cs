using System;
using System.Data;

using TalsaFen.SolarApplication.Application.PVDesign;
using TalsaFen.SolarApplication.Reports;
using TalsaFen.SolarApplication.Verifications;

using TalsaFen.Solar;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Solar.Electric;
using TalsaFen.Solar.Electric.Cables;

using DevExpress.XtraReports.UI;

namespace TalsaFen.SolarApplication.Application
{
    /// <summary>
    /// Classe che rappresenta le tabelle che possono comparire all'interno del documento rtf.
    /// Ogni proprietà può contenere una stringa rtf e può essere esportata con il nome che indica.
    /// Esempio: InvertersProp => $(InvertersProp)
    /// </summary>
    public class TagDataTables
    {
        /// <summary>
        /// Template file names, resolved on every read against the report template directory held
        /// in the registry for the owner application.
        /// </summary>
        const string INVERTER_RTF_PROP = "InverterProp.rtf";
        const string MODULE_RTF_PROP = "ModuleProp.rtf";
        const string INVERTER_RTF_VERIFY = "InverterVerify.rtf";

        PVProject Project;

        // Oggetto documento rtf
        XRRichText rtfTxt = new XRRichText();

        // Crea la classe
        public TagDataTables(PVProject prj)
        {
            Project = prj;
        }

        /// <summary>
        /// Tabella delle caratteristiche degli inverters installati
        /// </summary>
        public string InvertersProp
        {
            get
            {
                string ret = "";

                // With no installed inverters the loop never runs and the property returns an
                // empty string.
                System.Collections.ArrayList invs = Project.System.GetInvertersFeature();

                foreach (PVInverterFeature inv in invs)
                {
                    // Legge il file rtf da stampare
                    rtfTxt.LoadFile(System.IO.Path.Combine(new Registry(Project.OwnerApplication).ReportTemplateDir, INVERTER_RTF_PROP));
  
                    // Sostituisce i campi rtf (tag) con il formato pronto da visualizzare (formattato)
                    TagReplacer tag = new TagReplacer(Project, new TagData(inv));
                    tag.AllReplace(rtfTxt);

                    // Each inverter adds a whole RTF document built from the template, so the
                    // result is a sequence of filled copies, one per inverter.
                    ret += rtfTxt.Rtf;
                }

                return ret;
            }
        }

        /// <summary>
        /// Tabella delle caratteristiche dei moduli installati
        /// </summary>
        public string ModulesProp
        {
            get
            {
                string ret = "";

                System.Collections.ArrayList mods = Project.System.GetModulesFeature();

                // Same pattern as InvertersProp: the template is reloaded per module so each copy
                // starts with its tags intact.
                foreach (PVModuleFeature mod in mods)
                {
                    // Legge il file rtf da stampare
                    rtfTxt.LoadFile(System.IO.Path.Combine(new Registry(Project.OwnerApplication).ReportTemplateDir, MODULE_RTF_PROP));

                    // Sostituisce i campi rtf (tag) con il formato pronto da visualizzare (formattato)
                    TagReplacer tag = new TagReplacer(Project, new TagData(mod));
                    tag.AllReplace(rtfTxt);

                    ret += rtfTxt.Rtf;
                }

                return ret;
            }
        }

        /// <summary>
        /// Tabella con le risultanze delle verifiche calcolabili sugli inverters sintetizzate
        /// per stringe e mppt
        /// </summary>
        public string InvertersVerify
        {
            get
            {
                string ret = "";

                // The output stream writes into the shared rtfTxt, so its text must be read and
                // then cleared after each verification for every section to appear exactly once in
                // the result.
                VrOutputOnRtf stream = new VrOutputOnRtf(rtfTxt);
                rtfTxt.Clear();

                VrResult result;

                // Verifica della tensione Uoc e MPP su  tutti gli mppt degli inverters

                VerifyInverterVoltage ver0 = new VerifyInverterVoltage();
                result = ver0.Execute(Project);
                stream.Print(ver0, result);
                ret += rtfTxt.Rtf;
                rtfTxt.Clear();

                // Verifica della Corrente Icc su tutti gli mppt degli inverters

                VerifyInverterCurrent ver1 = new VerifyInverterCurrent();
                result = ver1.Execute(Project);
                stream.Print(ver1, result);
                ret += rtfTxt.Rtf;
                rtfTxt.Clear();

                // Verifica della Potenza nel range di range di compatibilità

                VerifyInverterPower ver2 = new VerifyInverterPower(Project.Properties.InverterPRatio.Min, 
                                                                   Project.Properties.InverterPRatio.Max);
                result = ver2.Execute(Project);
                stream.Print(ver2, result);
                ret += rtfTxt.Rtf;

                return ret;
            }
        }

        /// <summary>
        /// Metodo per esportare le tabelle in rtf per nome
        /// </summary>
        public string GetStringTable(string field)
        {
            string ret = "";

            try
            {
                // The name is matched case-sensitively against public instance properties. An
                // unknown name makes GetProperty return null, and any exception from that or from
                // the getter is swallowed, so the caller gets an empty string.
                ret = (string)this.GetType().GetProperty(field).GetValue(this, null);
            }
            catch (Exception)
            {
            }

            return ret;
        }
    }

}
