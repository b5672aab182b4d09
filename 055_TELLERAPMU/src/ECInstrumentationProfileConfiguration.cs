using TELLERA.AppFwk;
using System.Collections.Generic;

namespace TELLERA.PMU
{
	/// <summary>
	/// Represents the instrumentation profile configuration data.
	/// </summary>
	class ECInstrumentationProfileConfiguration : ECBase
	{
		#region Private Fields

		/// <summary>
		/// The load profile demand period in minutes.
		/// </summary>
		private int FPeriod;

		/// <summary>
		/// The active instrumentation profile channels.
		/// </summary>
		private List<ECInstrumentationProfileChannelConfig> FActive;

		/// <summary>
		/// Determines whether the meter is running with DLS enabled or not.
		/// </summary>
		private bool FIsDLS;

		/// <summary>
		/// The instrumentation profile storage mode.
		/// </summary>
		private byte FStorageMode;

		#endregion Private Fields

		/// <summary>
		/// Writes all four settings in this order. Active may still be null here, since nothing
		/// requires it to be set.
		/// </summary>
		protected override void AddDebugData(System.Xml.XmlNode pNode)
		{
			AddDebugData(pNode, "Demand Period", FPeriod);
			AddDebugData(pNode, "Active Channels", FActive);
			AddDebugData(pNode, "DLS Indicator", FIsDLS);
			AddDebugData(pNode, "Storage Mode", FStorageMode);
		}

		#region Public Properties

		/// <summary>
		/// Gets or sets the demand interval period in minutes.
		/// </summary>
		public int Period
		{
			// No range check is made, so zero or negative periods are stored as given.
			get { return FPeriod; }
			set { FPeriod = value; }
		}

		/// <summary>
		/// Gets or sets the list of channels that the meter is recording.
		/// </summary>
		public List<ECInstrumentationProfileChannelConfig> Active
		{
			get { return FActive; }
			// Stores the caller's list itself, so later changes to that list show up in this
			// configuration.
			set { FActive = value; }
		}

		/// <summary>
		/// Gets or sets a value determining whether the meter is recording DLS data.
		/// </summary>
		public bool IsDLS
		{
			get { return FIsDLS; }
			set { FIsDLS = value; }
		}

		/// <summary>
		/// Gets or sets the storage mode for the instrumentation profile.
		/// </summary>
		public byte StorageMode
		{
			// Any byte value is accepted, because no storage mode is checked here.
			get { return FStorageMode; }
			set { FStorageMode = value; }
		}

		#endregion Public Properties
	}
}
