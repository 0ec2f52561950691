/*
 * Computes photovoltaic results for the PVSystem assigned through System: design temperatures,
 * string voltages and current, monthly, annual and daily energy yields, radiation totals, shading
 * efficiency and cable voltage drops. The yield methods walk shades, then orientation groups, then
 * strings, compute plane radiation with a SiteRadiaction, and add each string's share to its
 * Yield. String yields are therefore shared state, which EnergyYieldAnnual and
 * RadiactionEfficencyMonth clear before summing. Shading efficiency runs an unshaded pass with an
 * empty HorizonLine before the shaded pass, so only the shaded figures stay in the string yields.
 * Cable drops look up ohm/km values in a static table by exact cross-section and add per-element
 * cable results along LinkTo chains.
 */
using System;
using System.Collections;

using TalsaFen.Solar.Radiaction;
using TalsaFen.Solar.Radiaction.Shades;
using TalsaFen.Solar.FTVElements;


namespace TalsaFen.Solar.PVSolvers
{

    /// <summary>
    /// Nearly every member reads System without a null check, so System must be assigned before
    /// yields, radiation or drops are requested; only the temperature properties and the string
    /// voltage methods fall back to defaults when it is null.
    /// </summary>
    public class PVSolver
    {

        /// <summary>
        /// Backing field for System; the solver holds no other per-instance state, since results
        /// live on the system's strings and cables.
        /// </summary>
        private PVSystem lSystem;



        /* Constants */
        private static double RESISTIVITY_CU = 0.021376;
        /// <summary>
        /// Copper and aluminium resistivities are only used as a ratio, to scale the copper table
        /// values for aluminium cables.
        /// </summary>
        private static double RESISTIVITY_AL = 0.034944;






        // in ohm/km
            private static double[,] tabCabResistance =
            {
               {1        ,22.1 ,0.176  ,22.5 ,0.125  },
               {1.5      ,14.8 ,0.168  ,15.1 ,0.118  },
               {2.5      ,8.91 ,0.155  ,9.08 ,0.109  },
               {4        ,5.57 ,0.143  ,5.68 ,0.101  },
               {6        ,3.71 ,0.135  ,3.78 ,0.0955 },
               {10       ,2.24 ,0.119  ,2.27 ,0.086  },
               {16       ,1.41 ,0.112  ,1.43 ,0.0817 },
               {25       ,0.889,0.106  ,0.907,0.0813 },
               {35       ,0.641,0.101  ,0.654,0.0783 },
               {50       ,0.473,0.101  ,0.483,0.0779 },
               {70       ,0.328,0.0965 ,0.334,0.075  },
               {95       ,0.236,0.0975 ,0.241,0.0762 },
               {120      ,0.188,0.0939 ,0.191,0.074  },
               {150      ,0.153,0.0928 ,0.157,0.0745 },
               {185      ,0.123,0.0908 ,0.125,0.0742 },
               {240      ,0.0943,0.0902,0.0966,0.0752},
               {300        ,0.076,0.0895  ,0.078 ,0.075},
               {400      , 0.0607 ,0.0876 ,0.0625 ,0.0742 },
               {500      , 0.0496 ,0.0867 , 0.0512 , 0.0744},
               {630      , 0.0402 , 0.0865 , 0.0417 , 0.0749 }
            };
        
        /// <summary>
        /// Sentinel returned by the efficiency and drop methods; callers detect it by comparing
        /// with ==, so a real result of exactly -1 cannot be told apart.
        /// </summary>
        public const double NotComputable = -1; /** Value for not computable result */




        /** System */
        public PVSystem System
        {
            get { return lSystem; }
            set { lSystem = value; }
        }

        // Simulation and result refresh
        public virtual bool Simulation()
        {
            // The base class does no simulation and reports false; derived solvers override this.
            return false;
        }




        // Max Temperatures
        public virtual double TMax
        {
            get
            {
                // Without a system or a site, the fixed default from PVSystem is used instead of
                // any site data.
                if (System != null && System.LocationSite != null)
                {
                    // A site with both TMax and TMin equal to zero counts as having no temperature
                    // data, and the system's own maximum is used.
                    if ((System.LocationSite.TMax == 0) && (System.LocationSite.TMin == 0))
                    {
                       return System.TMaxSys;
                    }
                    else
                    {
                        double TModule = 50; // standard temperature
                        // Adds (50 - 20) * 1000 / 800 = 37.5 degrees to the site maximum, so a
                        // site TMax of 35 gives 72.5.
                        return (System.LocationSite.TMax + ((TModule - 20) * 1000) / 800);
                    }
                }
                else
                {
                    return PVSystem.TMAXSYS_DEFAULT;
                }
            }
        }

