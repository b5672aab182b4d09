/*
 * Persists one week profile of a contract: a name item plus seven day items holding day-profile
 * IDs, indexed Monday first, with a separate user-facing week name. The name is stored in the
 * table as a hex string and decoded on read. A row whose name decodes to the default leaves all
 * items loaded without values. DoValidate checks completeness only for included groups with a
 * named week. Copy, Clear and Swap move whole profiles between slots, and a profile is treated as
 * in use when its name item has a value, which ECWeekProfileList relies on.
 */
using System;
using TELLERA.AppFwk;
using System.Globalization;

namespace TELLERA.PMU
{
    /// <summary>
    /// Implements a week profile.
    /// </summary>
    public class ECWeekProfile : ECPersisted, IEWeekProfile
    {
        private readonly ECPMUGroup FGroup;
        private int FContract;
        private int FWeek;
        private readonly IEPMUItem<String> FNameItem;
        /// <summary>
        /// Fixed at seven entries: index 0 is Monday through index 6 Sunday, matching the day
        /// properties and the day names used in DoValidate.
        /// </summary>
        private readonly IEPMUItem<Byte>[] FWeekDaysItem = new IEPMUItem<byte>[DAYS_OF_WEEK_NUMBER];
        private const string DEF_WEEK_NAME = "";
        /// <summary>
        /// Default day ID; DoValidate treats it like a missing value.
        /// </summary>
        private const byte DEF_DAY_ID = 0xff;
        /// <summary>
        /// Defines the number of days of the week.
        /// </summary>
        public const byte DAYS_OF_WEEK_NUMBER = 7;

        public ECWeekProfile(IEDBConnection pDB, ECPMUGroup pGroup, 
            ENPMUItemType pNameItemType,
            ENPMUItemType pDayOfWeekItemType, 
            int pContract, int pWeek)
            : base(pDB, EDWeekProfile.TABLE_NAME)
        {
            FGroup = pGroup;
            FContract = pContract;
            FWeek = pWeek;
            FNameItem = EGScheme.Factory.NewDataItem(pNameItemType, pContract, pWeek, DEF_WEEK_NAME);
            FNameItem.Priority = 20;
            FNameItem.IsOptional = true;
            for (int i = 0; i < DAYS_OF_WEEK_NUMBER; i++)
			{
			    FWeekDaysItem[i] = EGScheme.Factory.NewDataItem(pDayOfWeekItemType, pContract, pWeek, i, DEF_DAY_ID);
                FWeekDaysItem[i].Priority = 20;
                FWeekDaysItem[i].IsOptional = true;
			}
            // Starts blank; Clear, WriteDataRecord and ReadDataRecord for a named row replace a
            // blank with the pseudo name.
            UserWeekName = DEF_WEEK_NAME;
        }

        protected override void DoValidate()
        {
            // Unnamed weeks and weeks of excluded groups are not checked at all.
            if (FGroup.IsIncluded && FNameItem.HasValue)
            {
                // The first incomplete day throws, so later days and the name check are not
                // reached.
                for (int lWeekDay = 0; lWeekDay < DAYS_OF_WEEK_NUMBER; lWeekDay++)
                {
                    // (lWeekDay + 1) % 7 turns index 0 into DayOfWeek.Monday and index 6 into
                    // Sunday, so the message names the right day in the current culture.
                    if (!FWeekDaysItem[lWeekDay].HasValue || FWeekDaysItem[lWeekDay].Value == DEF_DAY_ID)
                        throw EGFwk.Factory.NewValidationException(String.Format(ELTariff.WeekIncompleteMessage, UserWeekName, 
                            CultureInfo.CurrentCulture.DateTimeFormat.GetDayName((DayOfWeek)((lWeekDay + 1) % 7))));
                }
                if (FNameItem.Value == DEF_WEEK_NAME)
                {
                    // The week number is shown one-based, for example FWeek 0 is reported as 1.
                    throw EGFwk.Factory.NewValidationException(string.Format(ELTariff.WeekNameNotProvidedMessage, FWeek + 1));
                }
            }
        }
        
