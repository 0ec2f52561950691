/*
 * Computes cable capacity from fixed UNEL 35026 tables for three installation bands, as a
 * CapacitiesUNELCable subclass. The constructor fills the installation bands and the unipolar and
 * multipolar arrangement tables. Capacity and the list overrides then read those tables. Capacity
 * picks a TabI row from band, insulation and conductor count, and a column from the section index.
 * It multiplies by the phase conductor count, then applies a TabII temperature factor and a
 * grouping factor. Unsupported combinations give zero.
 */
namespace TalsaFen.Solar.ElectricNormative.Cable
{
	using System;
	using System.Collections;
	using TalsaFen.Solar.Electric.Cables;
	
	public class Unel35026 : CapacitiesUNELCable
	{
		#region Fields 
		// Portate dei cavi unipolari e multipolari (A)
		private double[,] TabI = new double[,] 
		{			
			{2, 0,22, 29, 38, 47, 63, 82, 105, 127, 157, 191, 225, 259, 294, 330, 386, 0, 0, 0, 0},
			{3, 0,20, 26, 34, 43, 57, 74, 95, 115, 141, 171, 201, 231, 262, 293, 342, 0, 0, 0, 0},
			{2, 0,26, 34, 44, 54, 73, 95, 122, 148, 182, 222, 261, 301, 343, 385, 450, 509, 592, 666, 759},
			{3, 0,23, 31, 40, 49, 67, 85, 110, 133, 163, 198, 233, 268, 304, 340, 397, 448, 519, 583, 663},
			{2, 0,21, 27, 36, 45, 61, 78, 101, 123, 153, 187, 222, 256, 292, 328, 385, 0, 0, 0, 0},
			{3, 0,18, 23, 30, 38, 51, 66, 86, 104, 129, 158, 187, 216, 246, 277, 325, 0, 0, 0, 0},
			{2, 0,24, 32, 41, 52, 70, 91, 118, 144, 178, 218, 258, 298, 340, 383, 450, 510, 595, 671, 767},
			{3, 0,21, 27, 35, 44, 59, 77, 100, 121, 150, 184, 217, 251, 287, 323, 379, 429, 500, 565, 645},
			{2, 0,19, 25, 33, 41, 56, 73, 94, 115, 143, 175, 208, 240, 273, 307, 360, 0, 0, 0, 0},
			{3, 0,16, 21, 28, 35, 47, 61, 79, 97, 120, 148, 175, 202, 231, 259, 304, 0, 0, 0, 0},
			{2, 0,23, 30, 39, 49, 66, 86, 111, 136, 168, 207, 245, 284, 324, 364, 428, 0, 0, 0, 0},
			{3, 0,19, 25, 32, 41, 55, 72, 93, 114, 141, 174, 206, 238, 272, 306, 360, 0, 0, 0, 0}
		};
		// temperatura dell'isolante - Tamb.   
		private double[,] TabII = new double[,] 
		{			
			{10,	1.10,	1.07},
			{15,	1.05,	1.04},
			{20,	1.00,	1.00},
			{25,	0.95,	0.96},
			{30,	0.89,	0.93},
			{35,	0.84,	0.89},
			{40,	0.77,	0.85},
			{45,	0.71,	0.80},
			{50,	0.63,	0.76},
			{55,	0.55,	0.71},
			{60,	0.45,	0.65},
			{65,	0.00,	0.60},
			{70,	0.00,	0.53},
			{75,	0.00,	0.46},
			{80,	0.00,	0.38}
		};
		#endregion 
		//---------------------------------------------
		#region Constructor
		private System.Collections.ArrayList[] CrT = new System.Collections.ArrayList[3];      
		/// <summary>
		/// Four grouping entries per pole type; each Values array has five factors, for one to five
		/// circuits, and larger counts use the last.
		/// </summary>
		private CableArrangement[] TabIIIU = new CableArrangement[4];
		private CableArrangement[] TabIIIM = new CableArrangement[4];	      
		/// <summary>
		/// The tables are filled after the base constructor runs, and Capacity, ArrangementList and
		/// the corrections depend on them.
		/// </summary>
		public Unel35026(string dbFName) : base(NormativeCableType.UNEL35026, dbFName) 
		{	//public Unel35026(string dbFName) 
			this.MakeInstallationTable();
			this.MakeArrangementTable();  
		}	//Unel35026
		#endregion
		//--------------------------------------------------
		#region Methods				
		private void MakeInstallationTable()
		{	//MakeInstallationTable			
			// unipolari
			CrT[0] = new System.Collections.ArrayList();
			// Band order matters: Capacity turns the band into a group of four TabI rows, so band
			// 0 reads rows 0 to 3, band 1 rows 4 to 7 and band 2 rows 8 to 11.
			CrT[0].Add(CableInstallation.CbIn_Ap61X);
			
			// unipolari in tubo
			CrT[1] = new System.Collections.ArrayList();
			CrT[1].Add(CableInstallation.CbIn_Ap61U);
			
			// multipolari
			CrT[2] = new System.Collections.ArrayList();
			CrT[2].Add(CableInstallation.CbIn_Ap61);
		}	//MakeInstallationTable
		//----------------------------------------------
		private void MakeArrangementTable()
		{	//MakeArrangementTable
			//------------------------------------------------
			// unipolari
			TabIIIU[0].Type = CableArrangementType.Arr201;
			// Lists by name the installations the entry applies to; ArrangementList here returns
			// entries without filtering on it.
			TabIIIU[0].Installations = "CbIn_Ap61X, CbIn_Ap61U";
			TabIIIU[0].Description = "In tubi interrati a distanza nulla";
			TabIIIU[0].Values = new double[5] {0.80, 0.70, 0.65, 0.60, 0.60};
			
			TabIIIU[1].Type = CableArrangementType.Arr202;
			TabIIIU[1].Installations = "CbIn_Ap61X, CbIn_Ap61U";
			TabIIIU[1].Description = "In tubi interrati a distanza 0,25 m";
			TabIIIU[1].Values = new double[5] {0.90, 0.80, 0.75, 0.70, 0.70};
			
			TabIIIU[2].Type = CableArrangementType.Arr203;
			TabIIIU[2].Installations = "CbIn_Ap61X, CbIn_Ap61U";
			TabIIIU[2].Description = "In tubi interrati a distanza 0,5 m";
			TabIIIU[2].Values = new double[5] {0.90, 0.85, 0.80, 0.80, 0.80};
			
			TabIIIU[3].Type = CableArrangementType.Arr204;
			TabIIIU[3].Installations = "CbIn_Ap61X, CbIn_Ap61U";
			TabIIIU[3].Description = "In tubi interrati a distanza 1 m";
			TabIIIU[3].Values = new double[5] {0.95, 0.90, 0.90, 0.90, 0.90};			
			//------------------------------------------------
			// multipolari
			TabIIIM[0].Type = CableArrangementType.Arr201;
			TabIIIM[0].Installations = "CbIn_Ap61";
			TabIIIM[0].Description = "In tubi interrati a distanza nulla";
			TabIIIM[0].Values = new double[5] {0.85, 0.75, 0.70, 0.65, 0.60};
			
			TabIIIM[1].Type = CableArrangementType.Arr202;
			TabIIIM[1].Installations = "CbIn_Ap61";
			TabIIIM[1].Description = "In tubi interrati a distanza 0,25 m";
			TabIIIM[1].Values = new double[5] {0.90, 0.85, 0.80, 0.80, 0.80};
			
			TabIIIM[2].Type = CableArrangementType.Arr203;
			TabIIIM[2].Installations = "CbIn_Ap61";
			TabIIIM[2].Description = "In tubi interrati a distanza 0,5 m";
			TabIIIM[2].Values = new double[5] {0.95, 0.90, 0.85, 0.85, 0.80};
			
			TabIIIM[3].Type = CableArrangementType.Arr204;
			TabIIIM[3].Installations = "CbIn_Ap61";
			TabIIIM[3].Description = "In tubi interrati a distanza 1 m";
			TabIIIM[3].Values = new double[5] {0.95, 0.95, 0.90, 0.90, 0.90};
		    
		}	//MakeArrangementTable
		//----------------------------------------------
		public override ArrayList ArrangementList(CableInstallation cInst, CableType cType)
		{	//ArrangementList
			ArrayList ret = new ArrayList();
			// The installation argument is ignored; only the pole type selects the table, and
			// anything other than UniPolar gets the multipolar one.
			CableArrangement[] tab = (cType == CableType.UniPolar ? TabIIIU : TabIIIM);			
			foreach(CableArrangement ca in tab)
				ret.Add(ca);
			return ret;
		}	//ArrangementList
		//--------------------------------------------------------
		public override ArrayList InsulationList()
		{	//InsulationList
			ArrayList ret = new ArrayList();
			// Only these two are offered, matching the two factor columns of TabII.
			ret.Add(InsulationMaterial.PVC);
			ret.Add(InsulationMaterial.EPR);
			return ret;
		}	//InsulationList
		//------------------------------------------------
		public override double DefTemperature
		{	//Temperatura di default
			// At 20 TabII gives a factor of 1.00 for both insulations.
			get{return 20;}
		}
		//------------------------------------------------
		private double GetTemperatureCorrection(CableProperties properties)
		{	//GetTemperatureCorrection
			double ret = 1.0;
			// Any insulation other than PVC uses the second factor column, not only EPR.
			int proxyInsulation = (properties.Insulation == InsulationMaterial.PVC ? 1 : 2);
			int index = -1;
			// Clamped to 10..60 for PVC, whose factor is 0 above 60, and to 10..80 otherwise; e.g.
			// PVC at 70 becomes 60 and gives 0.45, EPR at 35 gives 0.89.
			double proxyTemp = Math.Min((proxyInsulation == 1 ? 60 : 80) , Math.Max(10, properties.Temperatue));
			for(int i = 0; i < TabII.GetLength(0); i++)
			{	//for
				// Exact match only: a temperature between steps, such as 22, finds no row and
				// leaves the factor at 1.0.
				if(TabII[i, 0] == proxyTemp)
				{	//if
					index = i;
				}	//if
			}	//for
			if(index != -1)
				ret = this.TabII[index, proxyInsulation];
			return ret;
		}	//GetTemperatureCorrection
		//------------------------------------------------
		private double GetArrangementCorrection(CableProperties properties)
		{	//GetArrangementCorrection
			double ret = 1.0;
			if(properties.Arrangement != CableArrangementType.Arr_None)
			{	//if
				CableArrangement[] tab = (properties.Type == CableType.MultiPolar ? TabIIIM : TabIIIU);
				CableArrangement cCArrang = new CableArrangement();
				// An arrangement not found in the table falls back to the Arr201 entry rather than
				// to no correction.
				if(!GetArrangement(properties.Arrangement, tab, ref cCArrang))
				{	//if
					cCArrang = (properties.Type == CableType.MultiPolar ? TabIIIM[0] : TabIIIU[0]);
				}	//if
				// Circuits are clamped to 1..5; e.g. unipolar Arr202 with 3 circuits reads
				// Values[2] = 0.75, and 8 circuits read the last factor, 0.70.
				int proxyCircuit = Math.Min(cCArrang.Values.Length, Math.Max(1, GetProxyCircuit(properties)));
				ret = cCArrang.Values[(proxyCircuit - 1)];
			}	//if
			return ret;
		}	//GetArrangementCorrection
		//-----------------------------------------------
		public override double Capacity(CableProperties properties)
		{	//Capacity
			double ret = 0d;
			double f1 = 1.0; //Acorrection;
			double f2 = 1.0; //Bcorrection;
			try
			{	//try
				// Only two- and three-conductor cables are tabulated; other counts return 0.
				if(properties.NConductor == 2 || properties.NConductor == 3)
				{	//if
					//seleziona la modalita'
					int rowInst = this.GetRowBand(this.CrT, properties.Installation);
					if(rowInst != -1)
					{	//if
						// Non-PVC insulation shifts by two rows and a third conductor by one more,
						// so each band runs PVC 2-core, PVC 3-core, other 2-core, other 3-core,
						// matching the 2 and 3 in column 0.
						int insulation = (properties.Insulation == InsulationMaterial.PVC ? 0 : 2);
						int row = 4 * rowInst - 1 + insulation + (properties.NConductor - 1);
						// Section index i reads column i+2; e.g. 2.5 gives column 3, so a band-0
						// PVC two-core cable reads 29. An unlisted section gives -1 and column 1,
						// which is 0 in every row.
						int col = properties.GetIndexSection() + 2;
						double capacity = TabI[row, col] * properties.NPhaseConductors;
						// Zero cells, such as column 1 or sizes a row does not cover, skip the
						// corrections and return 0.
						if(capacity > 0.0)
						{	//if
							f1 = this.GetTemperatureCorrection(properties);
							f2 = this.GetArrangementCorrection(properties);
						}	//if
						// E.g. 29 with PVC at 30 and Arr_None gives 29 * 0.89 * 1.0 = 25.81.
						ret = capacity * f1 * f2;
					}	//if
				}	//if
			}	//try
			//-------------------------------------------------------------
			catch(Exception e)
			{
				e.GetType();
			}
			return ret;
		}	//Capacity
		#endregion 
		//---------------------------------------------
	}
}
