/*
 * Defines the ManufacturingSerialNumber table, whose single integer column holds the serial as a
 * uint. The column name, ManufactureSerialNumber, is the key that ECGroupManufacturingSerialNumber
 * passes to Mapping.
 */
using TELLERA.AppFwk;

// ReSharper disable CheckNamespace
namespace TELLERA.PMU
// ReSharper restore CheckNamespace
{
	internal class EDGroupManufacturingSerialNumber : EDGroupBase
	{
		internal const string TABLE_NAME = "ManufacturingSerialNumber";
		internal const string MANUFACTURE_SERIAL_NUMBER = "ManufactureSerialNumber";

		public EDGroupManufacturingSerialNumber() : base
			(
			TABLE_NAME,
			1,
			ENDBTableState.Created,
			new IEDBColumn[]	
				{
					EGFwk.Factory.NewDBColumn(TABLE_NAME, MANUFACTURE_SERIAL_NUMBER, ENDBDataType.Integer, false, false)
				}
			)
		{
		}
	}
}
