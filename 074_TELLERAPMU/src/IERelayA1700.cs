/*
 * Declares the settings of one A1700 relay: mode, source, LED tracking, pulse value and width,
 * active maximum demands and rates, and alarm mode and contact sense. Alarms appear both as raw
 * flag masks and as lists.
 */
using System.Collections.Generic;

namespace TELLERA.PMU
{
	public interface IERelayA1700 : TELLERA.Base.IEBase
	{
		ENRelayMode Mode { get; set; }
		ENRelaySource Source { get; set; }
		ENLEDTrackingSource LEDTrackingSource { get; set; }

		double PulseValue { get; set; }
		uint PulseWidth { get; set; }
		bool Demand90Enabled { get; set; }

		byte ActiveMDs { get; set; }
		uint ActiveRates { get; set; }

		ENRelayAlarmMode AlarmMode { get; set; }
		bool NormallyClosed { get; set; }

		ulong AlarmFlags { get; set; }
		List<ENRelayMeterAlarm> Alarms { get; }

		ulong InstAlarmFlags { get; set; }
		List<ENRelayInstMeterAlarm> InstAlarms { get; }
	}
}
