/*
 * Describes one Alpha PPP meter type to the PMU layer by giving ECMTAlphaPPPBase an
 * ECMDAlphaPPPENEL definition and overriding four hooks. DoGetDataMapping turns an item type, an
 * index array and a comms method into a mapping. DLMS and DSM share one table over registers 543
 * and 544, DLMS alone adds a second table, and item types with no case here go to the base class.
 * InitialiseFeatureMasks extends the base masks with relay modes, historical set counts and
 * display groups. IsCompatible widens the set types each scheme accepts, and CompatibleSignOns
 * supplies the one sign-on entry this type matches.
 */
using System.Collections.Generic;

namespace TELLERA.PMU
{
  internal class ECMTAlphaPPPENEL : ECMTAlphaPPPBase
  {
    /// <summary>
    /// A fresh ECMDAlphaPPPENEL definition is created for every instance and passed to the base
    /// constructor.
    /// </summary>
    public ECMTAlphaPPPENEL() : base(new ECMDAlphaPPPENEL()) { }

    #region data mapping data

    /// <summary>
    /// pIndices must hold at least as many entries as the matched case reads, which is one, two or
    /// three; a shorter array throws IndexOutOfRangeException before any mapping is built. In the
    /// shared table, every case first tests pIndices[0] &lt; 18. When that test fails, the case
    /// returns a None-typed mapping with zero sizes and does not consult the base, so an
    /// out-of-range first index there never reaches the base class.
    /// </summary>
    protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
    {
      // A DSM item with no case in this switch skips the DLMS-only block below and goes straight
      // to the base. A DLMS item with no case here gets a second chance in the next switch.
      if ((pMethod == ENCommsMethod.DLMS) || (pMethod == ENCommsMethod.DSM))
      {
        switch (pItemType)
        {
          #region Real time measures

          // Register 543 is laid out in blocks of 863 per first index. The last item,
          // VRateStructureDays at 859 with length 4, ends exactly at 863. Here the second index
          // steps by 8, the item length, so indices (2, 3) give 2 * 863 + 3 * 8 = 1750.
          case ENPMUItemType.VImportPh:
            return pIndices[0] < 18 ? EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 8, 8, ENMeterDataType.BCD, ENByteOrder.BigEndian, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          // This uses the same per-index step as VImportPh, moved along by 80, so indices (0, 1)
          // give 8 + 80 = 88.
          case ENPMUItemType.VExportPh:
            return pIndices[0] < 18 ? EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 8 + 80, 8, ENMeterDataType.BCD, ENByteOrder.BigEndian, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          case ENPMUItemType.VReactiveExportPh:
            return pIndices[0] < 18 ? EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 8 + 336, 8, ENMeterDataType.BCD, ENByteOrder.BigEndian, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          case ENPMUItemType.VReactiveImportPh:
            return pIndices[0] < 18 ? EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 9 + 368, 8, ENMeterDataType.BCD, ENByteOrder.BigEndian, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          case ENPMUItemType.VMDBoard1:
            return pIndices[0] < 18 ? EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 9 + 376, 1, ENMeterDataType.Unsigned, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          // The three capture-period items share one 12-byte record chosen by pIndices[2]: 4 bytes
          // at 440, 1 byte at 444 and 7 bytes at 445 fill it exactly. Each step of pIndices[1]
          // moves 36, which is three such records. Indices (1, 2, 1) give 863 + 72 + 12 + 440 =
          // 1387.
          case ENPMUItemType.VDateTimeCapturePeriod:
            return pIndices[0] < 18 ? EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 36 + pIndices[2] * 12 + 440, 4, ENMeterDataType.BCD, ENByteOrder.BigEndian, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          case ENPMUItemType.VIndexCapturePeriod:
            return pIndices[0] < 18 ? EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 36 + pIndices[2] * 12 + 444, 1, ENMeterDataType.Unsigned, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          case ENPMUItemType.VTariffCapturePeriod:
            return pIndices[0] < 18 ? EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 36 + pIndices[2] * 12 + 445, 7, ENMeterDataType.BCD, ENByteOrder.BigEndian, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          // The two season items form an 8-byte record: 1 byte at 728, then 7 bytes at 729.
          // pIndices[2] steps by 8 and pIndices[1] steps by 24, which is three records. Indices
          // (0, 1, 2) give 24 + 16 + 728 = 768.
          case ENPMUItemType.VSeasonOptionCapturePeriod:
            return pIndices[0] < 18 ? EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 24 + pIndices[2] * 8 + 728, 1, ENMeterDataType.Unsigned, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          case ENPMUItemType.VSeasonRefreshStatus:
            return pIndices[0] < 18 ? EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + pIndices[1] * 24 + pIndices[2] * 8 + 729, 7, ENMeterDataType.BCD, ENByteOrder.BigEndian, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          // From here to the end of the 543 items, only the first index is read, so a one-entry
          // pIndices is enough. Indices (1) place this item at 863 + 848 = 1711.
          case ENPMUItemType.VRateStructureTime:
            return pIndices[0] < 18 ? EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + 848, 2, ENMeterDataType.Signed, ENByteOrder.BigEndian, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          case ENPMUItemType.VRateStructureMTD:
            return pIndices[0] < 18 ? EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + 850, 4, ENMeterDataType.BCD, ENByteOrder.BigEndian, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          case ENPMUItemType.VRateStructureYTD:
            return pIndices[0] < 18 ? EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + 854, 4, ENMeterDataType.BCD, ENByteOrder.BigEndian, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          // The eight items from VRateStructureSeasonMonth to VRateStructureTemp all pass the same
          // position 858 with length 1. They differ only in the fourth argument, 0 through 7.
          // Where other cases pass a data type and byte order, these pass plain numbers.
          case ENPMUItemType.VRateStructureSeasonMonth:
            return pIndices[0] < 18 ? EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + 858, 1, 0, 1, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          case ENPMUItemType.VRateStructureScalar:
            return pIndices[0] < 18 ? EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + 858, 1, 1, 1, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          case ENPMUItemType.VRateStructureTouMask:
            return pIndices[0] < 18 ? EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + 858, 1, 2, 1, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          case ENPMUItemType.VRateStructureDayGroup:
            return pIndices[0] < 18 ? EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + 858, 1, 3, 1, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          case ENPMUItemType.VRateStructureFlag:
            return pIndices[0] < 18 ? EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + 858, 1, 4, 1, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          case ENPMUItemType.VRateStructureEmergencyStatus:
            return pIndices[0] < 18 ? EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + 858, 1, 5, 1, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          case ENPMUItemType.VRateStructureLocal:
            return pIndices[0] < 18 ? EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + 858, 1, 6, 1, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          case ENPMUItemType.VRateStructureTemp:
            return pIndices[0] < 18 ? EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + 858, 1, 7, 1, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          // This sits at 859 with length 4, right after the shared byte at 858, and closes the
          // 863-byte block.
          case ENPMUItemType.VRateStructureDays:
            return pIndices[0] < 18 ? EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 863 + 859, 4, ENMeterDataType.BCD, ENByteOrder.BigEndian, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          // Register 544 repeats every 135 per first index. The final item, VLGBillkYReference at
          // 131 with length 4, ends exactly at 135. Indices (3) give 405 for VStandingCharges, 407
          // for VUnitCharge and 409 for VRateParameter.
          case ENPMUItemType.VStandingCharges:
            return pIndices[0] < 18 ? EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 135, 2, ENMeterDataType.Signed, ENByteOrder.BigEndian, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          case ENPMUItemType.VUnitCharge:
            return pIndices[0] < 18 ? EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 135 + 2, 2, ENMeterDataType.Signed, ENByteOrder.BigEndian, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          case ENPMUItemType.VRateParameter:
            return pIndices[0] < 18 ? EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 135 + 4, 2, ENMeterDataType.Signed, ENByteOrder.BigEndian, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          // The three 4-byte BCD dates follow one another at 6, 10 and 14, which leaves 18 as the
          // start of the CID runs.
          case ENPMUItemType.VStartDateTime:
            return pIndices[0] < 18 ? EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 135 + 6, 4, ENMeterDataType.BCD, ENByteOrder.BigEndian, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          case ENPMUItemType.VRatePriceIssueDate:
            return pIndices[0] < 18 ? EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 135 + 10, 4, ENMeterDataType.BCD, ENByteOrder.BigEndian, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          case ENPMUItemType.VRatePriceEffectiveDate:
            return pIndices[0] < 18 ? EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 135 + 14, 4, ENMeterDataType.BCD, ENByteOrder.BigEndian, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          // CID items that take a second index also require pIndices[1] < 5, which gives five
          // slots. Voltage contributions use 4-byte slots from 18 to 37, current weights follow at
          // 38 to 57, and VCIDApplyCID uses five 1-byte slots at 58 to 62. Indices (1, 4) give 135
          // + 16 + 18 = 169.
          case ENPMUItemType.VCIDVoltageContributions:
            return pIndices[0] < 18 && pIndices[1] < 5 ? EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 135 + pIndices[1] * 4 + 18, 4, ENMeterDataType.BCD, ENByteOrder.BigEndian, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          case ENPMUItemType.VCIDCurrentWeights:
            return pIndices[0] < 18 && pIndices[1] < 5 ? EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 135 + pIndices[1] * 4 + 38, 4, ENMeterDataType.BCD, ENByteOrder.BigEndian, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          case ENPMUItemType.VCIDApplyCID:
            return pIndices[0] < 18 && pIndices[1] < 5 ? EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 135 + pIndices[1] + 58, 1, ENMeterDataType.Unsigned, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          // Single fields fill the gaps between the indexed runs: FlowDays takes 63 and 64, right
          // after the last ApplyCID slot, and ChargeRates' five 4-byte slots start at 65.
          case ENPMUItemType.VCIDFlowDays:
            return pIndices[0] < 18 ? EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 135 + 63, 2, ENMeterDataType.Signed, ENByteOrder.BigEndian, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          case ENPMUItemType.VCIDChargeRates:
            return pIndices[0] < 18 && pIndices[1] < 5 ? EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 135 + pIndices[1] * 4 + 65, 4, ENMeterDataType.BCD, ENByteOrder.BigEndian, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          // MaxDemandWeight at 85 follows the last ChargeRates slot, which ends at 84, and
          // PreloadRates takes 87 to 90.
          case ENPMUItemType.VCIDMaxDemandWeight:
            return pIndices[0] < 18 ? EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 135 + 85, 2, ENMeterDataType.Signed, ENByteOrder.BigEndian, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          case ENPMUItemType.VCIDPreloadRates:
            return pIndices[0] < 18 ? EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 135 + 87, 4, ENMeterDataType.BCD, ENByteOrder.BigEndian, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          // The two billed runs take 91 to 110 and 111 to 130, which leaves 131 to 134 for
          // VLGBillkYReference.
          case ENPMUItemType.VCIDBilledkWh:
            return pIndices[0] < 18 && pIndices[1] < 5 ? EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 135 + pIndices[1] * 4 + 91, 4, ENMeterDataType.BCD, ENByteOrder.BigEndian, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          case ENPMUItemType.VCIDBilledkVArh:
            return pIndices[0] < 18 && pIndices[1] < 5 ? EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 135 + pIndices[1] * 4 + 111, 4, ENMeterDataType.BCD, ENByteOrder.BigEndian, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          case ENPMUItemType.VLGBillkYReference:
            return pIndices[0] < 18 ? EGMeterType.Factory.NewDataMapping("544", pIndices[0] * 135 + 131, 4, ENMeterDataType.BCD, ENByteOrder.BigEndian, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          #endregion Real time measures
        }
      }

      // Only DLMS reaches this second table. Items the shared table already handled have returned
      // by now, so there is no overlap.
      if (pMethod == ENCommsMethod.DLMS)
      {
        switch (pItemType)
        {
          #region Real time measures

          // Each first index moves a block of 63 (1 + 31 * 2). pIndices[1] is limited to 32
          // values, each one byte, starting at 31. Indices (1, 0) give 63 + 0 + 31 = 94.
          case ENPMUItemType.VLogicalName:
            return pIndices[0] < 18 && pIndices[1] < 32 ? EGMeterType.Factory.NewDataMapping("548", pIndices[0] * (1 + 31 * 2) + +pIndices[1] + 31, 1, ENMeterDataType.Unsigned, pMethod) : EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

          // Neither CRC item reads pIndices, so any index array works for them.
          case ENPMUItemType.VCrcError:
            return EGMeterType.Factory.NewDataMapping("811", 0, 8, ENMeterDataType.Byte, pMethod);

          case ENPMUItemType.VComplexCrcError:
            return EGMeterType.Factory.NewDataMapping("812", 0, 9, ENMeterDataType.Byte, pMethod);

          #endregion Real time measures

          #region Relay Registers

          // Register 910 holds 18 per entry (6 + 4 * 3). The three relay items, of lengths 2, 4
          // and 12, sit at 0, 2 and 6 and tile each entry exactly, so entry 2 gives 36, 38 and 42.
          // An entry of 100 or more breaks out of the switch and reaches the base mapping. This
          // differs from the limit of 18 above, which returns a None mapping.
          case ENPMUItemType.VRelayRemoteTravelTimes:
            if (pIndices[0] < 100)
            {
              return EGMeterType.Factory.NewDataMapping("910", pIndices[0] * (6 + 4 * 3), 2, ENMeterDataType.Signed, ENByteOrder.BigEndian, pMethod);
            }
            break;

          case ENPMUItemType.VRelayRemoteDeltaT:
            if (pIndices[0] < 100)
            {
              return EGMeterType.Factory.NewDataMapping("910", pIndices[0] * (6 + 4 * 3) + 2, 4, ENMeterDataType.BCD, ENByteOrder.BigEndian, pMethod);
            }
            break;

          case ENPMUItemType.VRelayRemoteTime:
            if (pIndices[0] < 100)
            {
              return EGMeterType.Factory.NewDataMapping("910", pIndices[0] * (6 + 4 * 3) + 6, 12, ENMeterDataType.Byte, pMethod);
            }
            break;

          // This is the only mapping in the file marked WriteOnly, and it ignores pIndices.
          case ENPMUItemType.VRelayFreeze:
            return EGMeterType.Factory.NewDataMapping("976", 0, 12, ENMeterDataType.Byte, ENMappingAccess.WriteOnly, pMethod);

          #region Setup registers

          // This is marked ReadOnly and is 34 long, with no index. It is only reachable over DLMS,
          // so a DSM request for this item goes to the base.
          case ENPMUItemType.VOpticalEnable:
            return EGMeterType.Factory.NewDataMapping("997", 0, 34, ENMeterDataType.Byte, ENMappingAccess.ReadOnly, pMethod);

          #endregion Setup registers

          #endregion Relay Registers
        }
      }

      // This is reached for item types with no case above, for DSM items that miss the shared
      // table, and for relay entries of 100 or more.
      return base.DoGetDataMapping(pItemType, pIndices, pMethod);
    }

    #endregion data mapping data

    #region definition implementation

    #region Feature masks

    /// <summary>
    /// The base masks are set first, so the three SetFeatureMask calls below run after whatever
    /// ECMTAlphaPPPBase sets. Each mask is built by BuildMask from the listed enum values.
    /// </summary>
    protected override void InitialiseFeatureMasks()
    {
      base.InitialiseFeatureMasks();
      SetFeatureMask(ENMaskedFeature.RelayFunction, EGMeterType.Manager.BuildMask<ENRelayMode>(new List<ENRelayMode>
                                                                                       {
                                                                                         ENRelayMode.Leave,
                                                                                         ENRelayMode.None,
                                                                                         ENRelayMode.EndOfBillingPeriod,
                                                                                         ENRelayMode.EndOfIntegrationPeriod,
                                                                                         ENRelayMode.Retransmit,
                                                                                         ENRelayMode.DemandAlarm,
                                                                                         ENRelayMode.RateIndication,
                                                                                         ENRelayMode.MeterAlarm,
                                                                                         ENRelayMode.PowerOn,
                                                                                         ENRelayMode.ModuleInControl,
                                                                                         ENRelayMode.InstEvent
                                                                                       }));

      // The historical-set mask lists four options.
      SetFeatureMask(ENMaskedFeature.SupportedHistoricalSets, EGMeterType.Manager.BuildMask<ENSupportedHistoricalSets>(new List<ENSupportedHistoricalSets>
                                                                                       {
                                                                                         ENSupportedHistoricalSets.Sets3,
                                                                                         ENSupportedHistoricalSets.Sets12,
                                                                                         ENSupportedHistoricalSets.Sets15,
                                                                                         ENSupportedHistoricalSets.Sets18
                                                                                       }));

      // This display-group list matches the one ECMTAlphaPPPVietnam sets.
      SetFeatureMask(ENMaskedFeature.A1700DisplayGroups, EGMeterType.Manager.BuildMask<ENA1700DisplayGroup>(new List<ENA1700DisplayGroup>
                                                                                       {
                                                                                         ENA1700DisplayGroup.AllMeters,
                                                                                         ENA1700DisplayGroup.NonMultiUtilityRegisters,
                                                                                         ENA1700DisplayGroup.MultiUtilityRegisters,
                                                                                         ENA1700DisplayGroup.InputModule,
                                                                                         ENA1700DisplayGroup.InputModule32Rate,
                                                                                         ENA1700DisplayGroup.NonAlphaPPP,
                                                                                         ENA1700DisplayGroup.AlphaPPP,
                                                                                         ENA1700DisplayGroup.Vietnam
                                                                                       }));
    }

    #endregion Feature masks

    #region Compatibility

    /// <summary>
    /// This returns true only for the listed pairs and otherwise returns the base result, so the
    /// override can add compatibilities but never remove one. Read and Reading accept three extra
    /// set types, while Configuration adds only InstrumentationVision. Unmatched set types break
    /// out to the base call.
    /// </summary>
    protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
    {
      switch (pSchemeType)
      {
        case ENSchemeType.Read:
        case ENSchemeType.Reading:
          switch (pSetType)
          {
            case ENPMUSetType.InstrumentationVision:
            case ENPMUSetType.ExternalTariff:
            case ENPMUSetType.RelayHeader:
              return true;
          }
          break;

        case ENSchemeType.Configuration:
          switch (pSetType)
          {
            case ENPMUSetType.InstrumentationVision:
              return true;
          }
          break;
      }

      return base.IsCompatible(pSetType, pSchemeType);
    }

    #endregion Compatibility

    #region sign on details

    /// <summary>
    /// Every access builds a new one-element array, so no array instance is shared between callers.
    /// </summary>
    protected override IESignOn[] CompatibleSignOns
    {
      get
      {
        return new []
        {
          EGMeterType.Factory.NewSignOn("010", "029", "*")
        };
      }
    }

    #endregion sign on details

    #endregion
  }
}
