namespace TalsaFen.Solar.ElectricNormative.Cable
{
	using System;
	using System.Collections;
	using TalsaFen.Solar.Electric.Cables;

	/// <summary>
	/// CEI-UNEL 35024/1: current capacity of copper cables insulated with PVC or EPR, laid in air,
	/// at 30 degrees ambient, by reference installation method (A1, A2, B1, B2, C, E, F, G).
	/// The installations CbIn_x0..CbIn_x7 name the reference methods in that order; the CbIn_Apnn
	/// installations (CEI 64-8 installation numbers) belong to the method of their band. In free
	/// air (E) single-core cables use method F.
	/// </summary>
	public class Unel35024_1 : CapacitiesUNELCable
	{
		#region Fields
		// Portate (A): for each method the rows PVC 2, PVC 3, EPR 2, EPR 3 loaded conductors.
		// Column 0 is the conductor count, column 1 is 0, then the sections of COMMON_SECTIONS.
		private double[,] TabI = new double[,]
		{
			// A1
			{2, 0, 14.5, 19.5, 26, 34, 46, 61, 80, 99, 119, 151, 182, 210, 240, 273, 321, 367},
			{3, 0, 13.5, 18, 24, 31, 42, 56, 73, 89, 108, 136, 164, 188, 216, 245, 286, 328},
			{2, 0, 19, 26, 35, 45, 61, 81, 106, 131, 158, 200, 241, 278, 318, 362, 424, 486},
			{3, 0, 17, 23, 31, 40, 54, 73, 95, 117, 141, 179, 216, 249, 285, 324, 380, 435},
			// A2
			{2, 0, 14, 18.5, 25, 32, 43, 57, 75, 92, 110, 139, 167, 192, 219, 248, 291, 334},
			{3, 0, 13, 17.5, 23, 29, 39, 52, 68, 83, 99, 125, 150, 172, 196, 223, 261, 298},
			{2, 0, 18.5, 25, 33, 42, 57, 76, 99, 121, 145, 183, 220, 253, 290, 329, 386, 442},
			{3, 0, 16.5, 22, 30, 38, 51, 68, 89, 109, 130, 164, 197, 227, 259, 295, 346, 396},
			// B1
			{2, 0, 17.5, 24, 32, 41, 57, 76, 101, 125, 151, 192, 232, 269, 300, 341, 400, 458},
			{3, 0, 15.5, 21, 28, 36, 50, 68, 89, 110, 134, 171, 207, 239, 262, 296, 346, 394},
			{2, 0, 23, 31, 42, 54, 75, 100, 133, 164, 198, 253, 306, 354, 393, 449, 528, 603},
			{3, 0, 20, 28, 37, 48, 66, 88, 117, 144, 175, 222, 269, 312, 342, 384, 450, 514},
			// B2
			{2, 0, 16.5, 23, 30, 38, 52, 69, 90, 111, 133, 168, 201, 232, 258, 294, 344, 394},
			{3, 0, 15, 20, 27, 34, 46, 62, 80, 99, 118, 149, 179, 206, 225, 255, 297, 339},
			{2, 0, 22, 30, 40, 51, 69, 91, 119, 146, 175, 221, 265, 305, 334, 384, 459, 532},
			{3, 0, 19.5, 26, 35, 44, 60, 80, 105, 128, 154, 194, 233, 268, 300, 340, 398, 455},
			// C
			{2, 0, 19.5, 27, 36, 46, 63, 85, 112, 138, 168, 213, 258, 299, 344, 392, 461, 530},
			{3, 0, 17.5, 24, 32, 41, 57, 76, 96, 119, 144, 184, 223, 259, 299, 341, 403, 464},
			{2, 0, 24, 33, 45, 58, 80, 107, 138, 171, 209, 269, 328, 382, 441, 506, 599, 693},
			{3, 0, 22, 30, 40, 52, 71, 96, 119, 147, 179, 229, 278, 322, 371, 424, 500, 576},
			// E (multi-core)
			{2, 0, 22, 30, 40, 51, 70, 94, 119, 148, 180, 232, 282, 328, 379, 434, 514, 593},
			{3, 0, 18.5, 25, 34, 43, 60, 80, 101, 126, 153, 196, 238, 276, 319, 364, 430, 497},
			{2, 0, 26, 36, 49, 63, 86, 115, 149, 185, 225, 289, 352, 410, 473, 542, 641, 741},
			{3, 0, 23, 32, 42, 54, 75, 100, 127, 158, 192, 246, 298, 346, 399, 456, 538, 621},
			// F (single-core touching; 3 conductors in trefoil)
			{2, 0, 0, 0, 0, 0, 0, 0, 131, 162, 196, 251, 304, 352, 406, 463, 546, 629},
			{3, 0, 0, 0, 0, 0, 0, 0, 110, 137, 167, 216, 264, 308, 356, 409, 485, 561},
			{2, 0, 0, 0, 0, 0, 0, 0, 161, 200, 242, 310, 377, 437, 504, 575, 679, 783},
			{3, 0, 0, 0, 0, 0, 0, 0, 135, 169, 207, 268, 328, 383, 444, 510, 607, 703},
			// G (single-core spaced)
			{2, 0, 0, 0, 0, 0, 0, 0, 146, 181, 219, 281, 341, 396, 456, 521, 615, 709},
			{3, 0, 0, 0, 0, 0, 0, 0, 146, 181, 219, 281, 341, 396, 456, 521, 615, 709},
			{2, 0, 0, 0, 0, 0, 0, 0, 182, 226, 275, 353, 430, 500, 577, 661, 781, 902},
			{3, 0, 0, 0, 0, 0, 0, 0, 182, 226, 275, 353, 430, 500, 577, 661, 781, 902}
		};
		// Temperatura ambiente - fattori PVC, EPR
		private double[,] TabII = new double[,]
		{
			{10,	1.22,	1.15},
			{15,	1.17,	1.12},
			{20,	1.12,	1.08},
			{25,	1.06,	1.04},
			{30,	1.00,	1.00},
			{35,	0.94,	0.96},
			{40,	0.87,	0.91},
			{45,	0.79,	0.87},
			{50,	0.71,	0.82},
			{55,	0.61,	0.76},
			{60,	0.50,	0.71},
			{65,	0.00,	0.65},
			{70,	0.00,	0.58},
			{75,	0.00,	0.50},
			{80,	0.00,	0.41}
		};
		private const int BAND_E = 5;
		private const int BAND_F = 6;
		private ArrayList[] CrT = new ArrayList[8];
		private CableArrangement[] TabIII = new CableArrangement[5];
		#endregion

