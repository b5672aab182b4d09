using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
	class ECA1700DisplayDefaultTextList : ECPersistedList<IEA1700DisplayDefaultText>, IEA1700DisplayDefaultTextList
	{
		public ECA1700DisplayDefaultTextList()
		{
			// The list creates blank items through this handler when it needs more items, for
			// example when loading.
			OnNeedNewItem += new ECList<IEA1700DisplayDefaultText>.EHNeedNewItem(ECDisplayDefaultTextList_OnNeedNewItem);
		}

		/// <summary>
		/// Method to return the display default text data table
		/// </summary>
		/// <returns>Display default text data table</returns>
		protected override IEDataTable GetDataTable()
		{
			return new EDA1700DisplayDefaultText();
		}

		/// <summary>
		/// Method to return the default text of a given type
		/// </summary>
		/// <param name="pDefaultTextType">Type of the default text to find</param>
		/// <returns>The matching default text, or null if there is none</returns>
		public IEA1700DisplayDefaultText GetItem( ENA1700DefaultText pDefaultTextType )
		{
			// Returns the first match, so if a type appears twice the later entry is ignored.
			foreach( IEA1700DisplayDefaultText usrMsg in this )
				if( usrMsg.DefaultTextType == pDefaultTextType )
					return usrMsg;

			return null;
		}

		private IEA1700DisplayDefaultText ECDisplayDefaultTextList_OnNeedNewItem()
		{
			return new ECA1700DisplayDefaultText();
		}
	}
}
