/*
 * Keeps the MPPT trackers of one inverter, sized against the inverter's DC input count, and
 * spreads those inputs over them. Reset clears the list and sets NMppt, which creates the
 * trackers. Default then copies the inverter's limits, ResetInput splits the inputs evenly and
 * DefaultInput wires the inverter's linked DC devices into free input slots. UpdateInput adjusts
 * input counts when the inverter's DC input total changes. The value getters take 1-based tracker
 * numbers, while the indexer is 0-based.
 */
using System;
using System.Collections;

namespace TalsaFen.Solar.FTVElements
{
	/// <summary>
	/// Summary description for MpptPool.
	/// </summary>
	/// 
	[Serializable()]
	public class MpptPool
	{
		/// <summary>
		/// The owning inverter; NMppt, Default and the input methods all read it.
		/// </summary>
		private PVInverter					lInverter;
		private ArrayList					listMppt				= new ArrayList();
		/// <summary>
		/// When set, DefaultInput connects the first linked device once per tracker, and
		/// ComplementaryPower returns 0.
		/// </summary>
		private bool						lOneInputForAllMppt;
		private bool						lExternForOneInputForAllMppt;

		/// <summary>
		/// The inverter must be stored before Reset, because the NMppt setter reads its DC input
		/// count.
		/// </summary>
		public MpptPool(int n,PVInverter inv)
		{
			lInverter			= inv;
			Reset(n);
		}

		public bool OneInputForAllMppt { get { return lOneInputForAllMppt; } set {lOneInputForAllMppt=value;}}
		public bool ExternForOneInputForAllMppt { get { return lExternForOneInputForAllMppt; } set {lExternForOneInputForAllMppt=value;}}

		public void Assign(MpptPool val)
		{
			// The count is set first so that the indexer covers each copied tracker.
			NMppt						= val.NMppt;
			OneInputForAllMppt			= val.OneInputForAllMppt;
			ExternForOneInputForAllMppt	= val.ExternForOneInputForAllMppt;
			for (int i=0; i<val.NMppt; i++)
			{
				this[i].Assign(val[i]);
			}
		}
		public void Reset(int n)
		{
			// After clearing, the setter builds n fresh trackers numbered 1 to n; a request above
			// the inverter's DC input count leaves the list empty.
			listMppt.Clear();
			NMppt					= n;
			Default();
		}

		public void Default()
		{
			// Nothing is changed when the inverter or its device data is missing.
			if (lInverter!=null && lInverter.Inverter!=null)
			{
				foreach(MpptProperties mppt in listMppt)
				{
					mppt.MaxVoltageDC	= lInverter.Inverter.MaxVoltageDC;
					mppt.MinMPPVoltDC	= lInverter.Inverter.MinMPPVoltDC;
					mppt.MaxMPPVoltDC	= lInverter.Inverter.MaxMPPVoltDC;
					// The inverter's DC current limit is split evenly, for example 30 A over 2
					// trackers gives 15 A each.
					mppt.MaxCurrentDC	= lInverter.Inverter.MaxCurrentDC/NMppt;
				}
				ResetInput();
				DefaultInput();
			}
		}

		public void ResetInput()
		{
			if (Inverter!=null && Inverter.Inverter!=null && NMppt>0)
			{
				// appel du reset des mppt
				int nInputs		= (int)Math.Truncate((double)(Inverter.NInputDC/NMppt));
				// Leftover inputs go one each to the first trackers: 7 inputs over 3 trackers
				// gives 2 each plus 1 left over, so the counts become 3, 2, 2.
				int reste		= Inverter.NInputDC - nInputs*NMppt;
				
				foreach(MpptProperties mppt in listMppt)
				{
					mppt.NInput=nInputs;
				}
				for (int i=0; i<reste; i++)
				{
					this[i].NInput++;
				}
			}
		}

