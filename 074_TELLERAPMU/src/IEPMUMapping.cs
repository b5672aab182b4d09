namespace TELLERA.PMU
{
	/// <summary>
	/// Maps one data item onto a slice of a meter data block: Offset and Size give the slice within
	/// a block of MeterDataSize.
	/// </summary>
	public interface IEPMUMapping : TELLERA.Base.IEBase
	{
		// Converts meter data (currentData can be empty) to a data item value
		// May implement an additional interface if more than a single value transformation is done here e.g. BITFIELD
		object ConvertFromMeterData(IEMeterType pMeterType, string pData);

		// Converts a data item value to meter data (currentdata can be empty)
		// May implement an additional interface if more than a single value transformation is done here
		string ConvertToMeterData(object pValue, IEMeterType pMeterType, string pCurrentData);

		// Converts a call sheet mask to a meter data mask.
		string ConvertToMeterMask(string pCurrentMask);

		// The actual type of data in the meter
		// Could be BITFIELD on some schemes
		// Could be NUMBER but used as a STRING or vice-versa on others
		ENMeterDataType DataType { get; }
		string Code { get; }
		/// <summary>
		/// The length of the whole meter data block, of which Offset and Size describe a part.
		/// </summary>
		int MeterDataSize { get; }
		int Offset { get; }
		int Size { get; }
		ENMappingAccess Access { get; }
		/// <summary>
		/// The byte order used when converting numbers to and from the meter data.
		/// </summary>
		ENByteOrder ByteOrder { get; }
		ENMappingType MappingType { get; }
		/// <summary>
		/// A mapping is valid only for this comms method.
		/// </summary>
		ENCommsMethod Method { get; }
	}
}
