/*
 * Lists fourteen column data types, used by IEDBColumn.Type and by the NewDBColumn overloads in
 * the factory.
 */
namespace TELLERA.AppFwk
{

    public enum ENDBDataType
    {

        Integer, 

        Hexadecimal,

        Float,

        Varchar,

        Date,

        Boolean,

        Byte,

        Short,

        UShort,

        UInt,

        Long,

        ULong,

        AutoInc,

        Double

    }

}