        // Min Temperatures
        public virtual double TMin
        {
            get
            {
                if (System != null && System.LocationSite != null)
                {
                    // The same both-zero test as TMax decides whether site data is present.
                    if ((System.LocationSite.TMax == 0) && (System.LocationSite.TMin == 0))
                    {
                       return System.TMinSys;
                    }
                    else
                    {
                        // The colder of the site minimum and the system minimum wins, e.g. site -5
                        // and system -10 give -10.
                        return Math.Min(System.LocationSite.TMin, System.TMinSys);
                    }
                }
                else
                {
                    return PVSystem.TMINSYS_DEFAULT;
                }
            }
        }

        // Max MPPT Voltage in STRING
        public virtual double MaxMpptVoltageString(PVString pvstr)
        {
            double v = 0;

            // Only the string's Module property is tested; the loop then reads each module's own
            // Module, so mixed modules are summed individually.
            if (pvstr.Module != null)
            {
                // This reads the PVSystem's TMin, not this solver's; the solver's TMin is used
                // only when System is null, and then it returns TMINSYS_DEFAULT.
                double tmin = (System != null) ? System.TMin : TMin;
                for (int i = 0; i < pvstr.NModules; i++)
                {

                    // Each module's TVMpower is evaluated at the minimum temperature and the
                    // results are added; a string with zero modules gives 0.
                    v += pvstr[i].Module.TVMpower(tmin);
                }

            }

            return v;
        }

        // Min MPPT Voltage in STRING
        public virtual double MinMpptVoltageString(PVString pvstr)
        {
            double v = 0;

            if (pvstr.Module != null)
            {
                // Mirror of MaxMpptVoltageString, but evaluated at the maximum temperature, with
                // the same fallback to the solver's TMax when System is null.
                double tmax = (System != null) ? System.TMax : TMax;
                for (int i = 0; i < pvstr.NModules; i++)
                {

                    v += pvstr[i].Module.TVMpower(tmax);
                }

            }

            return v;
        }

        // Max Open Circuit Voltage in STRING
        public virtual double MaxOCVoltageString(PVString pvstr)
        {
            double v = 0;

            if (pvstr.Module != null)
            {
                for (int i = 0; i < pvstr.NModules; i++)
                {

                    // Open-circuit values are summed at the minimum temperature, chosen exactly as
                    // in MaxMpptVoltageString.
                    v += pvstr[i].Module.TVOpenCirc((System != null) ? System.TMin : TMin);
                }

            }

            return v;
        }

        // Open Circuit Voltage at STC temperature in STRING
        public virtual double MaxOCSTCVoltageString(PVString pvstr)
        {
            double v = 0;

            if (pvstr.Module != null)
            {
                for (int i = 0; i < pvstr.NModules; i++)
                {

                    // Each module is evaluated at its own STC temperature, so no system or site
                    // temperature is involved.
                    v += pvstr[i].Module.TVOpenCirc(pvstr[i].Module.TempSTC);
                }

            }

            return v;
        }


        // MPPT Current per STRING
        public virtual double CurrentString(PVString pvstr)
        {
            double curr = 0d;

            // Only the first module is read; an empty string or a missing first module gives 0.
            if (pvstr.NModules > 0 && pvstr[0].Module != null)
            {
                curr = pvstr[0].Module.IMpower;
                }
            return curr;
        }

        // Annual energy yield
        //
        public virtual double EnergyYieldAnnual
        {
            get
            {
                double v = 0;

                // clear, because it is a sum on the year
                System.ClearStringYields();

                // Months are 1 to 12 and each call adds its share to the string yields, so after
                // this getter each string's Yield holds its annual total.
                for (int i = 1; i <= 12; i++)
                {
                    v += EnergyYieldMonth(i);
                }

                return v;
            }
        }


