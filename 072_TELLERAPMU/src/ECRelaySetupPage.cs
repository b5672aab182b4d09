#region Imports

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
	// This class represents the PMUEdit relay setup page
	internal class ECRelaySetupPage : ECPage
	{
		// The header for the relays
		private ECGroupRelayHeader FRelayHeader;

	    // The A1120/AMI relays
	    private List<ECGroupRelayA1120AMI> FRelaysA1120AMI;

        // The A1700 relays
        private List<ECGroupRelayA1700> FRelaysA1700;
		
		// The reset latch group
		private ECGroupResetLatch FResetLatch;

		// Note:  Some meters support a maximum of 8 relays (A1700, A1500A, AMI)
        private const int MAX_RELAYS = 8;

        // Convert v2 string number to v4 number
        readonly byte[] FA1120V2SourceStrings = {
            0x00, //   "Import Wh",
			0x01, //   "Export Wh",
			0x05, //   "Q1 VARh",
			0x03, //   "Q3 VARh",
			0x02, //   "Q2 VARh",
			0x04, //   "Q4 VARh",
			0xff, //   "VAh 1",
			0x0E, //   "VAh 2",
			0x0F, //   "*CAD1",
			0xFF, //   "*CAD2",
			0xFF, //   "*CAD3",
			0xFF, //   "*CD1",
			0xFF, //   "*CD2",
			0xFF, //   "*CD3",
			0xFF, //   "*CD4",
			0xFF, //   "*CD5",
			0xFF, //   "*CD6",
			0xFF, //   "*CD7",
			0xFF, //   "*CD8",
			0xFF, //   "*CD9",
			0xFF, //   "*CD10",
			0xFF, //   "*CD11",
			0xFF, //   "*CD12",
			0xFF, //   "*CD13",
			0xFF, //   "*CD14",
			0xFF, //   "*CD15",
			0xFF, //   "*CD16",
			0xFF, //   "*CD17",
			0xFF, //   "*CD18",
			0xFF, //   "*CD19",
			0xFF, //   "*CD20",
			0xFF, //   "*CD21",
			0xFF, //   "*CD22",
			0xFF, //   "*CD23",
			0xFF, //   "*CD24",
			0xFF, //   "*CD25",
			0xFF, //   "*CD26",
			0xFF, //   "*CD27",
			0xFF, //   "*CD28",
			0xFF, //   "*CD29",
			0xFF, //   "*CD30",
			0xFF, //   "*CD31",
			0xFF, //   "*CD32"
			0xFF, //   "IA RMS"
			0xFF, //   "IA WHr"
			0xFF, //   "IB RMS"
			0xFF, //   "IB WHr"
			0xFF, //   "IC RMS"
			0xFF, //   "IC WHr"
			0xFF, //   "Q1"
			0xFF, //   "Q2"
			0xFF, //   "Q3"
			0xFF, //   "Q4"
			0x06, //   "Q1 Hr"
			0x07  //   "Q2 Hr"
		};

		// The mode types for A1120 relays
        private enum ENV2RelayMode : int
        {
            Leave = 0,
            None = 1,
            EOBP = 2,
            EOIP = 3,
            Retransmit = 4,
            DemandAlarm = 5,
            RateIndication = 6,
            MeterAlarm = 7,
            PowerOn = 8,
            ModuleInControl = 9,
            InstEvent = 10,
            LEDTracking = 11
        }

		#region Constructor/destructor

		// Overloaded constructor
        public ECRelaySetupPage(TELLERA.AppFwk.IEDBConnection pDB, IEPagePlugIn pPlugIn)
			: base(pDB, pPlugIn)
        {
		}

		#endregion

		#region Overridden methods

		// Delete the current PMUEDit page
		protected override void DoDeletePage(int pPageID)
		{
			// Delete the relay group
            DB.Delete("RelayA1120AMI", "PageID = " + pPageID);
            DB.Delete("RelayA1700", "PageID = " + pPageID);
			DB.Delete("RelayHeader", "PageID = " + pPageID);
			DB.Delete("ResetLatchedRelays", "PageID = " + pPageID);
		}

		// Populate the editor
		protected override void PopulateEditor()
		{
            // The editor is filled only when at least one relay family was created by InitGroups;
            // with neither, the header and reset latch are not shown either.
            if (FRelaysA1120AMI.Count > 0 || FRelaysA1700.Count > 0)
            {            
                (Editor as ECRelaySetupEditor).PopulateRelayHeader(FRelayHeader);

                // A1120/AMI relays go in before A1700 relays, between the header and
                // PopulateRelayEnd, so the end marker closes both families.
                foreach (ECGroupRelayA1120AMI lRelayAMI in FRelaysA1120AMI)
					(Editor as ECRelaySetupEditor).PopulateRelayA1120AMI(lRelayAMI);

                foreach (ECGroupRelayA1700 lRelayA in FRelaysA1700)
                    (Editor as ECRelaySetupEditor).PopulateRelayA1700(lRelayA);

                (Editor as ECRelaySetupEditor).PopulateRelayEnd();
                
                (Editor as ECRelaySetupEditor).PopulateResetLatch(FResetLatch);
            }
		}

        // Get notified when the scheme changes
        protected override void SchemeChanged()
        {
            // Handlers are wired only for reading schemes, so that including any relay there also
            // includes the header.
            if (Scheme is IEReading)
            {
                foreach (ECGroupRelayA1120AMI lRelayAMI in FRelaysA1120AMI)
                    lRelayAMI.InclusionChanged += GroupRelay_InclusionChanged;
                foreach (ECGroupRelayA1700 lRelayA in FRelaysA1700)
                    lRelayA.InclusionChanged += GroupRelay_InclusionChanged;
            }
        }

        // Import from v2
        public override int ImportFromV2(XmlNode pNode)
        {
            // Set up the default value
            int lPageID = -1;

			// Every "relays" child is imported as a new page; with more than one, the returned ID
			// is that of the last, and with none -1 is returned.
			foreach (XmlNode lChild in pNode.ChildNodes)
			{
				// Check for relays node
				if (lChild.Name.ToLower() == "relays")
				{
					// Get the attributes
					Dictionary<string, string> lAttrs = EGScheme.Manager.GetNodeAttributes(lChild);

					// The page row is created first because its ID keys the header, reset latch
					// and relay rows written below.
					lPageID = EDPage.ImportFromV2(DB, PageType, lAttrs["name"]);
					EDGroupRelayHeader.ImportFromV2(DB, lPageID, lAttrs["dorelays"].ToLower() == "true");
					EDGroupResetLatch.ImportFromV2(DB, lPageID, lAttrs["resetlatch"].ToLower() == "true");

					// The "haspp" flag picks the family: true writes A1120/AMI relay rows,
					// anything else writes A1700 relay rows.
					if (lAttrs["haspp"].ToLower() == "true")
					{
						// Create an array of 8 relays
						ECV2Relay[] lRelays = new ECV2Relay[MAX_RELAYS];
						
						// Create the relay objects
						for (byte i = 0; i < MAX_RELAYS; i++)
							lRelays[i] = new ECV2Relay();


						// Now run through the children, looking for relays
						foreach (XmlNode lRelChild in lChild.ChildNodes)
						{
							// Check for relfuncs node
							if (lRelChild.Name.ToLower() == "relfuncs")
							{
								// Get the relay number
								var lRelAttrs = EGScheme.Manager.GetNodeAttributes(lRelChild);
								// The relay number indexes a fixed array of 8, so it must be 0 to
								// 7; a larger value throws IndexOutOfRangeException.
								int lRelayNum = int.Parse(lRelAttrs["relaynum"]);

								// Read from the page node, not the relay node, so it is the same
								// for every relay on the page.
								bool lHasA1120V = lAttrs["hasa1120v"].ToLower() == "true";
								// Get the mode
								ENV2RelayMode lMode = (ENV2RelayMode)int.Parse(lRelAttrs["mode"]);

								// The v2 mode numbers differ from the stored mode: None maps to 0,
								// Retransmit to 1 and RateIndication to 2; any other v2 mode,
								// Leave included, is stored excluded with mode 0.
								switch (lMode)
								{
									case ENV2RelayMode.None:
										// Set defaults
										lRelays[lRelayNum].IsIncluded = true;
										// 0xFF in the data bytes marks a field as unused by this
										// mode.
										lRelays[lRelayNum].Mode = 0;
										lRelays[lRelayNum].Data1 = 0xFF;
										lRelays[lRelayNum].Data2 = 0xFF;
										lRelays[lRelayNum].Data3 = 0xFF;
										lRelays[lRelayNum].Data4 = 0xFF;
										lRelays[lRelayNum].Data5 = 0xFF;
										lRelays[lRelayNum].Data6 = 0xFF;
										lRelays[lRelayNum].Data7 = 0xFF;
										break;

									case ENV2RelayMode.Retransmit:
										// Set defaults
										lRelays[lRelayNum].IsIncluded = true;
										lRelays[lRelayNum].Mode = 1;
										lRelays[lRelayNum].Data1 = 0x00;
										lRelays[lRelayNum].Data2 = 0xFF;
										lRelays[lRelayNum].Data3 = 0xFF;
										lRelays[lRelayNum].Data4 = 0xFF;
										lRelays[lRelayNum].Data5 = 0x01;
										lRelays[lRelayNum].Data6 = 0x08;
										lRelays[lRelayNum].Data7 = 0x08;
										break;

									case ENV2RelayMode.RateIndication:
										// Set defaults
										lRelays[lRelayNum].IsIncluded = true;
										lRelays[lRelayNum].Mode = 2;
										lRelays[lRelayNum].Data1 = 0x00;
										lRelays[lRelayNum].Data2 = 0x00;
										lRelays[lRelayNum].Data3 = 0x00;
										lRelays[lRelayNum].Data4 = 0xFF;
										lRelays[lRelayNum].Data5 = 0xFF;
										lRelays[lRelayNum].Data6 = 0xFF;
										lRelays[lRelayNum].Data7 = 0xFF;
										break;

									default:
										// Set defaults
										lRelays[lRelayNum].IsIncluded = false;
										lRelays[lRelayNum].Mode = 0;
										lRelays[lRelayNum].Data1 = 0xFF;
										lRelays[lRelayNum].Data2 = 0xFF;
										lRelays[lRelayNum].Data3 = 0xFF;
										lRelays[lRelayNum].Data4 = 0xFF;
										lRelays[lRelayNum].Data5 = 0xFF;
										lRelays[lRelayNum].Data6 = 0xFF;
										lRelays[lRelayNum].Data7 = 0xFF;
										break;
								}

								// Now fixup retransmit ranges
								if (lMode == ENV2RelayMode.Retransmit)
								{
									// Get the value
									int lPulseValue = int.Parse(lRelAttrs["pulsevalue"]);
									// A1120V stores the pulse value in tens, matching
									// ECSetRelayA1120V.PulseValue; for example 2500 is stored as
									// 250. Other meters store it directly and must fit a byte.
									if (lHasA1120V)
										lRelays[lRelayNum].Data5 = (byte)((lPulseValue / 10));
									else
										lRelays[lRelayNum].Data5 = byte.Parse(lRelAttrs["pulsevalue"]);
								}

								// Now fixup retransmit ranges
								if (lMode == ENV2RelayMode.Retransmit)
								{
									// Get the value
									// PulseWidth, PulseInterval (1/10 seconds)
									lRelays[lRelayNum].Data6 = (byte)(int.Parse(lRelAttrs["pulsewidth"]) / 10);
									// The interval is set from "pulsewidth" as well, so it always
									// equals the width; for example 500 gives 50 for both.
									lRelays[lRelayNum].Data7 = (byte)(int.Parse(lRelAttrs["pulsewidth"]) / 10);
								}

								// Check for retransmit mode
								if (lMode == ENV2RelayMode.Retransmit)
								{
									// The v2 source number indexes the conversion table; 0xFF
									// entries have no v4 source, and a number past the table end
									// throws.
									lRelays[lRelayNum].Data1 = FA1120V2SourceStrings[int.Parse(lRelAttrs["source"])];
								}


								// Check for rate indication mode
								if (lMode == ENV2RelayMode.RateIndication)
								{
									// Convert TOU set to uint
									uint lRelayValue = EGScheme.Manager.GetV2Set(lRelAttrs["tous"]).Aggregate(0u, (pCurrent, pTOU) => pCurrent | ((uint)1 << pTOU));

									// The TOU bitmask is split high byte then low byte; for
									// example rates {0, 9} give 0x0201, so Data1 is 0x02 and Data2
									// is 0x01. Rates above 15 are lost by the byte cast.
									lRelays[lRelayNum].Data1 = (byte)(lRelayValue / 0x100);
									lRelays[lRelayNum].Data2 = (byte)(lRelayValue % 0x100);

									// Convert MD set to byte
									byte lMDValue = EGScheme.Manager.GetV2Set(lRelAttrs["mds"]).Aggregate((byte)0, (pCurrent, pMD) => (byte)(pCurrent | (1 << pMD)));

										// Each MD number sets one bit; for example {0, 2} gives
										// 0x05. Numbers above 7 shift out of the byte.
										lRelays[lRelayNum].Data3 = lMDValue;
								}
							}
						}

						// Now import the relays
						for (byte i = 0; i < MAX_RELAYS; i++)
							EDGroupRelayA1120AMI.ImportFromV2(DB, lPageID, lRelays[i].IsIncluded, i, lRelays[i].Mode, lRelays[i].Data1, lRelays[i].Data2, lRelays[i].Data3, lRelays[i].Data4, lRelays[i].Data5, lRelays[i].Data6, lRelays[i].Data7);
					}
					else
					{
                        // A1700 relays take v2 values as they stand instead of the A1120 mode and
                        // source conversion.
                        ECV2RelayA1700[] lRelays = new ECV2RelayA1700[MAX_RELAYS];

						// Create the relay objects
						for (byte i = 0; i < MAX_RELAYS; i++)
                            lRelays[i] = new ECV2RelayA1700();


						// Now run through the children, looking for relays
						foreach (XmlNode lRelChild in lChild.ChildNodes)
						{
							// Check for relfuncs node
							if (lRelChild.Name.ToLower() == "relfuncs")
							{
								// Get the relay number
								var lRelAttrs = EGScheme.Manager.GetNodeAttributes(lRelChild);
								int lRelayNum = int.Parse(lRelAttrs["relaynum"]);
                                lRelays[lRelayNum].Mode = byte.Parse(lRelAttrs["mode"]);
                                // A v2 mode of 0 marks the relay as not included.
                                lRelays[lRelayNum].IsIncluded = lRelays[lRelayNum].Mode > 0;

                                lRelays[lRelayNum].Source = byte.Parse(lRelAttrs["source"]);
                                // Only the four energy sources get an LED tracking source; for any
                                // other source it keeps its default.
                                switch ((ENRelaySource)lRelays[lRelayNum].Source)
                                {
                                    case ENRelaySource.ImportWh: 
                                        lRelays[lRelayNum].LEDTrackingSource = 0x00;
                                        break;
                                    case ENRelaySource.ExportWh: 
                                        lRelays[lRelayNum].LEDTrackingSource = 0x01;
                                        break;
                                    case ENRelaySource.Importvarh: 
                                        lRelays[lRelayNum].LEDTrackingSource = 0x02;
                                        break;
                                    case ENRelaySource.Exportvarh: 
                                        lRelays[lRelayNum].LEDTrackingSource = 0x03;
                                        break;
                                }
                                
								lRelays[lRelayNum].PulseValue = double.Parse(lRelAttrs["pulsevalue"], System.Globalization.CultureInfo.InvariantCulture);
                                lRelays[lRelayNum].PulseWidth = uint.Parse(lRelAttrs["pulsewidth"]);

                                lRelays[lRelayNum].Demand90Enabled = lRelAttrs["demand90"].ToLower() == "true";

                                // Convert MD set to byte
                                byte lMDValue = EGScheme.Manager.GetV2Set(lRelAttrs["mds"]).Aggregate((byte)0, (pCurrent, pMD) => (byte)(pCurrent | (1 << pMD)));
                                lRelays[lRelayNum].ActiveMDs = lMDValue;

                                // Convert TOU set to uint
                                uint lRelayValue = EGScheme.Manager.GetV2Set(lRelAttrs["tous"]).Aggregate(0u, (pCurrent, pTOU) => pCurrent | ((uint)1 << pTOU));
                                lRelays[lRelayNum].ActiveRates = lRelayValue;

                                lRelays[lRelayNum].AlarmMode = byte.Parse(lRelAttrs["alarm_mode"]);
                                lRelays[lRelayNum].NormallyClosed = lRelAttrs["norm_state"].ToLower() == "true";

                                // Convert alarm flag set
                                ulong lRelayLogAlarmValue = EGScheme.Manager.GetV2Set(lRelAttrs["meteralarm"]).Aggregate((ulong)0, (pCurrent, pFlag) => pCurrent | (UInt32)1 << pFlag);
                                lRelays[lRelayNum].AlarmFlags = lRelayLogAlarmValue;

                                // Convert instantenous alarm flag set
                                ulong lRelayInstAlarmValue = EGScheme.Manager.GetV2Set(lRelAttrs["meteralarm"]).Aggregate((ulong)0, (pCurrent, pFlag) => pCurrent | (UInt32)1 << pFlag);
                                lRelays[lRelayNum].InstAlarmFlags = lRelayInstAlarmValue;
							}
						}

						// Now import the relays
						for (byte i = 0; i < MAX_RELAYS; i++)
                            EDGroupRelayA1700.ImportFromV2(DB, lPageID, lRelays[i].IsIncluded, i, lRelays[i].Mode, lRelays[i].Source, lRelays[i].LEDTrackingSource,
                                                            lRelays[i].PulseValue, lRelays[i].PulseWidth, lRelays[i].Demand90Enabled, lRelays[i].ActiveMDs, lRelays[i].ActiveRates,
                                                            lRelays[i].AlarmMode, lRelays[i].NormallyClosed, lRelays[i].AlarmFlags, lRelays[i].InstAlarmFlags);
	                }
				}
			}

            return lPageID;
        }
	
		#endregion

		#region Implementation of IEPage

		// Initialize the groups
		public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
		{
			// Create the relay header group and add it to the master list
			if (pGroupTypes.Contains(ENPMUGroupType.RelayConfigurationHeader))
			{
			    // The header is created only when asked for; GroupRelay_InclusionChanged checks it
			    // for null for that reason.
			    FRelayHeader = new ECGroupRelayHeader(DB, this);
    			Groups.Add(FRelayHeader);
			}

            // Create the A1120/AMI relay group (one for each relay) and add them to the master list
            FRelaysA1120AMI = new List<ECGroupRelayA1120AMI>();
			// The lists are always created, even empty, so PopulateEditor and SchemeChanged can
			// read their Count and iterate them safely.
			if (pGroupTypes.Contains(ENPMUGroupType.RelayConfigurationA1120AMI))
			{
				// Each relay index 0 to 7 gets its own group.
				for (byte i = 0; i < MAX_RELAYS; i++)
				{
					ECGroupRelayA1120AMI lRelayAMI = new ECGroupRelayA1120AMI(DB, this, i);
					FRelaysA1120AMI.Add(lRelayAMI);
					Groups.Add(lRelayAMI);
				}
			}

            // Create the A1700 relay groups
            FRelaysA1700 = new List<ECGroupRelayA1700>();
            if (pGroupTypes.Contains(ENPMUGroupType.RelayConfigurationA1700))
            {
                for (byte i = 0; i < MAX_RELAYS; i++)
                {
                    ECGroupRelayA1700 lRelayA = new ECGroupRelayA1700(DB, this, i);
                    FRelaysA1700.Add(lRelayA);
                    Groups.Add(lRelayA);
                }
            }

			// Create the reset/latch group and add it to the master list
			if (pGroupTypes.Contains(ENPMUGroupType.ResetLatchedRelays))
			{
				FResetLatch = new ECGroupResetLatch(DB, this);
				Groups.Add(FResetLatch);
			}			
		}

		// Initialize the relay editor
		public override void InitEditor(ENMeterFamily pFamily, Control pParent)
		{
			Editor = new ECRelaySetupEditor(this, pParent);
		}

        public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
        {
            get
            {
                return new Dictionary<ENMeterFamily, ENPMUGroupType[]>
                {
                    { ENMeterFamily.A112040, new[] { ENPMUGroupType.RelayConfigurationHeader, ENPMUGroupType.RelayConfigurationA1120AMI, ENPMUGroupType.ResetLatchedRelays } },
                    { ENMeterFamily.A1160, new[] { ENPMUGroupType.RelayConfigurationHeader, ENPMUGroupType.RelayConfigurationA1120AMI, ENPMUGroupType.ResetLatchedRelays } },
                    { ENMeterFamily.Alpha, new[] { ENPMUGroupType.RelayConfigurationHeader, ENPMUGroupType.RelayConfigurationA1700, ENPMUGroupType.ResetLatchedRelays } },
                    { ENMeterFamily.AMI, new[] { ENPMUGroupType.RelayConfigurationHeader, ENPMUGroupType.RelayConfigurationA1120AMI, ENPMUGroupType.ResetLatchedRelays } }
                };
            }
        }

        // Relay setup page category
        public override ENPageCategory Category
        {
            get { return ENPageCategory.SchemePage; }
        }

		// Includes this page in the file
		public override bool IsIncluded
		{ 
			// The header alone does not make the page included; at least one other group must be.
			get { return Groups.Any(pGroup => !(pGroup is ECGroupRelayHeader) && pGroup.IsIncluded); }
			set { Groups.IsIncluded = value; }
		}

        // Page list position
        public override int ListPosition
        {
            // Fixed position among pages in the page list.
            get { return 31000; }
        }

		// Page mode 
		public override ENPageMode PageMode
		{
			get { return ENPageMode.ReadWrite; }
		}
		
		// Minimum required PMUEdit version
		public override uint SchemeManagerVersion
		{
			// The page needs scheme manager version 51 or later.
			get { return 51; }
		}
		
		#endregion

        #region Event Handlers

        // Group's inclusion flag changed
        private void GroupRelay_InclusionChanged(IEPMUGroup pGroup)
        {
            // Include the headerif a relay is included
            if (pGroup.IsIncluded && FRelayHeader != null)
                FRelayHeader.IsIncluded = true;
        }

        #endregion
    }
}
