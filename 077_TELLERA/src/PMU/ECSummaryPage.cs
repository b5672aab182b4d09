/*
 * Provides a summary page that owns one summary group and one summary editor. InitGroups creates
 * the group and InitEditor the editor; PopulateEditor passes that group to the editor, so both
 * must run before it. SetSummaryPageInclusion also reads the group, so InitGroups must precede it.
 * The page never reports unsaved changes, and deleting it does nothing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECSummaryPage : ECPage, IESummaryPage
	{
		private ECGroupSummary FSummaryGroup;

		public ECSummaryPage(IEDBConnection pDB, IEPagePlugIn pPlugIn) : base(pDB, pPlugIn)
		{
		}

		protected override void DoDeletePage(int pPageID)
		{
		}

		protected override bool GetIsDirty()
		{
			return false;
		}

		protected override void PopulateEditor()
		{
			(Editor as ECSummaryEditor).PopulateSummaryGroup(FSummaryGroup);
		}

		public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
		{
			FSummaryGroup = new ECGroupSummary(DB, this);
			Groups.Add(FSummaryGroup);
		}

		public override void InitEditor(ENMeterFamily pFamily, Control pParent)
		{
			Editor = new ECSummaryEditor(this, pParent);
		}

		public void SetSummaryPageInclusion()
		{
			// Reset first so a scheme that is neither a write scheme nor a reading leaves the page
			// excluded.
			IsIncluded = false;

			if (Scheme is IEWriteScheme)
			{
				IsIncluded = true;
				return;
			}

			if (Scheme is IEReading)
			{
				// A reading is shown when it failed, when no pages were read, or when it has an
				// audit trail and that feature is unlocked.
				if ((Scheme as IEReading).HasFailedResult || FSummaryGroup.Page.Scheme.PagesRead.Count == 0 || ((Scheme as IEReading).AuditTrail != null && EGMeterType.Manager.UnlockedFeatures.Contains(ENLockableFeature.ViewAuditTrailOnSummaryPage)))
				{
					IsIncluded = true;
				}
			}
		}

		public override ENPageMode PageMode
		{
			get
			{
				return ENPageMode.Summary;
			}
		}

		public override uint SchemeManagerVersion
		{
			get { return 51; }
		}

		public override int ListPosition
		{
			get
			{
				return 1000;
			}
		}

		public override ENPageCategory Category
		{
			get { return ENPageCategory.Other; }
		}

		public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
		{
			get
			{
				// A new empty dictionary on each call, so no family lists compatible groups.
				return new Dictionary<ENMeterFamily, ENPMUGroupType[]>();
			}
		}
	}
}
