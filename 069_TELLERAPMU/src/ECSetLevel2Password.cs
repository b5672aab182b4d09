/*
 * Exposes the level 2 password group's item as a set. The set adds the group's own Password item
 * object, not a new one, so Level2Password reads and writes the group's value directly.
 * PopulateReport adds a one-row settings table only for users allowed to view passwords.
 */
namespace TELLERA.PMU
{
    public class ECSetLevel2Password : ECPMUSet<ECGroupLevel2Password>
    {
        public ECSetLevel2Password(ECGroupLevel2Password pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.Level2Password;
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.Password);
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            // Users without view permission get no section at all, not a masked row.
            if (EGPMUSecurity.CanView(ENSecurityItem.Passwords))
            {
                IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable(ELPasswords.Level2PasswordSection, "");
                pReport.AddSubItem(lTable);
                lTable.AddRow(ELPasswords.Level2PasswordLabel, Level2Password);
            }
        }

        public string Level2Password
        {
            get { return Group.Password.Value; }
            set { Group.Password.Value = value; }
        }
    }
}
