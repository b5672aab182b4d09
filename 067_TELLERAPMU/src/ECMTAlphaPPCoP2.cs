/*
 * Maps this meter type's data items onto IEC1107 read codes and describes how those codes are read
 * and written. DoGetDataMapping turns an item type, and for one item an index, into a code,
 * offset, length and data type. DoGetReadBlockStructure and DoGetWriteBlockStructure give each
 * code's block sizes, and the mapped offsets must fit inside them. The password-level methods give
 * the access level each code needs. IsCompatible picks the set types supported per scheme, and
 * anything this class does not list is passed to the base class.
 */
namespace TELLERA.PMU
	{
	class ECMTAlphaPPCoP2 : ECMTAlphaPPAll
		{
		/// <summary>
		/// Only IEC1107 requests are mapped here; any other comms method, or an unlisted item, goes
		/// to the base class. Each mapping names a read code and places the item within that code's
		/// data, so the offsets must stay inside the size DoGetReadBlockStructure gives for the
		/// same code.
		/// </summary>
		protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
			{
			if (pMethod == ENCommsMethod.IEC1107)
				{
				switch (pItemType)
					{
					// Code 450 holds four 4-byte kString values at offsets 0, 4, 8 and 12 in VAX
					// byte order, then a 1-unit status at 16. Since 16 + 1 = 17, this matches the
					// single 17 block listed for 450.
					case ENPMUItemType.AlphaPPCoP2MaxDemandActiveImport:
						return EGScheme.Factory.NewDataMapping("450", 0, 4, ENMeterDataType.kString, ENByteOrder.kVax, pMethod);
					case ENPMUItemType.AlphaPPCoP2MaxDemandActiveExport:
						return EGScheme.Factory.NewDataMapping("450", 4, 4, ENMeterDataType.kString, ENByteOrder.kVax, pMethod);
					case ENPMUItemType.AlphaPPCoP2MaxDemandReactiveImport:
						return EGScheme.Factory.NewDataMapping("450", 8, 4, ENMeterDataType.kString, ENByteOrder.kVax, pMethod);
					case ENPMUItemType.AlphaPPCoP2MaxDemandReactiveExport:
						return EGScheme.Factory.NewDataMapping("450", 12, 4, ENMeterDataType.kString, ENByteOrder.kVax, pMethod);
					case ENPMUItemType.AlphaPPCoP2MaxDemandStatus:
						return EGScheme.Factory.NewDataMapping("450", 16, 1, ENMeterDataType.kNumber, pMethod);
					// Code 453 carries just this one 1-unit number at offset 0, matching its block
					// structure of { 1 }.
					case ENPMUItemType.AlphaPPCoP2MaxDemandResetCount:
						return EGScheme.Factory.NewDataMapping("453", 0, 1, ENMeterDataType.kNumber, pMethod);
					// The first five code 454 items use a factory overload with two further
					// arguments. All five share the leading 0, 1 and differ in the trailing pair
					// (0,1 through 4,4), so they are not placed by the offset scheme used below.
					case ENPMUItemType.AlphaPPCoP2ActiveEnergyImport:
						return EGScheme.Factory.NewDataMapping("454", 0, 1, 0, 1, pMethod);
					case ENPMUItemType.AlphaPPCoP2ActiveEnergyExport:
						return EGScheme.Factory.NewDataMapping("454", 0, 1, 1, 1, pMethod);
					case ENPMUItemType.AlphaPPCoP2CumulativeDemandActiveImport:
						return EGScheme.Factory.NewDataMapping("454", 0, 1, 2, 1, pMethod);
					case ENPMUItemType.AlphaPPCoP2CumulativeDemandActiveExport:
						return EGScheme.Factory.NewDataMapping("454", 0, 1, 3, 1, pMethod);
					case ENPMUItemType.AlphaPPCoP2ReactiveLag:
						return EGScheme.Factory.NewDataMapping("454", 0, 1, 4, 4, pMethod);
					// From here, code 454 fields mostly follow one another back to back. Most are
					// 8-unit kString fields, with some 4-unit kText and 1-unit kNumber fields.
					// Each offset is usually the previous offset plus its length, e.g.
					// ApparentPower at 57 + 8 = 65 gives PowerUnits.
					case ENPMUItemType.AlphaPPCoP2ReactiveLead:
						return EGScheme.Factory.NewDataMapping("454", 1, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2CumulativeDemandReactiveImport:
						return EGScheme.Factory.NewDataMapping("454", 9, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2CumulativeDemandReactiveExport:
						return EGScheme.Factory.NewDataMapping("454", 17, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2ActivePowerImport:
						return EGScheme.Factory.NewDataMapping("454", 25, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2ActivePowerExport:
						return EGScheme.Factory.NewDataMapping("454", 33, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2ReactivePowerImport:
						return EGScheme.Factory.NewDataMapping("454", 41, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2ReactivePowerExport:
						return EGScheme.Factory.NewDataMapping("454", 49, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2ApparentPower:
						return EGScheme.Factory.NewDataMapping("454", 57, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2PowerUnits:
						return EGScheme.Factory.NewDataMapping("454", 65, 1, ENMeterDataType.kNumber, pMethod);
					case ENPMUItemType.AlphaPPCoP2PowerScaling:
						return EGScheme.Factory.NewDataMapping("454", 66, 1, ENMeterDataType.kNumber, pMethod);
					case ENPMUItemType.AlphaPPCoP2EnergyUnits:
						return EGScheme.Factory.NewDataMapping("454", 67, 1, ENMeterDataType.kNumber, pMethod);
					case ENPMUItemType.AlphaPPCoP2EnergyScaling:
						return EGScheme.Factory.NewDataMapping("454", 68, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2VoltageL1:
						return EGScheme.Factory.NewDataMapping("454", 76, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2VoltageL2:
						return EGScheme.Factory.NewDataMapping("454", 84, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2VoltageL3:
						return EGScheme.Factory.NewDataMapping("454", 92, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2CurrentL1:
						return EGScheme.Factory.NewDataMapping("454", 100, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2CurrentL2:
						return EGScheme.Factory.NewDataMapping("454", 108, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2CurrentL3:
						return EGScheme.Factory.NewDataMapping("454", 116, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2PowerFactor:
						return EGScheme.Factory.NewDataMapping("454", 124, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2FrequencyRate:
						return EGScheme.Factory.NewDataMapping("454", 132, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2CurrentInPhaseL1:
						return EGScheme.Factory.NewDataMapping("454", 140, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2CurrentInPhaseL2:
						return EGScheme.Factory.NewDataMapping("454", 148, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2CurrentInPhaseL3:
						return EGScheme.Factory.NewDataMapping("454", 156, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2DisplacementPowerFactorL1:
						return EGScheme.Factory.NewDataMapping("454", 164, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2DisplacementPowerFactorL2:
						return EGScheme.Factory.NewDataMapping("454", 172, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2DisplacementPowerFactorL3:
						return EGScheme.Factory.NewDataMapping("454", 180, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2DisplacementPowerPhaseState:
						return EGScheme.Factory.NewDataMapping("454", 188, 4, ENMeterDataType.kText, pMethod);
					case ENPMUItemType.AlphaPPCoP2ApparentPowerL1:
						return EGScheme.Factory.NewDataMapping("454", 192, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2ApparentPowerL2:
						return EGScheme.Factory.NewDataMapping("454", 200, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2ApparentPowerL3:
						return EGScheme.Factory.NewDataMapping("454", 208, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2ActivePowerL1:
						return EGScheme.Factory.NewDataMapping("454", 216, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2ActivePowerL2:
						return EGScheme.Factory.NewDataMapping("454", 224, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2ActivePowerL3:
						return EGScheme.Factory.NewDataMapping("454", 232, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2ReactivePowerL1:
						return EGScheme.Factory.NewDataMapping("454", 240, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2ReactivePowerL2:
						return EGScheme.Factory.NewDataMapping("454", 248, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2ReactivePowerL3:
						return EGScheme.Factory.NewDataMapping("454", 256, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2PhaseVL1:
						return EGScheme.Factory.NewDataMapping("454", 264, 4, ENMeterDataType.kText, pMethod);
					case ENPMUItemType.AlphaPPCoP2PhaseCurrentL1:
						return EGScheme.Factory.NewDataMapping("454", 264, 4, ENMeterDataType.kText, pMethod);
					case ENPMUItemType.AlphaPPCoP2PhaseAngleL1:
						return EGScheme.Factory.NewDataMapping("454", 268, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2ReactiveCurrentL1:
						return EGScheme.Factory.NewDataMapping("454", 268, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2PhaseVL2:
						return EGScheme.Factory.NewDataMapping("454", 276, 4, ENMeterDataType.kText, pMethod);
					case ENPMUItemType.AlphaPPCoP2CurrentPhaseAngleL1:
						return EGScheme.Factory.NewDataMapping("454", 280, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2CurrentReactiveL1:
						return EGScheme.Factory.NewDataMapping("454", 288, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2PhaseVL3:
						return EGScheme.Factory.NewDataMapping("454", 296, 4, ENMeterDataType.kText, pMethod);
					case ENPMUItemType.AlphaPPCoP2PhaseAngleL2:
						return EGScheme.Factory.NewDataMapping("454", 300, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2PhaseCurrentL2:
						return EGScheme.Factory.NewDataMapping("454", 308, 4, ENMeterDataType.kText, pMethod);
					case ENPMUItemType.AlphaPPCoP2ReactiveCurrentL2:
						return EGScheme.Factory.NewDataMapping("454", 312, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2CurrentPhaseAngleL2:
						return EGScheme.Factory.NewDataMapping("454", 320, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2CurrentReactiveL2:
						return EGScheme.Factory.NewDataMapping("454", 328, 4, ENMeterDataType.kText, pMethod);
					case ENPMUItemType.AlphaPPCoP2PhaseAngleL3:
						return EGScheme.Factory.NewDataMapping("454", 332, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2ReactiveCurrentL3:
						return EGScheme.Factory.NewDataMapping("454", 340, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2PhaseCurrentL3:
						return EGScheme.Factory.NewDataMapping("454", 348, 4, ENMeterDataType.kText, pMethod);
					case ENPMUItemType.AlphaPPCoP2CurrentPhaseAngleL3:
						return EGScheme.Factory.NewDataMapping("454", 352, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2CurrentReactiveL3:
						return EGScheme.Factory.NewDataMapping("454", 360, 4, ENMeterDataType.kText, pMethod);
					case ENPMUItemType.AlphaPPCoP2ReactiveCurrentL1Extended:
						return EGScheme.Factory.NewDataMapping("454", 364, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2ReactiveCurrentL2Extended:
						return EGScheme.Factory.NewDataMapping("454", 372, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2ReactiveCurrentL3Extended:
						return EGScheme.Factory.NewDataMapping("454", 380, 4, ENMeterDataType.kText, pMethod);
					case ENPMUItemType.AlphaPPCoP2ActiveCurrentL1Extended:
						return EGScheme.Factory.NewDataMapping("454", 384, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2ActiveCurrentL2Extended:
						return EGScheme.Factory.NewDataMapping("454", 392, 8, ENMeterDataType.kString, pMethod);
					case ENPMUItemType.AlphaPPCoP2ActiveCurrentL3Extended:
						return EGScheme.Factory.NewDataMapping("454", 400, 4, ENMeterDataType.kText, pMethod);
					// This last 454 field ends at 404 + 8 = 412, which equals the 454 read
					// structure: six blocks of 64 plus 28 (6 × 64 + 28 = 412).
					case ENPMUItemType.AlphaPPCoP2ThreePhasePowerScalar:
						return EGScheme.Factory.NewDataMapping("454", 404, 8, ENMeterDataType.kString, pMethod);
					// Code 455 starts with a 2-byte hex date in VAX order; the 4-byte VAX floats
					// that follow begin at offset 2.
					case ENPMUItemType.AlphaPPCoP2PreviousTZDate:
						return EGScheme.Factory.NewDataMapping("455", 0, 2, ENMeterDataType.kHex, ENByteOrder.kVax, pMethod);
					case ENPMUItemType.AlphaPPCoP2PreviousTZ1ActiveRate:
						// pIndices[0] selects one of three rates at offset index × 4 + 2, so
						// indices 0, 1 and 2 give offsets 2, 6 and 10. The last rate ends at 14,
						// the size of the 455 block. An index of 3 or more breaks out of the
						// switch and reaches the base mapping.
						if (pIndices[0] < 3)
							{
							return EGScheme.Factory.NewDataMapping("455", pIndices[0] * 4 + 2, 4, ENMeterDataType.kFloat, ENByteOrder.kVax, pMethod);
							}
						break;
					// Codes 993, 994 and 995 each carry one date-time item at offset 0, matching
					// their single-entry block structures of { 1 }.
					case ENPMUItemType.AlphaPPCoP2DateTime:
						return EGScheme.Factory.NewDataMapping("993", 0, 1, ENMeterDataType.kDateTime, pMethod);
					case ENPMUItemType.AlphaPPCoP2DemandResetTime:
						return EGScheme.Factory.NewDataMapping("994", 0, 1, ENMeterDataType.kDateTime, pMethod);
					case ENPMUItemType.AlphaPPCoP2NextTZDate:
						return EGScheme.Factory.NewDataMapping("995", 0, 1, ENMeterDataType.kDateTime, pMethod);
					// Code 998 packs a 1-unit status at 0, a 1-unit time at 1 and a 2-byte VAX hex
					// value at 2, four units in all. That matches the read structure { 1, 3 }.
					case ENPMUItemType.AlphaPPCoP2Status:
						return EGScheme.Factory.NewDataMapping("998", 0, 1, ENMeterDataType.kNumber, pMethod);
					case ENPMUItemType.AlphaPPCoP2Time:
						return EGScheme.Factory.NewDataMapping("998", 1, 1, ENMeterDataType.kNumber, pMethod);
					case ENPMUItemType.AlphaPPCoP2TimeSinceReset:
						return EGScheme.Factory.NewDataMapping("998", 2, 2, ENMeterDataType.kHex, ENByteOrder.kVax, pMethod);
					}
				}
			return base.DoGetDataMapping(pItemType, pIndices, pMethod);
			}

		/// <summary>
		/// For IEC1107 only, returns the block sizes each read code is split into; the entries add
		/// up to the code's full size, e.g. 450 is 17 and 454 is 412. Unlisted codes and other
		/// methods get the base layout.
		/// </summary>
		protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod)
			{
			if (pMethod == ENCommsMethod.IEC1107)
				{
				switch (pCode)
					{
					case "450":
						return new int[] { 17 };
					case "453":
						return new int[] { 1 };
					case "454":
						return new int[] { 64, 64, 64, 64, 64, 64, 28 };
					case "455":
						return new int[] { 14 };
					case "993":
						return new int[] { 1 };
					case "994":
						return new int[] { 1 };
					case "995":
						return new int[] { 1 };
					case "998":
						return new int[] { 1, 3 };
					}
				}
			return base.DoGetReadBlockStructure(pCode, pMethod);
			}

		/// <summary>
		/// Read levels apply to both IEC1107 and Modem. Codes 450, 455 and 993 to 995 need level 1,
		/// while 453, 454 and 998 need level 3. Unlisted codes and other methods go to the base
		/// class.
		/// </summary>
		protected override int DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
			{
			switch (pMethod)
				{
				case ENCommsMethod.IEC1107:
				case ENCommsMethod.Modem:
					switch (pCode)
						{
						case "450":
						case "455":
						case "993":
						case "994":
						case "995":
							return 1;
						case "453":
						case "454":
						case "998":
							return 3;
						}
					break;
				}
			return base.DoGetReadPasswordLevel(pCode, pMethod);
			}

		/// <summary>
		/// Write layouts repeat the read layouts code for code, except 998, whose second entry is 0
		/// rather than 3. Like the read side, they apply only under IEC1107.
		/// </summary>
		protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
			{
			if (pMethod == ENCommsMethod.IEC1107)
				{
				switch (pCode)
					{
					case "450":
						return new int[] { 17 };
					case "453":
						return new int[] { 1 };
					case "454":
						return new int[] { 64, 64, 64, 64, 64, 64, 28 };
					case "455":
						return new int[] { 14 };
					case "993":
						return new int[] { 1 };
					case "994":
						return new int[] { 1 };
					case "995":
						return new int[] { 1 };
					case "998":
						return new int[] { 1, 0 };
					}
				}
			return base.DoGetWriteBlockStructure(pCode, pMethod);
			}

		/// <summary>
		/// Unlike reading, write levels are set only for IEC1107, where every listed code needs
		/// level 3. A Modem write therefore falls through to the base class.
		/// </summary>
		protected override int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
			{
			switch (pMethod)
				{
				case ENCommsMethod.IEC1107:
					switch (pCode)
						{
						case "450":
						case "453":
						case "454":
						case "455":
						case "993":
						case "994":
						case "995":
						case "998":
							return 3;
						}
					break;
				}
			return base.DoGetWritePasswordLevel(pCode, pMethod);
			}

		/// <summary>
		/// Billing-point and load-profile schemes both accept the energy-total, cumulative and
		/// latched demand sets. Both refuse EnergyTotalImportMinusExport outright instead of
		/// letting the base decide.
		/// </summary>
		protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
			{
			switch (pSchemeType)
				{
				case ENSchemeType.BillingPoints:
				case ENSchemeType.BillingPointsSinglePhase:
					switch (pSetType)
						{
						case ENPMUSetType.EnergyTotalImport:
						case ENPMUSetType.EnergyTotalExport:
						case ENPMUSetType.EnergyTotalImportExportSum:
						case ENPMUSetType.EnergyTotalImportPlusExport:
						case ENPMUSetType.CumulativeMaximimumDemandImport:
						case ENPMUSetType.CumulativeMaximimumDemandExport:
						case ENPMUSetType.CumulativeMaximimumDemandReactive:
						case ENPMUSetType.CumulativeMaximimumDemandApparent:
						case ENPMUSetType.LatchedCumulativeMaximimumDemandImport:
						case ENPMUSetType.LatchedCumulativeMaximimumDemandExport:
							return true;
						case ENPMUSetType.EnergyTotalImportMinusExport:
							return false;
						}
					break;
				// CumulativeMaximimumDemandApparent is missing from this load-profile list, so the
				// base class settles it here even though billing points accept it.
				case ENSchemeType.LoadProfile:
					switch (pSetType)
						{
						case ENPMUSetType.EnergyTotalImport:
						case ENPMUSetType.EnergyTotalExport:
						case ENPMUSetType.EnergyTotalImportExportSum:
						case ENPMUSetType.EnergyTotalImportPlusExport:
						case ENPMUSetType.CumulativeMaximimumDemandImport:
						case ENPMUSetType.CumulativeMaximimumDemandExport:
						case ENPMUSetType.CumulativeMaximimumDemandReactive:
						case ENPMUSetType.LatchedCumulativeMaximimumDemandImport:
						case ENPMUSetType.LatchedCumulativeMaximimumDemandExport:
							return true;
						case ENPMUSetType.EnergyTotalImportMinusExport:
							return false;
						}
					break;
				}
			return base.IsCompatible(pSetType, pSchemeType);
			}

		public override ENMeterType GetMeterType()
			{
			return ENMeterType.AlphaPPCoP2;
			}

		protected override IESignOn[] CompatibleSignOns
			{
			get
				{
				// Each read of the property builds a new one-element sign-on array.
				return new IESignOn[] { EGMeterType.Factory.NewSignOn("010", "005", "*") };
				}
			}

		public override string Name
			{
			get
				{
				return ELMeterTypeCommon.MeterNameAlphaPlusPlusCoP2;
				}
			}
		}
	}
