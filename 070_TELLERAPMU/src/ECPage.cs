/*
 * Provides the abstract base for a stored page that owns a list of meter groups, keeps a name and
 * page type, and ties itself to one scheme and one editor. The constructor requires a plug-in and
 * creates the group list. DoSubGet loads the groups for the page ID, and DoSubSave deletes
 * incompatible groups before the base save runs. Setting Scheme moves the compatibility-changed
 * subscription to the new scheme, so later compatibility changes recompute group compatibility.
 * Branch, MakeNew and Share finish by calling UpdateEditor, which runs the subclass's
 * PopulateEditor between PopulationStarted and PopulationCompleted, so Editor must be assigned
 * before any of them runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class ECPage : ECPersisted, IEPage
    {

        #region class private fields

        /// <summary>
        /// Created once in the constructor and never replaced; Groups returns it, and every group
        /// operation here goes through it.
        /// </summary>
        private readonly IEPMUGroupList FGroups;
        private IEPMUEditor FEditor;
        private string FName = "";
        private ENPageType FType;
        private IESchemeBase FScheme;
        /// <summary>
        /// Keeps the exact delegate added to the current scheme's CompatibilityChanged event, so
        /// the Scheme setter can remove that same instance when the scheme is replaced.
        /// </summary>
        private EHCompatibilityChanged FOnCompatibilityChanged;
        private readonly IEPagePlugIn FPlugIn;
        /// <summary>
        /// Keyed by access kind and handed out mutable through SelectiveAccesses; nothing in this
        /// class adds entries to it.
        /// </summary>
        private readonly Dictionary<ENSelectiveAccess, IEPMUItemSelectiveAccess> FSelectiveAccesses
            = new Dictionary<ENSelectiveAccess, IEPMUItemSelectiveAccess>();

        #endregion

        /// <summary>
        /// A null plug-in throws an exception whose message is formatted with the concrete subclass
        /// name. The page type starts as the plug-in's type, and ReadDataRecord can overwrite it
        /// later.
        /// </summary>
        protected ECPage(IEDBConnection pDB, IEPagePlugIn pPlugIn)
            : base(pDB, EDPage.TABLE_NAME)
        {
            if (pPlugIn == null)
            {
                throw EGFwk.Factory.NewException(string.Format(ELScheme.MissingPagePlugIn, GetType().Name));
            }

            FPlugIn = pPlugIn;
            FGroups = EGScheme.Factory.NewGroupList(pDB);
            RegisterSubData(FGroups);
            FType = pPlugIn.PageType;
        }

        #region private methods

        private void DetermineCompatibility(IEMeterTypeList pMeterTypes)
        {
            Groups.DetermineCompatibility(pMeterTypes);
        }

        #endregion

        #region parent overrides

        /// <summary>
        /// The editor entry is added only when an editor is assigned, then the base adds its own
        /// data.
        /// </summary>
        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, EDPage.NAME, FName);
            AddDebugData(pNode, "Type", FType);
            if (FEditor != null)
            {
                AddDebugData(pNode, "Editor", FEditor);
            }

            base.AddDebugData(pNode);
        }

        protected override void DoSubGet()
        {
            Groups.GetForPage(ID);
        }

        /// <summary>
        /// A validation failure is rethrown with this page as its subject, keeping the message,
        /// reason and index, with the original exception as the inner one.
        /// </summary>
        protected override void DoValidate()
        {
            try
            {
                base.DoValidate();
            }
            catch (EXValidationException lEx)
            {
                throw EGFwk.Factory.NewValidationException(lEx.Message, lEx.Reason, this, lEx.Idx, lEx);
            }
        }

        protected override void DoSubSave()
        {
            // Incompatible groups are removed first, so the base sub-save runs only after they are
            // gone.
            Groups.DeleteIncompatibleGroups();
            base.DoSubSave();
        }

        /// <summary>
        /// Subscribed to the current scheme's CompatibilityChanged event by the Scheme setter; an
        /// override that skips the base call leaves group compatibility unrecomputed.
        /// </summary>
        protected virtual void OnCompatibilityChanged(IEMeterTypeList pMeterTypes)
        {
            DetermineCompatibility(pMeterTypes);
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // Missing columns fall back to ID -1, an empty name and type 0. Name goes through its
            // property, so a loaded name that differs from the current one marks the page dirty.
            ID = Mapping.GetValue(pRecord, EDPage.PAGE_ID, -1);
            Name = Mapping.GetValue(pRecord, EDPage.NAME, "");
            // The column holds an int that is narrowed to ushort before the enum cast;
            // WriteDataRecord does the reverse.
            FType = (ENPageType)(ushort)Mapping.GetValue(pRecord, EDPage.PAGE_TYPE, 0);
        }

        /// <summary>
        /// Called by the Scheme setter after the field holds the new scheme and before the groups
        /// are told of the change.
        /// </summary>
        protected virtual void SchemeChanged()
        {
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDPage.PAGE_ID, ID);
            Mapping.SetValue(pRecord, EDPage.NAME, Name);
            Mapping.SetValue(pRecord, EDPage.PAGE_TYPE, (int)(ushort)PageType);
        }

        #endregion

        #region base methods

        /// <summary>
        /// Called by DeletePage after the Page row with that ID is deleted.
        /// </summary>
        protected abstract void DoDeletePage(int pPageID);

        /// <summary>
        /// Called only from UpdateEditor, between PopulationStarted and PopulationCompleted, after
        /// OtherSchemes has been set on the editor.
        /// </summary>
        protected abstract void PopulateEditor();

        #endregion

        #region ID overrides

        public abstract Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups { get; }

        public abstract void InitEditor(ENMeterFamily pFamily, Control pParent);

        public abstract void InitGroups(List<ENPMUGroupType> pGroupTypes);

        public abstract ENPageCategory Category { get; }

        public abstract int ListPosition { get; }

        public abstract ENPageMode PageMode { get; }

        public abstract uint SchemeManagerVersion { get; }

        #endregion

        #region public methods

        /// <summary>
        /// Turns this page into a new unsaved record with ID -1 and makes its name unique among
        /// pages of the same type by adding " (n)", starting at 2. For example, if "Tariffs" and
        /// "Tariffs (2)" both exist, the name becomes "Tariffs (3)". Afterwards the editor is
        /// refreshed, and every scheme page entry that holds this instance gets the same state.
        /// </summary>
        public virtual void Branch()
        {
            SetState(EGFwk.Factory.NewState(true, true, false, false, false));
            ID = -1;
            if (NameExists(Name))
            {
                int lCounter = 2;
                string lName = Name + " (" + lCounter + ")";
                while (NameExists(lName))
                {
                    lCounter++;
                    lName = Name + " (" + lCounter + ")";
                }
                Name = lName;
            }

            UpdateEditor();

            // Compares by reference, so only entries that hold this exact instance are updated.
            foreach (IESchemePage lPage in Scheme.Pages)
            {
                if (lPage.Page == this)
                {
                    lPage.SetState(EGFwk.Factory.NewState(true, true, false, false, false));
                }
            }
        }

        #region IEPage Members

        /// <summary>
        /// Pages sort by ListPosition in ascending order; a null argument throws.
        /// </summary>
        public int CompareTo(IEPage pItem)
        {
            return ListPosition.CompareTo(pItem.ListPosition);
        }

        public DateTime ConvertDelphi1ToDateTime(double pD1Delta)
        {
            return EGScheme.Manager.ConvertDelphi1ToDateTime(pD1Delta);
        }

        /// <summary>
        /// Loads the other page's record while the scheme is in Copy transfer mode, then puts the
        /// scheme back to Normal. The result is a new record with ID -1 and a name built from
        /// CopiedPageName. If that name is taken, CopiedVersionedPageName is used with a counter
        /// that starts at 2 and rises until the name is free.
        /// </summary>
        public virtual void CopyFromPage(IECompatiblePage pPage)
        {
            Scheme.TransferMode = ENTransferMode.Copy;
            Get(pPage.ID);
            Scheme.TransferMode = ENTransferMode.Normal;
            SetState(EGFwk.Factory.NewState(true, true, false, false, false));
            ID = -1;
            string lName = string.Format(ELScheme.CopiedPageName, Name);
            if (NameExists(lName))
            {
                int lCounter = 2;
                lName = string.Format(ELScheme.CopiedVersionedPageName, lCounter, Name);
                while (NameExists(lName))
                {
                    lCounter++;
                    lName = string.Format(ELScheme.CopiedVersionedPageName, lCounter, Name);
                }
            }

            Name = lName;
            foreach (IEPMUGroup lGroup in Groups)
            {
                // GetDataItemsToWrite skips groups that have no BestSet, so such groups are also
                // marked as not included.
                if (lGroup.IsIncluded && lGroup.BestSet == null)
                {
                    lGroup.IsIncluded = false;
                }
            }

            foreach (IESchemePage lPage in Scheme.Pages)
            {
                if (lPage.Page == this)
                {
                    lPage.SetState(EGFwk.Factory.NewState(true, true, false, false, false));
                }
            }
        }

        /// <summary>
        /// Deletes the row whose ID is passed in, which need not be this page's ID, and then lets
        /// the subclass clean up. The ID is put straight into the WHERE text.
        /// </summary>
        public void DeletePage(int pPageID)
        {
            DB.Delete(EDPage.TABLE_NAME, EDPage.PAGE_ID + " = " + pPageID);
            DoDeletePage(pPageID);
        }

        public void DeregisterFromGroupInclusionChangeNotification(EHInclusionChanged pHandler)
        {
            Groups.DeregisterFromGroupInclusionChangeNotification(pHandler);
        }

        public void Get(int pID)
        {
            GetByKey(pID);
        }

        /// <summary>
        /// Returns an empty list unless the group list has a visible group and is included;
        /// otherwise it collects the comments of each group in list order.
        /// </summary>
        public List<string> GetComments()
        {
            List<string> lList = new List<string>();
            if (Groups.HasVisibleGroup && Groups.IsIncluded)
            {
                foreach (IEPMUGroup lGroup in Groups)
                {
                    lList.AddRange(lGroup.GetComments());
                }
            }

            return lList;
        }

        /// <summary>
        /// Adds one entry for each meter type and group pair, whether or not the group is included.
        /// The list is created with true here, while the write list uses false.
        /// </summary>
        public virtual IEMeterDataItemsList GetDataItemsToRead(IEMeterTypeList pMeterTypes)
        {
            IEMeterDataItemsList lDataItemList = EGScheme.Factory.NewMeterDataItemsList(true);
            foreach (IEMeterType lType in pMeterTypes)
            {
                foreach (IEPMUGroup lGroup in Groups)
                {
                    lDataItemList.Add(EGScheme.Factory.NewMeterDataItems(lType, lGroup.GetDataItemsToRead(lType), lGroup.GetAssertItemsToRead(lType)));
                }
            }

            return lDataItemList;
        }

        /// <summary>
        /// A group counts for a meter type only when it is writable for that type, has a BestSet,
        /// is included, and has at least one data or assert item. For example, with 2 meter types
        /// and 3 writable, included groups where one has no BestSet, the result holds at most 4
        /// entries.
        /// </summary>
        public IEMeterDataItemsList GetDataItemsToWrite(IEMeterTypeList pMeterTypes)
        {
            IEMeterDataItemsList lDataItemList = EGScheme.Factory.NewMeterDataItemsList(false);
            foreach (IEMeterType lType in pMeterTypes)
            {
                foreach (IEPMUGroup lGroup in Groups)
                {
                    if (lGroup.IsWritable(lType) && lGroup.BestSet != null && lGroup.IsIncluded)
                    {
                        IEPMUItemList lList = lGroup.BestSet.DataItems;
                        IEPMUAssertItemList lAssert = lGroup.BestSet.AssertItems;
                        if (lList.Count > 0 || lAssert.Count > 0)
                        {
                            lDataItemList.Add(EGScheme.Factory.NewMeterDataItems(lType, lList, lAssert, lGroup.BestSet.Type));
                        }
                    }
                }
            }

            return lDataItemList;
        }

        public IEPMUEditor GetEditor()
        {
            return Editor;
        }

        public IEPMUGroup GetGroup(int pIdx)
        {
            return Groups[pIdx];
        }

        /// <summary>
        /// By default this returns -1. The two-argument overload ignores the reference data and
        /// calls this one unless a subclass overrides it.
        /// </summary>
        public virtual int ImportFromV2(XmlNode pNode)
        {
            return -1;
        }

        public virtual int ImportFromV2(XmlNode pNode, XmlNode pReferenceData)
        {
            return ImportFromV2(pNode);
        }

        public virtual void Init()
        {

        }

        /// <summary>
        /// Resets the page to a new record with ID -1, named after the scheme, so Scheme must
        /// already be set. All groups are then excluded and their data items reset before the
        /// editor is refreshed.
        /// </summary>
        public virtual void MakeNew()
        {
            SetState(EGFwk.Factory.NewState(true, true, false, false, false));
            ID = -1;
            Name = FScheme.Name;
            Groups.IsIncluded = false;
            foreach (IEPMUGroup lGroup in Groups)
            {
                lGroup.ResetDataItems();
            }

            UpdateEditor();

            foreach (IESchemePage lPage in Scheme.Pages)
            {
                if (lPage.Page == this)
                {
                    lPage.SetState(EGFwk.Factory.NewState(true, true, false, false, false));
                }
            }
        }

        /// <summary>
        /// The count covers only pages of this page's type; GetNameCount returns -1 when the query
        /// does not give exactly one row, and that counts as the name not existing.
        /// </summary>
        public bool NameExists(string pName)
        {
            return EDPage.GetNameCount(DB, pName, PageType) > 0;
        }

        /// <summary>
        /// Adds a section titled with the plug-in name, lets each group fill it, and ends it with a
        /// blank text line. Nothing is added unless there is a visible, included group.
        /// </summary>
        public void PopulateReport(IEReport pSection)
        {
            if (Groups.HasVisibleGroup && Groups.IsIncluded)
            {
                IEReportSection lSection = EGScheme.Factory.NewReportSection(PlugIn.Name);
                pSection.AddSubItem(lSection);
                foreach (IEPMUGroup lGroup in Groups)
                {
                    lGroup.PopulateReport(lSection);
                }
                lSection.AddSubItem(EGScheme.Factory.NewReportText(""));
            }
        }

        public virtual void PrepareForTransfer()
        {
        }

        public void RegisterForGroupInclusionChangeNotification(EHInclusionChanged pHandler)
        {
            Groups.RegisterForGroupInclusionChangeNotification(pHandler);
        }

        /// <summary>
        /// Marks the scheme page entries for this instance first, then reloads the instance from
        /// pPageID and sets the all-false state, so this instance now represents that existing
        /// record.
        /// </summary>
        public void Share(int pPageID)
        {
            foreach (IESchemePage lPage in Scheme.Pages)
            {
                if (lPage.Page == this)
                {
                    lPage.SetState(EGFwk.Factory.NewState(true, true, false, false, false));
                }
            }
            Get(pPageID);
            SetState(EGFwk.Factory.NewState(false, false, false, false, false));
            UpdateEditor();
        }

        /// <summary>
        /// Editor must not be null. OtherSchemes is assigned before PopulateEditor so the subclass
        /// can use it while populating.
        /// </summary>
        public void UpdateEditor()
        {
            Editor.PopulationStarted();
            Editor.OtherSchemes = OtherSchemes;
            PopulateEditor();
            Editor.PopulationCompleted();
        }

        /// <summary>
        /// For example, a dirty page whose plug-in is named "Rates" shows as "Rates*".
        /// </summary>
        public string DisplayName
        {
            get
            {
                string lName = PlugIn.Name;
                if (IsDirty)
                {
                    lName += "*";
                }

                return lName;
            }
        }

        public IEPMUEditor Editor
        {
            get
            {
                return FEditor;
            }
            set
            {
                FEditor = value;
            }
        }

        public IEPMUGroupList Groups
        {
            get
            {
                return FGroups;
            }
        }

        public virtual bool IsIncluded
        {
            get
            {
                return Groups.IsIncluded;
            }

            set
            {
                Groups.IsIncluded = value;
            }
        }

        /// <summary>
        /// The page is marked dirty only when the name actually changes.
        /// </summary>
        public string Name
        {
            get
            {
                return FName;
            }

            set
            {
                if (FName != value)
                {
                    FName = value;
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Removes the stored handler from the old scheme before switching, then marks the page
        /// dirty and notifies the subclass and the groups. The new value is used directly when
        /// subscribing, so it must not be null. An empty page name is filled with the scheme's
        /// name.
        /// </summary>
        public IESchemeBase Scheme
        {
            get
            {
                return FScheme;
            }

            set
            {
                if (FScheme != value)
                {
                    if (FScheme != null && FOnCompatibilityChanged != null)
                    {
                        FScheme.CompatibilityChanged -= FOnCompatibilityChanged;
                    }

                    FScheme = value;
                    SetDirty();
                    SchemeChanged();
                    Groups.SchemeChanged(value);
                    FOnCompatibilityChanged = OnCompatibilityChanged;
                    FScheme.CompatibilityChanged += FOnCompatibilityChanged;
                    if (Name == "")
                    {
                        Name = value.Name;
                    }
                }
            }
        }

        public ENPageType PageType
        {
            get
            {
                return FType;
            }
        }

        /// <summary>
        /// Queries the database on every read, using the current ID.
        /// </summary>
        public int ReferenceCount
        {
            get
            {
                return EGScheme.Manager.GetPageReferenceCount(DB, ID);
            }
        }

        /// <summary>
        /// In Summary mode only the security check decides. Otherwise an Invisible category hides
        /// the page, and any other page shows only if it has a visible group.
        /// </summary>
        public bool ShowPage
        {
            get
            {
                if (PageMode == ENPageMode.Summary)
                {
                    return EGPMUSecurity.CanView(ENSecurityItem.SummaryGrid);
                }

                if (Category == ENPageCategory.Invisible)
                {
                    return false;
                }

                return Groups.HasVisibleGroup;
            }
        }

        /// <summary>
        /// True when the database lists at least one scheme other than the current one for this
        /// page ID; each read runs that query again.
        /// </summary>
        public bool IsShared
        {
            get
            {
                if (Scheme == null)
                {
                    return false;
                }

                return EGScheme.Manager.GetOtherSchemes(DB, ID, Scheme.ID).Count > 0;
            }
        }

        public List<string> OtherSchemes
        {
            get
            {
                if (Scheme == null)
                {
                    return new List<string>();
                }

                return EGScheme.Manager.GetOtherSchemes(DB, ID, Scheme.ID);
            }
        }

        public IEPagePlugIn PlugIn
        {
            get
            {
                return FPlugIn;
            }
        }

        public Dictionary<ENSelectiveAccess, IEPMUItemSelectiveAccess> SelectiveAccesses
        {
            get
            {
                return FSelectiveAccesses;
            }
        }

        #endregion

        #endregion
    }
}
