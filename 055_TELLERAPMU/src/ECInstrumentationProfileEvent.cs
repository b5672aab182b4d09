/*
 * Holds one profile event's time of day as an hour, minute and second, plus the day it belongs to,
 * which the parser assigns after the subclass creates the event.
 */
using System.Xml;
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU {
	class ECInstrumentationProfileEvent : ECBase {
		private ECInstrumentationProfileDay FDay;
		private int FHour;
		private int FMinute;
		private int FSecond;

		/// <summary>
		/// Only the three time fields go into the debug node; the owning day is left out.
		/// </summary>
		protected override void AddDebugData(XmlNode pNode) {
			AddDebugData(pNode, "Hour", FHour);
			AddDebugData(pNode, "Minute", FMinute);
			AddDebugData(pNode, "Second", FSecond);
		}

		public ECInstrumentationProfileDay Day { get { return FDay; } set { FDay = value; } }
		public int Hour { get { return FHour; } set { FHour = value; } }
		public int Minute { get { return FMinute; } set { FMinute = value; } }
		public int Second { get { return FSecond; } set { FSecond = value; } }
	}
}