        // Monthly ernergy yield
        //
        public virtual double EnergyYieldMonth(int month)
        {
            double energy = 0;

            // Without a site the month yields 0 and no string yields change.
            if (System.LocationSite != null)
            {

                SiteRadiaction siter = new SiteRadiaction(System.LocationSite);

                foreach (ObservationShades shade in System.ListObservationShades)
                {
                    // When the system uses a user-defined shading efficiency, the horizon is
                    // dropped so the radiation is unshaded; otherwise each observation shade
                    // supplies its own horizon.
                    siter.Horizon = (System.EfficencyShadeUserDefined) ? null : shade.Horizon;

                    ArrayList ar = System.ListOrientations(shade);

                    foreach (PVSystem.StringOrientations o in ar)
                    {
                        // The single SiteRadiaction is reused, so its Horizon must be set before
                        // CalculateMonth for each group.
                        siter.CalculateMonth(month, o.Tilt, o.Orientation);
                        double r = siter.RadiactionsPlane.Global;
                        foreach (PVString pvstr in o.Strings)
                        {
                            // Example: plane radiation 4, 30 days, area 10, module efficiency 0.2
                            // and global efficiency 0.8 give 4 * 30 * 10 * 0.2 * 0.8 = 192.
                            double yieldstr = r * SolarIncidence.MonthDays(month) * pvstr.Area * pvstr.Module.Efficency * System.GlobalEfficiency;
                            energy += yieldstr;
                            lock (pvstr) pvstr.Yield += yieldstr; // PVSolverMT runs the months in parallel
                        }
                    }
                }
            }

            return energy;
        }


        // Monthly energy yield using a ground default horizonline
        //
        protected virtual double EnergyYieldMonth(int month, HorizonLine horizon)
        {
            SiteRadiaction sitw = new SiteRadiaction(System.LocationSite);

            // Every shade here uses the caller's horizon instead of its own, which is how
            // RadiactionEfficency gets its unshaded reference.
            return EnergyYieldMonthBySiteRadiaction(month, horizon, sitw);
        }

        /// <summary>
        /// Takes the radiation calculator as a parameter, so derived solvers can pass their own
        /// instance; the loop matches EnergyYieldMonth(int) apart from the fixed horizon.
        /// </summary>
        protected double EnergyYieldMonthBySiteRadiaction(int month, HorizonLine horizon, SiteRadiaction calc)
        {
            double energy = 0;

            if (System.LocationSite != null)
            {

                foreach (ObservationShades shade in System.ListObservationShades)
                {
                    calc.Horizon = (System.EfficencyShadeUserDefined) ? null : horizon;

                    ArrayList ar = System.ListOrientations(shade);

                    foreach (PVSystem.StringOrientations o in ar)
                    {
                        calc.CalculateMonth(month, o.Tilt, o.Orientation);
                        double r = calc.RadiactionsPlane.Global;
                        foreach (PVString pvstr in o.Strings)
                        {
                            double yieldstr = r * SolarIncidence.MonthDays(month) * pvstr.Area * pvstr.Module.Efficency * System.GlobalEfficiency;
                            energy += yieldstr;
                            // This pass also adds to the string yields, so callers clear them
                            // afterwards when only the shaded figures should remain.
                            pvstr.Yield += yieldstr;
                        }
                    }
                }
            }

            return energy;
        }


        // Montly energy yield (detaild input data)
        //
        public virtual double EnergyYieldMonth(int month, double power, double orientation, double tilt)
        {
            // Computes a single plane with no shades or horizon, and leaves string yields
            // untouched.
            double energy = 0;

            if (System.LocationSite != null)
            {
                SiteRadiaction siter = new SiteRadiaction(System.LocationSite);

                siter.CalculateMonth(month, tilt, orientation);
                // Here power stands in for area times module efficiency, e.g. radiation 5 over 31
                // days with power 3 and global efficiency 0.8 gives 5 * 31 * 3 * 0.8 = 372.
                energy = siter.RadiactionsPlane.Global * SolarIncidence.MonthDays(month) * power * System.GlobalEfficiency;
            }

            return energy;
        }


        // Daily energy yield (detaild input data)
        //