		#region Constructor
		public Unel35024_1(string dbFName) : base(NormativeCableType.UNEL35024_1, dbFName)
		{
			this.MakeInstallationTable();
			this.MakeArrangementTable();
		}
		#endregion

		#region Methods
		private void MakeInstallationTable()
		{
			// A1
			CrT[0] = new ArrayList(new CableInstallation[] {CableInstallation.CbIn_x0, CableInstallation.CbIn_Ap1, CableInstallation.CbIn_Ap51,
				CableInstallation.CbIn_Ap71, CableInstallation.CbIn_Ap73, CableInstallation.CbIn_Ap74});
			// A2
			CrT[1] = new ArrayList(new CableInstallation[] {CableInstallation.CbIn_x1, CableInstallation.CbIn_Ap2});
			// B1
			CrT[2] = new ArrayList(new CableInstallation[] {CableInstallation.CbIn_x2, CableInstallation.CbIn_Ap3, CableInstallation.CbIn_Ap4,
				CableInstallation.CbIn_Ap5, CableInstallation.CbIn_Ap22, CableInstallation.CbIn_Ap23, CableInstallation.CbIn_Ap24,
				CableInstallation.CbIn_Ap31, CableInstallation.CbIn_Ap32, CableInstallation.CbIn_Ap33, CableInstallation.CbIn_Ap34,
				CableInstallation.CbIn_Ap41, CableInstallation.CbIn_Ap42, CableInstallation.CbIn_Ap72});
			// B2
			CrT[3] = new ArrayList(new CableInstallation[] {CableInstallation.CbIn_x3, CableInstallation.CbIn_Ap3A, CableInstallation.CbIn_Ap4A,
				CableInstallation.CbIn_Ap5A, CableInstallation.CbIn_Ap21, CableInstallation.CbIn_Ap22A, CableInstallation.CbIn_Ap24A,
				CableInstallation.CbIn_Ap25, CableInstallation.CbIn_Ap33A, CableInstallation.CbIn_Ap34A, CableInstallation.CbIn_Ap43});
			// C
			CrT[4] = new ArrayList(new CableInstallation[] {CableInstallation.CbIn_x4, CableInstallation.CbIn_Ap11, CableInstallation.CbIn_Ap11A,
				CableInstallation.CbIn_Ap12, CableInstallation.CbIn_Ap52, CableInstallation.CbIn_Ap53});
			// E
			CrT[5] = new ArrayList(new CableInstallation[] {CableInstallation.CbIn_x5, CableInstallation.CbIn_Ap13, CableInstallation.CbIn_Ap14,
				CableInstallation.CbIn_Ap15, CableInstallation.CbIn_Ap16, CableInstallation.CbIn_Ap17});
			// F
			CrT[6] = new ArrayList(new CableInstallation[] {CableInstallation.CbIn_x6});
			// G
			CrT[7] = new ArrayList(new CableInstallation[] {CableInstallation.CbIn_x7, CableInstallation.CbIn_Ap18});
		}

