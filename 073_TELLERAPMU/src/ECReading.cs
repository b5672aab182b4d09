/*
 * Scheme that records one meter reading: its date, failure flag, meter data set name and
 * originator, script and read versions, and an optional audit trail. These are persisted through
 * ReadDataRecord and WriteDataRecord. Execution and every script or command generator throw.
 * Saving runs in order: the audit trail, then each page according to its state, then the base
 * scheme. The failure flag changes only through SetHasFailedResult, which also refreshes summary
 * page inclusion, and MeterType reads the first slot of MeterTypes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Windows.Forms;

using TELLERA.AppFwk;




namespace TELLERA.PMU
{
	public class ECReading : ECSchemeBase, IEReading
	{
		// constructor
		public ECReading(IEDBConnection pDB, ENMeterFamily pFamily, Control pEditorParent, IEAuditTrail pAuditTrail)
			: base(pDB, pFamily, pEditorParent)
		{
			Init();
			FAuditTrail = pAuditTrail;
		}

		public ECReading(IEDBConnection pDB, DateTime pCreated, ENMeterFamily pFamily, Control pEditorParent)
			: base(pDB, pFamily, pEditorParent)
		{ 
			Init();
			FReadingDate = pCreated;
		}

		public ECReading(IEDBConnection pDB, int pID, Control pEditorParent)
			: base(pDB, pID, pEditorParent)
		{ Init(); }

		/// <summary>
		/// Seeds MeterTypes with one null entry so that MeterType has a slot to read before a meter
		/// type is set.
		/// </summary>
		private void Init()
		{ MeterTypes.Add((IEMeterType)null); }

		private DateTime FReadingDate;
		private bool FHasFailedResult;

		private IEAuditTrail FAuditTrail;
		private string FMeterDataSetName = "";
		private string FMeterDataSetOriginator = "";
		private string FPMUScriptVersion = "";
		private string FPMUReadVersion = "";

		/// <summary>
		/// Every change to the flag re-runs summary page inclusion on Pages, whether it comes from
		/// loading, Initialise or an achievement code.
		/// </summary>
		private void SetHasFailedResult(bool pValue)
		{
			FHasFailedResult = pValue;
			Pages.SetSummaryPageInclusion();
		}

		#region Debugging

		protected override void AddDebugData(XmlNode pNode)
		{
			AddDebugData(pNode, "ReadingDate", FReadingDate);
			AddDebugData(pNode, "HasFailedResult", FHasFailedResult);
			AddDebugData(pNode, "MeterDataSetName", FMeterDataSetName);
			AddDebugData(pNode, "MeterDataSetOriginator", FMeterDataSetOriginator);
			AddDebugData(pNode, "PMUScriptVersion", FPMUScriptVersion);
			AddDebugData(pNode, "PMUReadVersion", FPMUReadVersion);
			AddDebugData(pNode, "AuditTrail", FAuditTrail);
			base.AddDebugData(pNode);
		}

		#endregion

		/// <summary>
		/// Saves the audit trail, if there is one, before the reading. WriteDataRecord stores its
		/// ID, or -1 when there is none.
		/// </summary>
		protected override void DoPreSave()
		{
			if (FAuditTrail != null) { FAuditTrail.Save(false); }
		}

		/// <summary>
		/// For a deleted reading, each persisted page whose reference count is zero is deleted and
		/// saved. Otherwise a persisted page is saved only when its groups hold a complete group.
		/// The base sub-save runs last.
		/// </summary>
		protected override void DoSubSave()
		{
			foreach (IESchemePage lSchemePage in Pages)
			{
				if (IsDeleted && lSchemePage.Page.PageMode != ENPageMode.NotPersisted && lSchemePage.Page.PageMode != ENPageMode.NotPersisted && lSchemePage.Page.ReferenceCount == 0)
				{
					lSchemePage.Page.SetDeleted();
					lSchemePage.Page.Save(false);
				}
				else if ((lSchemePage.Page.PageMode != ENPageMode.NotPersisted && lSchemePage.Page.PageMode != ENPageMode.NotPersisted) && lSchemePage.Page.Groups.HasCompleteGroup)
				{ lSchemePage.Save(false); }
			}
			base.DoSubSave();
		}

		protected override void DoValidate()
		{}

		/// <summary>
		/// A reading cannot be executed or turned into a script, quick command or DLMS XML. This
		/// override and the four below all throw.
		/// </summary>
		protected override void Execute()
		{ throw EGFwk.Factory.NewException(ELSchemeManager.ExecuteReadingSchemeError); }

		protected override void GenerateManufacturingScript()
		{ throw EGFwk.Factory.NewException(ELSchemeManager.GenerateScriptReadingSchemeError); }

		protected override void GenerateScript()
		{ throw EGFwk.Factory.NewException(ELSchemeManager.GenerateScriptReadingSchemeError); }

		protected override void GenerateQuickCommand()
		{ throw EGFwk.Factory.NewException(ELSchemeManager.GenerateQuickCommandScriptReadingSchemeError); }

		protected override void GenerateDLMSXML()
		{ throw EGFwk.Factory.NewException(ELSchemeManager.GenerateDLMSXMLReadingSchemeError); }

		protected override void ReadDataRecord(IEDBResult pRecord)
		{
			base.ReadDataRecord(pRecord);
			FReadingDate = Mapping.GetValue(pRecord, "ReadingDate", default(DateTime));
			SetHasFailedResult(Mapping.GetValue(pRecord, "HasFailedResult", false));
			FMeterDataSetName = Mapping.GetValue(pRecord, "MDSName", "");
			FMeterDataSetOriginator = Mapping.GetValue(pRecord, "MDSOriginator", "");
			FPMUScriptVersion = Mapping.GetValue(pRecord, "PMUScriptVersion", "");
			FPMUReadVersion = Mapping.GetValue(pRecord, "PMUReadVersion", "");

			// A missing ID defaults to -1. Any value of zero or below leaves no audit trail,
			// matching the -1 written back when there is none.
			int lAuditTrail = Mapping.GetValue(pRecord, "AuditTrailID", -1);
			FAuditTrail = lAuditTrail <= 0 ? null : EGScheme.Factory.NewAuditTrail(DB, lAuditTrail);
		}

		protected override void WriteDataRecord(IEDBResult pRecord)
		{
			base.WriteDataRecord(pRecord);
			Mapping.SetValue(pRecord, "ReadingDate", ReadingDate);
			Mapping.SetValue(pRecord, "HasFailedResult", HasFailedResult);
			Mapping.SetValue(pRecord, "MDSName", MeterDataSetName);
			Mapping.SetValue(pRecord, "MDSOriginator", MeterDataSetOriginator);
			Mapping.SetValue(pRecord, "PMUScriptVersion", PMUScriptVersion);
			Mapping.SetValue(pRecord, "PMUReadVersion", PMUReadVersion);
			Mapping.SetValue(pRecord, "AuditTrailID", FAuditTrail == null ? -1 : FAuditTrail.ID);
		}

		/// <summary>
		/// Finalises every group on every page first, then names the reading through SetName with
		/// both flags false.
		/// </summary>
		public void FinaliseReading(string pName)
		{
			foreach (IESchemePage lSchemePage in Pages)
			{
				foreach (IEPMUGroup lGroup in lSchemePage.Page.Groups)
				{ lGroup.FinaliseReading(); }
			}
			SetName(pName, false, false);
		}


		/// <summary>
		/// Merges each page's group data items for the given meter types into one new list.
		/// </summary>
		public override IEMeterDataItemsList GetDataItems(IEMeterTypeList pMeterTypes)
		{
			IEMeterDataItemsList lMeterDataItemsList = EGScheme.Factory.NewMeterDataItemsList(true);
			foreach (IESchemePage lSchemePage in Pages)
			{ lMeterDataItemsList.Add(lSchemePage.Page.Groups.GetDataItemsToLoad(pMeterTypes)); }

			return lMeterDataItemsList;
		}


		#region Properties

		/// <summary>
		/// Indicates whether the editor should be read-only
		/// </summary>
		protected override bool EditorIsReadOnly
		{ get { return true; } }

		/// <summary>
		/// A reading holds read, summary and not-persisted pages.
		/// </summary>
		protected override ENPageMode[] PageModes
		{ get { return new ENPageMode[] { ENPageMode.Read, ENPageMode.Summary, ENPageMode.NotPersisted }; } }

		/// <summary>
		/// Taken from the first page that implements IEVersionInfoPage, or empty when no page does.
		/// FirmwareBuild follows the same rule.
		/// </summary>
		public string CEVersion
		{
			get
			{
				string lResult = "";
				foreach (IESchemePage lSchemePage in Pages)
				{
					if (lSchemePage.Page is IEVersionInfoPage)
					{
						lResult = ((IEVersionInfoPage)lSchemePage.Page).CEVersion;
						break;
					}
				}
				return lResult;
			}
		}

		public string FirmwareBuild
		{
			get
			{
				string lResult = "";
				foreach (IESchemePage lSchemePage in Pages)
				{
					if (lSchemePage.Page is IEVersionInfoPage)
					{
						lResult = ((IEVersionInfoPage)lSchemePage.Page).FirmwareBuild;
						break;
					}
				}
				return lResult;
			}
		}

		public bool HasFailedResult
		{ get { return FHasFailedResult; } }

		/// <summary>
		/// The getter returns the first entry, or null on an empty list. The setter replaces the
		/// whole list with a new one holding the value, or with an empty list for null.
		/// </summary>
		public IEMeterType MeterType
		{
			get
			{ return MeterTypes.Count <= 0 ? null : MeterTypes[0]; }
			set
			{
				IEMeterTypeList lMeterTypes = EGMeterType.Factory.NewMeterTypeList();
				if (value != null) { lMeterTypes.Add(value); }
				MeterTypes = lMeterTypes;
			}
		}

		/// <summary>
		/// Returns the pages not in NotPersisted mode that are both shown and included.
		/// </summary>
		public override List<IEPage> PagesRead
		{
			get
			{
				return
					(from page in Pages
					 where page.Page.PageMode != ENPageMode.NotPersisted &&
						page.Page.PageMode != ENPageMode.NotPersisted &&
						page.Page.ShowPage && page.Page.IsIncluded
					 select page.Page).ToList();
			}
		}

		public override List<IESelection<IEPage>> PageSelections
		{
			get
			{
				// Refreshed first so that the summary page's IsIncluded is current before
				// filtering.
				Pages.SetSummaryPageInclusion();
				return
					(from sp in Pages
					 where sp.Page.ShowPage && sp.Page.IsIncluded
					 select EGFwk.Factory.NewSelection<IEPage>(GetPageName(sp.Page.PlugIn.Name, sp.Page), sp.Page)).ToList();
			}
		}

		/// <summary>
		/// Replaces the name when the first group's ToString equals the gas mirror load profile
		/// class name. The page needs at least one group, because Groups[0] is read.
		/// </summary>
		string GetPageName(string pInitialName, IEPage iEPage)
		{
			if (iEPage.Groups[0].ToString() == "TELLERA.PMU.ECGroupDailyLoadProfileGasMirror")
				return ELSchemeManager.LoadProfileForGas;
			else
				return pInitialName;
		}

		public string PMUReadVersion
		{ get { return FPMUReadVersion; } }

		public string PMUScriptVersion
		{ get { return FPMUScriptVersion; } }

		public DateTime ReadingDate
		{ get { return FReadingDate; } }

		public string MeterDataSetName
		{ get { return FMeterDataSetName; } }

		public string MeterDataSetOriginator
		{ get { return FMeterDataSetOriginator; } }

		public IEAuditTrail AuditTrail
		{ get { return FAuditTrail; } }

		public void Initialise(DateTime pReadingDate, string pMeterDataSetName, string pMeterDataSetOriginator, bool pHasFailedResult, string pScriptVersion)
		{
			FReadingDate = pReadingDate;
			// Names over 80 characters are cut to their first 80, so a 100-character name keeps
			// 80. Both strings must be non-null.
			FMeterDataSetName = pMeterDataSetName.Length > 80 ? pMeterDataSetName.Substring(0, 80) : pMeterDataSetName;
			FMeterDataSetOriginator = pMeterDataSetOriginator.Length > 80 ? pMeterDataSetOriginator.Substring(0, 80) : pMeterDataSetOriginator;
			SetHasFailedResult(pHasFailedResult);
			FPMUScriptVersion = pScriptVersion;
			// Records the running application's product version as the read version.
			FPMUReadVersion = Application.ProductVersion;
		}

		/// <summary>
		/// Any code other than "000000" marks the reading as failed: "000000" gives false and
		/// "000100" gives true.
		/// </summary>
		public void SetV2AchievementCode(string pAchievement)
		{
			AchievementCode = pAchievement;
			SetHasFailedResult(pAchievement != "000000");
		}


		#endregion
	}

}
