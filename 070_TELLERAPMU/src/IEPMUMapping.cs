using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Common interface for all PMU item mapping objects, which define how data is read from
	/// and written to a meter.
	/// </summary>
	public interface IEPMUMapping : IEBase
	{
		/// <summary>
		/// Converts a value from that read from the meter to a value to be placed in a PMU data item.
		/// </summary>
		/// <param name="pMeterType">The type of meter from which the data is being converted.</param>
		/// <param name="pData">The data from the meter to convert.</param>
		/// <returns>The converted value.</returns>
		object ConvertFromMeterData(IEMeterType pMeterType, string pData);

		/// <summary>
		/// Converts the value from a PMU data item into a value to write back to the meter.
		/// </summary>
		/// <param name="pValue">The data value to convert.</param>
		/// <param name="pMeterType">The type of meter for which the data is to be formatted.</param>
		/// <param name="pCurrentData">The data from the meter to which the converted data should be appended.</param>
		/// <returns>The converted value.</returns>
		string ConvertToMeterData(object pValue, IEMeterType pMeterType, string pCurrentData);

		/// <summary>
		/// If this mapping is write-only then this value must be provided and is the mask to be set for this item.
		/// </summary>
		/// <param name="pCurrentMask">The current mask value to append this mapping's bits to.</param>
		string ConvertToMeterMask(string pCurrentMask);

		/// <summary>
		/// The type of data stored by this mapping in decimal, octal, hex, unsigned integer or string formats.
		/// </summary>
		ENMeterDataType DataType { get; }

		/// <summary>
		/// Access restrictions on this mapping, read-only, write-only or read-write.
		/// </summary>
		ENMappingAccess Access { get; }

		/// <summary>
		/// Byte order to be used when dealing with binary data formatted as COSEM numeric types, either Intel, Network or IEEE754 floating point.
		/// </summary>
		ENByteOrder ByteOrder { get; }

		/// <summary>
		/// The string-based code which represents the register which will be accessed by this mapping,
		/// from COSEM since we only support COSEM mappings.
		/// </summary>
		string Code { get; }

		/// <summary>
		/// For A100C register assertion mappings, this holds the register ID for which the data will be returned.
		/// </summary>
		ushort DataIndex { get; }

		/// <summary>
		/// The list of available mapping types.
		/// </summary>
		ENMappingType MappingType { get; }

		/// <summary>
		/// Horrible A100C concept of a method +ve number returned on poll with neg number being the results like "no connection".
		/// Not sure if needed here but can be read from meter and result written back in what is otherwise a READ ONLY item!
		/// </summary>
		sbyte Attribute { get; }

		/// <summary>
		/// The number of bytes of binary data returned when talking to the meter and interpreted according to just the decoder
		/// characteristics of this item, the actual data will have to be put into Intel or other format specified by this mapping
		/// and may also be constrained by the size parameter.
		/// </summary>
		int MeterDataSize { get; }

		/// <summary>
		/// The byte offset in the data to be parsed for the data match described by the mapping size.
		/// For scaled floats use a colon separated pair of offsets here.
		/// </summary>
		int Offset { get; }

		/// <summary>
		/// The enumerated value as defined by the list of supported communication methods.
		/// </summary>
		ENCommsMethod Method { get; }

		/// <summary>
		/// Identifier required by comms for A100C register to eg secs rate on MD (reading just returns E, T, or S respectively) or channel number. 
		/// </summary>
		ushort SNReference { get; }

		/// <summary>
		/// The size in bytes for Intel or network data once the meter data has been parsed or formatted as necessary.
		/// </summary>
		int Size { get; }
	}
}
