/*
 * Stores one indexed instrumentation reading of a PMU group as a database record and exposes it as
 * a signed, scaled number. The constructor creates three data items for the given item types and
 * index: the raw magnitude, a negative flag and a scaling code. ReadDataRecord loads those items
 * from a record, and WriteDataRecord writes them back along with the owning group's page ID. The
 * same raw value and scaling byte are also read as a power factor and its quadrant.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECVisionInstrumentationValue : ECPersisted, IEVisionInstrumentationValue
    {
        public ECVisionInstrumentationValue(IEDBConnection pDB, IEPMUGroup pGroup, Int32 pIndex, ENPMUItemType pValueItem, ENPMUItemType pSignItem, ENPMUItemType pScalingItem) : base(pDB, "VisionInstrumentationValue") 
        {
            FGroup = pGroup;
            FIndex = pIndex;
            FValueItem = EGScheme.Factory.NewDataItem<UInt64>(pValueItem, pIndex, DEF_VALUE);
            FValueSignItem = EGScheme.Factory.NewDataItem<Boolean>(pSignItem, pIndex, DEF_IS_NEGATIVE);
            FValueScalingItem = EGScheme.Factory.NewDataItem<Byte>(pScalingItem, pIndex, DEF_SCALING);
        }

        protected override bool GetIsDirty()
        {
            // A change made only through one of the exposed items still reports this object as
            // dirty, even when the base state is unchanged.
            return base.GetIsDirty() || FValueItem.IsDirty || FValueSignItem.IsDirty || FValueScalingItem.IsDirty;
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            ID = Mapping.GetValue<Int32>(pRecord, "VisionInstrumentationValueID", -1);
            // This replaces the index given to the constructor with the stored one, falling back
            // to -1.
            FIndex = Mapping.GetValue<Int32>(pRecord, "IndexNumber", -1);
            FValueItem.Load(Mapping.GetValue<UInt64>(pRecord, "InstrumentationValue", DEF_VALUE));
            FValueSignItem.Load(Mapping.GetValue<Boolean>(pRecord, "InstrumentationSign", DEF_IS_NEGATIVE));
            FValueScalingItem.Load(Mapping.GetValue<Byte>(pRecord, "InstrumentationScaling", DEF_SCALING));
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, "VisionInstrumentationValueID", ID);
            // The page ID is taken from the owning group rather than held here, and it is the
            // column the list filters on when loading a page.
            Mapping.SetValue(pRecord, "PageID", FGroup.Page.ID);
            Mapping.SetValue(pRecord, "IndexNumber", FIndex);
            Mapping.SetValue(pRecord, "InstrumentationValue", FValueItem.Value);
            Mapping.SetValue(pRecord, "InstrumentationSign", FValueSignItem.Value);
            Mapping.SetValue(pRecord, "InstrumentationScaling", FValueScalingItem.Value);
        }

        private readonly IEPMUGroup FGroup;
        private Int32 FIndex;
        private readonly IEPMUItem<UInt64> FValueItem;
        private readonly IEPMUItem<Boolean> FValueSignItem;
        private readonly IEPMUItem<Byte> FValueScalingItem;

        private const UInt64 DEF_VALUE = UInt64.MinValue;
        private const Boolean DEF_IS_NEGATIVE = false;
        private const Byte DEF_SCALING = Byte.MinValue;



        #region IEVisionInstrumentationValue Members

        public Double InstrumentationValue
        {
            get
            {
                Double r = FValueItem.Value;
                if (FValueSignItem.Value)
                {
                    r *= -1;
                }
                // The scaling code sets how many decimal places the raw value has. For example,
                // raw 12345 with the sign flag set and scaling 1 gives -12.345. Codes above 4
                // yield 0.
                switch (FValueScalingItem.Value)
                {
                    case 0: return (r / 10000);
                    case 1: return (r / 1000);
                    case 2: return (r / 100);
                    case 3: return (r / 10);
                    case 4: return r;
                    default: return 0;
                }
            }
        }

        public Double PowerFactorValue
        {
            // This ignores the sign flag and the scaling code and always divides by 10000, so raw
            // 9500 gives 0.95.
            get { return FValueItem.Value / 10000d; }
        }

        public Byte PowerFactorQuadrant
        {
            get
            {
                // The scaling byte is reused here as the quadrant number; any value outside 1 to 4
                // yields 0.
                switch (FValueScalingItem.Value)
                {
                    case 1: return 1;
                    case 2: return 2;
                    case 3: return 3;
                    case 4: return 4;
                    default: return 0;
                }
            }
        }

        public Int32 Index
        {
            get { return FIndex; }
        }

        public IEPMUItem<UInt64> ValueItem
        {
            get { return FValueItem; }
        }

        public IEPMUItem<Boolean> SignItem
        {
            get { return FValueSignItem; }
        }

        public IEPMUItem<Byte> ScalingItem
        {
            get { return FValueScalingItem; }
        }
        #endregion
    }
}
