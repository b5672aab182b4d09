/*
 * Exposes the level 1 password group's item as a set. The set adds the group's own Password item
 * object, not a new one, so Level1Password reads and writes the group's value directly.
 * PopulateReport adds a one-row settings table only for users allowed to view passwords.
 */
namespace TELLERA.PMU
{
    public class ECSetLevel1Password : ECPMUSet<ECGroupLevel1Password>
    {
        public ECSetLevel1Password(ECGroupLevel1Password pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.Level1Password;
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
                IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable(ELPasswords.Level1PasswordSection, "");
                pReport.AddSubItem(lTable);
                lTable.AddRow(ELPasswords.Level1PasswordLabel, Level1Password);
            }
        }

        public string Level1Password
        {
            get { return Group.Password.Value; }
            set { Group.Password.Value = value; }
        }
    }
}
