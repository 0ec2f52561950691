/*
 * A standalone system type adding no members: both constructors just forward to PVSystem's
 * matching ones.
 */
using System;
using TalsaFen.Solar.Application;
using TalsaFen.Solar.PVSolvers;

namespace TalsaFen.Solar.FTVElements
{
	[ Serializable() ]	
    public class PVSystemStandalone : PVSystem
	{
		public PVSystemStandalone(PVSolver solver) : base(solver)
	    {
	    }
		public PVSystemStandalone() : base()
	    {
	    }
	}
}
