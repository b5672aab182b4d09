using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Encapsulates a CT output for the A1700.
	/// </summary>
	public interface IERelayA1700 : IEBase
	{
	 	/// <summary>
		/// The mode of this relay, property.
		/// </summary>
		ENRelayMode Mode { get; set; }

		/// <summary>
		/// Source for meter relay, if any.
		/// </summary>
		ENRelaySource Source { get; set; }
	 
		/// <summary>
		/// Source for LED tracking if LED tracking source system is used.  If a K+ meter then this setting has no effect.
		/// </summary>
		ENLEDTrackingSource LEDTrackingSource { get; set; }

		/// <summary>
		/// If source is a meter source then this represents the number of pulses per whatever
		/// number to send over the relay output (or on the multiply by pulse value data item).
		/// </summary>
		double PulseValue { get; set; }

		/// <summary>
		/// For software-based pulse widths this is the pulse width in milliseconds.
		/// </summary>
		uint PulseWidth { get; set; }

		/// <summary>
		/// Querying setting whether the demand should include 90 percent of the current.
		/// </summary>
		bool Demand90Enabled {get; set;} 

		/// <summary>
		/// Control which maximum demands are restarted when the output is switched.
		/// </summary>
		byte ActiveMDs { get; set; }

		/// <summary>
		/// Control which rates are restarted when the output is switched.
		/// </summary>
		uint ActiveRates { get; set; }

		/// <summary>
		/// Controls report-by-exception type relay behaviour.
		/// </summary>
		ENRelayAlarmMode AlarmMode { get; set; }

		/// <summary>
		/// The names of the alarms being displayed.  These are the active alarms.
		/// </summary>
		IList<ENRelayMeterAlarm> Alarms { get; }

		/// <summary>
		/// Obtains the bitset of alarms which are being actively checked in active mode.
		/// </summary>
		ulong AlarmFlags { get; set; }

		/// <summary>
		/// Controls whether this relay is normally open or closed.
		/// </summary>
		bool NormallyClosed { get; set; }

		/// <summary>
		/// Obtains the bitset of instantaneous alarms which are being actively checked.
		/// </summary>
		ulong InstAlarmFlags { get; set; }

		/// <summary>
		/// The names of the active instantaneous alarms.
		/// </summary>
		IList<ENRelayInstMeterAlarm> InstAlarms { get; }
	}
}