        public virtual double EnergyYieldDay(int day, PVSystem sys)
        {
            double energy = 0;

            // Days outside 1 to 365 give 0, and this method uses the sys argument rather than
            // System.
            if (day >= 1 && day <= 365)
            {
                if (sys.LocationSite != null)
                {
                    SiteRadiaction siter = new SiteRadiaction(sys.LocationSite);

                    foreach (ObservationShades shade in sys.ListObservationShades)
                    {
                        // Unlike the monthly yield, the shade's horizon is always applied,
                        // whatever EfficencyShadeUserDefined says.
                        siter.Horizon = (shade.Horizon);

                        ArrayList ar = sys.ListOrientations(shade);

                        foreach (PVSystem.StringOrientations o in ar)
                        {
                            foreach (PVString pvstr in o.Strings)
                            {
                                // Radiation is computed per string from the string's own tilt and
                                // orientation rather than the group's, and the day's result is not
                                // multiplied by any day count.
                                SiteRadiaction.Radiaction r = siter.CalculateDay(day, pvstr.Tilt, pvstr.Orientation);
                                double yieldstr = r.Global * pvstr.Power * sys.GlobalEfficiency;

                                energy += yieldstr;
                                pvstr.Yield += yieldstr;
                            }
                        }
                    }
                }
            }
            return energy;
        }


        // Global radiation
        //
        public virtual double GlobalRadiation()
        {
            double radiation = 0;

            // Sums yearly plane radiation over module area without any efficiency, so the result
            // is incident radiation rather than energy produced.
            if (System.LocationSite != null)
            {

                SiteRadiaction siter = new SiteRadiaction(System.LocationSite);

                foreach (ObservationShades shade in System.ListObservationShades)
                {
                    siter.Horizon = (shade.Horizon);

                    ArrayList ar = System.ListOrientations(shade);

                    foreach (PVSystem.StringOrientations o in ar)
                    {
                        siter.CalculateYear(o.Tilt, o.Orientation);
                        foreach (PVString pvstr in o.Strings)
                        {
                            // The plane value from CalculateYear is multiplied by 365 days and by
                            // each string's area.
                            radiation += siter.RadiactionsPlane.Global * 365 * pvstr.Area;
                        }
                    }
                }
            }

            return radiation;
        }


        // Average annual yaely radiation on total modules area in  kW/mq/year
        public virtual double RadiationOnModules()
        {
            double radiation = 0;

            if (System.LocationSite != null)
            {

                SiteRadiaction siter = new SiteRadiaction(System.LocationSite);

                // An empty horizon and ListOrientations(null) give one unshaded set of orientation
                // groups, with no loop over shades.
                siter.Horizon = new HorizonLine();

                ArrayList ar = System.ListOrientations(null);

                foreach (PVSystem.StringOrientations o in ar)
                {
                    siter.CalculateYear(o.Tilt, o.Orientation);
                    foreach (PVString pvstr in o.Strings)
                    {
                        radiation += siter.RadiactionsPlane.Global * 365 * pvstr.Area;
                    }
                }

                // Dividing by the total system area turns the sum into a per-area average; a zero
                // System.Area gives infinity or NaN, not an exception.
                radiation = radiation / System.Area;
            }

            return radiation;

        }

        // Yield annual Radiaction efficency
        //
        public virtual double RadiactionEfficency()
        {

            // below 1 if unshaded, upper 1 shaded
            double eff = NotComputable;

            if (System != null)
            {

                // unshaded
                HorizonLine horizon = new HorizonLine();


                // monthly rate
                double unshade = 0;
                // Slot 0 stays unused so the array can be indexed by month number 1 to 12.
                double[] yUnshade = new double[13];
                for (int month = 1; month <= 12; month++)
                {
                    // The unshaded pass comes first because it adds to the string yields;
                    // EnergyYieldAnnual then clears them, so the strings end with shaded annual
                    // yields.
                    yUnshade[month] = EnergyYieldMonth(month, horizon);
                    unshade += yUnshade[month];
                }

                double tot = EnergyYieldAnnual;

                if (unshade != 0)
                {
                    // Example: a shaded total of 900 against an unshaded 1000 gives 0.9; with no
                    // unshaded yield the result stays NotComputable.
                    eff = tot / unshade;
                }
            }

            return eff;

        }


        // Yield monthly Radiaction efficency
        //
        public virtual double RadiactionEfficencyMonth(int month)
        {

            // below 1 if unshaded, upper 1 shaded
            double eff = NotComputable;

            if (System != null)
            {

                // unshaded
                HorizonLine horizon = new HorizonLine();


                // monthly rate
                double unshade = EnergyYieldMonth(month, horizon);
                // The string yields are cleared after the unshaded pass, so they hold only the
                // shaded month.
                System.ClearStringYields();
                // For example, an unshaded 120 and a shaded 90 give 90 / 120 = 0.75.
                double shade = EnergyYieldMonth(month);

                if (unshade != 0)
                {
                    eff = shade / unshade;
                }
            }

            return eff;
        }