        protected override bool GetIsDirty()
        {
            // Lists all seven day items explicitly, so it must change if the day count does.
            return base.GetIsDirty() ||
                FNameItem.IsDirty ||
                FWeekDaysItem[0].IsDirty ||
                FWeekDaysItem[1].IsDirty ||
                FWeekDaysItem[2].IsDirty ||
                FWeekDaysItem[3].IsDirty ||
                FWeekDaysItem[4].IsDirty ||
                FWeekDaysItem[5].IsDirty ||
                FWeekDaysItem[6].IsDirty;
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            base.ID = Mapping.GetValue<int>(pRecord, EDWeekProfile.WEEK_PROFILE_ID, -1);
            FContract = Mapping.GetValue<int>(pRecord, EDWeekProfile.CONTRACT_NUMBER, -1);
            FWeek = Mapping.GetValue<int>(pRecord, EDWeekProfile.WEEK_NUMBER, -1);
            // The name column holds hex text and is decoded before it is compared with the
            // default.
            string lWeekName = EGCommsCommon.HexStringToASCII(Mapping.GetValue<string>(pRecord, EDWeekProfile.WEEK_NAME, DEF_WEEK_NAME));
            // A default name means an unused slot: the items are loaded without values, and
            // neither the day columns nor the user name are read.
            if (lWeekName == DEF_WEEK_NAME)
            {
                FNameItem.Load();
                for (int i = 0; i < DAYS_OF_WEEK_NUMBER; i++)
                {
                    FWeekDaysItem[i].Load();
                }
            }
            else
            {
                FNameItem.Load(lWeekName);
                string[] lDayNames = new string[7]
                {
                    EDWeekProfile.DAY_OF_WEEK_0, EDWeekProfile.DAY_OF_WEEK_1, EDWeekProfile.DAY_OF_WEEK_2, 
                    EDWeekProfile.DAY_OF_WEEK_3, EDWeekProfile.DAY_OF_WEEK_4, EDWeekProfile.DAY_OF_WEEK_5,
                    EDWeekProfile.DAY_OF_WEEK_6
                };
                for (int i = 0; i < DAYS_OF_WEEK_NUMBER; i++)
                {
                    // A missing day column falls back to DEF_DAY_ID, which DoValidate rejects for
                    // a named week.
                    byte lDayID = Mapping.GetValue<byte>(pRecord, lDayNames[i], DEF_DAY_ID);
                    FWeekDaysItem[i].Load(lDayID);
                }
                UserWeekName = Mapping.GetValue<string>(pRecord, EDWeekProfile.USER_WEEK_NAME, "");
                // A blank user name becomes the pseudo name built from the one-based week number;
                // for example FWeek 2 gives number 3.
                if (string.IsNullOrWhiteSpace(UserWeekName))
                {
                    UserWeekName = string.Format(ELTariff.WeekPseudoName, (FWeek + 1).ToString());
                }
            }
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDWeekProfile.WEEK_PROFILE_ID, ID);
            Mapping.SetValue(pRecord, EDWeekProfile.PAGE_ID, FGroup.Page.ID);
            Mapping.SetValue(pRecord, EDWeekProfile.CONTRACT_NUMBER, FContract);
            Mapping.SetValue(pRecord, EDWeekProfile.WEEK_NUMBER, FWeek);
            // Encoded back to hex, the reverse of the decode in ReadDataRecord.
            Mapping.SetValue(pRecord, EDWeekProfile.WEEK_NAME, EGCommsCommon.ASCIIToHexString(FNameItem.Value, true, false));
            // Fills in the pseudo name on the object itself, not only in the row, so a blank name
            // stays replaced after saving.
            if (string.IsNullOrWhiteSpace(UserWeekName))
                UserWeekName = string.Format(ELTariff.WeekPseudoName, (FWeek + 1).ToString());
            Mapping.SetValue(pRecord, EDWeekProfile.USER_WEEK_NAME, UserWeekName);
            string[] lDayNames = new string[7]
            {
                EDWeekProfile.DAY_OF_WEEK_0, EDWeekProfile.DAY_OF_WEEK_1, EDWeekProfile.DAY_OF_WEEK_2, 
                EDWeekProfile.DAY_OF_WEEK_3, EDWeekProfile.DAY_OF_WEEK_4, EDWeekProfile.DAY_OF_WEEK_5,
                EDWeekProfile.DAY_OF_WEEK_6
            };
            for (int i = 0; i < DAYS_OF_WEEK_NUMBER; i++)
			{
			    Mapping.SetValue(pRecord, lDayNames[i], FWeekDaysItem[i].Value);
			}
        }

        #region methods

        public void Copy(IEWeekProfile pWeekProfile)
        {
            // Clearing first means an unnamed source leaves this profile empty rather than keeping
            // its old days.
            Clear();
            if (!pWeekProfile.NameItem.HasValue)
                return;
            WeekName = pWeekProfile.WeekName;
            UserWeekName = pWeekProfile.UserWeekName;
            for (int i = 0; i < DAYS_OF_WEEK_NUMBER; i++)
            {
                FWeekDaysItem[i].Value = pWeekProfile.WeekDaysItem[i].Value;
            }
        }

