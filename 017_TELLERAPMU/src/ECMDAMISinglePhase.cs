/*
 * Single-phase meter definition that inherits every code table and adds only its meter type and
 * name.
 */
using System;

namespace TELLERA.PMU
{
	public class ECMDAMISinglePhase : ECMDAMIBase
	{
		public override ENMeterType GetMeterType()
		{
			return ENMeterType.AMISinglePhase;
		}

		#region IDeviceDefinition Members

		public override String Name
		{
			get { return ERMDAMIBase.MeterNameAMISinglePhase; }
		}

		#endregion
	}
}
