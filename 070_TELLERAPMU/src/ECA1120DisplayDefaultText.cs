/*
 * Maps rows of the A1120DisplayDefaultText table to objects that hold an English text and an OBIS
 * text for each display ID, and keeps them in a list. ReadDataRecord and WriteDataRecord convert
 * the columns in both directions. The text setters mark the object dirty only when the value
 * actually changes. The list builds its items through its OnNeedNewItem handler and can look an
 * item up by display ID.
 */
using System;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECA1120DisplayDefaultText : ECPersisted, IEA1120DisplayDefaultText, IComparable<IEA1120DisplayDefaultText>
	{
		private ENA1120DisplayDefaults FDisplayID;
		private string FEnglishText = "";
		private string FOBISText = "";

		public ECA1120DisplayDefaultText(IEDBConnection pDB) : base(pDB, "A1120DisplayDefaultText") { }

		protected override void ReadDataRecord(IEDBResult pRecord)
		{
			ID = Mapping.GetValue(pRecord, "DisplayDefaultTextID", -1);
			// The column is read as an unsigned 16-bit number and cast to the enum, and it is
			// written back the same way.
			FDisplayID = (ENA1120DisplayDefaults)Mapping.GetValue<ushort>(pRecord, "DisplayID", 0);
			FEnglishText = Mapping.GetValue(pRecord, "EnglishText", "");
			FOBISText = Mapping.GetValue(pRecord, "OBISText", "");
		}

		protected override void WriteDataRecord(IEDBResult pRecord)
		{
			Mapping.SetValue(pRecord, "DisplayDefaultTextID", ID);
			Mapping.SetValue(pRecord, "DisplayID", (ushort)FDisplayID);
			Mapping.SetValue(pRecord, "EnglishText", FEnglishText);
			Mapping.SetValue(pRecord, "OBISText", FOBISText);
		}

		/// <summary>
		/// Orders items by display ID only. A null pItem throws when its DisplayID is read.
		/// </summary>
		public int CompareTo(IEA1120DisplayDefaultText pItem)
		{
			return FDisplayID.CompareTo(pItem.DisplayID);
		}

		public ENA1120DisplayDefaults DisplayID { get { return FDisplayID; } }

		public string EnglishText { get { return FEnglishText; } set { if (FEnglishText != value) { FEnglishText = value; SetDirty(); } } }

		public string OBISText { get { return FOBISText; } set { if (FOBISText != value) { FOBISText = value; SetDirty(); } } }
	}

	internal class ECA1120DisplayDefaultTextList : ECPersistedList<IEA1120DisplayDefaultText>,
		IEA1120DisplayDefaultTextList
	{
		public ECA1120DisplayDefaultTextList(IEDBConnection pDB) : base(pDB, "A1120DisplayDefaultText") { OnNeedNewItem += new EHNeedNewPersistedItem(ECDisplayDefaultTextList_OnNeedNewItem); }

		public IEA1120DisplayDefaultText GetItem(ENA1120DisplayDefaults pDisplayID)
		{
			// Returns the first item whose display ID matches, or null if none does. Any later
			// duplicates are never returned.
			return this.FirstOrDefault(pDefaultText => pDefaultText.DisplayID == pDisplayID);
		}

		IEA1120DisplayDefaultText ECDisplayDefaultTextList_OnNeedNewItem(IEDBConnection pDB)
		{
			return new ECA1120DisplayDefaultText(pDB);
		}

	}
}
