/*
 * Produces the reference paragraphs for a project report. It chooses one RTF template from a Ref
 * subfolder of the report template directory, based on the project's settings, and renders it to
 * plain text. Each text property picks a file name from project state and calls ExtractRef.
 * ExtractRef runs the shared EkRtf engine on that template into memory and strips the formatting
 * through a hidden RichTextBox. ToString evaluates all the properties and passes their text under
 * fixed names to PVDataFormatter.
 */
#region Using directives

using System;
using System.IO;
using System.Windows.Forms;

using TalsaFen.Solar;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Solar.Application;
using TalsaFen.IO;
using TalsaFen.Windows;

using EkRtfReport;

#endregion

namespace TalsaFen.SolarApplication.Application
{
    public class RtfRef
    {
        private PVProject Project;
        private string    pathTemplate;
        EkRtf             Rtf;
        /// <summary>
        /// Used only to turn RTF produced by the engine into plain text; one instance is reused for
        /// every call.
        /// </summary>
        private RichTextBox rtBox = new RichTextBox();
        private Analyzer analyzer;
        
        public RtfRef(PVProject project, EkRtf ek)
        {
            Project = project;
            Rtf = ek;
            Registry r = new Registry(Project.OwnerApplication);
            // Templates are looked up in a Ref folder under the registry's report template
            // directory; ExtractRef appends the template file name straight onto this path.
            pathTemplate = FileExt.CDirectory(FileExt.CDirectory(r.ReportTemplateDir) + "Ref");
            analyzer = new Analyzer(Project.System);
        }

        /// <summary>
        /// Runs the engine on the named template into a memory stream, reads the result back, loads
        /// it into the RichTextBox as RTF and returns its plain Text. Any failure, such as a
        /// missing template or RTF the box rejects, is swallowed and yields an empty string, so
        /// callers cannot tell an error from an empty template.
        /// </summary>
        private string ExtractRef(string fNameRtf)
        {
            Stream Output   = new MemoryStream();
            string strOut   = "";
            try
            {
                Rtf.InFile = pathTemplate + fNameRtf;
                Rtf.ExecuteStream(Output);

                Output.Flush();
                // Rewinding is needed because writing leaves the position at the end of the
                // stream; without it ReadToEnd would return nothing.
                Output.Position = 0;

                StreamReader reader = new StreamReader(Output);
                rtBox.Rtf = reader.ReadToEnd();
                strOut = rtBox.Text;
            }
            catch(Exception)
            {
            }
            finally
            {
                Output.Close();
            }
            return strOut;
        }


        // Ref Solar Radiation Source
        public string RadiactionSrc
	    {
	        get
	        {
                string s = "";
                // Only the ENEA and UNI 10349 radiation tables have a template; any other table
                // name gives an empty string.
                if (Project.System.LocationSite.TableName == "ENEA")
                    s = ExtractRef("RadiactionSrc_ENEA.rtf");
                else if (Project.System.LocationSite.TableName == "UNI 10349")
                    s = ExtractRef("RadiactionSrc_UNI10349.rtf");
                return s;
        }
        }
        
        // Ref Shading Radiation Source
        public string SRadiactionSrc
	    {
	        get
	        {
                string s = "";
                // Same table choice as RadiactionSrc, using the shading templates.
                if (Project.System.LocationSite.TableName == "ENEA")
                    s = ExtractRef("SRadiactionSrc_ENEA.rtf");
                else if (Project.System.LocationSite.TableName == "UNI 10349")
                    s = ExtractRef("SRadiactionSrc_UNI10349.rtf");

                return s;
            }
        }

        // Ref Protezione Trasformatore di accoppiamento.
        public string TransfInsulation
        {
            get
            {
                string s = "";
                if (Project.System.InsulationTrasformerOnInverter)
                    s = ExtractRef("TransfInsulation_True.rtf");
                else
                    s = ExtractRef("TransfInsulation_False.rtf");

                return s;
            }
        }

        // Ref sito se legato.
        public string SiteBond
        {
            get
            {
                string s = "";
                // When the site is bound, the template text is trimmed and followed by a space and
                // the Obligate text, e.g. "Site bound:" and "zone A" give "Site bound: zone A".
                if (!Project.Properties.IsObligate)
                    s = ExtractRef("SiteBond_False.rtf");
                else
                    s = ExtractRef("SiteBond_True.rtf").Trim() + " " + Project.Properties.Obligate;
                return s;
            }
        }

        // DDI e PI Inside Inv.
        public string DdiAndPiInsideInv
		{
			get
			{
                string s = "";
                // Throws InvalidCastException when the system is not a PVSystemGrid; the same cast
                // precondition holds for DdiAndPiPlacing, DdiAndPiIntegration and ConverterType.
                if (((PVSystemGrid)(Project.System)).Net.InterfaceProtectionInsideInverter)
                    s = ExtractRef("DdiAndPiInsideInv.rtf");
                return s;
			}
		}

        // DDI e PI Placing.
        public string DdiAndPiPlacing
		{
			get
			{
                string s = "";
                if (((PVSystemGrid)(Project.System)).Net.InterfaceProtection)
                {
                    // Each of the four MT/BT combinations of PI and DDI placing has its own
                    // template; any other placing value, or interface protection switched off,
                    // gives an empty string.
                    if (((PVSystemGrid)(Project.System)).Net.PiPlacing == VoltageTipology.MT && ((PVSystemGrid)(Project.System)).Net.DdiPlacing == VoltageTipology.MT)
                        s = ExtractRef("DdiAndPiPlacingMtMt.rtf");
                    else if (((PVSystemGrid)(Project.System)).Net.PiPlacing == VoltageTipology.MT && ((PVSystemGrid)(Project.System)).Net.DdiPlacing == VoltageTipology.BT)
                        s = ExtractRef("DdiAndPiPlacingMtBt.rtf");
                    else if (((PVSystemGrid)(Project.System)).Net.PiPlacing == VoltageTipology.BT && ((PVSystemGrid)(Project.System)).Net.DdiPlacing == VoltageTipology.MT)
                        s = ExtractRef("DdiAndPiPlacingBtMt.rtf");
                    else if (((PVSystemGrid)(Project.System)).Net.PiPlacing == VoltageTipology.BT && ((PVSystemGrid)(Project.System)).Net.DdiPlacing == VoltageTipology.BT)
                        s = ExtractRef("DdiAndPiPlacingBtBt.rtf");
                }
                return s;
			}
		}

