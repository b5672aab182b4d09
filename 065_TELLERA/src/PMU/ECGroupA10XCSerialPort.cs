/*
 * Holds the A10XC serial port settings as five PMU data items and maps two of them to a database
 * table. InitialiseDataItems creates each item with its default and adds it to DataItems.
 * DoReadDataRecord and DoWriteDataRecord move only the baud rate code and the fast turnaround flag
 * to and from the record, whose columns EDGroupA10XCSerialPort declares.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The A10XC serial port: its baud rate code and fast turnaround. The reserved bytes and the
    /// checksum are sent with the port settings but not stored.
    /// </summary>
    public class ECGroupA10XCSerialPort : ECPMUGroup
    {
        private IEPMUItem<byte> FSerialPortBaudRate;
        private IEPMUItem<bool> FEnableFastTurnaround;
        private IEPMUItem<byte> FReserved1;
        private IEPMUItem<byte> FReserved2;
        private IEPMUItem<byte> FChecksum708;

        private const byte DEF_SERIAL_PORT_BAUD_RATE = 3;
        private const bool DEF_ENABLE_FAST_TURNAROUND = false;
        private const byte DEF_RESERVED = 0;
        private const byte DEF_CHECKSUM_708 = 0;

        public ECGroupA10XCSerialPort(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupA10XCSerialPort.TABLE_NAME, pPage)
        {
            Sets.Add(new ECSetA10XCSerialPort(this));
        }

        protected override void InitialiseDataItems()
        {
            // Each default constant is also the fallback passed to Mapping.GetValue when reading,
            // so changing a default changes it in both places at once.
            FSerialPortBaudRate = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.SerialPortBaudRate, DEF_SERIAL_PORT_BAUD_RATE);
            DataItems.Add(FSerialPortBaudRate);
            FEnableFastTurnaround = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.EnableFastTurnaround, DEF_ENABLE_FAST_TURNAROUND);
            DataItems.Add(FEnableFastTurnaround);
            // The two reserved items and the checksum join DataItems, but this class never loads
            // or saves them, so they keep the value they were created with unless it is set
            // elsewhere.
            FReserved1 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.SerialPortReserved1, DEF_RESERVED);
            DataItems.Add(FReserved1);
            FReserved2 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.SerialPortReserved2, DEF_RESERVED);
            DataItems.Add(FReserved2);
            FChecksum708 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.GroupChecksum, DEF_CHECKSUM_708);
            DataItems.Add(FChecksum708);
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            FSerialPortBaudRate.Load(Mapping.GetValue<byte>(pRecord, EDGroupA10XCSerialPort.SERIAL_PORT_BAUD_RATE, DEF_SERIAL_PORT_BAUD_RATE));
            FEnableFastTurnaround.Load(Mapping.GetValue<bool>(pRecord, EDGroupA10XCSerialPort.ENABLE_FAST_TURNAROUND, DEF_ENABLE_FAST_TURNAROUND));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            // Writes only the two stored settings, because the table has no columns for the
            // reserved bytes or the checksum.
            Mapping.SetValue(pRecord, EDGroupA10XCSerialPort.SERIAL_PORT_BAUD_RATE, FSerialPortBaudRate.Value);
            Mapping.SetValue(pRecord, EDGroupA10XCSerialPort.ENABLE_FAST_TURNAROUND, FEnableFastTurnaround.Value);
        }

        public IEPMUItem<byte> SerialPortBaudRate { get { return FSerialPortBaudRate; } }
        public IEPMUItem<bool> EnableFastTurnaround { get { return FEnableFastTurnaround; } }
        public IEPMUItem<byte> Reserved1 { get { return FReserved1; } }
        public IEPMUItem<byte> Reserved2 { get { return FReserved2; } }
        public IEPMUItem<byte> Checksum708 { get { return FChecksum708; } }
    }

    /// <summary>
    /// Declares the table the group reads and writes: one Integer column for the baud rate byte and
    /// one Boolean column for the flag. The column name constants are shared with
    /// ECGroupA10XCSerialPort, so reads and writes use the same fields.
    /// </summary>
    internal class EDGroupA10XCSerialPort : EDGroupBase
    {
        internal const string TABLE_NAME = "A10XCSerialPort";
        internal const string SERIAL_PORT_BAUD_RATE = "SerialPortBaudRate";
        internal const string ENABLE_FAST_TURNAROUND = "EnableFastTurnaround";

        public EDGroupA10XCSerialPort()
            : base(TABLE_NAME, 1, ENDBTableState.Created,
                EGFwk.Factory.NewDBColumn(TABLE_NAME, SERIAL_PORT_BAUD_RATE, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, ENABLE_FAST_TURNAROUND, ENDBDataType.Boolean, false, false))
        {
        }
    }
}
