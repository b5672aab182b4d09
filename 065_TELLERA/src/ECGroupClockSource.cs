/*
 * Holds the single byte clock source setting for a page, created with default 1 and read from or
 * written to the ClockSource record column. The constructor adds two meter-specific sets. Both
 * reach the same item through the ClockSource property, so a change made through either set lands
 * in the one value that is saved.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA
{
    namespace PMU
    {
        public class ECGroupClockSource : ECPMUGroup
        {
            #region Constants

            private const Byte DEF_CLOCK_SOURCE = 1;

            #endregion

            #region Fields

            private IEPMUItem<Byte> FClockSource;

            #endregion

            #region Constructors

            public ECGroupClockSource(IEDBConnection pDB, IEPage pPage) : base(pDB, "ClockSource", pPage)
            {
                Sets.Add(new ECSetClockSourceA1120(this));
                Sets.Add(new ECSetClockSourceA1700(this));
            }

            #endregion

            #region EPMUGroup implementation

            protected override void InitialiseDataItems()
            {
                FClockSource = EGScheme.Factory.NewDataItem(
                    ENPMUItemType.ClockSource, DEF_CLOCK_SOURCE);
                DataItems.Add(FClockSource);
            }

            protected override void DoReadDataRecord(IEDBResult pRecord)
            {
                // DEF_CLOCK_SOURCE is handed to GetValue as the fallback, so a record that lacks
                // this value loads 1 rather than 0.
                FClockSource.Load(Mapping.GetValue(pRecord, "ClockSource", DEF_CLOCK_SOURCE));
            }

            protected override void DoWriteDataRecord(IEDBResult pRecord)
            {
                Mapping.SetValue(pRecord, "ClockSource", FClockSource.Value);
            }

            #endregion

            #region Properties

            public IEPMUItem<Byte> ClockSource
            {
                get
                {
                    return FClockSource;
                }
            }

            #endregion
        }
    }
}