		public void UpdateInput()
		{
			// Nothing happens while the inverter's total equals the sum of tracker inputs.
			if (Inverter.NInputDC!=NInput)
			{
				// Trackers that are equal apart from their input counts are redistributed from
				// scratch and rewired.
				if (IsIdenticMppt(false))
				{
					ResetInput();
					DefaultInput();
				}
				else
				{
					if (Inverter.NInputDC>NInput)
					{
						// les mppt possede trop peu de place
						for (int i=NInput; i<Inverter.NInputDC; i++)
						{
							// on cherche  le mppt le moins rempli
							int						ind	= 0 ;
							// The strict comparison sends ties to the lowest index, so counts 3,
							// 2, 2 receive their next input at index 1.
							for (int j=0; j<NMppt; j++)
							{
								if (((MpptProperties)listMppt[j]).NInput<((MpptProperties)listMppt[ind]).NInput)
									ind=j;
							}
							((MpptProperties)listMppt[ind]).NInput++;
						}
					}
					else if (Inverter.NInputDC<NInput)
					{
						// on doit supprimer des inputs
						for (int i=Inverter.NInputDC; i<NInput; i++)
						{
							// on cherche le mppt le plus rempli
							int						indMax	= NMppt-1;
							// Scanning down with a strict comparison sends ties to the highest
							// index, so counts 2, 2 lose an input from the last tracker first.
							for (int j=NMppt-1; j>=0; j--)
							{
								if (((MpptProperties)listMppt[j]).NInput>((MpptProperties)listMppt[indMax]).NInput)
									indMax=j;
							}
							MpptProperties			moppt	= (MpptProperties)this.ListMppt[indMax];
							moppt.RemoveInput();
						}
					}
				}
			}
		}

		/// <summary>
		/// All slots are cleared first, so that ConnectInput finds them free.
		/// </summary>
		public void DefaultInput()
		{
			// On relie les modules aux entree du mppt
			foreach (MpptProperties mppt in listMppt)
			{
				foreach (MpptInputDC input in mppt.ListInput)
				{
					input.Device=null;
				}
			}
			
			if (!OneInputForAllMppt)
			{
				// on connecte tous les elements DC dans les entrees
				for (int i=0; i<Inverter.NLinkedDevices; i++)
				{
					// Each linked device takes the next free slot; a device that finds none stays
					// unconnected because the false return is ignored.
					ConnectInput((PVElementDeviceDC)Inverter.GetLinkedElement(i));
				}
			}
			else
			{
				// on connecte tous les mppt au premier device
				for (int i=0; i<NMppt; i++)
				{
					// The first linked element is offered once per tracker, and each call fills
					// another free slot.
					ConnectInput((PVElementDeviceDC)Inverter.GetLinkedElement(0));
				}
			}
		}
		/// <summary>
		/// Slot positions are scanned in the outer loop, so devices fill position 0 of every
		/// tracker before any position 1: with two trackers of two inputs each, the order is
		/// tracker 1 slot 0, tracker 2 slot 0, tracker 1 slot 1, tracker 2 slot 1.
		/// </summary>
		public bool ConnectInput(PVElementDeviceDC device)
		{
			// on recupere le premier mppt libre
			for (int j=0 ; j<Inverter.NLinkedDevices ; j++)
			{
				foreach (MpptProperties mppt in listMppt)
				{
					if (j<mppt.NInput && mppt[j].Device==null)
					{
						mppt[j].Device=device;
						return true;
					}
				}
			}				
			return false;
		}
		/// <summary>
		/// Devices are matched by reference, and every slot holding the device is cleared.
		/// </summary>
		internal void DisconnectInput(PVElementDeviceDC device)
		{
			// on deconnecte ce module
			foreach (MpptProperties mppt in listMppt)
			{
				foreach (MpptInputDC input in mppt.ListInput)
				{
					if (input.Device==device)
					{
						input.Device=null;
					}
				}
			}
		}

		public void DisconnectInput()
		{
			// on deconnecte tous les modules
			foreach (MpptProperties mppt in listMppt)
			{
				foreach (MpptInputDC input in mppt.ListInput)
				{
					input.Device=null;
				}
			}
		}

		public int NInput
		{
			get
			{
				int	result					= 0;
				foreach (MpptProperties mppt in ListMppt)
				{
					result			+= mppt.NInput;
				}
				return				result;
			}
		}

		public ArrayList ListMppt { get { return listMppt;} }
		public PVInverter Inverter { get { return lInverter; } }

		/// <summary>
		/// Each tracker is compared with the first, and the flags are passed on to IsEqual; a
		/// single tracker counts as identical.
		/// </summary>
		public bool IsIdenticMppt(bool checkNinput,bool checkCurrent)
		{
			bool result						= true;
			// An empty pool counts as identical; Reset leaves the list empty when the requested
			// count exceeds the inverter's DC inputs.
			if (NMppt==0)
				return						result;
			MpptProperties firstmppt		= (MpptProperties)ListMppt[0];
			if (NMppt>1)
			{
				for (int i=1; i<NMppt; i++)
					result					= result && firstmppt.IsEqual((MpptProperties)ListMppt[i],checkNinput,checkCurrent);
			}
			return							result;
		}

