/*
 * Defines the PMU group that holds nine float compensation values: a VT error, a CT error and a
 * TLC phase error for each of phases A, B and C. The constructor binds the group to the table
 * named in EDGroupCTVTCompensation and registers one set. InitialiseDataItems creates the nine
 * items through the scheme factory and adds them to DataItems. DoReadDataRecord and
 * DoWriteDataRecord then copy each item to or from its matching column. Both overrides dereference
 * the fields, so they depend on InitialiseDataItems having run first. The properties hand out the
 * same item instances that the read and write paths use.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// PMU's CT/VT compensation parameters. 
    /// </summary>
    public class ECGroupCTVTCompensation : ECPMUGroup
    {
        #region Fields

        /// <summary>
        /// Holds one item per quantity per phase; each field stays null until InitialiseDataItems
        /// assigns it.
        /// </summary>
        private IEPMUItem<float> FVTErrorPhaseA,
            FVTErrorPhaseB,
            FVTErrorPhaseC,
            FCTErrorPhaseA,
            FCTErrorPhaseB,
            FCTErrorPhaseC,
            FTLCPhaseErrorA,
            FTLCPhaseErrorB,
            FTLCPhaseErrorC;

        /// <summary>
        /// Serves as the one shared default for all nine items, the CT and TLC ones included, both
        /// when they are created and as the fallback passed on every read.
        /// </summary>
        private const float DEF_VT_ERROR = 0.0f; 

        #endregion

        #region Construction

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="pDB">Implementation of databse.</param>
        /// <param name="pPage">Reference to parent page.</param>
        public ECGroupCTVTCompensation(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupCTVTCompensation.TABLE_NAME, pPage)
        {
            // Registers the group's only set, passing this group to it.
            Sets.Add(new ECSetCTVTCompensation(this));
        }

        /// <summary>
        /// Each item is built by the factory from its ENPMUItemType and the 0.0f default, then
        /// appended to DataItems, so DataItems ends up holding the nine items in VT, CT, TLC order.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            FVTErrorPhaseA = EGScheme.Factory.NewDataItem(ENPMUItemType.VTErrorPhaseA, DEF_VT_ERROR);
            DataItems.Add(FVTErrorPhaseA);

            FVTErrorPhaseB = EGScheme.Factory.NewDataItem(ENPMUItemType.VTErrorPhaseB, DEF_VT_ERROR);
            DataItems.Add(FVTErrorPhaseB);

            FVTErrorPhaseC = EGScheme.Factory.NewDataItem(ENPMUItemType.VTErrorPhaseC, DEF_VT_ERROR);
            DataItems.Add(FVTErrorPhaseC);

            FCTErrorPhaseA = EGScheme.Factory.NewDataItem(ENPMUItemType.CTErrorPhaseA, DEF_VT_ERROR);
            DataItems.Add(FCTErrorPhaseA);

            FCTErrorPhaseB = EGScheme.Factory.NewDataItem(ENPMUItemType.CTErrorPhaseB, DEF_VT_ERROR);
            DataItems.Add(FCTErrorPhaseB);

            FCTErrorPhaseC = EGScheme.Factory.NewDataItem(ENPMUItemType.CTErrorPhaseC, DEF_VT_ERROR);
            DataItems.Add(FCTErrorPhaseC);

            // The TLC items use the same default as the VT and CT items, so a new group starts
            // with all nine values at 0.0f.
            FTLCPhaseErrorA = EGScheme.Factory.NewDataItem(ENPMUItemType.TLCPhaseErrorA, DEF_VT_ERROR);
            DataItems.Add(FTLCPhaseErrorA);

            FTLCPhaseErrorB = EGScheme.Factory.NewDataItem(ENPMUItemType.TLCPhaseErrorB, DEF_VT_ERROR);
            DataItems.Add(FTLCPhaseErrorB);

            FTLCPhaseErrorC = EGScheme.Factory.NewDataItem(ENPMUItemType.TLCPhaseErrorC, DEF_VT_ERROR);
            DataItems.Add(FTLCPhaseErrorC);
        }
        #endregion

        #region Database

        /// <summary>
        /// Each column name is passed to Mapping.GetValue&lt;float&gt; with DEF_VT_ERROR as the
        /// default argument, and the result is pushed into the item with Load; a column and field
        /// left unpaired here would keep that item at its creation value.
        /// </summary>
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            FVTErrorPhaseA.Load(Mapping.GetValue<float>(pRecord, EDGroupCTVTCompensation.VT_ERROR_PHASE_A, DEF_VT_ERROR));
            FVTErrorPhaseB.Load(Mapping.GetValue<float>(pRecord, EDGroupCTVTCompensation.VT_ERROR_PHASE_B, DEF_VT_ERROR));
            FVTErrorPhaseC.Load(Mapping.GetValue<float>(pRecord, EDGroupCTVTCompensation.VT_ERROR_PHASE_C, DEF_VT_ERROR));
            FCTErrorPhaseA.Load(Mapping.GetValue<float>(pRecord, EDGroupCTVTCompensation.CT_ERROR_PHASE_A, DEF_VT_ERROR));
            FCTErrorPhaseB.Load(Mapping.GetValue<float>(pRecord, EDGroupCTVTCompensation.CT_ERROR_PHASE_B, DEF_VT_ERROR));
            FCTErrorPhaseC.Load(Mapping.GetValue<float>(pRecord, EDGroupCTVTCompensation.CT_ERROR_PHASE_C, DEF_VT_ERROR));
            FTLCPhaseErrorA.Load(Mapping.GetValue<float>(pRecord, EDGroupCTVTCompensation.TLC_PHASE_ERROR_A, DEF_VT_ERROR));
            FTLCPhaseErrorB.Load(Mapping.GetValue<float>(pRecord, EDGroupCTVTCompensation.TLC_PHASE_ERROR_B, DEF_VT_ERROR));
            FTLCPhaseErrorC.Load(Mapping.GetValue<float>(pRecord, EDGroupCTVTCompensation.TLC_PHASE_ERROR_C, DEF_VT_ERROR));
        }

        /// <summary>
        /// Mirrors the read path column for column, writing each item's current Value; swapping two
        /// constants here would silently store one phase's value under another phase's column.
        /// </summary>
        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDGroupCTVTCompensation.VT_ERROR_PHASE_A, FVTErrorPhaseA.Value);
            Mapping.SetValue(pRecord, EDGroupCTVTCompensation.VT_ERROR_PHASE_B, FVTErrorPhaseB.Value);
            Mapping.SetValue(pRecord, EDGroupCTVTCompensation.VT_ERROR_PHASE_C, FVTErrorPhaseC.Value);
            Mapping.SetValue(pRecord, EDGroupCTVTCompensation.CT_ERROR_PHASE_A, FCTErrorPhaseA.Value);
            Mapping.SetValue(pRecord, EDGroupCTVTCompensation.CT_ERROR_PHASE_B, FCTErrorPhaseB.Value);
            Mapping.SetValue(pRecord, EDGroupCTVTCompensation.CT_ERROR_PHASE_C, FCTErrorPhaseC.Value);
            Mapping.SetValue(pRecord, EDGroupCTVTCompensation.TLC_PHASE_ERROR_A, FTLCPhaseErrorA.Value);
            Mapping.SetValue(pRecord, EDGroupCTVTCompensation.TLC_PHASE_ERROR_B, FTLCPhaseErrorB.Value);
            Mapping.SetValue(pRecord, EDGroupCTVTCompensation.TLC_PHASE_ERROR_C, FTLCPhaseErrorC.Value);
        } 

        #endregion

        #region Properties

        /// <see cref="TELLERA.PMU.ECSetCTVTCompensation.VTErrorPhaseA"/>
        public IEPMUItem<float> VTErrorPhaseA
        {
            // Returns the shared item instance itself rather than a copy of its value, and returns
            // null if InitialiseDataItems has not yet run.
            get { return FVTErrorPhaseA; }
        }

        /// <see cref="TELLERA.PMU.ECSetCTVTCompensation.VTErrorPhaseB"/>
        public IEPMUItem<float> VTErrorPhaseB
        {
            get { return FVTErrorPhaseB; }
        }

        /// <see cref="TELLERA.PMU.ECSetCTVTCompensation.VTErrorPhaseC"/>
        public IEPMUItem<float> VTErrorPhaseC
        {
            get { return FVTErrorPhaseC; }
        }

        /// <see cref="TELLERA.PMU.ECSetCTVTCompensation.CTErrorPhaseA"/>
        public IEPMUItem<float> CTErrorPhaseA
        {
            get { return FCTErrorPhaseA; }
        }

        /// <see cref="TELLERA.PMU.ECSetCTVTCompensation.CTErrorPhaseB"/>
        public IEPMUItem<float> CTErrorPhaseB
        {
            get { return FCTErrorPhaseB; }
        }

        /// <see cref="TELLERA.PMU.ECSetCTVTCompensation.CTErrorPhaseC"/>
        public IEPMUItem<float> CTErrorPhaseC
        {
            get { return FCTErrorPhaseC; }
        }

        /// <see cref="TELLERA.PMU.ECSetCTVTCompensation.TLCPhaseErrorA"/>
        public IEPMUItem<float> TLCPhaseErrorA
        {
            get { return FTLCPhaseErrorA; }
        }

        /// <see cref="TELLERA.PMU.ECSetCTVTCompensation.TLCPhaseErrorB"/>
        public IEPMUItem<float> TLCPhaseErrorB
        {
            get { return FTLCPhaseErrorB; }
        }

        /// <see cref="TELLERA.PMU.ECSetCTVTCompensation.TLCPhaseErrorC"/>
        public IEPMUItem<float> TLCPhaseErrorC
        {
            get { return FTLCPhaseErrorC; }
        } 

        #endregion
    }
}
