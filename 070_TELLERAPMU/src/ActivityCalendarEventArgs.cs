/*
 * Event argument classes, each carrying one settable value: an int calendar type index, or a byte
 * for a circuit or dry contact setting.
 */
using System;

namespace TELLERA.PMU
{
    public class CalendarTypeArgs : EventArgs
    {
        public int CalendarTypeIndex { get; set; }
    }

    public class Circuit1Args : EventArgs
    {
        public byte Circuit1Value { get; set; }
    }

    public class Circuit2Args : EventArgs
    {
        public byte Circuit2Value { get; set; }
    }

    public class DryContactTempoConfigurationArgs : EventArgs
    {
        public byte DryContactValue { get; set; }
    }

    public class DryContactArgs : EventArgs
    {
        public byte Value { get; set; }
    }
}