        // Annual Yiled per element
        //
        public virtual double GetEnergyYield(PVElement elem)
        {
            double en = 0;

            // A string returns its own accumulated Yield, which is only meaningful after a yield
            // method has filled it.
            if (elem.Type == PVElementType.String)
            {
                en = ((PVString)elem).Yield;
            }
            else if (elem.Type == PVElementType.PanelDC || 
                elem.Type == PVElementType.Inverter || 
                elem.Type == PVElementType.PanelAC)
            {
                Navigator nav = new Navigator();

                // For DC panels, inverters and AC panels, every string found below the element is
                // collected and its yield added; any other element type gives 0.
                ArrayList list = nav.TreeList(elem, null, PVElementType.String);

                foreach (PVString  pvstr in list)
                {
                    en += pvstr.Yield;
                }
            }

            return en;
        }


        /// <summary>
        /// Returns the table row whose first column equals the cross-section exactly, e.g. 2.5
        /// gives row 2, while a non-table value such as 3 gives -1.
        /// </summary>
        private static int getTabResistenceIndex(double area)
        {
            int index = -1;

            for (long i = 0; i < tabCabResistance.GetLongLength(0); i++)
            {
                if (tabCabResistance[i, 0] == area)
                {
                    index = (int)i;
                    break;
                }
            }

            return index;
        }

        /// <summary>
        /// The index must be a valid row; passing -1 straight in would throw
        /// IndexOutOfRangeException, which is why both drop methods check it first.
        /// </summary>
        private static double getTabResistence(int index, int cabType, PVCableMaterial material)
        {
            // Columns 1 and 3 hold resistance in ohm/km (1 for unipolar, 3 for multipolar cables);
            // columns 2 and 4 hold the reactance used by the AC drop. Aluminium scales the copper
            // value by the resistivity ratio, 0.034944 / 0.021376 ≈ 1.635, so 2.5 mm² unipolar goes from
            // 8.91 to about 14.57 ohm/km.
            double res = tabCabResistance[index, ((cabType == (int)TalsaFen.Solar.ElectricNormative.Cable.CableType.UniPolar) ? 1 : 3)];
            if (material == PVCableMaterial.Al)
            {
                res = res * RESISTIVITY_AL / RESISTIVITY_CU;
            }

            return res;
        }


        // Estimation of DC line drop voltage in volts
        // based on an average distributed load
        // 
        public static double CableDcDropVoltage(double i, double len, double area, int cabType, PVCableMaterial material)
        {
            double u = 0;

            // An unknown cross-section makes the drop 0, the same as a zero current or length.
            int index = getTabResistenceIndex(area);

            if (index != -1)
            {
                double res = getTabResistence(index, cabType, material);
                // With resistance in ohm/km, dividing by 1000 takes a length in metres; the factor
                // 2 counts the length twice. Example: 4 mm² copper unipolar at 5.57 ohm/km, 50 m,
                // 10 A gives 2 * 5.57 * 50 * 10 / 1000 = 5.57 V.
                u = 2 * res * len * i / 1000;  // drop voltage in volts due to DC

            }

            return u;
        }

        // 
        // Estimation of AC line drop voltage in volts
        // based on an average distributed load
        // 
        public static double CableAcDropVoltage(double i, double len, double area, int cabType, int lineType, PVCableMaterial material)
        {
            double u = 0;

            int index = getTabResistenceIndex(area);

            if (index != -1)
            {
                double res = getTabResistence(index, cabType, material);
                // Reactance comes from column 2 for unipolar and column 4 for other cable types,
                // and it is not scaled for aluminium.
                double xL = tabCabResistance[index, ((cabType == (int)TalsaFen.Solar.ElectricNormative.Cable.CableType.UniPolar) ? 2 : 4)];
                // Single-phase lines use 2, and any other connection type uses 1.73.
                double k = (lineType == (int)ConnectionTipology.Mono) ? 2 : 1.73;
                // Impedance is the vector sum of resistance and reactance. Example: 16 mm² copper multipolar
                // AC, 20 A, 100 m, three phase gives 1.73 * sqrt(1.43² + 0.0817²) * 20 * 100 /
                // 1000 ≈ 4.96 V.
                u = k * Math.Sqrt(res * res + xL * xL) * i * len / 1000;
            }

            return u;
        }