		public bool IsIdenticMppt(bool checkNinput)
		{
			return IsIdenticMppt(checkNinput,true);
		}

		public bool IsIdenticMppt()
		{
			return IsIdenticMppt(true,true);
		}

		public int NMppt
		{
			get	
			{
				return				listMppt.Count;
			}
			set
			{
				// Values below 1 become 1; a request above the inverter's DC input count is
				// ignored, and the current count is kept.
				int					val		= Math.Max(value,1);
				if (val>0 && val<=Inverter.NInputDC)
				{
					int				nOld	= NMppt;
					if (val>NMppt)
					{
						// on doit rajouter des mppt
						for (int i=nOld ; i<val ; i++)
						{
							MpptProperties		mppt	= new MpptProperties(i+1,Inverter);
							listMppt.Add(mppt);
						}
					}
					else if (val<NMppt && NMppt>1)
					{
						// on doit en enlever
						for (int i=nOld ; i>val ; i--)
						{
							// Trackers are removed from the end, so the lowest-numbered ones
							// remain.
							listMppt.RemoveAt(i-1);
						}
					}
				}
			}
		}

		/// <summary>
		/// Takes a 1-based number and returns 0 when it is out of range; otherwise it sums the
		/// maximum currents of connected devices, so two 9 A strings give 18 A.
		/// </summary>
		public double GetMaxCurrentInDC(int index)
		{
			double			result			= 0;
			if (index>=1 && index<=NMppt)
			{
				MpptProperties	mppt		= this[index-1];
				for (int i=0; i<mppt.NInput; i++)
				{
					if (mppt[i].Device!=null)
					{
						result				+= mppt[i].Device.MaxCurrent;
					}
				}
			}
			return				result;
		}

		public double GetMaxVoltageInDC(int index)
		{
			double			result			= 0;
			if (index>=1 && index<=NMppt)
			{
				MpptProperties	mppt		= this[index-1];
				// The voltage is obtained from the tracker by naming the property to combine
				// across its parallel inputs.
				result						= mppt.GetVoltageParallel("MaxVoltage");
			}
			return				result;
		}

		public double GetMinMpptVoltage(int index)
		{
			double			result			= 0;
			if (index>=1 && index<=NMppt)
			{
				MpptProperties	mppt		= this[index-1];
				result						= mppt.GetVoltageParallel("MinMpptVoltage");
			}
			return				result;
		}

		public double GetMinMpptVoltageBD(int index)
		{
			double			result			= 0;
			if (index>=1 && index<=NMppt)
			{
				MpptProperties	mppt		= this[index-1];
				result						= mppt.GetVoltageParallel("MinMpptVoltageBD");
			}
			return				result;
		}

		public double GetMaxMpptVoltage(int index)
		{
			double			result			= 0;
			if (index>=1 && index<=NMppt)
			{
				MpptProperties	mppt		= this[index-1];
				result						= mppt.GetVoltageParallel("MaxMpptVoltage");
			}
			return				result;
		}

		public double GetMaxMpptVoltageBD(int index)
		{
			double			result			= 0;
			if (index>=1 && index<=NMppt)
			{
				MpptProperties	mppt		= this[index-1];
				result						= mppt.GetVoltageParallel("MaxMpptVoltageBD");
			}
			return				result;
		}

		public MpptProperties GetMpptFromInputDevice(PVElementDeviceDC device)
		{
			foreach (MpptProperties mppt in ListMppt)
			{
				foreach (MpptInputDC input in mppt.ListInput)
				{
					// Matches by Id rather than by reference and returns the first tracker holding
					// the device, or null if none does.
					if (input.Device!=null && input.Device.Id==device.Id)
						return mppt;
				}
			}
			return null;
		}

		/// <summary>
		/// Sums the power of devices on every other tracker, comparing trackers by reference; it is
		/// 0 in one-input mode.
		/// </summary>
		public double ComplementaryPower(MpptProperties mppt)
		{
			double								result		= 0;
			if (!OneInputForAllMppt)
			{
				foreach (MpptProperties amppt in ListMppt)
				{
					if (amppt!=mppt)
					{
						foreach (MpptInputDC input in amppt.ListInput)
						{
							result				+= (input.Device!=null ? input.Device.Power:0);
						}
					}
				}
			}
			return result;
		}

		public MpptProperties this[int index] { get { return (MpptProperties)listMppt[index];}}
		
	}
}
