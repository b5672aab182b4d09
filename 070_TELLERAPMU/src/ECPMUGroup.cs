/*
 * An abstract base for a persisted group of PMU items that belongs to one page. It holds a list of
 * candidate sets plus its own assert, data and unmapped item lists, picks the set that suits given
 * meter types, and tracks whether the group is included. The constructor stores the index and
 * page, then calls the subclass hooks InitFields, InitialiseAssertItems, InitialiseDataItems and
 * InitialiseUnmappedItems in that order, all before any derived constructor body runs.
 * DetermineBestSet has to run before BestSet, ReadState or the load lists return anything useful.
 * Each database record holds GroupID, PageID and IsIncluded, and subclasses add their own columns
 * through DoReadDataRecord and DoWriteDataRecord.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
   public abstract class ECPMUGroup : ECPersisted, IEPMUGroup
   {
      protected ECPMUGroup(IEDBConnection pDB, string pTableName, IEPage pPage, int pGroupIndex)
         : base(pDB, pTableName)
      {
         // Set before InitGroup so the initialisation hooks can already read GroupIndex.
         GroupIndex = pGroupIndex;
         InitGroup(pPage);
      }

      /// <summary>
      /// Uses group index 0.
      /// </summary>
      protected ECPMUGroup(IEDBConnection pDB, string pTableName, IEPage pPage)
         : this(pDB, pTableName, pPage, 0)
      {
      }

      /// <summary>
      /// Field initializers run before the base constructor, so these lists already exist when
      /// InitGroup and the subclass hooks fill them.
      /// </summary>
      private readonly IEPMUSetList FSets = EGScheme.Factory.NewSetList();
      private readonly IEPMUAssertItemList FAssertItems = EGScheme.Factory.NewAssertDataItemList();
      private readonly IEPMUItemList FDataItems = EGScheme.Factory.NewDataItemList();
      private readonly IEPMUItemList FUnmappedItems = EGScheme.Factory.NewDataItemList();
      private IEPage FPage;
      private IEPMUSet FBestSet;
      private bool FIsIncluded;
      /// <summary>
      /// Passed as the fallback value when IsIncluded is read from a record.
      /// </summary>
      private const bool DEF_IS_INCLUDED = false;

      private void InitGroup(IEPage pPage)
      {
         FPage = pPage;

         // InitFields runs first so that the item initialisers can use any fields it prepares.
         InitFields();
         InitialiseAssertItems();
         InitialiseDataItems();
         InitialiseUnmappedItems();

         // The group does not get saved with an explicit write due to the way PMUPlugIn saves all of the pages on
         // a scheme. Therfore to ensure it's subitems are expanded and that dirty objects in the
         // group are saved we need to set th data items to be expanded and dirty.
         AssertItems.SetState(EGFwk.Factory.NewState(true, false, false, false, false));
         DataItems.SetState(EGFwk.Factory.NewState(true, false, false, false, false));
         UnmappedItems.SetState(EGFwk.Factory.NewState(true, false, false, false, false));
      }

      protected IEPMUAssertItemList AssertItems
      {
         get { return FAssertItems; }
      }

      protected IEPMUItemList DataItems
      {
         get { return FDataItems; }
      }

      protected IEPMUItemList UnmappedItems
      {
         get { return FUnmappedItems; }
      }

      protected override void AddDebugData(XmlNode pNode)
      {
         AddDebugData(pNode, "Sets", Sets);
         AddDebugData(pNode, "AssertItems", FAssertItems);
         AddDebugData(pNode, "DataItems", FDataItems);
         AddDebugData(pNode, "UnmappedItems", FUnmappedItems);
         AddDebugData(pNode, "IsIncluded", FIsIncluded);

         base.AddDebugData(pNode);
      }

      public void ClearDataItemsState()
      {
         // Every flag is false, which clears the expanded flag that InitGroup put on all three
         // lists.
         var oState = EGFwk.Factory.NewState(false, false, false, false, false);
         DataItems.SetState(oState);
         UnmappedItems.SetState(oState);
         AssertItems.SetState(oState);
      }

      protected virtual void DoBestSetDetermined(IEMeterTypeList pMeterTypes)
      {
      }

      protected virtual void DoReadDataRecord(IEDBResult pRecord)
      {
      }

      protected virtual void DoWriteDataRecord(IEDBResult pRecord)
      {
      }

      /// <summary>
      /// Passes the state on to the data and unmapped item lists before the base class applies it.
      /// </summary>
      protected override void DoSubState(IEState pState)
      {
         DataItems.SetState(pState);
         UnmappedItems.SetState(pState);
         base.DoSubState(pState);
      }

      public IEPMUSet BestSet
      {
         get
         {
            // During a reading an excluded group reports no best set, so GetComments and
            // PopulateReport skip it. GetAssertItemsToLoad and GetDataItemsToLoad still read the
            // field directly.
            if (IsInReading && !IsIncluded)
            {
               return null;
            }

            return FBestSet;
         }
      }

      public int GroupIndex { get; protected set; }

      protected override bool GetIsDirty()
      {
         // Also counts changes in the item lists, so edited items get saved even though the group
         // itself is never written explicitly.
         return base.GetIsDirty() || DataItems.IsDirty || UnmappedItems.IsDirty || AssertItems.IsDirty;

      }

      public void DetermineBestSet(IEMeterTypeList pMeterTypes)
      {
         // A page outside any scheme is a LiveLink page.
         FBestSet = Sets.GetCompatibleSet(pMeterTypes, Page.Scheme != null ? Page.Scheme.SchemeType : ENSchemeType.LiveLink);

         // In a config scheme, inclusion simply follows compatibility: the group is included when
         // a compatible set exists.
         if (IsInConfigScheme)
         {
            IsIncluded = (FBestSet != null);
         }

         // In other schemes this step can only turn inclusion off. A group that was included but
         // now has no compatible set becomes excluded, and a group that was excluded stays
         // excluded.
         if ((FBestSet == null) && (FIsIncluded))
         {
            IsIncluded = false;
         }

         // Runs after inclusion is settled, so any InclusionChanged event has already fired by the
         // time the hook runs.
         DoBestSetDetermined(pMeterTypes);
      }

      public virtual void FinaliseReading()
      {
         // A group stays included after a reading only if its best set exists and has complete
         // data. With no best set the result is false.
         IsIncluded = (FBestSet != null) && FBestSet.HasCompleteData;
      }

      public virtual void GetForPage(int pPageID)
      {
         // A group with no mapping has nothing to load.
         if (Mapping == null)
         {
            return;
         }

         // Rows are filtered on the page ID that WriteDataRecord stores, and only the first row is
         // used. If nothing matches, the group keeps its current values.
         var oData = Mapping.GetDataWithFilter(DB, new [] { "PageID" }, new object[] { pPageID });

         if (oData.Count > 0)
         {
            SetDBData(oData[0], true);
         }
      }

      public IEnumerable<string> GetComments()
      {
         if (BestSet != null && IsIncluded)
         {
            return BestSet.GetComments();
         }
         return new List<string>();
      }

      public IEPMUAssertItemList GetAssertItemsToLoad()
      {
         // Comes from the chosen set, not from the group's own AssertItems. Without a best set a
         // new empty list is returned.
         if (FBestSet != null)
         {
            return FBestSet.AssertItems;
         }
         return EGScheme.Factory.NewAssertDataItemList();
      }

      public virtual IEPMUAssertItemList GetAssertItemsToRead(IEMeterType pMeterType)
      {
         return EGScheme.Factory.NewAssertDataItemList();
      }

      public IEPMUItemList GetDataItemsToLoad()
      {
         if (FBestSet != null)
         {
            return FBestSet.DataItems;
         }
         return EGScheme.Factory.NewDataItemList();
      }

      public virtual IEPMUItemList GetDataItemsToRead(IEMeterType pMeterType)
      {
         // Hands back the group's own DataItems only if the group is included and one of its sets
         // can read this meter type. Otherwise it returns a new empty list.
         return (IsIncluded && IsReadable(pMeterType)) ? DataItems : EGScheme.Factory.NewDataItemList();
      }

      protected virtual void InitFields()
      {
      }

      public virtual void InitialiseGlobalDataItems()
      {
      }

      public virtual void LinkToGlobalDataItems()
      {
      }

      protected virtual void InitialiseAssertItems()
      {
      }

      protected abstract void InitialiseDataItems();

      protected virtual void InitialiseUnmappedItems()
      {
      }

      public bool IsReadable(IEMeterType pMeterType)
      {
         return Sets.IsReadable(pMeterType);
      }

      public bool IsWritable(IEMeterType pMeterType)
      {
         return Sets.IsWritable(pMeterType);
      }

      public void PopulateReport(IEReportSection pSection)
      {
         if (BestSet != null && IsIncluded)
         {
            BestSet.PopulateReport(pSection);
         }
      }

      protected sealed override void ReadDataRecord(IEDBResult pRecord)
      {
         // A missing GroupID gives -1, and SetState treats any negative ID as a row that has not
         // been saved yet.
         ID = Mapping.GetValue(pRecord, "GroupID", -1);
         IsIncluded = Mapping.GetValue(pRecord, "IsIncluded", DEF_IS_INCLUDED);

         DoReadDataRecord(pRecord);
      }

      public virtual void ResetDataItems()
      {
         // Loading null into every item of all three lists clears their values.
         foreach (IEPMUItem oDataItem in DataItems)
         {
            oDataItem.LoadFromObject(null);
         }
         foreach (IEPMUItem oDataItem in AssertItems)
         {
            oDataItem.LoadFromObject(null);
         }
         foreach (IEPMUItem oDataItem in UnmappedItems)
         {
            oDataItem.LoadFromObject(null);
         }
      }

      public virtual void SchemeChanged(IESchemeBase pScheme)
      {
      }

      public override void SetState(IEState pState)
      {
         var oState = pState;
         // A group with no saved ID is forced back to new. For example, with ID -1 and a state
         // whose IsNew is false, a copy with IsNew true is applied and the other flags are kept.
         if (ID < 0 && !pState.IsNew)
         {
            oState = EGFwk.Factory.NewState(true, pState.IsDirty, pState.IsDeleted, pState.RemoveDeletionsFromList, pState.IsPostSave);
         }
         base.SetState(oState);
      }

      public bool IsInConfigScheme
      {
         get
         {
            return Page.Scheme is IEConfigScheme;
         }
      }

      public bool IsInReading
      {
         get
         {
            return Page.Scheme is IEReading;
         }
      }

      public event EHInclusionChanged InclusionChanged;

      public bool IsIncluded
      {
         get { return FIsIncluded; }
         set
         {
            // Only a real change does anything: it reapplies the editor mode, marks the group
            // dirty and raises InclusionChanged. Assigning the same value is ignored.
            if (FIsIncluded != value)
            {
               FIsIncluded = value;
               if (Page != null && Page.Editor != null)
               {
                  Page.Editor.ApplyMode();
               }
               SetDirty();
               if (InclusionChanged != null)
               {
                  InclusionChanged(this);
               }
            }
         }
      }

      public IEPage Page
      {
         get
         {
            return FPage;
         }
      }

      public ENGroupReadState ReadState
      {
         get
         {
            // NotCompatible means there is no best set. Otherwise the best set's HasCompleteData
            // decides between Complete and Incomplete.
            if (FBestSet == null)
            {
               return ENGroupReadState.NotCompatible;
            }
            if (FBestSet.HasCompleteData)
            {
               return ENGroupReadState.Complete;
            }
            return ENGroupReadState.Incomplete;
         }
      }

      protected sealed override void WriteDataRecord(IEDBResult pRecord)
      {
         Mapping.SetValue(pRecord, "GroupID", ID);
         // Ties the row to its page. GetForPage later finds the row by this column.
         Mapping.SetValue(pRecord, "PageID", Page.ID);
         Mapping.SetValue(pRecord, "IsIncluded", IsIncluded);

         DoWriteDataRecord(pRecord);
      }

      public IEPMUSetList Sets
      {
         get { return FSets ; }
      }
   }

   /// <summary>
   /// A marker attribute with no members. Subclasses inherit it, and a class can carry it only
   /// once.
   /// </summary>
   [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
   public sealed class ECPMUPlugInAttribute : Attribute
   {
      public ECPMUPlugInAttribute()
      {
      }
   }
}