		private void MakeArrangementTable()
		{
			// Fattori per circuiti raggruppati, da 1 a 9 circuiti; oltre si usa l'ultimo valore.
			TabIII[0].Type = CableArrangementType.Arr1;
			TabIII[0].Installations = "";
			TabIII[0].Description = "In fascio, in aria, su una superficie, incassati o racchiusi";
			TabIII[0].Values = new double[9] {1.00, 0.80, 0.70, 0.65, 0.60, 0.57, 0.54, 0.52, 0.50};

			TabIII[1].Type = CableArrangementType.Arr2;
			TabIII[1].Installations = "CbIn_x4, CbIn_Ap11, CbIn_Ap12, CbIn_Ap52, CbIn_Ap53";
			TabIII[1].Description = "Strato singolo su muro, pavimento o passerelle non perforate";
			TabIII[1].Values = new double[9] {1.00, 0.85, 0.79, 0.75, 0.73, 0.72, 0.72, 0.71, 0.70};

			TabIII[2].Type = CableArrangementType.Arr3;
			TabIII[2].Installations = "CbIn_Ap11A";
			TabIII[2].Description = "Strato singolo a soffitto";
			TabIII[2].Values = new double[9] {0.95, 0.81, 0.72, 0.68, 0.66, 0.64, 0.63, 0.62, 0.61};

			TabIII[3].Type = CableArrangementType.Arr4;
			TabIII[3].Installations = "CbIn_x5, CbIn_x6, CbIn_x7, CbIn_Ap13, CbIn_Ap14, CbIn_Ap17, CbIn_Ap18";
			TabIII[3].Description = "Strato singolo su passerelle perforate orizzontali o verticali";
			TabIII[3].Values = new double[9] {1.00, 0.88, 0.82, 0.77, 0.75, 0.73, 0.73, 0.72, 0.72};

			TabIII[4].Type = CableArrangementType.Arr5;
			TabIII[4].Installations = "CbIn_x5, CbIn_x6, CbIn_x7, CbIn_Ap15, CbIn_Ap16";
			TabIII[4].Description = "Strato singolo su scala posacavi, mensole o graffe";
			TabIII[4].Values = new double[9] {1.00, 0.87, 0.82, 0.80, 0.80, 0.79, 0.79, 0.78, 0.78};
		}

		/// <summary>
		/// The bunched arrangement fits every installation; the others only the installations they
		/// list.
		/// </summary>
		public override ArrayList ArrangementList(CableInstallation cInst, CableType cType)
		{
			ArrayList ret = new ArrayList();
			foreach (CableArrangement ca in TabIII)
			{
				if (ca.Installations.Length == 0 || Array.IndexOf(ca.Installations.Split(new string[] {", "}, StringSplitOptions.None), cInst.ToString()) >= 0)
					ret.Add(ca);
			}
			return ret;
		}

		public override ArrayList InsulationList()
		{
			ArrayList ret = new ArrayList();
			ret.Add(InsulationMaterial.PVC);
			ret.Add(InsulationMaterial.EPR);
			return ret;
		}

		public override double GetMaxTemperature(InsulationMaterial m)
		{
			return (m == InsulationMaterial.PVC ? 60 : 80);
		}

		private double GetTemperatureCorrection(CableProperties properties)
		{
			double ret = 1.0;
			int proxyInsulation = (properties.Insulation == InsulationMaterial.PVC ? 1 : 2);
			double proxyTemp = Math.Min(GetMaxTemperature(properties.Insulation), Math.Max(10, properties.Temperatue));
			for (int i = 0; i < TabII.GetLength(0); i++)
			{
				if (TabII[i, 0] == proxyTemp)
					ret = TabII[i, proxyInsulation];
			}
			return ret;
		}

		private double GetArrangementCorrection(CableProperties properties)
		{
			double ret = 1.0;
			if (properties.Arrangement != CableArrangementType.Arr_None)
			{
				CableArrangement cCArrang = new CableArrangement();
				if (!GetArrangement(properties.Arrangement, TabIII, ref cCArrang))
				{
					cCArrang = TabIII[0];
				}
				int proxyCircuit = Math.Min(cCArrang.Values.Length, Math.Max(1, GetProxyCircuit(properties)));
				ret = cCArrang.Values[(proxyCircuit - 1)];
			}
			return ret;
		}

		public override double Capacity(CableProperties properties)
		{
			double ret = 0d;
			try
			{
				if (properties.NConductor == 2 || properties.NConductor == 3)
				{
					int rowInst = this.GetRowBand(this.CrT, properties.Installation);
					// In free air single-core cables are rated by method F.
					if (rowInst == BAND_E && properties.Type == CableType.UniPolar)
						rowInst = BAND_F;
					if (rowInst != -1)
					{
						int insulation = (properties.Insulation == InsulationMaterial.PVC ? 0 : 2);
						int row = 4 * rowInst + insulation + (properties.NConductor - 2);
						int col = properties.GetIndexSection() + 2;
						double capacity = TabI[row, col] * properties.NPhaseConductors;
						if (capacity > 0.0)
							ret = capacity * GetTemperatureCorrection(properties) * GetArrangementCorrection(properties);
					}
				}
			}
			catch (Exception e)
			{
				e.GetType();
			}
			return ret;
		}
		#endregion
	}
}
