using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>Implementation of version 3 of the PMU's Security Events NVPARAMS set (5)</summary>
	/// <seealso cref="ECSetSecurityA114002" />
	/// <seealso cref="IEInternalBatteryLifeWarningEvent" />
	/// <seealso cref="ECInternalBatteryLifeWarningEvent" />
	/// <seealso cref="IEInvalidPasswordAttemptEvent" />
	/// <seealso cref="ECInvalidPasswordAttemptEvent" />
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class ECSetSecurityA114003 : ECSetSecurityA114002
	{
		public ECSetSecurityA114003(ECGroupSecurityA1140 pGroup) : base(pGroup)
		{
		}

		/// <summary>
		/// The battery warning log uses the shared helper, but the invalid password log is built by
		/// hand because it needs a second column for the source. The count row always appears,
		/// while the timestamp table appears only when the list reports at least one timestamp.
		/// </summary>
		protected override void DoPopulateLogs(IEReportSection pReport)
		{
			PopulateLogEvents(pReport, base.Group.InternalBatteryLifeWarningEvents,
					ELSecurity.InternalBatteryLifeWarningSection, this.InternalBatteryLifeWarningEventCount);

			IEReportSection reportSection = EGScheme.Factory.NewReportSection(ELSecurity.InvalidPasswordAttemptSection);
			pReport.AddSubItem(reportSection);
			IEReportSettingsTable settingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
			reportSection.AddSubItem(settingsTable);

			// The count is the meter's own counter, so it can differ from the number of rows
			// listed below, for example when older events have been overwritten.
			settingsTable.AddRow(ELSecurity.EventCountLabel,
					base.Group.InvalidPasswordAttemptEventCount.Value.ToString());
			if (base.Group.InvalidPasswordAttemptEvents.HasTimestamp)
			{
				IEReportTable reportTable = EGScheme.Factory.NewReportTable(false, false);
				reportSection.AddSubItem(reportTable);
				reportTable.AddColumn(ELSecurity.TimestampColumnHeader);
				reportTable.AddColumn(ELSecurity.SourceColumnHeader);

				// Sort reorders the group's shared list in place, so later readers of
				// InvalidPasswordAttemptEvents see the sorted order too.
				base.Group.InvalidPasswordAttemptEvents.Sort();
				foreach (IEInvalidPasswordAttemptEvent invalidPasswordAttemptEvent
						in base.Group.InvalidPasswordAttemptEvents)
				{
					// Slots without a timestamp are skipped, so empty entries never produce blank
					// rows.
					if (invalidPasswordAttemptEvent.HasTimestamp)
					{
						IEReportRow reportRow = reportTable.AddRow();
						reportRow[0].Value = invalidPasswordAttemptEvent.TimestampAsString;
						reportRow[1].Value = invalidPasswordAttemptEvent.SourceAsString;
					}
				}
			}
		}

		protected override ENPMUSetType GetParentType()
		{
			return ENPMUSetType.SecurityA1140;
		}

		protected override ENPMUSetType GetSetType()
		{
			return ENPMUSetType.SecurityA114003;
		}

		/// <summary>
		/// The base items are added first, then the two counts, then every event's items. The
		/// per-event order follows list order, so a change here changes the sequence of DataItems
		/// for this set type.
		/// </summary>
		protected override void InitialiseDataItems()
		{
			base.InitialiseDataItems();

			base.DataItems.Add(base.Group.InternalBatteryLifeWarningEventCount);
			base.DataItems.Add(base.Group.InvalidPasswordAttemptEventCount);

			foreach (IEInternalBatteryLifeWarningEvent internalBatteryLifeWarningEvent
					in base.Group.InternalBatteryLifeWarningEvents)
				base.DataItems.Add(internalBatteryLifeWarningEvent.TimestampItem);
			foreach (IEInvalidPasswordAttemptEvent invalidPasswordAttemptEvent
					in base.Group.InvalidPasswordAttemptEvents)
			{
				// Each invalid password event contributes two items, timestamp then source,
				// whereas a battery warning event contributes only its timestamp.
				base.DataItems.Add(invalidPasswordAttemptEvent.TimestampItem);
				base.DataItems.Add(invalidPasswordAttemptEvent.SourceItem);
			}
		}

		public ushort InternalBatteryLifeWarningEventCount
		{
			get { return base.Group.InternalBatteryLifeWarningEventCount.Value; }
		}

		public ushort InvalidPasswordAttemptEventCount
		{
			get { return base.Group.InvalidPasswordAttemptEventCount.Value; }
		}
	}

	/// <summary>Implementation of the PMU's Invalid Password Attempt Event (fields, 12)</summary>
	///
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class ECInvalidPasswordAttemptEvent : ECLogEventSource<ECPMUGroup>, IEInvalidPasswordAttemptEvent
	{
		public ECInvalidPasswordAttemptEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
				: base(pDB, "InvalidPasswordAttemptEvent", pGroup, pIndex,
					ENPMUItemType.InvalidPasswordAttemptEventTimestamp,
					ENPMUItemType.InvalidPasswordAttemptEventSource)
		{
		}

		/// <summary>
		/// Here 0 is read as the optical port and 1 as the remote port. This is the reverse of the
		/// AMI programming event, so the two mappings must not be shared. Any other value shows as
		/// unknown.
		/// </summary>
		public override string SourceAsString
		{
			get
			{
				switch (Source)
				{
					case 0x00:
						return ELSecurity.SourceOpticalCommsPort;
					case 0x01:
						return ELSecurity.SourceRemoteCommsPort;
					default:
						return ELSecurity.SourceUnknown;
				}
			}
		}
	}

	/// <summary>Implementation of the PMU's invalid password attempt events list</summary>
	///
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class ECInvalidPasswordAttemptEventList : ECLogEventListBase<IEInvalidPasswordAttemptEvent>,
			IEInvalidPasswordAttemptEventList
	{
		public ECInvalidPasswordAttemptEventList(IEDBConnection pDB)
				: base(pDB, "InvalidPasswordAttemptEvent")
		{
		}
	}

	/// <summary>Implementation of table definition for the PMU's invalid password attempt event 
	///  events list</summary>
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class EDInvalidPasswordAttemptEvent : EDLogEventSource
	{
		internal const string TABLE_NAME = "InvalidPasswordAttemptEvent";

		/// <summary>
		/// The second argument is passed unchanged to EDLogEventSource; keep it in step with the
		/// other event tables that pass the same value.
		/// </summary>
		public EDInvalidPasswordAttemptEvent() : base(TABLE_NAME, 1, ENDBTableState.Created, null)
		{
		}
	}

	/// <summary>Implementation of the PMU's Internal Battery Life Warning Event (fields, 4)</summary>
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class ECInternalBatteryLifeWarningEvent : ECLogEventBase<ECPMUGroup>,
			IEInternalBatteryLifeWarningEvent
	{
		public ECInternalBatteryLifeWarningEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex)
				: base(pDB, "InternalBatteryLifeWarningEvent", pGroup, pIndex,
					ENPMUItemType.InternalBatteryLifeWarningEventTimestamp)
		{
		}
	}

	/// <summary>Implementation of the PMU's internal battery life warning events list</summary>
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class ECInternalBatteryLifeWarningEventList : ECLogEventListBase<IELogEventBase>,
			IEInternalBatteryLifeWarningEventList
	{
		public ECInternalBatteryLifeWarningEventList(IEDBConnection pDB)
				: base(pDB, "InternalBatteryLifeWarningEvent")
		{
		}
	}

	/// <summary>Implementation of table definition for the PMU's internal battery life warning event 
	///  events list</summary>
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class EDInternalBatteryLifeWarningEvent : EDLogEventBase
	{
		internal const string TABLE_NAME = "InternalBatteryLifeWarningEvent";

		public EDInternalBatteryLifeWarningEvent() : base(TABLE_NAME, 1, ENDBTableState.Created, null)
		{
		}
	}
}