        // Calculate the MAX DC voltage drop in volts of each INVERTER
        //  if nmppt not specified standard calculate if valid
        public virtual double MaxDCDropVoltageToInverter(PVInverter inv, int nmppt)
        {
            double v = NotComputable;

            double maxv = 0;
            double u = 0;
            Navigator nav = new Navigator();

            // nmppt counts from 1; a value above the inverter's MPPT count returns NotComputable
            // without any walk.
            if (nmppt <= inv.NMpptDC)
            {
                MpptInputDC mi;

                foreach (MpptInputDC mi1 in inv.Mppt[nmppt - 1].ListInput)
                {
                    mi = mi1;
                    PVElement elm = mi.Device;
                    if (elm != null)
                    {
                        ArrayList list = nav.TreeList(elm, null, PVElementType.String);

                        // by strings
                        foreach (PVString pvstr in list)
                        {

                            u = 0;
                            // From each string the chain is followed through LinkTo until an
                            // inverter or a missing link, adding every element's cable drop; the
                            // inverter's own cable is not counted.
                            for (PVElement el = pvstr; el != null && el.Type != PVElementType.Inverter; el = el.LinkTo)
                            {
                                double v1 = el.Cable.BreakdownVoltage; // avoid recalculate drop es and ac
                                if (v1 == PVCable.NORESULT)
                                {
                                    // One element without a cable result makes the whole inverter
                                    // result NotComputable, even if other strings were fine.
                                    return NotComputable;
                                }
                                u += v1;
                            }

                            // The result is the worst string path, e.g. paths of 3.2 V and 4.1 V
                            // give 4.1.
                            maxv = Math.Max(u, maxv);

                        }
                    }
                }
                v = maxv;
            }

            return v;
        }


        // overloaded above uses all input of mppts
        public virtual double MaxDCDropVoltageToInverter(PVInverter inv)
        {

            double maxv = 0;
            double u = 0;
            Navigator nav = new Navigator();

            // All strings below the inverter are collected, whatever MPPT they feed, so this
            // matches taking the largest result over every MPPT; no strings give 0.
            ArrayList list = nav.TreeList(inv, null, PVElementType.String);

            // by strings
            foreach (PVString pvstr in list)
            {

                u = 0;
                for (PVElement el = pvstr; el != null && el.Type != PVElementType.Inverter; el = el.LinkTo)
                {
                    double v = el.Cable.BreakdownVoltage; // avoid recalculate drop es and ac
                    if (v == PVCable.NORESULT)
                    {
                        return NotComputable;
                    }
                    u += v;
                }

                maxv = Math.Max(u, maxv);
            }

            return maxv;
        }

        // Calculate the MAX DC voltage drop in percentage for all INVERTERS
        public virtual double MaxDCDropVoltage()
        {
            double umax = 0;
            double cav = 0;

            foreach (PVInverter inv in System.ListInverters)
            {

                // If any inverter is not computable, the whole system result is NotComputable.
                cav = MaxDCDropVoltageToInverter(inv);
                if (cav == NotComputable)
                {
                    return NotComputable;
                }
                // The drop becomes a fraction of the inverter's DC input voltage, e.g. 6 V at 600
                // V is 0.01, returned as 1 after the final multiplication by 100.
                double u = cav / inv.VoltageInDC;
                umax = Math.Max(umax, u);

            }

            return umax * 100;
        }

        // Calculate the MAX AC voltage drop for all INVERTERS
        public virtual double MaxACDropVoltage()
        {
            double umax = 0;
            double u = 0;
            double v = NotComputable;
            Navigator nav = new Navigator();

            foreach (PVInverter inv in System.ListInverters)
            {

                u = 0;
                // The path is walked from the inverter to the net element; a chain that ends
                // before a Net element is not computable.
                for (PVElement el = inv; el.Type != PVElementType.Net; el = el.LinkTo)
                {
                    if (el.LinkTo == null)
                    {
                        return v;
                    }
                    // Unlike the DC side this adds DropVoltage and returns volts, not a
                    // percentage; the inverter's own cable is counted, the Net element's is not.
                    double acv = el.Cable.DropVoltage;
                    if (acv == PVCable.NORESULT)
                    {
                        return v;
                    }
                    u += acv;
                }

                // Only the largest inverter-to-net drop is kept, and a system with no inverters
                // gives 0.
                umax = Math.Max(umax, u);

            }

            v = umax;

            return v;
        }

    }
}
