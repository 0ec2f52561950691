namespace TalsaFen.Solar 
{
	using System;
	using System.Collections;
	using System.Drawing;
	using TalsaFen.MivaRia;
	using TalsaFen.Solar.FTVElements;
	using TalsaFen.Solar.PVSolvers;
	using TalsaFen.Solar.Radiaction;
	
	/// <summary>
	/// Summary description for SystemDimensioning.
	/// </summary>
	public class SystemDimensioning
	{
		private static double QUASI90GRADI = 89.9999;
		private static double GRARAD = Math.PI / 180.0;

		/// <summary>
		/// Constructor
		/// </summary>
		public SystemDimensioning()
		{
		}

		/// <summary>
		/// Check if the <see cref="PVInverter.Inverter"/> property of a particular PVInverter comes coherent
		/// with the specified <see cref="PVInverterFeature"/> and the specified limits for inverter power.
		/// If the operation fails, returns false.
		/// </summary>
		/// <param name="inverter"></param>
		/// <param name="feature"></param>
		/// <param name="dimRange"></param>
		/// <returns></returns>
		public bool IsInverterOk(PVInverter inverter, PVInverterFeature feature, InverterPowerDimensioningRange dimRange)
		{
			bool res = false;
			if(feature != null) 
			{
				// A null feature skips the swap and returns false, so the inverter is never left
				// without a feature.
				PVInverterFeature origFeature = inverter.Inverter;
				inverter.Inverter = feature;
				// Dimensioning reads inverter.Inverter, so the candidate feature is swapped in for
				// the check and the original is put back afterwards. An exception thrown here
				// leaves the candidate feature in place.
				res = (inverter.Dimensioning(dimRange) != InverterDimensioning.Error) && inverter.IsCompatible;
				inverter.Inverter = origFeature;
			}
			return res;
		}

		/// <summary>
		/// Calculates the power ratio power/feature.PowerDC, if possible, checking the goodness of the
		/// calculated result.
		/// </summary>
		/// <param name="power">power, in Watts, of PVInverter.Inverter</param>
		/// <param name="feature">inverter's feature</param>
		/// <returns></returns>
		public static double InverterPowerRatio(double power, PVInverterFeature feature)
		{
			// PowerDC is taken in kW and power in W, so the ratio is unitless. For example, 4600 W
			// on a 4.2 kW inverter gives 1.1 after rounding to two decimals.
			double res = Math.Round(power / (feature.PowerDC * 1000), 2);
			// A zero PowerDC gives positive infinity, which is reported as 0 and then falls
			// outside any range with a positive Min. A zero power over a zero PowerDC gives NaN,
			// which is not caught here and is never inside any band.
			return (double.IsPositiveInfinity(res)) ? 0.0 : res;
		}
		
		/// <summary>
		/// Use and return the good icon to show inverter dimensioning result.
		/// </summary>
		/// <param name="powerRatio"></param>
		/// <param name="dimRange"></param>
		/// <returns></returns>
		public static Bitmap GetInverterDimensioningBitmap(double powerRatio, InverterPowerDimensioningRange dimRange)
		{
			// Error and any value not handled by the switch both show the caution icon.
			Bitmap bitmap = Resource.Caution;
			switch(GetInverterDimensioning(powerRatio, dimRange)) 
			{
				case InverterDimensioning.Error:
					bitmap = Resource.Caution;
					break;
				case InverterDimensioning.Optimal:
					bitmap = Resource.Box_Green;
					break;
				case InverterDimensioning.Overload:
					bitmap = Resource.Box_Red;
					break;
				case InverterDimensioning.Underload:
					bitmap = Resource.Box_Orange;
					break;
			}
			return bitmap;
		}

		/// <summary>
		/// Return a TextBox tooltip, handling the <see cref="GetInverterDimensioning"/> among the power ratio and range specified.
		/// </summary>
		/// <param name="powerRatio"></param>
		/// <param name="dimRange"></param>
		/// <returns></returns>
		public static string GetInverterDimensioningToolTip(double powerRatio, InverterPowerDimensioningRange dimRange)
		{
			// Error and any value not handled by the switch both show the error text.
			string toolTip = Resource.Text_InverterDimError;
			switch(GetInverterDimensioning(powerRatio, dimRange)) 
			{
				case InverterDimensioning.Error:
					toolTip = Resource.Text_InverterDimError;
					break;
				case InverterDimensioning.Optimal:
					toolTip = Resource.Text_InverterDimOptimal;
					break;
				case InverterDimensioning.Overload:
					toolTip = Resource.Text_InverterDimOverload;
					break;
				case InverterDimensioning.Underload:
					toolTip = Resource.Text_InverterDimUnderload;
					break;
			}
			return toolTip;
		}

		/// <summary>
		/// Evaluates the correct dimensioning for a PVInverter using simply the power ratio, given a certain range.
		/// </summary>
		/// <param name="powerRatio"></param>
		/// <param name="dimRange"></param>
		/// <returns></returns>
		public static InverterDimensioning GetInverterDimensioning(double powerRatio, InverterPowerDimensioningRange dimRange)
		{
			InverterDimensioning result = InverterDimensioning.Error;
			// Range bounds are percentages while the ratio is a fraction, hence the division by
			// 100. With Min 80, OptMin 90, OptMax 110 and Max 120, a ratio of 0.85 is Underload,
			// 1.0 is Optimal and 1.15 is Overload.
			if(powerRatio >= (dimRange.Min / 100.0) && powerRatio < (dimRange.OptMin / 100.0)) 
			{
				result = InverterDimensioning.Underload;
			} 
			else if(powerRatio >= (dimRange.OptMin / 100.0) && powerRatio <= (dimRange.OptMax / 100.0)) 
			{
				result = InverterDimensioning.Optimal;
			} 
			else if(powerRatio > (dimRange.OptMax / 100.0) && powerRatio <= (dimRange.Max / 100.0)) 
			{ 
				result = InverterDimensioning.Overload;
			}
			return result;
		}

		/// <summary>
		/// Evaluates the correct dimensioning for a PVInverter using power, feature and dimRange.
		/// </summary>
		/// <param name="power"></param>
		/// <param name="feature"></param>
		/// <param name="dimRange"></param>
		/// <returns></returns>
		public static InverterDimensioning GetInverterDimensioning(double power, PVInverterFeature feature, InverterPowerDimensioningRange dimRange)
		{
			InverterDimensioning result = InverterDimensioning.Error;
			// A null feature is reported as Error instead of throwing inside InverterPowerRatio.
			if(feature != null) 
			{
				double powerRatio = InverterPowerRatio(power, feature);
				result = GetInverterDimensioning(powerRatio, dimRange);
			}
			return result;
		}

		#region IsInverterOk
		/// <summary>
		/// Check if the <see cref="PVInverter.Inverter"/> property of a particular PVInverter comes coherent
		/// with the <see cref="PVInverter"/> inverter feature member and the specified power dimensioning range.
		/// If the operation fails, returns false.
		/// </summary>
		/// <param name="inverter"></param>
		/// <param name="dimRange"></param>
		/// <returns></returns>
		public bool IsInverterOk(PVInverter inverter, InverterPowerDimensioningRange dimRange) 
		{
			return IsInverterOk(inverter, inverter.Inverter, dimRange);
		}
		#endregion

		#region solutions

		/// <summary>
		/// Calculates a single PVField size (nStrings and nModules for string) for the specified maximum power and voltage,
		/// within the wanted limits (-1 means no limit). Returns null if no valid size is found.
		/// </summary>
		/// <param name="pMax"> PVField maximum power </param>
		/// <param name="vMax"> PVField maximum voltage </param>
		/// <param name="minNStrings"></param>
		/// <param name="maxNStrings"></param>
		/// <param name="minNModules"></param>
		/// <param name="maxNModules"></param>
		/// <param name="module"></param>
		/// <returns></returns>
		private PVFieldSize PVFieldDimensioning(double pMax, double vMax, int minNStrings, int maxNStrings, int minNModules, int maxNModules, PVModuleFeature module) 
		{
			PVFieldSize fieldSize = null;
			try 
			{
				// Truncation keeps both counts on the safe side. With pMax 3000 W, a 250 W module
				// and vMax 400 V over 30 V, there are 12 modules in total, 13 per string, and
				// 12/13 gives 0 strings, so no size is returned.
				int totModules = (int)Math.Truncate(pMax / module.PowerMax);
				int nModules = (int)Math.Truncate(vMax / module.VMpower);
				// The nModules != 0 test is needed because it is used as the divisor just below.
				if((nModules >= minNModules || minNModules == -1) && (nModules <= maxNModules || maxNModules == -1) && nModules != 0) 
				{
					int nStrings = totModules / nModules;
					if(nStrings > 0 && (nStrings >= minNStrings || minNStrings == -1) && (nStrings <= maxNStrings || maxNStrings == -1)) 
					{
						fieldSize = new PVFieldSize();
						fieldSize.NModules = nModules;
						fieldSize.NStrings = nStrings;
					}
				}
			} 
			catch(Exception) 
			{
			}
			return fieldSize;
		}

		/// <summary>
		/// Method used to calculate the size of a particular PVfield intended as combination of nStrings and nModules for string.
		/// This method tries to calculate nSolutions dimensioning results: each one is
		/// calculated changing the maximum PVField voltage available up to vMax.
		/// Each calculated PVField is described by a BOX containing the parameters returned.
		/// If nSolutions is -1, the number of solutions is derived from vMax.
		/// Is it possible to specify some wanted limits for modules and strings number.
		/// It is possible to specify a previously calculated solutions ( <see cref="curList"/> ); in this case, the method
		/// adds just the new calculated results.
		/// </summary>
		/// <param name="nSolutions"></param>
		/// <param name="pMax"> PVField maximum power </param>
		/// <param name="vMax"> PVField maximum voltage </param>
		/// <param name="minNStrings"></param>
		/// <param name="maxNStrings"></param>
		/// <param name="minNModules"></param>
		/// <param name="maxNModules"></param>
		/// <param name="module"></param>
		/// <param name="curList"></param>
		/// <returns></returns>
		public ArrayList PVFieldSolutions(int nSolutions, double pMax, double vMax, int minNStrings, int maxNStrings, int minNModules, int maxNModules, PVModuleFeature module, ArrayList curList) 
		{
			// When curList is given it is modified in place and also returned.
			ArrayList solutions = (curList == null) ? new ArrayList() : curList;
			// The lowest voltage tried is deltaV, which is 20% of vMax capped at 50 V. For vMax
			// 600 V, deltaV is 50 and steps run up to 600.
			double deltaV = Math.Min(vMax * 0.2, 50.0);
			if(nSolutions == -1) 
			{
				// With vMax 600 V, the automatic count is (600-50)/10, which gives 55 solutions
				// with 10 V steps.
				nSolutions = (int)((vMax - deltaV) / 10.0);
			}
			if(nSolutions > 0) 
			{
				// voltage limits in which try to find solutions
				double stepV = (vMax - deltaV) / nSolutions;
				for(int i = 0; i < nSolutions; i++) 
				{
					// The last step always reaches exactly vMax.
					PVFieldSize curSolution = PVFieldDimensioning(pMax, (stepV * (i + 1)) + deltaV, minNStrings, maxNStrings, minNModules, maxNModules, module);
					if(curSolution != null) 
					{
						bool add = false;
						for(int h = 0; h < solutions.Count; h++) 
						{
							// A match means the size is already present; the flag name is
							// inverted, and true means skip.
							if(curSolution.Compare((PVFieldSize)solutions[h])) 
								add = true;
						}
						if(!add) 
						{
							solutions.Add(curSolution);
						}
					}
				}
			}
			return solutions;
		}

		/// <summary>
		/// Method used to calculate the size of a particular PVfield intended as combination of nStrings and nModules for string.
		/// If nSolutions is different from -1, this method tries to calculate nSolutions dimensioning result: each one is
		/// calculated starting from the inverter maximum power, using different coefficient: 100%, 90% and 120%.
		/// Each calculated PVField is described by a BOX containing the parameters returned.
		/// If nSolutions is -1 this method is ignored.
		/// Is it possible to specify some wanted limits for modules and strings number.
		/// It is possible to specify a previously calculated solutions ( <see cref="curList"/> ); in this case, the method
		/// adds just the new calculated results.
		/// </summary>
		/// <param name="nSolutions"></param>
		/// <param name="inverter"></param>
		/// <param name="location"></param>
		/// <param name="minNStrings"></param>
		/// <param name="maxNStrings"></param>
		/// <param name="minNModules"></param>
		/// <param name="maxNModules"></param>
		/// <param name="module"></param>
		/// <param name="dimRange"></param>
		/// <param name="curList"></param>
		/// <returns></returns>
		public ArrayList PVFieldSolutions(int nSolutions, PVInverterFeature inverter, Site location, int minNStrings, int maxNStrings, int minNModules, int maxNModules, PVModuleFeature module, InverterPowerDimensioningRange dimRange, ArrayList curList) 
		{
			ArrayList solutions = (curList == null) ? new ArrayList() : curList;
			ArrayList curSolutions = new ArrayList();
			if(nSolutions > 0 && inverter != null && module != null) 
			{
				try 
				{
					double vMax = inverter.MaxMPPVoltDC;
					// The field power is tried at 100%, 90% and 120% of the inverter DC power,
					// each with half the requested solutions and at least one.
					double[] coeff = { 1.0, 0.9, 1.2 };
					for(int i = 0; i < 3; i++) 
					{
						double pMax = inverter.MaxPowerDC * 1000 * coeff[i];
						curSolutions.Clear();
						// curSolutions is replaced by a new list, so the Clear above only empties
						// the previous result.
						curSolutions = PVFieldSolutions(Math.Max(nSolutions / 2, 1), pMax, vMax, minNStrings, maxNStrings, minNModules, maxNModules, module, null);
						for(int h = 0; h < curSolutions.Count; h++) 
						{
							// A throwaway system is built for each candidate so that IsInverterOk
							// can judge the real string layout.
							PVSystem newSys = new PVSystem(new PVSolver());
							newSys.LocationSite = location;
							PVInverter newInv = newSys.AddInverter("Inverter", inverter);
							PVPanelDC newPdc = newSys.AddPanelDC("QDCG");
							newPdc.LinkTo = newInv;
							PVFieldSize pvField = (PVFieldSize)curSolutions[h];
							for(int j = 0; j < pvField.NStrings; j++) 
							{
								PVString newStr = newSys.AddString(j.ToString());
								newStr.NModules = pvField.NModules;
								newStr.Module = module;
								newStr.LinkTo = newPdc;
							}
							if(IsInverterOk(newInv, dimRange)) 
							{
								bool add = false;
								foreach(PVFieldSize p in solutions) 
								{
									if(p.Compare((PVFieldSize)curSolutions[h])) 
										add = true;
								}
								if(!add) 
								{
									solutions.Add(curSolutions[h]);
								}
							}
						}
					}
				} 
				catch(Exception) 
				{
				}
			}
			return solutions;
		}

		public double PowerByYield(double yield, double orientation, double tilt, PVSystem system) 
		{
			double powerNeeded = 0.0;
			if(system != null) 
			{
				// This solves for the power whose yearly yield equals the wanted yield.
				powerNeeded = new PowerCalc(system, yield, orientation, tilt).Power;
			}
			return powerNeeded;
		}

		public static double PowerByArea(double area, double tilt, double orientation, bool roof, double sunAngle) 
		{
			double PowerByArea = 0.0;
			// This is a fixed average of 130 W/m2 of module area.
			double powerFactor = 130 /* W/m2 average*/;
			// On a roof the support slope equals the tilt; on flat ground it is zero.
			double supAng = roof ? tilt : 0.0;
			double step = SystemDimensioning.ModulesOptimaleStep(1 /* 1m height */, tilt,orientation, supAng, sunAngle);
			// Step is the row gap per metre of module height, so 1/(1+step) is the share of ground
			// covered. Dividing by cos(tilt) turns ground area into sloped module area. With step
			// 1 and tilt 0, 10 m2 gives 650 W.
			PowerByArea = powerFactor * (1 / (1 + step)) * area / Math.Cos(Math.PI * tilt / 180.0);

			return PowerByArea;
		}

		public static double ModulesOptimaleStep(double ModuleHeight, double Tilt,double Orientation, double SupAng, double SunAng) 
		{
			double Step = 0.0;			// PVModules distance

			// Angles at about 90 degrees are skipped so that Tan and Cos stay finite. Step then
			// remains 0, which means no spacing is needed.
			if(Math.Abs(SupAng) < SystemDimensioning.QUASI90GRADI) 
			{
				double angle = SunAng + SupAng;
				if(Math.Abs(angle) < SystemDimensioning.QUASI90GRADI && Orientation < SystemDimensioning.QUASI90GRADI) 
				{
					double Ombra;				// Ombra
					double Angolo;			// Angolo
					double ModHoriz;		// Proiezione orizzontale del modulo
					Angolo = Tilt - SupAng;
					ModHoriz = ModuleHeight * Math.Sin(Angolo * SystemDimensioning.GRARAD);
					// The shadow length equals the horizontal projection divided by the tangent of
					// the sun elevation plus the slope. At 30 degrees, a 0.5 m projection casts
					// about 0.87 m.
					Ombra = ModHoriz / Math.Tan(angle * SystemDimensioning.GRARAD);
					// Only the component of the shadow along the row direction counts toward the
					// spacing.
					Step = Ombra * Math.Cos(Orientation * SystemDimensioning.GRARAD);
				}
			}
			return Step;
		}

		public static bool IsPVFieldCompatible(int nModules, int nStrings, PVInverterFeature inverter, PVModuleFeature module, InverterPowerDimensioningRange dimRange, double tMin, double tMax) 
		{
			bool Res = false;
			try 
			{
				// Power is in kW rounded to two decimals, then converted back to W for the ratio.
				double power = Math.Round(nModules * nStrings * module.PowerMax / 1000, 2);
				double powerRatio = SystemDimensioning.InverterPowerRatio(power * 1000, inverter);
				if(SystemDimensioning.GetInverterDimensioning(powerRatio, dimRange) != InverterDimensioning.Error) 
				{
					// Open-circuit voltage at the coldest temperature must stay under the DC
					// maximum. MPP voltage must stay inside the MPPT window at both extremes, and
					// the total short-circuit current under the DC maximum. All comparisons are
					// strict.
					if(nModules * module.TVOpenCirc(tMin) < inverter.MaxVoltageDC &&
						nModules * module.TVMpower(tMax) > inverter.MinMPPVoltDC &&
						nModules * module.TVMpower(tMin) < inverter.MaxMPPVoltDC &&
						nStrings * module.IShortCirc < inverter.MaxCurrentDC) 
					{
						Res = true;
					}
				}
			} 
			catch(Exception) 
			{
			}
			return Res;
		}

		public static bool IsPVFieldCompatible(PVField field, InverterPowerDimensioningRange dimRange, double tMin, double tMax) 
		{
			return IsPVFieldCompatible(field.NModules, field.NStrings, field.Inverter.Inverter, field.Module, dimRange, tMin, tMax);
		}

		public static bool IsPVFieldCompatible(int nModules, int nStrings, PVInverter sysInv, MpptProperties mppt, PVInverterFeature inverter, PVModuleFeature module, InverterPowerDimensioningRange dimRange, double tMin, double tMax) 
		{
			// When there is a single MPPT, or one shared input, or no MPPT data, the
			// whole-inverter check is used.
			if(sysInv == null || inverter.NMppt == 1 || sysInv.OneInputForAllMppt || mppt == null) 
			{
				return IsPVFieldCompatible(nModules, nStrings, inverter, module, dimRange, tMin, tMax);
			} 
			else 
			{
				bool Res = false;
				try 
				{
					// The power of the other MPPT inputs is added, so the load ratio covers the
					// whole inverter, while the current limit uses only this MPPT's own limit.
					double qPower = sysInv.Mppt.ComplementaryPower(mppt) / 1000.0;
					double power = Math.Round(nModules * nStrings * module.PowerMax / 1000, 2) + qPower;
					double powerRatio = SystemDimensioning.InverterPowerRatio(power * 1000, inverter);
					if(SystemDimensioning.GetInverterDimensioning(powerRatio, dimRange) != InverterDimensioning.Error) 
					{
						if(nModules * module.TVOpenCirc(tMin) < inverter.MaxVoltageDC && 
							nModules * module.TVMpower(tMax) > inverter.MinMPPVoltDC &&
							nModules * module.TVMpower(tMin) < inverter.MaxMPPVoltDC &&
							nStrings * module.IShortCirc < mppt.MaxCurrentDC) 
						{
							Res = true;
						}
					}
				} 
				catch(Exception) 
				{
				}
				return Res;
			}
		}

		/// <summary>
		/// Calculates a set of fields intended as groups of modules injecting a power enough to make a specified inverter works
		/// in a good range.
		/// </summary>
		/// <param name="inverter"></param>
		/// <param name="module"></param>
		/// <param name="dimRange"></param>
		/// <param name="tMin"></param>
		/// <param name="tMax"></param>
		/// <returns>A ArrayList of <see cref="PVFieldSize"/> items.</returns>
		public static ArrayList PVFieldSolutionsFast(PVInverterFeature inverter, PVModuleFeature module, InverterPowerDimensioningRange dimRange, double tMin, double tMax) 
		{
			ArrayList solutions = new ArrayList();
			// The bounds are widened by one on each side so that truncation cannot exclude a valid
			// size; the exact limits are enforced by IsPVFieldCompatible.
			int maxNModules = (int)(inverter.MaxVoltageDC / module.TVOpenCirc(tMin)) + 1;
			int minNModules = Math.Max((int)(inverter.MinMPPVoltDC / module.TVMpower(tMax)) - 1, 1);
			int maxNStrings = (int)(inverter.MaxCurrentDC / module.IShortCirc) + 1;
			for(int m = minNModules; m <= maxNModules; m++) 
			{
				for(int s = 1; s <= maxNStrings; s++) 
				{
					if(IsPVFieldCompatible(m, s, inverter, module, dimRange, tMin, tMax)) 
					{
						double power = module.PowerMax * m * s;
						double powerRatio = SystemDimensioning.InverterPowerRatio(power, inverter);
						if(SystemDimensioning.GetInverterDimensioning(powerRatio, dimRange) != InverterDimensioning.Error) 
						{
							solutions.Add(new PVFieldSize(s, m));
						}
					}
				}
			}
			return solutions;
		}

		/// <summary>
		/// Calculates the maximum available power gettable from a set of modules <see cref="nStrings"/>.
		/// The calculation is done using the <see cref="PVModuleFeature.TVOpenCirc"/>.
		/// </summary>
		/// <param name="module"></param> 
		/// <param name="nStrings"></param>
		/// <param name="maxVoltage"></param>
		/// <param name="tMin"></param>
		/// <returns></returns>
		public static double MaxPowerByPVField(PVModuleFeature module, int nStrings, double maxVoltage, double tMin)
		{
			double TVOpenCirc = module.TVOpenCirc(tMin);
			// The module count is truncated to keep the string open-circuit voltage at the coldest
			// temperature under maxVoltage.
			int nModules = (int)(maxVoltage / TVOpenCirc);
			double maxPower = module.PowerMax * nModules * nStrings;
			return maxPower;
		}

		/// <summary>
		/// Only for fields physically connected to an inverter, returns TRUE if a redimensioning of the field is possible
		/// (that is, the system does not use more than an MPPT and the field is not between panelDCs).
		/// </summary>
		/// <param name="elem"></param>
		/// <returns></returns>
		public static bool IsFieldRedim(PVElement elem)
		{
			bool canRedim = false;
			if(elem.Type == PVElementType.PanelDC || elem.Type == PVElementType.String) 
			{
				if(elem.LinkTo != null && elem.LinkTo.Type == PVElementType.Inverter) 
				{
					MpptProperties mppt = ((PVInverter)elem.LinkTo).Mppt.GetMpptFromInputDevice((PVElementDeviceDC)elem);
					if(mppt != null) 
					{
						// Resizing is allowed only when the MPPT feeding this element has a single
						// input.
						canRedim = (mppt.NInput == 1);
					}
				}
			} 
			else if(elem.Type == PVElementType.Inverter) 
			{
				canRedim = true;
			}
			return canRedim;
		}

		public static void ResizePVField(PVSystem sys, PVElement owElem, PVFieldSize fieldSize, PVModuleFeature moduleFeature, double tilt, double orientation) 
		{
			if(owElem != null && sys != null) 
			{
				Navigator navigator = new Navigator();
				ArrayList strList = navigator.TreeList(owElem, null, PVElementType.String);
				// The list is reversed so that the strings removed when shrinking are the ones at
				// the end of the original tree order.
				strList.Reverse();
				ArrayList pvPanelDCList = navigator.ChildList(owElem, null, PVElementType.PanelDC);
				// Strings are placed directly when the inverter has enough DC inputs or already
				// has a PanelDC; otherwise a PanelDC is inserted first.
				if(owElem.Type == PVElementType.PanelDC || 
					(owElem.Type == PVElementType.Inverter && pvPanelDCList.Count > 0) ||
					(owElem.Type == PVElementType.Inverter && fieldSize.NStrings <= ((PVInverter)owElem).Inverter.NInputDC))
				{
					// Existing PVStrings are resized as specified; the extra ones are removed
					// and the missing ones are created.
					int strCount = Math.Min(fieldSize.NStrings, strList.Count);
					for(int i = 0; i < strCount; i++) 
					{
						sys.ModifyString((PVString)strList[i], fieldSize, moduleFeature, tilt, orientation);
					}
					if(fieldSize.NStrings < strList.Count) 
					{
						for(int i = strCount;i < strList.Count; i++) 
						{
							PVString strToRemove = (PVString)strList[i];
							sys.RemoveString(strToRemove);
						}
					} 
					else if(strList.Count < fieldSize.NStrings) 
					{
						int strCountToAdd = fieldSize.NStrings - strList.Count;
						// A new PanelDC is created only when none exists; otherwise the last
						// existing one receives the new strings.
						PVPanelDC curPanelDC = (pvPanelDCList.Count == 0) ? sys.AddPanelDC((string)null) : null;
						if(curPanelDC != null) 
						{
							curPanelDC.LinkTo = owElem;
						}
						for(int i = 0;i < strCountToAdd; i++) 
						{
							sys.AddString(null, fieldSize.NModules, (pvPanelDCList.Count > 0) ? ((PVElement)pvPanelDCList[pvPanelDCList.Count - 1]) : curPanelDC, orientation, tilt, moduleFeature);
						}
					}
				} 
				else if(owElem.Type == PVElementType.Inverter && fieldSize.NStrings > ((PVInverter)owElem).Inverter.NInputDC) 
				{ // add PVPanelDC and call again this method.
					// After the insert, pvPanelDCList is no longer empty, so the recursive call
					// takes the first branch.
					sys.InsPanelDC(null, owElem, -1);
					ResizePVField(sys, owElem, fieldSize, moduleFeature, tilt, orientation);
				} 
			}
		}
		#endregion

		#region PowerCalc
		private class PowerCalc 
		{
			private PVSolver solver;
			private double yield;
			private double orientation;
			private double tilt;

			public PowerCalc(PVSystem s, double y, double o, double t) 
			{
				yield = y;
				orientation = o;
				tilt = t;
				if(s.Solver == null) 
				{
					solver = new PVSolver();
					solver.System = s;
				} 
				else 
				{
					solver = s.Solver;
				}
			}

			/// <summary>
			/// This is the root function for Newton. It is the annual yield at the given power,
			/// summed over 12 months, minus the wanted yield.
			/// </summary>
			private double FCalc(double power, object data) 
			{
				double Res = 0.0;
				for(int month = 1; month <= 12; month++) 
				{
					Res += solver.EnergyYieldMonth(month, power, orientation, tilt);
				}
				return Res - yield;
			}

			public double Power 
			{
				get 
				{
					ZeroFunction zeroFun = new ZeroFunction();
					zeroFun.OnFunction += new NotifyMathFunctionCallback(FCalc);
					// The search starts from 0 W.
					return zeroFun.Newton(0.0, null);
				}
			}
		}
		#endregion
	}
}
