using System;
using System.Collections.Generic;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Page plug-in for storing deferred setup related information on the relevant database.
    /// </summary>
    [ECPagePlugIn]
    internal class ECDeferredSetupPagePlugIn : IEPagePlugIn
    {
        #region -Private Const-

        private const int DB_VERSION_REQUIRED = 1;

        #endregion

        #region -Public Method-

        /// <summary>
        /// Supplies the <see cref="IEPage"/> that is specific to this plugin.
        /// </summary>
        /// <param name="pDB"></param>
        /// <returns></returns>
        public IEPage GetPage(IEDBConnection pDB)
        {
            return new ECDeferredSetupPage(pDB, this);
        }

        public void SetupSecurityItems(IESchemePlugIn pPlugIn)
        {
            pPlugIn.AddSecurityGroup(ENSecurityGroup.DeferredTariff, ELDeferredSetup.PageName);
            pPlugIn.AddSecurityItem(ENSecurityGroup.DeferredTariff, ENSecurityItem.DeferredTariffChangeOverDate, ELDeferredSetup.DeferredSetupSection, "FV", "NFF");
        }

        /// <summary>
        /// Registers the <see cref="IEDBTable"/> used by this plugin with the multi-tier
        /// databasing approach.
        /// </summary>
        public void RegisterDBTables()
        {
            EGDatabase.RegisterDBTable(new EDGroupDeferredSetup());
        }

        /// <summary>
        /// Upgrades on-the-fly the older style database schema not supporting multi-tiering and
        /// the associated version control to support it.
        /// </summary>
        /// <param name="pDB"></param>
        /// <param name="pVersionRequired"></param>
        public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired)
        {
            // The old-style table is created only when the requested version is exactly 1. Any
            // other version leaves the schema unchanged.
            if (pVersionRequired == DB_VERSION_REQUIRED)
            {
                pDB.CreateTable("DeferredSetup",
                    new List<IEDBColumn>() { 
                        EGFwk.Factory.NewDBColumn("DeferredSetup", "GroupID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("DeferredSetup", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("DeferredSetup", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                        EGFwk.Factory.NewDBColumn("DeferredSetup", "ChangeOverDateTime", ENDBDataType.Varchar, 8, false, false),
                    }
                );
            }
        }

        #endregion

        #region -Properties-

        /// <summary>
        /// References the associated code resource providing the name of the plugin.
        /// </summary>
        public string Name
        {
            get { return ELDeferredSetup.PageName; }
        }

        /// <summary>
        /// Supplies the page type for this plugin.
        /// </summary>
        public ENPageType PageType
        {
            get { return ENPageType.DeferredSetup; }
        }

        /// <summary>
        /// Indicates the minimum database version required to support this plugin if it operates
        /// using the older database schema system.
        /// </summary>
        public int RequiredOldStyleSchemaVersion
        {
            get { return DB_VERSION_REQUIRED; }
        }

        #endregion
    }

    /// <summary>
    /// Implementation of <see cref="IEPMUGroup"/> for deferred setup.
    /// </summary>
    public class ECGroupDeferredSetup : ECPMUGroup
    {
        #region -Private Consts-

        /// <summary>
        /// The programmed changeover value used when the changeover flag is not set. The
        /// programmed-date handler ignores this exact string.
        /// </summary>
        private const string DEF_PROG_CHANGEOVER_DATE = "00000000";

        #endregion

        #region -Private Member Varibles-

        private IEPMUItem<IE32BitActionDate> FChangeOverDateTime;
        private IEPMUItem<IE32BitActionDate> FProgChangeOverDateTime;

        #endregion

        #region -Constructors-

        /// <summary>
        /// Intialises a new instance of the class specifying the <see cref="IEDBConnection"/> instance.
        /// </summary>
        /// <param name="pDB">Valid instance of <see cref="IEDBConnection"/>.</param>
        public ECGroupDeferredSetup(IEDBConnection pDB, IEPage pPage)
            : base(pDB, "DeferredSetup", pPage)
        {
            // Add the set we support
            Sets.Add(new ECSetDeferredSetup(this));
        }

        #endregion

        #region -Private Delegate Handlers-

        /// <summary>
        /// Updates the change over date when the programme change over date receives a value other than
        /// the default programme change over date.
        /// </summary>
        /// <param name="pSender"></param>
        /// <param name="pNewValue"></param>
        private void FProgChangeOverDateTime_OnValueChanged(IEPMUItem<IE32BitActionDate> pSender, IE32BitActionDate pNewValue)
        {
            // The check against DEF_PROG_CHANGEOVER_DATE stops the two handlers from updating each other
            // with the default value.
            if (pNewValue != null && pNewValue.AsMeterData != DEF_PROG_CHANGEOVER_DATE)
            {
                // Load is used instead of assigning Value, so the changeover date takes the
                // programmed value. The programmed date is already up to date, so it does not need
                // to be set again here.
                this.FChangeOverDateTime.Load(pNewValue);
            }
        }

        /// <summary>
        /// Updates the displayed programme change over date from the change over date, or resets it to the
        /// default programme change over date when the change over date is not set.
        /// </summary>
        /// <param name="pSender"></param>
        /// <param name="pNewValue"></param>
        private void FChangeOverDateTime_OnValueChanged(IEPMUItem<IE32BitActionDate> pSender, IE32BitActionDate pNewValue)
        {
            // OptionFlag2 marks the changeover date as set. A null or unset value resets the
            // programmed date to the all-zeros default, and the other handler ignores that
            // default, so the two handlers do not keep updating each other.
            if (pNewValue != null && pNewValue.OptionFlag2)
            {
                this.FProgChangeOverDateTime.Value = pNewValue;
            }
            else
            {
                // Our changeover/active date is not set, so use the default programme changeover date.
                this.FProgChangeOverDateTime.Value = EGMeterType.Factory.New32BitActionDate(DEF_PROG_CHANGEOVER_DATE);
            }
        }

        #endregion

        #region -Private Methods-

        /// <summary>
        /// Rather than cache this value, each time we need one we generate it from the current
        /// <see cref="DateTime"/>.
        /// </summary>
        /// <returns>Changeover date in meter data format.</returns>
        private string GetDefaultChangeOverDate()
        {
            DateTime oNow = DateTime.Now;

            // The value is built from the current time, so two calls made in different minutes
            // return different meter data.
            IE32BitActionDate oDate = EGMeterType.Factory.New32BitActionDate(ENActionDateRepeatInterval.Absolute);

            // The casts truncate, but the calendar ranges of DateTime fit in UInt16 and byte.
            // Seconds are not carried over.
            oDate.Year = (UInt16)oNow.Year;
            oDate.Month = (byte)oNow.Month;
            oDate.Day = (byte)oNow.Day;
            oDate.Hour = (byte)oNow.Hour;
            oDate.Minute = (byte)oNow.Minute;
            // Both flags are cleared, so a default date always counts as not set (OptionFlag2
            // false). The programmed date therefore falls back to the all-zeros default.
            oDate.OptionFlag1 = false;
            oDate.OptionFlag2 = false;

            return oDate.AsMeterData;
        }

        #endregion

        #region -Protected Methods-

        protected override void InitialiseDataItems()
        {
            // Created with the default all-zeros date. The handler is attached after the item is
            // added, so setting the initial value does not fire it.
            this.FProgChangeOverDateTime = EGScheme.Factory.NewDataItem<IE32BitActionDate>(ENPMUItemType.Data, EGMeterType.Factory.New32BitActionDate(ECGroupDeferredSetup.DEF_PROG_CHANGEOVER_DATE));
            this.DataItems.Add(this.FProgChangeOverDateTime);
            this.FProgChangeOverDateTime.OnValueChanged += new EHPMUItemValueChanged<IE32BitActionDate>(this.FProgChangeOverDateTime_OnValueChanged);
        }

        protected override void InitialiseUnmappedItems()
        {
            // This item is built after the programmed date item, and its handler writes into that
            // item.
            this.FChangeOverDateTime = EGScheme.Factory.NewDataItem<IE32BitActionDate>(ENPMUItemType.Data, EGMeterType.Factory.New32BitActionDate(GetDefaultChangeOverDate()));
            this.UnmappedItems.Add(this.FChangeOverDateTime);
            this.FChangeOverDateTime.OnValueChanged += new EHPMUItemValueChanged<IE32BitActionDate>(this.FChangeOverDateTime_OnValueChanged);
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // When the record has no stored changeover date, the current time is used, with both
            // option flags cleared. A new group therefore reads back as not set, and its
            // programmed date becomes the all-zeros default.
            this.FChangeOverDateTime.Load(EGMeterType.Factory.New32BitActionDate(Mapping.GetValue<string>(pRecord, EDGroupDeferredSetup.CHANGE_OVER_DATE_TIME, GetDefaultChangeOverDate())));
            // The programmed date mirrors the stored changeover only when OptionFlag2 is set;
            // otherwise it is loaded with the all-zeros default. Load is used here, matching the
            // change handlers, so both items stay in step after a read.
            this.FProgChangeOverDateTime.Load(FChangeOverDateTime.Value.OptionFlag2 ? this.FChangeOverDateTime.Value : EGMeterType.Factory.New32BitActionDate(DEF_PROG_CHANGEOVER_DATE));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            // Only the changeover date is written. The programmed date is never stored; it is
            // rebuilt from the changeover date on every read.
            this.Mapping.SetValue(pRecord, EDGroupDeferredSetup.CHANGE_OVER_DATE_TIME, this.FChangeOverDateTime.Value.AsMeterData);
        }

        #endregion

        #region -Properties-

        public IEPMUItem<IE32BitActionDate> ChangeOverDateTime
        {
            get { return this.FChangeOverDateTime; }
        }

        public IEPMUItem<IE32BitActionDate> ProgChangeOverDateTime
        {
            get { return this.FProgChangeOverDateTime; }
        }

        #endregion
    }

    internal class EDGroupDeferredSetup : EDGroupBase
    {
        #region Constants

        internal const string TABLE_NAME = "DeferredSetup";
        internal const string CHANGE_OVER_DATE_TIME = "ChangeOverDateTime";

        #endregion

        #region Constructors

        public EDGroupDeferredSetup()
            : base(TABLE_NAME, 1, ENDBTableState.Created, 
            new IEDBColumn[]{
                EGFwk.Factory.NewDBColumn(TABLE_NAME, CHANGE_OVER_DATE_TIME, ENDBDataType.Varchar, 8, false, false)
            })
        {
        }

        #endregion

        #region Private/Internal Method Overrides

        protected override void CreateIndices(IEDBConnection pDB)
        {
            // Index on page ID only; groups are looked up per page.
            pDB.CreateIndex(TABLE_NAME, new string[] { PAGE_ID });
        }

        #endregion

        #region Public static methods

        public static void ImportFromV2(IEDBConnection pDB, int pPageID,
            bool pIsIncluded, IE32BitActionDate pChangeOverDate)
        {
            // The new group ID is the next free ID in this table, so each imported row gets its
            // own group.
            int aGroupID = pDB.GetNextID(TABLE_NAME, GROUP_ID);

            pDB.Insert(TABLE_NAME,
                new string[] { GROUP_ID, PAGE_ID,
                    IS_INCLUDED, CHANGE_OVER_DATE_TIME },
                new object[] { aGroupID, pPageID,
                    pIsIncluded, pChangeOverDate.AsMeterData },
                true, "CURRENT");
        }

        #endregion
    }
}
