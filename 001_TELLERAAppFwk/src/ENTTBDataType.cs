/*
 * Declares twelve data types: signed and unsigned numbers, text, dates and times, bytes, and big-
 * or little-endian hexadecimal. Implicit values run 0 to 11.
 */
using System;

namespace TELLERA.AppFwk
{
    public enum ENTTBDataType
    {

        Integer,

        UnsignedInteger,

        Float,

        UnsignedFloat,

        Text,

        Date,

        Time,

        DateTime,

        AlphaNumeric,

        Byte,

        HexadecimalBigEndian,

        HexadecimalLittleEndian

    }

}
