/*
 * Computes a photovoltaic module's current, power and maximum power point from voltage,
 * temperature T and irradiance G with a one-diode model, and adds two helper solvers.
 * OneDiodeBehavior.Current stores V, T and G in fields, then has ZeroFunction's Newton method find
 * the current that makes ModelCalculation's residual zero. MaxPowerPoint wraps that in
 * MaxFunction, so each power evaluation runs a full current solve. CalculateVMPT finds a root of a
 * diode voltage equation by the secant method. IVCalculation solves a saturation current at
 * construction and solves fill-factor equations on demand.
 */
using System;
using TalsaFen.MivaRia;

namespace TalsaFen.Solar.FTVElements
{
    public class OneDiodeBehavior
    {
        private PVModuleFeature module;
        /// <summary>
        /// _V, _T and _G carry the operating point into the callbacks, whose signature only passes
        /// the unknown and an unused data object. They must be set before each solve, and two
        /// solves on one instance at the same time would overwrite each other's values.
        /// </summary>
        private double _V;
        private double _T;
        private double _G;
        private double _Rs;
        private double _Rsh;
                
        public OneDiodeBehavior(PVModuleFeature m)
        {
            module = m;
        }

        public PVModuleFeature Module
        {
            get { return module; }
            set { module = value; }
        }

        /// <summary>
        /// Residual of the one-diode equation for a trial current I, scaled from per-cell values
        /// back to the module by NCs series cells and NCsPer parallel strings. Newton drives it to
        /// zero. At I = 0 and _V = NCs * VCirRat the exponent is 0, exp gives 1 and the residual is
        /// 0, so the open-circuit voltage yields zero current.
        /// </summary>
        private double ModelCalculation(double I, object data)
        {
            // parameters
            double IKatnorm = module.Gamma;
            double NCsPer = module.NCellsInParallel;
            double NCs = module.NCellsInSerie;

            double Pmax = module.PowerMax / (NCsPer * NCs);
            double Vocirc = module.VOpenCirc / NCs;
            
            double Iscirc = module.IShortCirc / NCsPer;
            // Photocurrent scales linearly with irradiance: with Iscirc 8 and GRadSTC 1000, G =
            // 500 gives IGRat = 4.
            double Koeff = Iscirc / module.GRadSTC;

            // coefficients variation
            double KtFactor = 0.03;  // deg/ (kW/m2)
            double TvocFactor = -0.0023; // V/NCells/deg
            TvocFactor = module.VOpenCircTVariation/ NCs /1000;// V/NCells/deg
            
            // calculation
            double IGRat = Koeff * _G;
            // Cell temperature rises by KtFactor per unit of G, and TempRat applies the same rise
            // to the STC temperature. VCirRat therefore shifts the open-circuit voltage only by
            // the gap between actual and reference conditions.
            double TRat = _T + KtFactor * _G;
            double TempRat = module.TempSTC + KtFactor * _G;
            double VCirRat = Vocirc + TvocFactor * (TRat - TempRat);
            // calcolo di a0 - in condizioni Voc
            double Vkatnorm = IKatnorm * PVConstants.kBolzman * (273 + TRat) / PVConstants.eCharge;
            double V0Kat = IKatnorm * PVConstants.kBolzman * (273 + TempRat) / PVConstants.eCharge;
            double a0 = Vocirc / V0Kat;
            double C = (a0 - Math.Log(a0 + 0.72)) / (a0 + 1);

            // calcolo aCorr - condizioni MPP
            double EmpCF0 = Pmax / (Vocirc * Iscirc);

            double CorrFact = Math.Abs(1 - C / EmpCF0); //a seconda del valore di default CorrFact<1 o >1 
            double aCorr = CorrFact * Vocirc / Iscirc;
                        
            double ERiv =
                NCsPer * IGRat * (1 - Math.Exp((_V - NCs * VCirRat + I * aCorr * NCs / NCsPer) / (NCs * Vkatnorm)))
                - I;

            return ERiv;
        }

