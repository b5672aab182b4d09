using System;
using TELLERA.Base;

namespace TELLERA.RENVAVEX
{
	/// <summary>
	/// Defines an RENVAVEX Billing Reset Page.
	/// </summary>
	internal class EDBillingPage : EDPage
	{
		#region | Override EDPage |
		/// <summary>
		/// Delete this page
		/// </summary>
		/// <param name="pPageID">The page ID</param>
		protected override void DoDeletePage(int pPageID)
		{
			// Each billing table keyed by PageID is cleared. The page ID is an int, so the
			// concatenated SQL holds only digits. A table with no rows for the page is left
			// unchanged.
			EGStorage.Manager.Execute("DELETE FROM A10XCBillingResetPeriod " +
				"     WHERE PageID = " + pPageID.ToString());

			EGStorage.Manager.Execute("DELETE FROM A10XCBillingResetPeriodTimer " +
								"     WHERE PageID = " + pPageID.ToString());

			EGStorage.Manager.Execute("DELETE FROM ManualBillingReset " +
				"     WHERE PageID = " + pPageID.ToString());

			EGStorage.Manager.Execute("DELETE FROM BillingDates " +
				"     WHERE PageID = " + pPageID.ToString());

			EGStorage.Manager.Execute("DELETE FROM BillingDate " +
				"     WHERE PageID = " + pPageID.ToString());

			EGStorage.Manager.Execute("DELETE FROM DailyBilling " +
				"     WHERE PageID = " + pPageID.ToString());
		}
		#endregion
	}
	#region Sorter
	/// <summary>
	/// Defines the Billing Date sorter
	/// </summary>
	internal class ECBillingDateSorter : ECSorter
	{
		#region Constructors
		/// <summary>
		/// Create an instance of the Billing Date sorter
		/// </summary>
		/// <param name="pSortBy">A sort by string</param>
		public ECBillingDateSorter(string pSortBy)
			: base(pSortBy)
		{
		}
		#endregion

		#region | ECSorter |
		/// <summary>
		/// Compare two billing date objects.
		/// </summary>
		/// <param name="p1">The first object</param>
		/// <param name="p2">The second object</param>
		/// <returns>-1, 0, 1</returns>
		protected override int DoCompare(object p1, object p2)
		{
			int c = base.DoCompare(p1, p2);

			// Only "Date" is handled here; any other SortBy keeps the result of base.DoCompare.
			// The casts assume both items are ECBillingDate.
			if (this.SortBy == "Date")
			{
				// "0000" marks an unset date and sorts after every set date, so unset dates always
				// come last.
				if ( ( (p1 as ECBillingDate).BillingDate as IEActionDate).AsMeterData == "0000" && 
					( (p2 as ECBillingDate).BillingDate as IEActionDate).AsMeterData != "0000")
				{
					c = 1; // weightage to this b/c "0" as the largest value
				}
				else if ((p1 as ECBillingDate).BillingDate.AsMeterData != "0000" &&
					( (p2 as ECBillingDate).BillingDate as IEActionDate).AsMeterData == "0000")
				{
					c = -1; // weightage to this b/c "0" as the largest value
				}
				else
				{
					// When both dates are set, or both are "0000", order by Month and then Day.
					// For example, 03/15 comes before 03/20 and both come before 04/01.
					byte o1 = (p1 as ECBillingDate).BillingDate.Month;
					c = o1.CompareTo((p2 as ECBillingDate).BillingDate.Month);

					// Day breaks ties only when the months are equal.
					if (c == 0)
					{
						c = (p1 as ECBillingDate).BillingDate.Day.CompareTo((p2 as ECBillingDate).BillingDate.Day);
					}
				}
			}

			return c;
		}
		/// <summary>
		/// Returns a boolean flag if the sortby string is valid
		/// </summary>
		/// <param name="pSortBy">A sort by string</param>
		/// <returns>bool</returns>
		protected override bool ValidateSortBy(string pSortBy)
		{
			// "Date" is accepted on top of whatever the base sorter accepts.
			return base.ValidateSortBy(pSortBy) || pSortBy == "Date";
		}
		/// <summary>
		/// Returns a range of the valid sort criteria.
		/// </summary>
		/// <returns>An array of the valid sort criteria.</returns>
		public override string[] GetSortCriteria()
		{
			return new string[] { "Date" };
		}
		#endregion
	} 
	#endregion
}
