/*
 * Holds a filter as a list of named filter items, plus an active-only flag and an active column
 * name. Change tracking joins the filter's own flag with each item's IsChanged, so the filter
 * reads as changed when any single item has changed. HasBeenApplied clears the filter's flag and
 * every item's flag. Reset restores each item, sets active-only back on and marks the filter
 * changed, so it will be applied again.
 */
using System.Collections.Generic;

namespace TELLERA.Base
{
/*
 * Filter implementation
 */
internal class ECFilter : IEFilter
{
	List<IEFilterItem> FFilterItems = new List<IEFilterItem>();
	bool FActiveOnly                = true;
	bool FIsChanged;
	string FActiveColumn            = "";

	#region IEFilter implementation 
	public List<string> GetFilterCriteria()
	{
		List<string> lFilterCriteriaNames = new List<string>();
		
		foreach(IEFilterItem lFilterItem in FFilterItems)
		{
			lFilterCriteriaNames.Add(lFilterItem.Name);
		}

		return lFilterCriteriaNames;
	}
	
	public IEFilterItem GetFilterItem(string pName)
	{
		IEFilterItem lFilterItem = null;
		
		foreach(IEFilterItem lFilItem in FFilterItems)
		{
			// Names match by exact, case-sensitive equality; the first match wins and null is
			// returned when none matches.
			if(lFilItem.Name == pName)
			{
				lFilterItem = lFilItem;
				
				break;
			}
		}

		
		return lFilterItem;
	}
	
	public void HasBeenApplied()
	{
		IsChanged = false;
		
        foreach(IEFilterItem lFilItem in FilterItems)
        {
			lFilItem.HasBeenApplied();
        }
	}
	
	public void Reset()
	{
        foreach(IEFilterItem lFilItem in FFilterItems)
        {
			lFilItem.Reset();
        }

        ActiveOnly = true;
        IsChanged = true;
	}
	
	public string ActiveColumn 
	{ 
		get { return FActiveColumn; }	
		set { FActiveColumn = value; }
	}
	
	public bool ActiveOnly
	{
		get	{ return FActiveOnly; }	
		set	
		{ 
			// Setting the same value leaves IsChanged untouched, so re-asserting the current
			// setting does not force a reapply.
			if(FActiveOnly != value)
			{
				FActiveOnly = value;
				IsChanged = true;
			}
		}
	}

	public List<IEFilterItem> FilterItems
	{
		get { return FFilterItems; }
		set 
		{ 
			// Replacing the list also replaces the items that IsChanged and HasBeenApplied walk
			// over.
			FFilterItems = value;
		}
	}
	
	public bool IsChanged
	{
		get 
		{ 
			bool lChanged = FIsChanged;
			
			foreach(IEFilterItem lFilItem in FilterItems)
			{
				// The result is an OR over the filter's flag and all items, e.g. filter false with
				// one item true gives true.
				lChanged = lChanged || lFilItem.IsChanged;
			}

			return lChanged; 
		}
		set	
		{ 
			FIsChanged = value;
		}
	}
	#endregion IEFilter implementation 
}
}
