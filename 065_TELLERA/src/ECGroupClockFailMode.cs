/*
 * Holds the single byte clock fail mode setting for a page, and loads it from and saves it to the
 * ClockFailMode record column with a default of 0. The constructor registers two meter-specific
 * sets that share this group's one item. Once the best set is known, a value of 0 is raised to 1
 * when the A1120 set was the one chosen.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA
{
    namespace PMU
    {
        public class ECGroupClockFailMode : ECPMUGroup
        {
            #region Constants

            private const Byte DEF_CLOCK_FAIL_MODE = 0;

            #endregion

            #region Fields

            private IEPMUItem<Byte> FClockFailMode;

            #endregion

            #region Constructors

            public ECGroupClockFailMode(IEDBConnection pDB, IEPage pPage) : base(pDB, "ClockFailMode", pPage)
            {
                Sets.Add(new ECSetClockFailModeA1120(this));
                Sets.Add(new ECSetClockFailModeA1700(this));
            }

            #endregion

            #region EPMUGroup implementation

            /// <summary>
            /// Adjusts the value once BestSet is known. For the A1120 set a stored 0 becomes 1 (0 →
            /// 1). Any other value, or any other chosen set, is left as it is, so a 0 under the
            /// A1700 set stays 0.
            /// </summary>
            protected override void DoBestSetDetermined(IEMeterTypeList pMeterTypes)
            {
                if ((BestSet is ECSetClockFailModeA1120) && (ClockFailMode.Value == 0))
                {
                    ClockFailMode.Value++;
                }
            }

            protected override void InitialiseDataItems()
            {
                FClockFailMode = EGScheme.Factory.NewDataItem(
                    ENPMUItemType.ClockFailMode, DEF_CLOCK_FAIL_MODE);
                DataItems.Add(FClockFailMode);
            }

            protected override void DoReadDataRecord(IEDBResult pRecord)
            {
                FClockFailMode.Load(Mapping.GetValue(pRecord, "ClockFailMode", DEF_CLOCK_FAIL_MODE));
            }

            protected override void DoWriteDataRecord(IEDBResult pRecord)
            {
                Mapping.SetValue(pRecord, "ClockFailMode", FClockFailMode.Value);
            }

            #endregion

            #region Properties

            public IEPMUItem<Byte> ClockFailMode
            {
                get
                {
                    return FClockFailMode;
                }
            }

            #endregion
        }
    }
}