        public void Clear()
        {
            // The pseudo name is set even though the name item is emptied, so a cleared slot still
            // has a label.
            UserWeekName = string.Format(ELTariff.WeekPseudoName, FWeek + 1);
            FNameItem.LoadFromObject(null);
            for (int i = 0; i < DAYS_OF_WEEK_NUMBER; i++)
            {
                FWeekDaysItem[i].LoadFromObject(null);
            }
        }

        public void Swap(IEWeekProfile pWeekProfile)
        {
            // Snapshot this profile first, because Clear below wipes the items these values are
            // read from.
            string lName = WeekName;
            string lUserWeekName = UserWeekName;
            byte[] lDays = new byte[DAYS_OF_WEEK_NUMBER];
            for (int i = 0; i < DAYS_OF_WEEK_NUMBER; i++)
            {
                lDays[i] = FWeekDaysItem[i].Value;
            }
            bool lHasName = NameItem.HasValue;
            Clear();
            // If the other profile is unnamed, this one stays cleared.
            if (pWeekProfile.NameItem.HasValue)
            {
                WeekName = pWeekProfile.WeekName;
                UserWeekName = pWeekProfile.UserWeekName;
                for (int i = 0; i < DAYS_OF_WEEK_NUMBER; i++)
                {
                    FWeekDaysItem[i].Value = pWeekProfile.WeekDaysItem[i].Value;
                }
            }
            // The other profile is cleared only after its values were copied into this one;
            // reversing these steps would lose them.
            pWeekProfile.Clear();
            // The snapshot is restored only when this profile had a name, so an empty profile
            // swapped in leaves the other empty.
            if (lHasName)
            {
                pWeekProfile.WeekName = lName;
                pWeekProfile.UserWeekName = lUserWeekName;
                for (int i = 0; i < DAYS_OF_WEEK_NUMBER; i++)
                {
                    pWeekProfile.WeekDaysItem[i].Value = lDays[i];
                }
            }
        }

        #endregion

        #region Properties

        public string WeekName
        {
            get { return FNameItem.Value; }
            set { FNameItem.Value = value; }
        }
        public int ContractNumber
        {
            get { return FContract; }
        }
        public int WeekNumber
        {
            get { return FWeek; }
        }
        public IEPMUItem<String> NameItem
        {
            get { return FNameItem; }
        }

        // Arrays
        public IEPMUItem<Byte>[] WeekDaysItem
        {
            get { return FWeekDaysItem; }
        }

        // TOU Day Profiles
        public byte Monday 
        {
            get { return FWeekDaysItem[0].Value; }
            set { FWeekDaysItem[0].Value = value; }
        }
        public IEPMUItem<byte> MondayItem { get { return FWeekDaysItem[0]; } }
        public byte Tuesday
        {
            get { return FWeekDaysItem[1].Value; }
            set { FWeekDaysItem[1].Value = value; }
        }
        public IEPMUItem<byte> TuesdayItem { get { return FWeekDaysItem[1]; } }
        public byte Wednesday
        {
            get { return FWeekDaysItem[2].Value; }
            set { FWeekDaysItem[2].Value = value; }
        }
        public IEPMUItem<byte> WednesdayItem { get { return FWeekDaysItem[2]; } }
        public byte Thursday
        {
            get { return FWeekDaysItem[3].Value; }
            set { FWeekDaysItem[3].Value = value; }
        }
        public IEPMUItem<byte> ThursdayItem { get { return FWeekDaysItem[3]; } }
        public byte Friday
        {
            get { return FWeekDaysItem[4].Value; }
            set { FWeekDaysItem[4].Value = value; }
        }
        public IEPMUItem<byte> FridayItem { get { return FWeekDaysItem[4]; } }
        public byte Saturday
        {
            get { return FWeekDaysItem[5].Value; }
            set { FWeekDaysItem[5].Value = value; }
        }
        public IEPMUItem<byte> SaturdayItem { get { return FWeekDaysItem[5]; } }
        public byte Sunday
        {
            get { return FWeekDaysItem[6].Value; }
            set { FWeekDaysItem[6].Value = value; }
        }
        public IEPMUItem<byte> SundayItem { get { return FWeekDaysItem[6]; } }
        public string UserWeekName { get; set; }
        /// <summary>
        /// Appends the numeric code of the first WeekName character, so WeekName must not be empty.
        /// Example: user name "Summer" with a first character of code 2 gives "Summer :2".
        /// </summary>
        public string DisplayWeekName { get {return string.Format("{0} :{1}", UserWeekName, (int)FNameItem.Value[0]); } }
        /// <summary>
        /// Returns -1 for the default name, otherwise the code of the first character, which is the
        /// position number that NewWeekProfile stores as a single character.
        /// </summary>
        public int WeekPosition { get { return FNameItem.Value == DEF_WEEK_NAME ? -1 : (int)FNameItem.Value[0]; } }

        #endregion
    }
}
