/*
 * Navigates the tree of PV elements. Each element reaches its children by position through
 * GetLinkedElement and its parent through LinkTo. FindFirstLinked and FindNextLinked form the
 * child iterator that the list builders, the module counter and the scan rely on. The static
 * helpers climb or descend the links to reach an inverter or its MPPT. The list methods extend an
 * ArrayList passed in, or create one when given null.
 */
#region using directives

using System;
using System.Collections;
using TalsaFen.Solar.FTVElements;

#endregion
namespace TalsaFen.Solar
{
	#region  Class Navigator
	public class Navigator
	{
		#region Constructor
		public Navigator()
		{
		}
		#endregion
        public PVElement FindFirstLinked(PVElement owElem)
        {
            PVElement fElem = null;
            fElem = owElem.GetLinkedElement(0);
            return fElem;
        }
        /// <summary>
        /// Finds the current child again by its Name and returns the next linked element. An
        /// unknown name or a null owner yields null, which ends the loops.
        /// </summary>
        public PVElement FindNextLinked(PVElement owElem, PVElement curElem)
        {
            PVElement fElem = null;
            if (owElem != null)
            {
                int i = owElem.GetLinkedIndex(curElem.Name);
                if (i != -1)
                {
                    fElem = owElem.GetLinkedElement(i + 1);
                }
            }
            return fElem;
        }
		/// <summary>
		/// Recursive: every child's subtree is gathered first, then elemStart is inserted at the
		/// front if it passes the filter (Null accepts all) and is not already listed. Take R with
		/// children A and B, where A has child A1: the result is R, B, A, A1. Each parent precedes
		/// its subtree, but later siblings come before earlier ones. Elements that fail the filter
		/// are still descended through.
		/// </summary>
		public ArrayList TreeList(PVElement elemStart,ArrayList lst, PVElementType filterType)
		{
            ArrayList lLst;
			if(lst==null)
			{
				lLst=new ArrayList();
			}
			else
			{
				lLst=lst;
			}
            for (PVElement elem = FindFirstLinked(elemStart); elem != null; elem = FindNextLinked(elemStart, elem))
			{
                lLst = TreeList(elem, lLst, filterType);
			}
            if (lLst.IndexOf(elemStart) == -1)
			{
                if (elemStart.Type == filterType || filterType == PVElementType.Null)
                    lLst.Insert(0, elemStart);
			}
			return lLst;
		}
        public ArrayList ChildList(PVElement elemOwner, ArrayList lst, PVElementType filterType)
        {
            ArrayList lLst;
            if (lst == null)
            {
                lLst = new ArrayList();
            }
            else
            {
                lLst = lst;
            }
            for (PVElement elem = FindFirstLinked(elemOwner); elem != null; elem = FindNextLinked(elemOwner, elem))
            {
                if (elem.Type == filterType || filterType == PVElementType.Null)
                    lLst.Add(elem);
            }
            return lLst;
        }
        /// <summary>
        /// Returns the children of elem's parent, including elem itself when it passes the filter.
        /// With no parent, the given list or a new empty one comes back.
        /// </summary>
        public ArrayList SiblingList(PVElement elem, ArrayList lst, PVElementType filterType)
        {
            ArrayList lLst;
            if (lst == null)
            {
                lLst = new ArrayList();
            }
            else
            {
                lLst = lst;
            }
            PVElement parent = elem.LinkTo;
            if (parent != null)
            {
                lLst = ChildList(parent, lst, filterType);
            }
            return lLst;
        }

