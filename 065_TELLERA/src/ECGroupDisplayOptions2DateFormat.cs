/*
 * Keeps two Boolean display settings for a page, the date format (default true) and whether the
 * date is reversed (default false), and moves both between the data items and the
 * DisplayOptions2DateFormat record. One set is registered, and it reads and writes both items
 * through the two properties. Read and write use the same two column names in the same order, so
 * adding a setting means extending InitialiseDataItems, DoReadDataRecord and DoWriteDataRecord
 * together.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA
{
    namespace PMU
    {
        public class ECGroupDisplayOptions2DateFormat : ECPMUGroup
        {
            #region Constants

            /// <summary>
            /// True is the value the set labels as the UK format, so a new group starts in UK
            /// format.
            /// </summary>
            private const Boolean DEF_DATE_FORMAT = true;

            /// <summary>
            /// False is the value the set labels as not reversed.
            /// </summary>
            private const Boolean DEF_REVERSE_DATE_FORMAT = false;

            #endregion

            #region Fields

            private IEPMUItem<Boolean> FDisplayOptions2DateFormat;

            private IEPMUItem<Boolean> FDisplayOptions2ReverseDateFormat;

            #endregion

            #region Constructors

            public ECGroupDisplayOptions2DateFormat(IEDBConnection pDB, IEPage pPage) : base(pDB, "DisplayOptions2DateFormat", pPage)
            {
                Sets.Add(new ECSetDisplayOptions2DateFormat(this));
            }

            #endregion

            #region EPMUGroup implementation

            /// <summary>
            /// The set's own InitialiseDataItems adds these same objects through the properties, so
            /// both item lists share one instance per setting.
            /// </summary>
            protected override void InitialiseDataItems()
            {
                FDisplayOptions2DateFormat = EGScheme.Factory.NewDataItem(
                    ENPMUItemType.DisplayOptions2DateFormat, DEF_DATE_FORMAT);
                DataItems.Add(FDisplayOptions2DateFormat);

                FDisplayOptions2ReverseDateFormat = EGScheme.Factory.NewDataItem(
                    ENPMUItemType.DisplayOptions2ReverseDateFormat, DEF_REVERSE_DATE_FORMAT);
                DataItems.Add(FDisplayOptions2ReverseDateFormat);
            }

            protected override void DoReadDataRecord(IEDBResult pRecord)
            {
                FDisplayOptions2DateFormat.Load(Mapping.GetValue(
                    pRecord, "DisplayOptions2DateFormat", DEF_DATE_FORMAT));
                FDisplayOptions2ReverseDateFormat.Load(Mapping.GetValue(pRecord,
                    "DisplayOptions2ReverseDateFormat", DEF_REVERSE_DATE_FORMAT));
            }

            protected override void DoWriteDataRecord(IEDBResult pRecord)
            {
                Mapping.SetValue(pRecord, "DisplayOptions2DateFormat", FDisplayOptions2DateFormat.Value);
                Mapping.SetValue(pRecord, "DisplayOptions2ReverseDateFormat", FDisplayOptions2ReverseDateFormat.Value);
            }

            #endregion

            #region Properties

            public IEPMUItem<Boolean> DisplayOptions2DateFormat
            {
                get
                {
                    return FDisplayOptions2DateFormat;
                }
            }

            public IEPMUItem<Boolean> DisplayOptions2ReverseDateFormat
            {
                get
                {
                    return FDisplayOptions2ReverseDateFormat;
                }
            }

            #endregion
        }
    }
}
