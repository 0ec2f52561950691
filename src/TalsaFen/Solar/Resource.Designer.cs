namespace TalsaFen.Solar
{
    /// <summary>
    /// Accesso fortemente tipizzato alle risorse localizzate
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    internal class Resource
    {
        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        internal Resource()
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    System.Resources.ResourceManager manager = new System.Resources.ResourceManager("TalsaFen.Solar.Resource", typeof(Resource).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap Box_Green
        {
            get
            {
                object obj = ResourceManager.GetObject("Box_Green", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap Box_Orange
        {
            get
            {
                object obj = ResourceManager.GetObject("Box_Orange", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap Box_Red
        {
            get
            {
                object obj = ResourceManager.GetObject("Box_Red", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap Caution
        {
            get
            {
                object obj = ResourceManager.GetObject("Caution", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap DotGreen
        {
            get
            {
                object obj = ResourceManager.GetObject("DotGreen", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap DotRed
        {
            get
            {
                object obj = ResourceManager.GetObject("DotRed", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap DotYellow
        {
            get
            {
                object obj = ResourceManager.GetObject("DotYellow", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string Electric_Article
        {
            get
            {
                return ResourceManager.GetString("Electric_Article", resourceCulture);
            }
        }

        internal static string Electric_Breaker
        {
            get
            {
                return ResourceManager.GetString("Electric_Breaker", resourceCulture);
            }
        }

        internal static string Electric_BreakingCapacity
        {
            get
            {
                return ResourceManager.GetString("Electric_BreakingCapacity", resourceCulture);
            }
        }

        internal static string Electric_Cable
        {
            get
            {
                return ResourceManager.GetString("Electric_Cable", resourceCulture);
            }
        }

        internal static string Electric_Code
        {
            get
            {
                return ResourceManager.GetString("Electric_Code", resourceCulture);
            }
        }

        internal static string Electric_Current
        {
            get
            {
                return ResourceManager.GetString("Electric_Current", resourceCulture);
            }
        }

        internal static string Electric_CurrentType
        {
            get
            {
                return ResourceManager.GetString("Electric_CurrentType", resourceCulture);
            }
        }

        internal static string Electric_DDI
        {
            get
            {
                return ResourceManager.GetString("Electric_DDI", resourceCulture);
            }
        }

        internal static string Electric_Description
        {
            get
            {
                return ResourceManager.GetString("Electric_Description", resourceCulture);
            }
        }

        internal static string Electric_Designation
        {
            get
            {
                return ResourceManager.GetString("Electric_Designation", resourceCulture);
            }
        }

        internal static string Electric_Differential
        {
            get
            {
                return ResourceManager.GetString("Electric_Differential", resourceCulture);
            }
        }

        internal static string Electric_DifferentialSwitch
        {
            get
            {
                return ResourceManager.GetString("Electric_DifferentialSwitch", resourceCulture);
            }
        }

        internal static string Electric_DiffType
        {
            get
            {
                return ResourceManager.GetString("Electric_DiffType", resourceCulture);
            }
        }

        internal static string Electric_Diode
        {
            get
            {
                return ResourceManager.GetString("Electric_Diode", resourceCulture);
            }
        }

        internal static string Electric_DisCategory
        {
            get
            {
                return ResourceManager.GetString("Electric_DisCategory", resourceCulture);
            }
        }

        internal static string Electric_Discharger
        {
            get
            {
                return ResourceManager.GetString("Electric_Discharger", resourceCulture);
            }
        }

        internal static string Electric_DisCurrent
        {
            get
            {
                return ResourceManager.GetString("Electric_DisCurrent", resourceCulture);
            }
        }

        internal static string Electric_Efficiency
        {
            get
            {
                return ResourceManager.GetString("Electric_Efficiency", resourceCulture);
            }
        }

        internal static string Electric_Formation
        {
            get
            {
                return ResourceManager.GetString("Electric_Formation", resourceCulture);
            }
        }

        internal static string Electric_Fuse
        {
            get
            {
                return ResourceManager.GetString("Electric_Fuse", resourceCulture);
            }
        }

        internal static string Electric_InfoBreakerAC
        {
            get
            {
                return ResourceManager.GetString("Electric_InfoBreakerAC", resourceCulture);
            }
        }

        internal static string Electric_InfoBreakerDC
        {
            get
            {
                return ResourceManager.GetString("Electric_InfoBreakerDC", resourceCulture);
            }
        }

        internal static string Electric_InfoDiode
        {
            get
            {
                return ResourceManager.GetString("Electric_InfoDiode", resourceCulture);
            }
        }

        internal static string Electric_InfoDischargerDC
        {
            get
            {
                return ResourceManager.GetString("Electric_InfoDischargerDC", resourceCulture);
            }
        }

        internal static string Electric_InfoFuse
        {
            get
            {
                return ResourceManager.GetString("Electric_InfoFuse", resourceCulture);
            }
        }

        internal static string Electric_InterventionCurrent
        {
            get
            {
                return ResourceManager.GetString("Electric_InterventionCurrent", resourceCulture);
            }
        }

        internal static string Electric_InterventionCurve
        {
            get
            {
                return ResourceManager.GetString("Electric_InterventionCurve", resourceCulture);
            }
        }

        internal static string Electric_MagnetoThermic
        {
            get
            {
                return ResourceManager.GetString("Electric_MagnetoThermic", resourceCulture);
            }
        }

        internal static string Electric_Manufacture
        {
            get
            {
                return ResourceManager.GetString("Electric_Manufacture", resourceCulture);
            }
        }

        internal static string Electric_ManufactureDiff
        {
            get
            {
                return ResourceManager.GetString("Electric_ManufactureDiff", resourceCulture);
            }
        }

        internal static string Electric_Model
        {
            get
            {
                return ResourceManager.GetString("Electric_Model", resourceCulture);
            }
        }

        internal static string Electric_ModelDiff
        {
            get
            {
                return ResourceManager.GetString("Electric_ModelDiff", resourceCulture);
            }
        }

        internal static string Electric_PDI
        {
            get
            {
                return ResourceManager.GetString("Electric_PDI", resourceCulture);
            }
        }

        internal static string Electric_Power
        {
            get
            {
                return ResourceManager.GetString("Electric_Power", resourceCulture);
            }
        }

        internal static string Electric_PowerBreak
        {
            get
            {
                return ResourceManager.GetString("Electric_PowerBreak", resourceCulture);
            }
        }

        internal static string Electric_PowerkVA
        {
            get
            {
                return ResourceManager.GetString("Electric_PowerkVA", resourceCulture);
            }
        }

        internal static string Electric_Section
        {
            get
            {
                return ResourceManager.GetString("Electric_Section", resourceCulture);
            }
        }

        internal static string Electric_Switch
        {
            get
            {
                return ResourceManager.GetString("Electric_Switch", resourceCulture);
            }
        }

        internal static string Electric_Voltage
        {
            get
            {
                return ResourceManager.GetString("Electric_Voltage", resourceCulture);
            }
        }

        internal static string Electric_VoltageAC
        {
            get
            {
                return ResourceManager.GetString("Electric_VoltageAC", resourceCulture);
            }
        }

        internal static string Electric_VoltageDC
        {
            get
            {
                return ResourceManager.GetString("Electric_VoltageDC", resourceCulture);
            }
        }

        internal static string Electric_VoltagePrimary
        {
            get
            {
                return ResourceManager.GetString("Electric_VoltagePrimary", resourceCulture);
            }
        }

        internal static string Electric_VoltageSecondary
        {
            get
            {
                return ResourceManager.GetString("Electric_VoltageSecondary", resourceCulture);
            }
        }

        internal static string Text_Annual
        {
            get
            {
                return ResourceManager.GetString("Text_Annual", resourceCulture);
            }
        }

        internal static string Text_Azimuth
        {
            get
            {
                return ResourceManager.GetString("Text_Azimuth", resourceCulture);
            }
        }

        internal static string Text_CleanElemOnSchema
        {
            get
            {
                return ResourceManager.GetString("Text_CleanElemOnSchema", resourceCulture);
            }
        }

        internal static string Text_CleanPanelInSchema
        {
            get
            {
                return ResourceManager.GetString("Text_CleanPanelInSchema", resourceCulture);
            }
        }

        internal static string Text_CreditManagement
        {
            get
            {
                return ResourceManager.GetString("Text_CreditManagement", resourceCulture);
            }
        }

        internal static string Text_DefaultObservationShades
        {
            get
            {
                return ResourceManager.GetString("Text_DefaultObservationShades", resourceCulture);
            }
        }

        internal static string Text_Depth
        {
            get
            {
                return ResourceManager.GetString("Text_Depth", resourceCulture);
            }
        }

        internal static string Text_ElectricNet
        {
            get
            {
                return ResourceManager.GetString("Text_ElectricNet", resourceCulture);
            }
        }

        internal static string Text_Elevation
        {
            get
            {
                return ResourceManager.GetString("Text_Elevation", resourceCulture);
            }
        }

        internal static string Text_Fourmonth
        {
            get
            {
                return ResourceManager.GetString("Text_Fourmonth", resourceCulture);
            }
        }

        internal static string Text_From
        {
            get
            {
                return ResourceManager.GetString("Text_From", resourceCulture);
            }
        }

        internal static string Text_GeneralPanel
        {
            get
            {
                return ResourceManager.GetString("Text_GeneralPanel", resourceCulture);
            }
        }

        internal static string Text_Height
        {
            get
            {
                return ResourceManager.GetString("Text_Height", resourceCulture);
            }
        }

        internal static string Text_HorizontPlane
        {
            get
            {
                return ResourceManager.GetString("Text_HorizontPlane", resourceCulture);
            }
        }

        internal static string Text_InterfaceGroup
        {
            get
            {
                return ResourceManager.GetString("Text_InterfaceGroup", resourceCulture);
            }
        }

        internal static string Text_Inverter
        {
            get
            {
                return ResourceManager.GetString("Text_Inverter", resourceCulture);
            }
        }

        internal static string Text_InverterDimError
        {
            get
            {
                return ResourceManager.GetString("Text_InverterDimError", resourceCulture);
            }
        }

        internal static string Text_InverterDimOptimal
        {
            get
            {
                return ResourceManager.GetString("Text_InverterDimOptimal", resourceCulture);
            }
        }

        internal static string Text_InverterDimOverload
        {
            get
            {
                return ResourceManager.GetString("Text_InverterDimOverload", resourceCulture);
            }
        }

        internal static string Text_InverterDimUnderload
        {
            get
            {
                return ResourceManager.GetString("Text_InverterDimUnderload", resourceCulture);
            }
        }

        internal static string Text_MonetaryPayoff
        {
            get
            {
                return ResourceManager.GetString("Text_MonetaryPayoff", resourceCulture);
            }
        }

        internal static string Text_Monitor
        {
            get
            {
                return ResourceManager.GetString("Text_Monitor", resourceCulture);
            }
        }

        internal static string Text_MonoAndTriPh
        {
            get
            {
                return ResourceManager.GetString("Text_MonoAndTriPh", resourceCulture);
            }
        }

        internal static string Text_MonoPh
        {
            get
            {
                return ResourceManager.GetString("Text_MonoPh", resourceCulture);
            }
        }

        internal static string Text_Monthly
        {
            get
            {
                return ResourceManager.GetString("Text_Monthly", resourceCulture);
            }
        }

        internal static string Text_NInputPanel
        {
            get
            {
                return ResourceManager.GetString("Text_NInputPanel", resourceCulture);
            }
        }

        internal static string Text_None
        {
            get
            {
                return ResourceManager.GetString("Text_None", resourceCulture);
            }
        }

        internal static string Text_NotComputable
        {
            get
            {
                return ResourceManager.GetString("Text_NotComputable", resourceCulture);
            }
        }

        internal static string Text_Panel
        {
            get
            {
                return ResourceManager.GetString("Text_Panel", resourceCulture);
            }
        }

        internal static string Text_PredefinedPanels
        {
            get
            {
                return ResourceManager.GetString("Text_PredefinedPanels", resourceCulture);
            }
        }

        internal static string Text_ScanDB
        {
            get
            {
                return ResourceManager.GetString("Text_ScanDB", resourceCulture);
            }
        }

        internal static string Text_SiteDefineCountry
        {
            get
            {
                return ResourceManager.GetString("Text_SiteDefineCountry", resourceCulture);
            }
        }

        internal static string Text_SiteDefineGeoCoord
        {
            get
            {
                return ResourceManager.GetString("Text_SiteDefineGeoCoord", resourceCulture);
            }
        }

        internal static string Text_SiteDefineGlobalRad
        {
            get
            {
                return ResourceManager.GetString("Text_SiteDefineGlobalRad", resourceCulture);
            }
        }

        internal static string Text_SiteDefineLocation
        {
            get
            {
                return ResourceManager.GetString("Text_SiteDefineLocation", resourceCulture);
            }
        }

        internal static string Text_SiteDefineSource
        {
            get
            {
                return ResourceManager.GetString("Text_SiteDefineSource", resourceCulture);
            }
        }

        internal static string Text_Sixmonth
        {
            get
            {
                return ResourceManager.GetString("Text_Sixmonth", resourceCulture);
            }
        }

        internal static string Text_StringCable
        {
            get
            {
                return ResourceManager.GetString("Text_StringCable", resourceCulture);
            }
        }

        internal static string Text_StringPrefix
        {
            get
            {
                return ResourceManager.GetString("Text_StringPrefix", resourceCulture);
            }
        }

        internal static string Text_Threemonth
        {
            get
            {
                return ResourceManager.GetString("Text_Threemonth", resourceCulture);
            }
        }

        internal static string Text_To
        {
            get
            {
                return ResourceManager.GetString("Text_To", resourceCulture);
            }
        }

        internal static string Text_Transformer
        {
            get
            {
                return ResourceManager.GetString("Text_Transformer", resourceCulture);
            }
        }

        internal static string Text_TriPh
        {
            get
            {
                return ResourceManager.GetString("Text_TriPh", resourceCulture);
            }
        }

        internal static string Text_Width
        {
            get
            {
                return ResourceManager.GetString("Text_Width", resourceCulture);
            }
        }
    }
}