        public ArrayList CableComingIn(PVElement elem, ArrayList lst, bool tree)
        {
            // With tree set, TreeList also contains elem itself, so its own cable is collected
            // too. A string's StringCable is added only right after a non-null Cable.
            ArrayList lLst = (lst == null) ? new ArrayList() : lst;
            ArrayList descendList = tree ? 
                TreeList(elem, null, PVElementType.Null) :
                ChildList(elem, null, PVElementType.Null);
            foreach (PVElement descend in descendList)
            {
                if (descend.Cable != null)
                {
                    lLst.Add(descend.Cable);
                    if (descend.Type == PVElementType.String && ((PVString)descend).StringCable != null)
                        lLst.Add(((PVString)descend).StringCable);
                }
            }
            return lLst;
        }
        #region Static functions, inline search
        /// <summary>
        /// Starts from a cable's LinkFrom, then climbs LinkTo until the parent is an inverter.
        /// Reaching the top without one yields null.
        /// </summary>
        public static PVInverter JoinInInverter(PVElement element)
        {
            PVElement bElem = (element.Type == PVElementType.Cable) ?
                ((PVCableDC)element).LinkFrom : element;
            while (bElem.LinkTo != null && bElem.LinkTo.Type != PVElementType.Inverter)
            {
                bElem = bElem.LinkTo;
            }
            return (PVInverter)bElem.LinkTo;
        }
        /// <summary>
        /// Same climb, but also reports the element just below the inverter, which JoinInMppt uses
        /// to select the MPPT.
        /// </summary>
        public static PVInverter JoinInInverter(PVElement element, 
            out PVElement lastLinkElem)
        {
            PVElement bElem = (element.Type == PVElementType.Cable) ?
                ((PVCableDC)element).LinkFrom : element;
            while (bElem.LinkTo != null && bElem.LinkTo.Type != PVElementType.Inverter)
            {
                bElem = bElem.LinkTo;
            }
            lastLinkElem = bElem;
            return (PVInverter)bElem.LinkTo;
        }
        /// <summary>
        /// Descends through the first child only at each level. Returns the element itself if it is
        /// an inverter, and null for null input or when that first-child path holds no inverter.
        /// </summary>
        public static PVInverter JoinOutInverter(PVElement element)
        {
            PVInverter inv = null;
            if (element != null)
            {
                PVElement bElem = (element.Type == PVElementType.Cable) ?
                    ((PVCableDC)element).LinkFrom : element;
                if (bElem.Type != PVElementType.Inverter)
                {
                    while (bElem.GetLinkedElement(0) != null &&
                        bElem.GetLinkedElement(0).Type != PVElementType.Inverter)
                    {
                        bElem = bElem.GetLinkedElement(0);
                    }
                    inv = (PVInverter)bElem.GetLinkedElement(0);
                }
                else
                {
                    inv = (PVInverter)bElem;
                }
            }
            return inv;
        }
        public static MpptProperties JoinInMppt(PVElement element)
        {
            PVElement lastInput;
            PVInverter inv = JoinInInverter(element, out lastInput);
            return inv.Mppt.GetMpptFromInputDevice((PVElementDeviceDC)lastInput);
        }
        #endregion
		/// <summary>
		/// Counts modules over the String elements of the subtree, elem included when it is a
		/// string.
		/// </summary>
		public int GetNChildModules(PVElement elem)
		{
            int nModuli = 0;
            ArrayList al = TreeList(elem, null, PVElementType.String);
            foreach (PVString str in al)
			{
				nModuli += str.NModules;
			}
			return nModuli;
		}
		#region Scansione del sistema
        /// <summary>
        /// Pre-order scan: onScan receives each element with its parent's data, and its return
        /// value becomes the data for that element's children. With a null owner only the grid's
        /// Net is visited at the top level. A null onScan visits nothing.
        /// </summary>
        public void ScanSystemTree(PVSystem sys, PVElement ownerElement, object ownerData, NotifyNavigatorScanSystemTree onScan)
		{
            PVElement fElem = (ownerElement == null) ? ((PVSystemGrid)sys).Net : FindFirstLinked(ownerElement) ;
            if (onScan != null)
			{	
			    for(;fElem != null;fElem=FindNextLinked(ownerElement,fElem))
				{
                    ScanSystemTree(sys, fElem, onScan(fElem, ownerData), onScan);
				}
			}
		}
		#endregion
	}
	#endregion
}
