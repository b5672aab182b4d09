/*
 * Holds one relay's full configuration as a single composite data item built by the meter-type
 * factory, and moves it to and from a row of the RelayA1700 table. The constructor passes the
 * relay index to the base and picks one of two sets by that index. InitialiseDataItems creates the
 * item from GetDefaultRelay. DoReadDataRecord builds a fresh relay from a record and loads it
 * whole, while DoWriteDataRecord splits it back into columns. GetForPage finds the row for a page
 * and GroupIndex, and GetIsDirty folds the item's dirty flag into the group's.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    ////////////////////////////////////////////////////////////////////////////////////////////////
    //
    //  public class ECGroupRelayA1700
    //
    ////////////////////////////////////////////////////////////////////////////////////////////////

    public class ECGroupRelayA1700 : ECPMUGroup
    {
        // Data Members

        private IEPMUItem<IERelayA1700> FRelay;

        // Constants

        private const ENRelayMode DEF_MODE                 = ENRelayMode.None;
        /// <summary>
        /// These defaults serve both GetDefaultRelay and the fallbacks in DoReadDataRecord, so
        /// changing one constant changes the initial relay and the read fallback together.
        /// </summary>
        private const ENRelaySource DEF_SOURCE             = ENRelaySource.Undefined;
        private const ENLEDTrackingSource DEF_LED_TRACKING_SOURCE = ENLEDTrackingSource.ImportWh;
        private const double DEF_PULSE_VALUE               = 1000;
        private const uint DEF_PULSE_WIDTH                 = 80;
        private const bool DEF_DEMAND_90_ENABLED           = false;
        private const byte DEF_ACTIVE_MDS                  = 0;
        private const uint DEF_ACTIVE_RATES                = 0;
        private const ENRelayAlarmMode DEF_ALARM_MODE      = ENRelayAlarmMode.Pulsed;
        private const bool DEF_NORMALLY_CLOSED             = true;
        private const ulong DEF_ALARM_FLAGS                = 0;
        private const ulong DEF_INST_ALARM_FLAGS           = 0;

        // Constructor

        public ECGroupRelayA1700(IEDBConnection pDB,
                                 IEPage pPage,
                                 byte pRelayIndex) :
            base(pDB, "RelayA1700", pPage, pRelayIndex)
        {
            // Create sets -------------------------------------------------------------------------

            if (pRelayIndex > 3)
            {
                // For a byte index the two tests below are complementary, so exactly one set is
                // added. Indices 0 to 3 get the Relays1To4 set and 4 to 255 get the Relays5To8
                // set; for example, index 5 adds only Relays5To8.
                Sets.Add(new ECSetRelayA1700Relays5To8(this));
            }

            if (pRelayIndex < 4)
            {
                Sets.Add(new ECSetRelayA1700Relays1To4(this));
            }
        }

        // Methods --------------------------------------------------------------------------------

        // Defaults

        private IERelayA1700 GetDefaultRelay()
        {
            // Each call returns a new relay object with every field set to its DEF_ constant, so
            // no two groups share a default instance.
            IERelayA1700 lResult = EGMeterType.Factory.NewRelayA1700();
            lResult.Mode = DEF_MODE;
            lResult.Source = DEF_SOURCE;
            lResult.LEDTrackingSource = DEF_LED_TRACKING_SOURCE;
            lResult.PulseValue = DEF_PULSE_VALUE;
            lResult.PulseWidth = DEF_PULSE_WIDTH;
            lResult.Demand90Enabled = DEF_DEMAND_90_ENABLED;
            lResult.ActiveMDs = DEF_ACTIVE_MDS;
            lResult.ActiveRates = DEF_ACTIVE_RATES;
            lResult.AlarmMode = DEF_ALARM_MODE;
            lResult.NormallyClosed = DEF_NORMALLY_CLOSED;
            lResult.AlarmFlags = DEF_ALARM_FLAGS;
            lResult.InstAlarmFlags = DEF_INST_ALARM_FLAGS;

            return lResult;
        }

        // Dirty

        protected override bool GetIsDirty()
        {
            // The group counts as dirty when either its own base flag or the composite relay item
            // is dirty.
            return (base.GetIsDirty() || FRelay.IsDirty);
        }

        // Initialisation

        protected override void InitialiseDataItems()
        {
            // The single item is indexed by GroupIndex and starts from a freshly built default
            // relay.
            FRelay = EGScheme.Factory.NewDataItem(ENPMUItemType.RelayA1700_Relay, GroupIndex, GetDefaultRelay());
            DataItems.Add(FRelay);
        }

        // DB

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // GroupIndex is replaced by the record's relay index, falling back to 0.
            GroupIndex = Mapping.GetValue(pRecord, EDGroupRelayA1700.RELAY_INDEX, 0);

            // A complete relay is built first so that FRelay receives one whole value in a single
            // Load call rather than field by field.
            IERelayA1700 lRelay = EGMeterType.Factory.NewRelayA1700();
            // Enum fields are stored as bytes. The default is cast to byte for the lookup and the
            // result is cast back to the enum; in C# that cast does not fail even for a number
            // with no named member.
            lRelay.Mode = (ENRelayMode)Mapping.GetValue(pRecord, EDGroupRelayA1700.MODE, (byte)DEF_MODE);
            lRelay.Source = (ENRelaySource)Mapping.GetValue(pRecord, EDGroupRelayA1700.SOURCE, (byte)DEF_SOURCE);
            lRelay.LEDTrackingSource = (ENLEDTrackingSource)Mapping.GetValue(pRecord, EDGroupRelayA1700.LED_TRACKING_SOURCE, (byte)DEF_LED_TRACKING_SOURCE);
            lRelay.PulseValue = Mapping.GetValue(pRecord, EDGroupRelayA1700.PULSE_VALUE, DEF_PULSE_VALUE);
            lRelay.PulseWidth = Mapping.GetValue(pRecord, EDGroupRelayA1700.PULSE_WIDTH, DEF_PULSE_WIDTH);
            lRelay.Demand90Enabled = Mapping.GetValue(pRecord, EDGroupRelayA1700.DEMAND_90_ENABLED, DEF_DEMAND_90_ENABLED);
            lRelay.ActiveMDs = Mapping.GetValue(pRecord, EDGroupRelayA1700.ACTIVE_MDS, DEF_ACTIVE_MDS);
            lRelay.ActiveRates = Mapping.GetValue(pRecord, EDGroupRelayA1700.ACTIVE_RATES, DEF_ACTIVE_RATES);
            lRelay.AlarmMode = (ENRelayAlarmMode)Mapping.GetValue(pRecord, EDGroupRelayA1700.ALARM_MODE, (byte)DEF_ALARM_MODE);
            lRelay.NormallyClosed = Mapping.GetValue(pRecord, EDGroupRelayA1700.NORMALLY_CLOSED, DEF_NORMALLY_CLOSED);
            lRelay.AlarmFlags = Mapping.GetValue(pRecord, EDGroupRelayA1700.ALARM_FLAGS, DEF_ALARM_FLAGS);
            lRelay.InstAlarmFlags = Mapping.GetValue(pRecord, EDGroupRelayA1700.INST_ALARM_FLAGS, DEF_INST_ALARM_FLAGS);
            FRelay.Load(lRelay);
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            // Writes the same columns DoReadDataRecord reads, starting with GroupIndex as the
            // relay index.
            Mapping.SetValue(pRecord, EDGroupRelayA1700.RELAY_INDEX,         GroupIndex);
            // Enum fields are cast to byte to match the byte reads above. The other fields go out
            // in their own types, which must stay in step with the column types in
            // EDGroupRelayA1700.
            Mapping.SetValue(pRecord, EDGroupRelayA1700.MODE,                (byte)FRelay.Value.Mode);
            Mapping.SetValue(pRecord, EDGroupRelayA1700.SOURCE,              (byte)FRelay.Value.Source);
            Mapping.SetValue(pRecord, EDGroupRelayA1700.LED_TRACKING_SOURCE, (byte)FRelay.Value.LEDTrackingSource);
            Mapping.SetValue(pRecord, EDGroupRelayA1700.PULSE_VALUE,         FRelay.Value.PulseValue);
            Mapping.SetValue(pRecord, EDGroupRelayA1700.PULSE_WIDTH,         FRelay.Value.PulseWidth);
            Mapping.SetValue(pRecord, EDGroupRelayA1700.DEMAND_90_ENABLED,   FRelay.Value.Demand90Enabled);
            Mapping.SetValue(pRecord, EDGroupRelayA1700.ACTIVE_MDS,          FRelay.Value.ActiveMDs);
            Mapping.SetValue(pRecord, EDGroupRelayA1700.ACTIVE_RATES,        FRelay.Value.ActiveRates);
            Mapping.SetValue(pRecord, EDGroupRelayA1700.ALARM_MODE,          (byte)FRelay.Value.AlarmMode);
            Mapping.SetValue(pRecord, EDGroupRelayA1700.NORMALLY_CLOSED,     FRelay.Value.NormallyClosed);
            Mapping.SetValue(pRecord, EDGroupRelayA1700.ALARM_FLAGS,         FRelay.Value.AlarmFlags);
            Mapping.SetValue(pRecord, EDGroupRelayA1700.INST_ALARM_FLAGS,    FRelay.Value.InstAlarmFlags);
        }

        public override void GetForPage(int pPageID)
        {
            // Filters on the page ID passed in plus GroupIndex, so each relay of a page matches
            // its own row.
            var lResults = Mapping.GetDataWithFilter(DB,
                                                     new string[] { EDGroupBase.PAGE_ID,
                                                                    EDGroupRelayA1700.RELAY_INDEX },
                                                     new object[] { pPageID,
                                                                    GroupIndex });

            // If no row matches, the current relay value is left in place. Otherwise only the
            // first match is applied.
            if (lResults.Count > 0)
            {
                SetDBData(lResults[0], true);
            }
        }

        // properties

        public IEPMUItem<IERelayA1700> Relay
        {
            get { return FRelay; }
        }
    }
}
