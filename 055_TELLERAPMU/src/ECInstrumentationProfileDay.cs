using TELLERA.AppFwk;
using System;
using System.Collections.Generic;

namespace TELLERA.PMU
{
	/// <summary>
	/// Represents an instrumentation profile day.
	/// </summary>
	class ECInstrumentationProfileDay : ECBase
	{
		#region Private Fields

		/// <summary>
		/// The current day represented by this object.
		/// </summary>
		private DateTime FDate;

		/// <summary>
		/// The current configuration for the instrumentation profile.
		/// </summary>
		private ECInstrumentationProfileConfiguration FConfig;

		/// <summary>
		/// The instrumentation profile events for this day.
		/// </summary>
		private List<ECInstrumentationProfileEvent> FEvents;
		
		#endregion Private Fields

		protected override void AddDebugData(System.Xml.XmlNode pNode)
		{
			AddDebugData(pNode, "Date", FDate);
			AddDebugData(pNode, "Configuration", FConfig);
			AddDebugData(pNode, "Events", FEvents);
		}

		/// <summary>
		/// Adds the instrumentation profile event object to the events list.
		/// </summary>
		/// <param name="pEvent">The event to add.</param>
		public void AddEvent(ECInstrumentationProfileEvent pEvent)
		{
			// The list is only created by the first event, so Events stays null for a day that has
			// none.
			if (FEvents == null)
			{
				FEvents = new List<ECInstrumentationProfileEvent>();
			}

			// Null and duplicate events are appended as given, in call order.
			FEvents.Add(pEvent);
		}

		#region Public Properties

		/// <summary>
		/// Gets and sets the date of this object.
		/// </summary>
		public DateTime Date
		{
			get { return FDate; }
			set { FDate = value; }
		}

		/// <summary>
		/// Gets the day of the month.
		/// </summary>
		public int Day
		{
			// Day, Month and Year all read FDate. If Date was never set, they give 1, 1 and 1.
			get { return FDate.Day; }
		}

		/// <summary>
		/// Gets the month of the year.
		/// </summary>
		public int Month
		{
			get { return FDate.Month; }
		}

		/// <summary>
		/// Gets the year.
		/// </summary>
		public int Year
		{
			get { return FDate.Year; }
		}

		/// <summary>
		/// The configuration of the load profile.
		/// </summary>
		public ECInstrumentationProfileConfiguration Config
		{
			get { return FConfig; }
			set { FConfig = value; }
		}

		/// <summary>
		/// Gets the instrumentation profile events for this day.
		/// </summary>
		public List<ECInstrumentationProfileEvent> Events
		{
			// There is no setter, but the returned list is the live one, so callers can still add
			// or remove events.
			get { return FEvents; }
		}

		#endregion Public Properties
	}
}
