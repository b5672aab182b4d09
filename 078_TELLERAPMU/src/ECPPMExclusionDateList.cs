/*
 * Loads a page's PPM exclusion dates into items already in the list, pairing each record with the
 * item whose Index equals its SetNumber; unmatched records get null.
 */
using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
	class ECPPMExclusionDateList : ECPersistedList<IEPPMExclusionDate>, IEPPMExclusionDateList
	{
		public void GetForPage( int pPageID )
		{
			EDPPMExclusionDate exclusionDateData = new EDPPMExclusionDate();
			exclusionDateData.GetForPage( pPageID );
			ReadDataTable( exclusionDateData, false );
		}

		protected override IEPPMExclusionDate GetItemToLoad( IEDataRecord pDataRow )
		{
			int index = pDataRow.GetIntByName( "SetNumber", -1 );
			foreach( IEPPMExclusionDate exclusionDate in this )
				if( exclusionDate.Index == index )
					return exclusionDate;

			return null;
		}
	}
}
