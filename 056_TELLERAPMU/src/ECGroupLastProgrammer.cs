using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The user who programs the meter: always the user logged on to the program (the Windows user
    /// when nobody is logged on), so the group has no table and is always included.
    /// </summary>
    internal class ECGroupLastProgrammer : ECPMUGroup
    {
        private IEPMUItem<string> FUserName;

        public ECGroupLastProgrammer(IEDBConnection pDB, IEPage pPage)
            : base(pDB, null, pPage)
        {
            Sets.Add(new ECSetLastProgrammer(this));
            IsIncluded = true;
        }

        protected override void InitialiseDataItems()
        {
            FUserName = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.ProgrammingUserName, ProgrammerName);
            DataItems.Add(FUserName);
        }

        private string ProgrammerName
        {
            get
            {
                string lName = EGFwk.SecurityManager != null ? EGFwk.SecurityManager.LoggedOnUserName : "";
                return string.IsNullOrEmpty(lName) ? DB.UserName : lName;
            }
        }

        public IEPMUItem<string> UserName
        {
            get { return FUserName; }
        }
    }
}
