using libCosemClientDotNet;
namespace TELLERA.PMU
{
	/// <summary>
	/// Definition class for Renveza G301 meters.
	/// </summary>
	public class ECMDRenvezaG301 : ECMDRenvezaG3Base
	{       		
		/// <see cref="TELLERADevice.GetMeterType"/>
		public override ENMeterType GetMeterType()
		{
			return ENMeterType.RenvezaG301;
		}
		/// <see cref="EquipmentModelDefinition.Name"/>
		public override string Name { get { return ERMDRalmevelBase.MeterNameRenvezaG301;}}

		/// <see cref="ECMDRalmevelBase.GetFrameCounterReference"/>
		public override IEFrameCounterReference GetFrameCounterReference( ushort pLogicalDevice, 
			byte pClientID, 
			ENDLMSAuthentication pAuthentication,
			CosemMode pCOSEMMode,  
			ENConnectionType pConnectionType)
		{
			// The two unsigned 32-bit items describe the structure the frame counter value is
			// decoded from, and both branches share it.
			IEDLMSModelStructure fcDataDesc = EGCommsCommon.NewDLMSModelStructure();
			fcDataDesc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(1));
			fcDataDesc.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(2));

			// Use Get fc if we are master or slave because the meter uses the HLS method with a challenge
			if( pCOSEMMode == CosemMode.LogicalNameCipher || pCOSEMMode == CosemMode.LogicalNameNoCipher)
			{
				// Master and slave modes read the frame counter from the meter with a Get, because
				// the meter's HLS method with a challenge depends on it. Changing either mode test
				// changes which reference every session of this meter uses.
				return EGCommsCommon.NewFrameCounterReference(false, true, 1, "00032B0000FF", 2, fcDataDesc, 1);				
			}
			else
			{
				// Every other mode, including any added to CosemMode later, falls through to this
				// reference.
				return EGCommsCommon.NewFrameCounterReference(true, false, 0, "000000000000", 0, fcDataDesc, 1);
			}
		}
	}
}
