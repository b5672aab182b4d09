/*
 * Extends the ECMTA1120Family scheme tables with RS232 mappings for blocks 724, 864 and 980. Each
 * override answers one question about an item type or block code and passes every unmatched case
 * to the base class, so the parent's answers still apply. DoGetDataMapping places an item in a
 * block at a byte offset and length. The block-structure and password overrides give the size and
 * access level of those same blocks. Because the mapped offsets must fit inside the block lengths
 * given here, a mapping and its block structure have to be changed together.
 */
namespace TELLERA.PMU
{
	/// <summary>
	/// Internal Base Class for A112002 Family Meters
	/// </summary>
	/// <remarks>
	/// Provides wrapper functions and implemenation of the family interface
	/// </remarks>
	internal abstract class ECMTA112002Family : ECMTA1120Family
	{
		#region Construction

        /// <summary>
        /// Protected because the class is abstract; it declares no state, so construction only runs
        /// the base constructor.
        /// </summary>
        protected ECMTA112002Family()
		{
		}

		#endregion		

		#region Overrides - Protected Scheme Management - A112002Family
	
        /// <summary>
        /// Maps an item type to a block code, byte offset and length. Only RS232 has entries here;
        /// any other method, and any item not listed, is answered by ECMTA1120Family.
        /// ECMTA112003Family calls this method for every item it does not map itself.
        /// </summary>
        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
        {
            // For IEC1107 or any other method this block is skipped entirely and the base mapping
            // is used.
            if (pMethod == ENCommsMethod.RS232)
            {
                switch(pItemType)
                {
                    // Block 724 is 12 bytes for RS232 (see DoGetReadBlockStructure); this item
                    // reads bytes 8–11 as one UInt32, ending exactly at the block end.
                    case ENPMUItemType.MinimumDemandKW:
                        return EGScheme.Factory.NewDataMapping
                            ("724", 8, 4, ENMeterDataType.UInt32, pMethod);

                    // The next four items use the same four bytes through the overload with two
                    // more integers. The first of these runs 3 down to 0 and the second is fixed
                    // at 1, so each item reads a different selection of the value at offset 8
                    // rather than the whole.
                    case ENPMUItemType.MinimumDemandKWDateTime:
                        return EGScheme.Factory.NewDataMapping
                            ("724", 8, 4, 3, 1, pMethod);

                    case ENPMUItemType.MinimumDemandKWHours:
                        return EGScheme.Factory.NewDataMapping
                            ("724", 8, 4, 2, 1, pMethod);

                    case ENPMUItemType.MinimumDemandKWMinutes:
                        return EGScheme.Factory.NewDataMapping
                            ("724", 8, 4, 1, 1, pMethod);

                    case ENPMUItemType.MinimumDemandKWSeconds:
                        return EGScheme.Factory.NewDataMapping
                            ("724", 8, 4, 0, 1, pMethod);

                    // Block 864 is a single byte for both reading and writing; these three items
                    // read that byte with first trailing integer 0, 1 and 2.
                    case ENPMUItemType.SystemType:
                        return EGScheme.Factory.NewDataMapping
                            ("864", 0, 1, 0, 1, pMethod);

                    case ENPMUItemType.BlockSlideInterval:
                        return EGScheme.Factory.NewDataMapping
                            ("864", 0, 1, 1, 1, pMethod);
                                              
                    case ENPMUItemType.DemandSubInterval:
                        return EGScheme.Factory.NewDataMapping
                            ("864", 0, 1, 2, 1, pMethod);

					// Block 980 is 17 bytes and holds three two-byte fields at offsets 11, 13 and
					// 15, the last ending at 15 + 2 = 17. Each field is read seven ways with the
					// trailing pairs (12,4), (8,4), (4,4), (3,1), (2,1), (1,1) and (0,1).
					case ENPMUItemType.MinimumDemandKVA:
						return EGScheme.Factory.NewDataMapping
							("980",11,2,12,4,pMethod);

					case ENPMUItemType.MinimumDemandKVADate:
						return EGScheme.Factory.NewDataMapping
							("980",11,2,8,4,pMethod);

					case ENPMUItemType.MinimumDemandKVAHours:
						return EGScheme.Factory.NewDataMapping
							("980",11,2,4,4,pMethod);

					case ENPMUItemType.MinimumDemandKVAMinutes:
						return EGScheme.Factory.NewDataMapping
							("980",11,2,3,1,pMethod);

					case ENPMUItemType.MinimumDemandKVASeconds:
						return EGScheme.Factory.NewDataMapping
							("980",11,2,2,1,pMethod);

					case ENPMUItemType.MinimumDemandKVADay:
						return EGScheme.Factory.NewDataMapping
							("980",11,2,1,1,pMethod);

					case ENPMUItemType.MinimumDemandKVAMonth:
						return EGScheme.Factory.NewDataMapping
							("980",11,2,0,1,pMethod);

					// The same seven trailing pairs, applied to the field at offset 13.
					case ENPMUItemType.MaximumDemandKVA:
						return EGScheme.Factory.NewDataMapping
							("980",13,2,12,4,pMethod);

					case ENPMUItemType.MaximumDemandKVADate:
						return EGScheme.Factory.NewDataMapping
							("980",13,2,8,4,pMethod);

					case ENPMUItemType.MaximumDemandKVAHours:
						return EGScheme.Factory.NewDataMapping
							("980",13,2,4,4,pMethod);

					case ENPMUItemType.MaximumDemandKVAMinutes:
						return EGScheme.Factory.NewDataMapping
							("980",13,2,3,1,pMethod);

					case ENPMUItemType.MaximumDemandKVASeconds:
						return EGScheme.Factory.NewDataMapping
							("980",13,2,2,1,pMethod);

					case ENPMUItemType.MaximumDemandKVADay:
						return EGScheme.Factory.NewDataMapping
							("980",13,2,1,1,pMethod);

					case ENPMUItemType.MaximumDemandKVAMonth:
						return EGScheme.Factory.NewDataMapping
							("980",13,2,0,1,pMethod);

					// The same seven trailing pairs, applied to the last field at offset 15.
					case ENPMUItemType.LindseyAndMilisiewiczKVA:
						return EGScheme.Factory.NewDataMapping
							("980",15,2,12,4,pMethod);

					case ENPMUItemType.LindseyAndMilisiewiczKVADate:
						return EGScheme.Factory.NewDataMapping
							("980",15,2,8,4,pMethod);

					case ENPMUItemType.LindseyAndMilisiewiczKVAHours:
						return EGScheme.Factory.NewDataMapping
							("980",15,2,4,4,pMethod);

					case ENPMUItemType.LindseyAndMilisiewiczKVAMinutes:
						return EGScheme.Factory.NewDataMapping
							("980",15,2,3,1,pMethod);

					case ENPMUItemType.LindseyAndMilisiewiczKVASeconds:
						return EGScheme.Factory.NewDataMapping
							("980",15,2,2,1,pMethod);

					case ENPMUItemType.LindseyAndMilisiewiczKVADay:
						return EGScheme.Factory.NewDataMapping
							("980",15,2,1,1,pMethod);

					case ENPMUItemType.LindseyAndMilisiewiczKVAMonth:
						return EGScheme.Factory.NewDataMapping
							("980",15,2,0,1,pMethod);
                }
            }

			// Items not listed above, and every non-RS232 request, fall through to
			// ECMTA1120Family.
			return base.DoGetDataMapping(pItemType,pIndices,pMethod);
		}

