/*
 * Exposes the level 3 password group's item as a set. The set adds the group's own Password item
 * object, not a new one, so Level3Password reads and writes the group's value directly.
 * PopulateReport adds a one-row settings table only for users allowed to view passwords.
 */
namespace TELLERA.PMU
{
    public class ECSetLevel3Password : ECPMUSet<ECGroupLevel3Password>
    {
        public ECSetLevel3Password(ECGroupLevel3Password pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.Level3Password;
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
                IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable(ELPasswords.Level3PasswordSection, "");
                pReport.AddSubItem(lTable);
                lTable.AddRow(ELPasswords.Level3PasswordLabel, Level3Password);
            }
        }

        public string Level3Password
        {
            get { return Group.Password.Value; }
            set { Group.Password.Value = value; }
        }
    }
}
