/*
 * Stores the one-byte reverse run detection time for a page, which starts at 7 and falls back to 7
 * when a record lacks the value. The only registered set, ECSetReverseRunDetectionTime, reaches
 * the item through the ReverseRunDetectionTime property. DoReadDataRecord and DoWriteDataRecord
 * copy the item to and from the record column of the same name.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA
{
    namespace PMU
    {
        public class ECGroupReverseRunDetectionTime : ECPMUGroup
        {
            #region Constants

            /// <summary>
            /// This default is used both when the item is created and as the fallback in
            /// DoReadDataRecord, so changing it changes both.
            /// </summary>
            private const Byte DEF_REVERSE_RUN_DETECTION_TIME = 7;

            #endregion

            #region Fields

            private IEPMUItem<Byte> FReverseRunDetectionTime;

            #endregion

            #region Constructors

            public ECGroupReverseRunDetectionTime(IEDBConnection pDB, IEPage pPage) 
            : base(pDB, "ReverseRunDetectionTime", pPage)
            {
                Sets.Add(new ECSetReverseRunDetectionTime(this));
            }

            #endregion

            #region EPMUGroup implementation

            protected override void InitialiseDataItems()
            {
                FReverseRunDetectionTime = EGScheme.Factory.NewDataItem(
                    ENPMUItemType.ReverseRunDetectionTime, DEF_REVERSE_RUN_DETECTION_TIME);
                DataItems.Add(FReverseRunDetectionTime);
            }

            protected override void DoReadDataRecord(IEDBResult pRecord)
            {
                FReverseRunDetectionTime.Load(Mapping.GetValue(
                    pRecord, "ReverseRunDetectionTime", DEF_REVERSE_RUN_DETECTION_TIME));
            }

            protected override void DoWriteDataRecord(IEDBResult pRecord)
            {
                Mapping.SetValue(pRecord, "ReverseRunDetectionTime", FReverseRunDetectionTime.Value);
            }

            #endregion

            #region Properties

            public IEPMUItem<Byte> ReverseRunDetectionTime
            {
                get
                {
                    return FReverseRunDetectionTime;
                }
            }

            #endregion
        }
    }
}