        /// <summary>
        /// Gets the disjunct block encoding for the structured block
        /// specified. Null argument means the default block.
        /// </summary>
        /// <param name="pCode">Block code (null means default)</param>
        /// <param name="pMethod">Method the scheme is configured for</param>
        /// <returns>Disjunc block structure as one/many block lengths</returns>
        protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            // For RS232, block 724 is 12 bytes so the field at offset 8, length 4, fits. Block 864
            // is one byte, and block 980 is 17 bytes to cover offsets 11 to 16. Any other code or
            // method takes the base structure.
            if (pMethod == ENCommsMethod.RS232)
            {
                switch(pCode)
                {
                    case "724":
                        return new int[1] { 12 };

                    case "864":
                        return new int[1] { 1 };

					case "980":
						return new int[1] {17 };
                }
            }

            return base.DoGetReadBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// Gets the read password level required by this scheme
        /// in order to complete the operation
        /// </summary>
        /// <param name="pCode">Block being read</param>
        /// <param name="pMethod">Method the scheme is configured for</param>
        /// <returns>Password level required</returns>
        protected override int DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            // Block 864 needs read level 1 over RS232 or IEC1107; every other code, and any other
            // method, takes the base level.
            switch(pMethod)
            {
                case ENCommsMethod.RS232:
                case ENCommsMethod.IEC1107:
                    switch(pCode)
                    {
                        case "864":
                            return 1;
                    }
                    // break rather than return, so codes not listed still get the base level.
                    break;
            }
            return base.DoGetReadPasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// Gets the disjunct block encoding for the structured block
        /// specified. Null argument means the default block.
        /// </summary>
        /// <param name="pCode">Block code (null means default)</param>
        /// <param name="pMethod">Method the scheme is configured for</param>
        /// <returns>Disjunc block structure as one/many block lengths</returns>
        protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            // The writable RS232 blocks here are 864 and 980, with the same sizes as for reading.
            // Block 724 has no entry, so its write structure is whatever the base class returns.
            if (pMethod == ENCommsMethod.RS232)
            {
                switch(pCode)
                {
                    case "864":
                        return new int[1] { 1 };

                    case "980":
                        return new int[1] { 17 };
                }
            }

            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// Gets the write password level required by this scheme
        /// in order to complete the operation
        /// </summary>
        /// <param name="pCode">Block being written</param>
        /// <param name="pMethod">Method the scheme is configured for</param>
        /// <returns>Password level required</returns>
        protected override int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            // Writing 864 over RS232 needs level 3, compared with level 1 to read it; 980 and 724
            // take the base level.
            if (pMethod == ENCommsMethod.RS232)
            {
                switch(pCode)
                {
                    case "864":
                        return 3;
                }
            }
            return base.DoGetWritePasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// Reports whether a set type may be used with a scheme type. This override only adds true
        /// answers and sends every unmatched pair to ECMTA1120Family, so it never turns a base true
        /// into false.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch(pSchemeType)
            {
				case ENSchemeType.ValueStandard:
				case ENSchemeType.EngineeringTests:
                    switch(pSetType)
                    {
                        case ENPMUSetType.CTSetup:
                        case ENPMUSetType.StatefulType1:
                        case ENPMUSetType.StatefulType4:
                        case ENPMUSetType.SemiStateful:
                        case ENPMUSetType.OptionalActivity:
                            return true;
                    }
                    // break instead of return false, so set types not listed here still get the
                    // base answer.
                    break;

				case ENSchemeType.SingleCTVT:
                    switch(pSetType)
                    {
                        case ENPMUSetType.StatefulType1:
                        case ENPMUSetType.StatefulType4:
                        case ENPMUSetType.SemiStateful:
                        case ENPMUSetType.OptionalActivity:
                            return true;
                    }
                    break;
            }
            return base.IsCompatible(pSetType,pSchemeType);
        }

		#endregion

        #region Properties - Protected Provision - ECMTA112002Family

        /// <summary>
        /// Gets the terminator byte used for display data
        /// from this meter scheme
        /// </summary>
        public override byte DisplayTerminator
        {
            // ECMTA112003Family overrides this value with 0xFF.
            get
            {
                return 0xCC;
            }
        }

        #endregion
    }
}