        /// <summary>
        /// Returns the module current at V, T and G. Newton starts from half of
        /// module.TIShortCirc(T).
        /// </summary>
        public double Current(double V, double T, double G)
        {
            double I;

            ZeroFunction ZF = new ZeroFunction();
            ZF.OnFunction += new NotifyMathFunctionCallback(ModelCalculation);
            ZF.Eps = 0.01;

            _V = V;
            _T = T;
            _G = G;
            _Rs = module.ResistanceSerie;
            _Rsh = module.ResistanceShunt;
            I = ZF.Newton(module.TIShortCirc(T) / 2.0, null);

            return I;
        }

        #region Power
        private double PowerForCurrentParams(double V, object data)
        {
            return Power(V, _T, _G);
        }

        public double Power(double V, double T, double G)
        {
            return Current(V, T, G) * V;
        }

        /// <summary>
        /// Searches voltages from 0 to module.TVMpower(T) for the largest V times Current. _T and
        /// _G must be stored first because PowerForCurrentParams reads them. The current at the
        /// found voltage is then solved again to give IMppt and the returned product.
        /// </summary>
        public double MaxPowerPoint(double T, double G, out double VMppt, out double IMppt)
        {
            MaxFunction MF = new MaxFunction(0.001);
            MF.OnFunction += new NotifyMathFunctionCallback(PowerForCurrentParams);

            double MaxPower = 0.0;
            _T = T; _G = G;
            VMppt = MF.Max(0.0, module.TVMpower(T), 5, null);
            IMppt = Current(VMppt, _T, _G);
            MaxPower = VMppt * IMppt;

            return MaxPower;
        }
      
        #endregion
    }

    /// <summary>
    ///  one more diode function solver to find  VMppt @25°C (Vx) for a PV
    ///</summary>
    class CalculateVMPT
    {
        PVModuleFeature module;
        double t, vOc, n;
        
        public CalculateVMPT(PVModuleFeature m, double tc)
        {
            module = m;
            t = tc;
            vOc = module.TVOpenCirc(t);
            n = module.NCellsInSerie;
        }

        /// <summary>
        /// Zero where x plus n thermal voltages times ln(x / (n Vt) + 1) equals vOc. At x = 0 the
        /// value is vOc, and it decreases as x grows, so the secant bracket 0 to Voc spans the
        /// root.
        /// </summary>
        private double VMPFunction(double x, object data)
        {
            double Tk = t + 273.15;
            double y = vOc - n*PVConstants.kBolzman*Tk/PVConstants.eCharge * Math.Log(x/(n*PVConstants.kBolzman*Tk/PVConstants.eCharge) + 1) - x;
            return y;
        }

        public double VMpt
        {
            get
            {
                ZeroFunction ZF = new ZeroFunction();
                ZF.OnFunction += new NotifyMathFunctionCallback(VMPFunction);
                return ZF.Secant(0.0, module.TVOpenCirc(t), null);
            }
        }
    }

    /// <summary>
    /// Estimates single-diode parameters at STC. The constructor reads the ideal and real fill
    /// factors, hooks PVIdeal to the Pow derivative and solves lI0. Serie and Shunt run a fresh
    /// Newton solve on a fill-factor equation each time they are read.
    /// </summary>
    class IVCalculation
    {
        #region Variables
        PVModuleFeature module;
        public double Serie
        {
            get
            {
                ZeroFunction ZF = new ZeroFunction();
                ZF.OnFunction += new NotifyMathFunctionCallback(SerieFunction);
                return ZF.Newton(0.0, null);
            }
        }
        public double Shunt
        {
            get
            {
                ZeroFunction ZF = new ZeroFunction();
                ZF.OnFunction += new NotifyMathFunctionCallback(ShuntFunction);
                return ZF.Newton(0.4, null);
            }
        }
        double lI0;
        double lRs = 0.1, lRsh = 30;
        double FFs, FF0;

        Derivative Pow = new Derivative();
        #endregion

        #region Construct
        public IVCalculation(PVModuleFeature m)
        {
            module = m;
            FF0 = module.TFillFactorIdeal(module.TempSTC);
            FFs = module.TFillFactor(module.TempSTC);           

            // Must be subscribed before CalcParameters, because MPTPIdealFunction differentiates
            // PVIdeal through Pow.
            Pow.OnFunction += new Derivative.NotifyFunctionCallback(PVIdeal);
            CalcParameters();
        }