        // DDI e PI integrazione.
        public string DdiAndPiIntegration
		{
			get
			{
                string s = "";
                if (((PVSystemGrid)(Project.System)).Net.InterfaceProtectionInsideInverter)
                    s = ExtractRef("DdiAndPiIntegration_True.rtf");
                else
                    s = ExtractRef("DdiAndPiIntegration_False.rtf");
                return s;
			}
		}

        // Ref inverter type
		public string ConverterType
		{
			get
			{
                string s = "";
                // More than one inverter selects the Multi template; one or zero selects One.
                if (((PVSystemGrid)(Project.System)).NInverters > 1)
                    s = ExtractRef("ConverterType_Multi.rtf");
                else
                    s = ExtractRef("ConverterType_One.rtf");
                return s;
			}
		}
        
        // Ref to the adopted criterion of the code.
        public string Normative
        {
            get
            {
                // BT or MT;
                string s = "";
                if (Project.Properties.VoltageType == VoltageTipology.BT)
                    s = ExtractRef("Normative_Bt.rtf");
                else
                    s = ExtractRef("Normative_Mt.rtf");

                return s;
            }
        }

        // Ref Measurement Scheme.
		public string MeasurementScheme
		{
			get
			{
                string s = "";
                // Below 20000 DC power scheme A is used whatever the manager flag; at 20000 or
                // above, the manager flag chooses between B and C.
                if ((Project.System).PowerDC < 20000d)
                    s = ExtractRef("MeasurementScheme_A.rtf");
                else if (Project.Properties.SystemMeasurementFromManager)
                    s = ExtractRef("MeasurementScheme_B.rtf");
                else 
                    s = ExtractRef("MeasurementScheme_C.rtf");
                return s;
			}
		}

        // Ref MetallicSeparation.
        public string MetallicSeparation
        {
            get
            {
                string s = "";
                // Order matters: an isolating transformer on the inverter wins first; then power
                // above 20000 gives EXT even when DC cut is set; only at 20000 or below does the
                // cut flag choose CUT. For example 15000 with cut gives CUT, and 25000 with cut
                // gives EXT.
                if ((Project.System).InsulationTrasformerOnInverter)				// Isolato Inv.
                    s = ExtractRef("MetallicSeparation_WIT.rtf");
                else if ((Project.System).PowerDC > 20000d)		// > 20KW.
                    s = ExtractRef("MetallicSeparation_EXT.rtf");
                else if ((Project.System).CutDCCurrentOnInverter)
                    s = ExtractRef("MetallicSeparation_CUT.rtf");
                else
                    s = ExtractRef("MetallicSeparation_EXT.rtf");

                return s;
            }
        }
        

        // Ref EnergyCession
        public string EnergyCession
        {
            get
            {
                string s = "";
                // Only Sales and Metering contracts have a template; any other contract gives an
                // empty string.
                if (Project.Economic.SaleContract == NetContract.Sales)
                    s = ExtractRef("EnergyCession_Sales.rtf");
                else if (Project.Economic.SaleContract == NetContract.Metering)
                    s = ExtractRef("EnergyCession_Exchange.rtf");
                return s;
            }
        }


        // Estensione della classificazione architettonica.
        public string ExtArchClassification
        {
            get
            {
                // Starts from the plain architectural classification and replaces it with the
                // template only when incentives exist, are DM_2010 and have SpecialUses set.
                string s = new OutputResults(Project).ArchClassification;
                if (Project.Incentives != null && Project.Incentives.CurIncDM == IncentivesDM.DM_2010 && Project.Incentives.SpecialUses)
                    s = ExtractRef("ExtArchClassification.rtf");
                return s;
            }
        }

        // Incentivo.
        public string IncDM
        {
            get
            {
                return (ExtractRef("IncentivesDM.rtf"));
            }
        }


        public override string ToString()
        {
            // Each Add evaluates a property, so one call renders up to fourteen templates in
            // sequence through the shared engine, and any grid-only property throws for a
            // standalone system.
            PVDataFormatter pv = new PVDataFormatter(this);
            pv.Add("RadiactionSrc",     RadiactionSrc);
            pv.Add("SRadiactionSrc",    SRadiactionSrc);
            pv.Add("SiteBond",          SiteBond);
            pv.Add("TransfInsulation",  TransfInsulation);
            pv.Add("DdiAndPiInsideInv", DdiAndPiInsideInv);
            pv.Add("DdiAndPiPlacing",   DdiAndPiPlacing);
            pv.Add("DdiAndPiIntegration", DdiAndPiIntegration);
            pv.Add("Normative",         Normative);
            pv.Add("MeasurementScheme", MeasurementScheme);
            pv.Add("MetallicSeparation",MetallicSeparation);
            pv.Add("ConverterType",     ConverterType);
            pv.Add("EnergyCession",     EnergyCession);
            pv.Add("ExtArchClassification", ExtArchClassification);
            pv.Add("IncDM",             IncDM);

            pv.End();
            return pv.ToString();
        }
    }
}
