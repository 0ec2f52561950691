/*
 * Declares the enumerations shared by the solar application: economic chart selections, grid
 * contract and tax kinds, electrical component and protection categories, photovoltaic element,
 * cable and layout options, and load units. Every member is given an explicit integer, so casts
 * between these enums and int depend on these exact numbers.
 */
namespace TalsaFen.Solar.Application
{
    /// <summary>
    /// Each member is a distinct single bit from 0x0001 to 0x2000, so several chart series can be
    /// combined with | and tested with &amp; or HasFlag. There is no zero member, so an empty
    /// selection has no name.
    /// </summary>
    [System.Flags]
    public enum EconomicChartParam
    {
        GlobalProfit = 0x0001,
        Incentive = 0x0002,
        EnergySaleTotal = 0x004,
        SaveCost = 0x008,
        Maintenance = 0x010,
        Sinking = 0x020,
        Financing = 0x040,
        FinancingCapital = 0x080,
        FinancingInterest = 0x0100,
        NetProfit = 0x0200,
        CashFlow = 0x0400,
        VAN = 0x0800,
        CashFlowInc = 0x01000,
        Tax = 0x02000
    }

    public enum NetContract
    {
        Sales = 0,
        Metering = 1,
        None = 2
    }

    public enum TypeTax
    {
        IRPEF = 0,
        IRES = 1,
        None = 2
    }
}

namespace TalsaFen.Solar.Electric
{
    public enum DifferenzialType
    {
        A = 0,
        AC = 1,
        AS = 2
    }

    /// <summary>
    /// Numbering starts at 1, so default(DischargerCategory), which is 0, matches no named member.
    /// </summary>
    public enum DischargerCategory
    {
        I = 1,
        II = 2,
        III = 3
    }

    /// <summary>
    /// Null is 0, so a new field or array slot of this type starts as Null.
    /// </summary>
    public enum ElectricInsertion
    {
        Null = 0,
        In = 1,
        Out = 2,
        On = 3,
        InOut = 4
    }

    public enum ElectricType
    {
        Null = 0,
        Diode = 1,
        Fuse = 2,
        AllSwitch = 3,
        Switch = 4,
        Differential = 5,
        Breaker = 6,
        Discharger = 7,
        Cable = 8,
        InsMonitor = 9,
        Transformer = 10,
        Measurement = 11,
        InterfaceGroup = 12,
        None = 13
    }

    public enum InterventionCurveType
    {
        Z = 0,
        B = 1,
        C = 2,
        D = 3,
        E = 4,
        U = 5,
        K = 6
    }

    public enum UseCurrentType
    {
        DC = 0,
        AC = 1,
        DC_AC = 2
    }

    public enum VerifyResults
    {
        ResultNo = 0,
        ResultOkOptimal = 1,
        ResultOkWarning = 2
    }
}

namespace TalsaFen.Solar.FTVElements
{
    public enum CableTask
    {
        String = 0,
        StringToPanelDC = 1,
        PanelDCToPanelDC = 2,
        PanelDCToInverter = 3,
        InverterToPanelAC = 4,
        InverterToNet = 5,
        PanelACToPanelAC = 6,
        PanelACToNet = 7,
        None = 8
    }

    public enum ConnectionTipology
    {
        Mono = 0,
        Tri = 1
    }

    public enum InverterDimensioning
    {
        Optimal = 0,
        Overload = 1,
        Underload = 2,
        Error = 3
    }

    public enum ModuleOrientation
    {
        Landscape = 0,
        Portrait = 1
    }

    public enum PVCableMaterial
    {
        Al = 0,
        Cu = 1
    }

    /// <summary>
    /// Null is the zero value, so an uninitialised PVElementType reads as Null.
    /// </summary>
    public enum PVElementType
    {
        Null = 0,
        Module = 1,
        Inverter = 2,
        String = 3,
        PanelDC = 4,
        PanelAC = 5,
        Cable = 6,
        Net = 7
    }

    /// <summary>
    /// NONE is 3, not 0, so an unset PhaseType value reads as L1.
    /// </summary>
    public enum PhaseType
    {
        L1 = 0,
        L2 = 1,
        L3 = 2,
        NONE = 3
    }

    public enum TrackerSystem
    {
        Fixed = 0,
        SingleAxis = 1,
        DoubleAxis = 2
    }

    public enum VoltageTipology
    {
        BT = 0,
        MT = 1
    }
}

namespace TalsaFen.Solar.Load
{
    public enum LoadUnit
    {
        kWh = 0,
        Min = 1
    }
}
