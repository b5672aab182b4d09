/*
 * Persists, for one meter family, which meter types are defaults as a string holding one 'Y' or
 * 'N' per ENMeterType value, in enum order. The constructor starts with every type set to 'N',
 * then loads the family's stored record if one exists. ReadDataRecord and WriteDataRecord map the
 * fields to the EDMeterTypeDefaults columns. SetCompatibility rebuilds the string and marks the
 * object dirty only when the string changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    class ECMeterTypeDefaults: ECPersisted, IEMeterTypeDefaults
    {
        #region Private fields

        private ENMeterFamily FFamily = ENMeterFamily.Undefined;
        private String FDefaults = "";

        #endregion

        public ECMeterTypeDefaults(IEDBConnection pDB, ENMeterFamily pFamily)
            : base(pDB, EDMeterTypeDefaults.TABLE_NAME)
        {
            FFamily = pFamily;
            // One 'N' per enum value, so four meter types give "NNNN" and a family with no stored
            // record has no defaults.
            FDefaults = Enum.GetValues(typeof(ENMeterType)).Cast<ENMeterType>().
                                                                        Aggregate("", (pResult, pItem) =>
                                                                                        {
                                                                                            return pResult + "N";
                                                                                        });
            List<IEDBResult> resultList = Mapping.GetDataWithFilter(DB, new string[] { EDMeterTypeDefaults.METER_FAMILY }, new object[] { (int)pFamily });

            // When several records match the family, only the first is used.
            if (resultList.Count > 0)
            {
                SetDBData(resultList[0], true);
                SetState(EGFwk.Factory.NewState(false, false, false, false, false));
            }
        }

        #region Protected methods

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            ID = Mapping.GetValue<Int32>(pRecord, EDMeterTypeDefaults.DEFAULTS_ID, -1);
            // The column is read as Int32, defaulting to 0, and narrowed to a byte before the enum
            // cast.
            FFamily = (ENMeterFamily)(Byte)Mapping.GetValue<Int32>(pRecord, EDMeterTypeDefaults.METER_FAMILY, 0);
            FDefaults = Mapping.GetValue<String>(pRecord, EDMeterTypeDefaults.DEFAULT_TYPES, "");
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDMeterTypeDefaults.DEFAULTS_ID, ID);
            Mapping.SetValue(pRecord, EDMeterTypeDefaults.METER_FAMILY, (Int32)FFamily);
            Mapping.SetValue(pRecord, EDMeterTypeDefaults.DEFAULT_TYPES, FDefaults);
        }

        #endregion

        #region IEMeterTypeDefaults implementation

        /// <summary>
        /// The meter types flagged "Y", in enum order.
        /// </summary>
        public ENMeterType[] Defaults
        {
            // Position i flags the i-th enum value, and positions past the end of the string count
            // as 'N'. Example: with values A, B, C, "YNY" gives [A, C] and "Y" gives [A].
            get { return Enum.GetValues(typeof(ENMeterType)).Cast<ENMeterType>().Where((pMeterType, pIndex) => pIndex < FDefaults.Length && FDefaults[pIndex] == 'Y').ToArray(); }
        }
        
        public void SetCompatibility(IEnumerable<IEMeterType> pCompatibility)
        {
            // A type gets 'Y' if any item has that MeterType, so duplicate items change nothing.
            String compatibility = Enum.GetValues(typeof(ENMeterType)).Cast<ENMeterType>().
                    Aggregate("", (pCurrent, pMeterType) =>
                        {
                            return pCurrent +
                                    (pCompatibility.Any(pItem => pItem.MeterType == pMeterType)? "Y" : "N");
                        });
            
            // An unchanged string leaves the object clean, so nothing is marked for saving.
            if (compatibility != FDefaults)
            {
                FDefaults = compatibility;
                SetDirty();
            }
        }

        #endregion
    }
}
