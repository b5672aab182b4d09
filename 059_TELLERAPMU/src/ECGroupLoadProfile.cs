/*
 * Holds a page's load profile as a fixed list of persisted text chunks and builds the request
 * items that tell a meter how much load profile to read. The constructor registers the candidate
 * sets. When DoBestSetDetermined runs with a load-profile best set and the group is included, that
 * set parses the stored data. InitFields must run before InitialiseDataItems and DoSubGet, because
 * it creates the data list they both use. InitialiseDataItems then fills that list with MAX_ITEMS
 * chunks, each exposing one read item. After reading, FinaliseReading clears the trailing chunks
 * that hold only F characters, so the unused tail carries no data.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    // ---------------------------------------------------------------
    /// <summary>
    /// This group retrieves, stores, and manages access to load profile data.
    /// </summary>
    // ---------------------------------------------------------------
    public class ECGroupLoadProfile : ECPMUGroup
    {
        #region local members
        // ---------------------------------------------------------------
        private IELoadProfileDataList FLoadProfileData;
        /// <summary>
        /// Number of chunks created for each page: 4 * 8 * 22 = 704, each with an index from 0 to
        /// 703.
        /// </summary>
        private const int MAX_ITEMS = 4 * 8 * 22;
        /// <summary>
        /// Day limit sent for AllData requests on the non-Alpha families, and reported by
        /// MaximumDays for load-profile sets other than the AMI set.
        /// </summary>
        private const ushort MAXIMUM_DAYS_DEFAULT = 300;
        /// <summary>
        /// Day limit reported by MaximumDays when the best set is the AMI set.
        /// </summary>
        private const ushort MAXIMUM_DAYS_AMI = 120;
        #endregion

        #region Constructor
        // ---------------------------------------------------------------
        public ECGroupLoadProfile(TELLERA.AppFwk.IEDBConnection pDB, IEPage pPage)
            : base(pDB, "LoadProfile", pPage)
        {
            // MaximumDays and DoBestSetDetermined act only on a best set that derives from
            // ECSetLoadProfileBase; any other best set leaves them inactive.
            Sets.Add(new ECSetLoadProfileA1700Vietnam(this));
            Sets.Add(new ECSetLoadProfileA1700(this));
            Sets.Add(new ECSetLoadProfileAMI(this));
            Sets.Add(new ECSetLoadProfile(this));
        }
        #endregion

        #region Field initialisers
        // ---------------------------------------------------------------
        // ---------------------------------------------------------------
        protected override void DoBestSetDetermined(IEMeterTypeList pMeterTypes)
        {
            // Parsing needs both a load-profile set and an included group; an excluded group, or a
            // best set of another type, leaves the stored chunks unparsed.
            if (BestSet is ECSetLoadProfileBase && IsIncluded)
            {
                (BestSet as ECSetLoadProfileBase).ParseLoadProfileData();
            }
        }
        // ---------------------------------------------------------------
        protected override void DoSubGet()
        {
            // Loads the chunk rows stored for this page; each row is matched by its index number
            // to a chunk already in the list, so the chunks must exist first.
            FLoadProfileData.GetForPage(Page.ID);
        }
        // ---------------------------------------------------------------
        /// <summary>
        /// Creates sub-groups, data lists, data items.
        /// </summary>
        protected override void InitFields()
        {
            // The base class initialises first; the data list is created after it and before
            // anything that uses FLoadProfileData.
            base.InitFields();
            FLoadProfileData = new ECLoadProfileDataList(DB);
            RegisterSubData(FLoadProfileData);
        }
        // ---------------------------------------------------------------
        /// <summary>
        /// MUST be executed after due diligence done as to number of data items needed.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // Clearing first keeps the list at exactly MAX_ITEMS chunks when this runs again.
            FLoadProfileData.Clear();
            for(int i = 0; i < MAX_ITEMS; i++)
            {
                // Index i is stored in the IndexNumber column and is what GetItemToLoad uses to
                // put a loaded row back into the right chunk.
                IELoadProfileData lLoadProfileData = new ECLoadProfileData(DB, this, i, ENPMUItemType.LoadProfileData);
                FLoadProfileData.Add(lLoadProfileData);
                // The chunk's string item joins the group's DataItems, so each chunk is handled as
                // one of the group's items.
                DataItems.Add(lLoadProfileData.LoadProfileDataItem);
            }
        }
        // ---------------------------------------------------------------
        #endregion

        #region IEGroup overrides
        // ---------------------------------------------------------------
        public override IEPMUItemList GetDataItemsToRead(IEMeterType pMeterType)
        {
            // The request items come from the page's read mode and the meter family; a family not
            // listed below gets an empty list.
            IEPMUItemList lDataItems = EGScheme.Factory.NewDataItemList();

            // set to Page Characteristics value
            switch (EGMeterType.Manager.GetFamilyForMeterType(pMeterType).FamilyType)
            {
                // These three families share one set of modes: all data, a number of days, or a
                // date range.
                case ENMeterFamily.A112040:
                case ENMeterFamily.A1160:
                case ENMeterFamily.AMI:
                    switch ((Page as IELoadProfilePage).LoadProfileRead)
                    {
                        case ENLoadProfileRead.AllData:
                            // All data is requested as a read-all flag of 1 plus a day limit of
                            // MAXIMUM_DAYS_DEFAULT (300).
                            IEPMUItem<byte> lReadAll = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.A1700LoadProfileReadAll, 0);
                            lReadAll.Value = 0x01;
                            lDataItems.Add(lReadAll);
                            IEPMUItem<ushort> lMaximumDaysAll = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.A1700LoadProfileMaximumDays, 0);
                            lMaximumDaysAll.Value = MAXIMUM_DAYS_DEFAULT;
                            lDataItems.Add(lMaximumDaysAll);
                            break;
                        case ENLoadProfileRead.NumberOfDays:
                            // Same flag as AllData, but the day limit is taken from the page's
                            // LoadProfileDays.
                            IEPMUItem<byte> lReadDays = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.A1700LoadProfileReadAll, 0);
                            lReadDays.Value = 0x01;
                            lDataItems.Add(lReadDays);
                            IEPMUItem<ushort> lMaximumDays = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.A1700LoadProfileMaximumDays, 0);
                            lMaximumDays.Value = (Page as IELoadProfilePage).LoadProfileDays;
                            lDataItems.Add(lMaximumDays);
                            break;
                        case ENLoadProfileRead.ByDate:
                            // Date range reads use the RD item types: a flag of 1, then the from
                            // and to dates copied from the page.
                            IEPMUItem<byte> lReadRange = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.RDLoadProfileReadAll, 0);
                            lReadRange.Value = 0x01;
                            lDataItems.Add(lReadRange);
                            IEPMUItem<DateTime> lDateFrom = EGScheme.Factory.NewDataItem<DateTime>(ENPMUItemType.RDLoadProfileDateFrom, EGScheme.DefaultTimestamp);
                            lDateFrom.Value = (Page as IELoadProfilePage).LoadProfileDateFrom;
                            lDataItems.Add(lDateFrom);
                            IEPMUItem<DateTime> lDateTo = EGScheme.Factory.NewDataItem<DateTime>(ENPMUItemType.RDLoadProfileDateTo, EGScheme.DefaultTimestamp);
                            lDateTo.Value = (Page as IELoadProfilePage).LoadProfileDateTo;
                            lDataItems.Add(lDateTo);
                            break;
                    }
                    break;
                // The A1700 has no date range mode here; a date range page yields no items for
                // this family.
                case ENMeterFamily.Alpha:
                    switch ((Page as IELoadProfilePage).LoadProfileRead)
                    {
                        case ENLoadProfileRead.AllData:
                            IEPMUItem<byte> lReadAll = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.A1700LoadProfileReadAll, 0);
                            lReadAll.Value = 0x01;
                            lDataItems.Add(lReadAll);
                            IEPMUItem<ushort> lMaximumDaysAll = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.A1700LoadProfileMaximumDays, 0);
                            // All days for the A1700 uses the ushort maximum 0xFFFF instead of the
                            // default 300.
                            lMaximumDaysAll.Value = 0xFFFF;
                            lDataItems.Add(lMaximumDaysAll);
                            break;
                        case ENLoadProfileRead.NumberOfDays:
                            IEPMUItem<byte> lReadDays = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.A1700LoadProfileReadAll, 0);
                            lReadDays.Value = 0x01;
                            lDataItems.Add(lReadDays);
                            IEPMUItem<ushort> lMaximumDays = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.A1700LoadProfileMaximumDays, 0);
                            lMaximumDays.Value = (Page as IELoadProfilePage).LoadProfileDays;
                            lDataItems.Add(lMaximumDays);
                            break;
                    }
                    break;
            }
            // A family or read mode that matches no case returns the list empty.
            return lDataItems;
        }
        // ---------------------------------------------------------------
        /// <summary>
        /// Executed after all the data items have been read
        /// </summary>
        public override void FinaliseReading()
        {
            // The base class finalises first; the trailing-filler pass below runs on the values it
            // leaves.
            base.FinaliseReading();

            // remove trailing 0xFF's
            string lFF = "";
            // Builds a 512-character string of F by appending "FF" until it reaches that length:
            // 0, 2, 4 … 512.
            while (lFF.Length < 512)
                lFF += "FF";
            // Walks from the last chunk back toward the first and stops at the first chunk that is
            // not all F. For example, if chunks 0–10 hold data and chunks 11–703 are all F, only
            // chunks 11–703 are cleared; an all-F chunk that comes before real data stays.
            for (int i = FLoadProfileData.Count - 1; i >= 0; i--)
            {
                // Each chunk is compared with an F prefix of its own length, so filler chunks
                // match whatever their length up to 512; an empty chunk matches the empty prefix
                // and is cleared too.
                if (FLoadProfileData[i].LoadProfileData != lFF.Substring(0, FLoadProfileData[i].LoadProfileData.Length))
                    break;
                (FLoadProfileData[i].LoadProfileDataItem as IEPMUItem).LoadFromObject(null);
            }
        }
        #endregion

        #region IELoadProfileDataList Properties/Indexers
        // ---------------------------------------------------------------
        public IELoadProfileDataList LoadProfileData
        {
            get { return FLoadProfileData; }
        }
        public ushort MaximumDays
        {
            get
            {
                // The AMI check must come first: ECSetLoadProfileAMI derives from
                // ECSetLoadProfileBase, so testing the base first would return 300 for AMI. With
                // no best set, or a best set of another type, the result is 0.
                if (BestSet is ECSetLoadProfileAMI)
                    return MAXIMUM_DAYS_AMI;
                else if (BestSet is ECSetLoadProfileBase)
                    return MAXIMUM_DAYS_DEFAULT;
                else
                    return 0;
            }
        }
        #endregion
    }
}
