/*
 * Immutable value that pairs a meter list ID with its name, exposed through IEMeterListSelection;
 * both values are fixed by the constructor and only read afterwards.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	//=========================================================================
	internal struct ESMeterListSelection : IEMeterListSelection
	{
		private readonly int FID;
		private readonly string FName;

		//=========================================================================
		public ESMeterListSelection(int pID, String pName)
		{
			FID = pID;
			FName = pName;
		}

		//=========================================================================
		public int ID
		{
			get { return FID; }
		}

		//=========================================================================
		public String Name
		{
			get { return FName; }
		}
	}
}