        private void CalcParameters()
        {
            ZeroFunction ZFI = new ZeroFunction();
            ZeroFunction ZFRs = new ZeroFunction();
            ZeroFunction ZFRsh = new ZeroFunction();

            ZFI.OnFunction += new NotifyMathFunctionCallback(I0Function);
            ZFRs.OnFunction += new NotifyMathFunctionCallback(RsFunction);
            ZFRsh.OnFunction += new NotifyMathFunctionCallback(RshFunction);

            // lI0 is solved first because IVIdeal, RsFunction and RshFunction all read it.
            lI0 = ZFI.Newton(0.0, null);

            // Estimation of VMpp & PVIdeal & IVIdeal without Rs and Rsh
            double VMppide = IVIdeal(module.VMpower);

            ZeroFunction ZD = new ZeroFunction();
            ZD.OnFunction += new NotifyMathFunctionCallback(MPTPIdealFunction);

            double VMpp = ZD.Newton(module.VMpower, null);
            double IVB = IVIdeal(VMpp);
            // end estimation
        }

        
        /// <summary>
        /// Full single-diode residual at STC with series and shunt resistance. Unlike I0Function
        /// and IVIdeal, it has no Gamma factor in the exponent.
        /// </summary>
        private double PVEquationSolve(double I, double V, double I0, double Rs, double Rsh)
        {
            double y;
            double Tk = module.TempSTC + 273.15;
            int ns = module.NCellsInSerie;

            y = module.IShortCirc - I0 * Math.Exp(PVConstants.eCharge * (V + I * Rs) / (ns * PVConstants.kBolzman * Tk)) -
                (V + I * Rs) / Rsh - I;

            return y;
        }

        /// <summary>
        /// Its root x is the saturation current that makes the ideal curve reach zero current at
        /// VOpenCirc, from IShortCirc = x * (exp(...) - 1).
        /// </summary>
        private double I0Function(double x, object data)
        {
            double Tk = module.TempSTC + 273.15;
            int ns = module.NCellsInSerie;
            double y = module.IShortCirc - x * (Math.Exp(PVConstants.eCharge * module.VOpenCirc / (module.Gamma * ns * PVConstants.kBolzman * Tk)) - 1);

            return y;
        }

        private double RsFunction(double x, object data)
        {
            double y;
            y = PVEquationSolve(0.0, module.VOpenCirc, lI0, x, lRsh);
            return y;
        }

        private double RshFunction(double x, object data)
        {
            double y;
            y = PVEquationSolve(module.IShortCirc, 0, lI0, lRs, x);
            return y;
        }

        private double SerieFunction(double x, object data)
        {
            double y;
            y = FF0 * (1 - 1.1 * x) + Math.Pow(x, 2) / 5.4 - FFs;

            return y;
        }

        private double ShuntFunction(double x, object data)
        {
            double Tk = module.TempSTC + 273.15;
            int ns = module.NCellsInSerie;

            double x1 = PVConstants.eCharge * module.VOpenCirc / (ns * PVConstants.kBolzman * Tk);
            double y = FF0 * (1 - (x1 + 0.7) / x1 * (FF0 / x)) - FFs;

            return y;
        }

        private double MPTPIdealFunction(double x, object data)
        {
            double V;
            double y = Pow.dFx(x, 0.1, null, out V);

            return y;
        }


        #endregion

        #region Functions

        /// <summary>
        /// At V = 0 the exponential term drops out and the result is IShortCirc. At V = VOpenCirc
        /// the result is 0 once lI0 is the I0Function root.
        /// </summary>
        public double IVIdeal(double V) // calcolo della corrente ideale dalla tensione, con PV ideale
        {
            double I;
            double Tk = module.TempSTC + 273.15;
            int ns = module.NCellsInSerie;

            I = module.IShortCirc - lI0 * (Math.Exp(PVConstants.eCharge * V / (module.Gamma * ns * PVConstants.kBolzman * Tk)) - 1);
            
            return I;
        }

        public double PVIdeal(double V, object data) // calcolo della potenza del modulo ideale
        {
            return V * IVIdeal(V);
        }
        #endregion
    }
}
