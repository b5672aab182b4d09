/*
 * Registers the billing page with the framework. It names the page, builds an ECBillingPage on
 * request, and declares a Billing security group with four items, one of them limited to two meter
 * families. It registers six table definitions. It upgrades an old-style schema one version per
 * call, and each case creates or renames the tables for exactly the requested version. A number
 * other than 1, 2 or 3 does nothing.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  [ECPagePlugIn]
  internal class ECBillingPagePlugIn: IEPagePlugIn
  {
    #region IEPagePlugIn Members
    public string Name { get { return ELBilling.PageName; } }
    public ENPageType PageType { get { return ENPageType.Billing; } }
    public int RequiredOldStyleSchemaVersion { get { return DB_VERSION_REQUIRED; } }
    public IEPage GetPage(IEDBConnection pDB) { return new ECBillingPage(pDB, this); }

    public void SetupSecurityItems(IESchemePlugIn pPlugIn)
    {
      pPlugIn.AddSecurityGroup(ENSecurityGroup.Billing, ELBilling.PageName);
      pPlugIn.AddSecurityItem(ENSecurityGroup.Billing, ENSecurityItem.BillingDates, ELBilling.BillingResetSecurityItem, "FV", "NFF");
      pPlugIn.AddSecurityItem(ENSecurityGroup.Billing, ENSecurityItem.BillingResetDuringComms, ELBilling.CommsBillingResetSection, "FV", "NFF");
      // This item applies only to the A10XCFlag and A10XCIrDA meter families.
      pPlugIn.AddSecurityItem(ENSecurityGroup.Billing, ENSecurityItem.A103CBillingReset, ELBilling.BillingResetPeriodSection, "FV", "NFF",
        new ENMeterFamily[] { ENMeterFamily.A10XCFlag, ENMeterFamily.A10XCIrDA });
      pPlugIn.AddSecurityItem(ENSecurityGroup.Billing, ENSecurityItem.DailyBillingConfiguration, ELBilling.DailyBillingSection, "FV", "NFF");
    }

    /// <summary>
    /// Registers all six billing table definitions, including BillingDate and DailyBilling, which
    /// are defined as classes of their own.
    /// </summary>
    public void RegisterDBTables()
    {
      EGDatabase.RegisterDBTable(new EDBillingDate());
      EGDatabase.RegisterDBTable(new EDGroupA10XCBillingResetPeriod());
      EGDatabase.RegisterDBTable(new EDGroupA10XCBillingResetPeriodTimer());
      EGDatabase.RegisterDBTable(new EDGroupBillingDates());
      EGDatabase.RegisterDBTable(new EDGroupDailyBilling());
      EGDatabase.RegisterDBTable(new EDGroupCommsBillingReset());
    }

    public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired)
    {
      // Cases do not fall through. For example, a request for 2 only renames the manual reset
      // table and creates the two billing date tables, so version 1 must already have been applied
      // to the same database.
      switch (pVersionRequired)
      {
        case 1:
          pDB.CreateTable("A10XCBillingResetPeriod", new List<IEDBColumn>
          {
            EGFwk.Factory.NewDBColumn("A10XCBillingResetPeriod", "GroupID", ENDBDataType.Integer, true),
            EGFwk.Factory.NewDBColumn("A10XCBillingResetPeriod", "PageID", ENDBDataType.Integer),
            EGFwk.Factory.NewDBColumn("A10XCBillingResetPeriod", "IsIncluded", ENDBDataType.Varchar, 1),
            EGFwk.Factory.NewDBColumn("A10XCBillingResetPeriod", "BillingResetPeriod", ENDBDataType.Integer)
          });
          pDB.CreateTable("A10XCBillingResetPeriodTimer", new List<IEDBColumn>
          {
            EGFwk.Factory.NewDBColumn("A10XCBillingResetPeriodTimer", "GroupID", ENDBDataType.Integer, true),
            EGFwk.Factory.NewDBColumn("A10XCBillingResetPeriodTimer", "PageID", ENDBDataType.Integer),
            EGFwk.Factory.NewDBColumn("A10XCBillingResetPeriodTimer", "IsIncluded", ENDBDataType.Varchar, 1),
            EGFwk.Factory.NewDBColumn("A10XCBillingResetPeriodTimer", "BillingResetPeriodRemainingSeconds", ENDBDataType.Integer)
          });
          pDB.CreateTable("A10XCManualBillingReset", new List<IEDBColumn>
          {
            EGFwk.Factory.NewDBColumn("A10XCManualBillingReset", "GroupID", ENDBDataType.Integer, true),
            EGFwk.Factory.NewDBColumn("A10XCManualBillingReset", "PageID", ENDBDataType.Integer),
            EGFwk.Factory.NewDBColumn("A10XCManualBillingReset", "IsIncluded", ENDBDataType.Varchar, 1)
          });
          break;
        case 2:
          {
            // Renames the table that case 1 creates, so this fails unless step 1 ran earlier.
            pDB.RenameTable("A10XCManualBillingReset", "ManualBillingReset");
            pDB.CreateTable("BillingDates", new List<IEDBColumn>
          {
            EGFwk.Factory.NewDBColumn("BillingDates", "GroupID", ENDBDataType.Integer, true),
            EGFwk.Factory.NewDBColumn("BillingDates", "PageID", ENDBDataType.Integer),
            EGFwk.Factory.NewDBColumn("BillingDates", "IsIncluded", ENDBDataType.Varchar, 1),
            EGFwk.Factory.NewDBColumn("BillingDates", "AutoReset", ENDBDataType.Varchar, 1),
            EGFwk.Factory.NewDBColumn("BillingDates", "AutoResetMDs", ENDBDataType.Varchar, 1)
          });
            // The same four columns as the EDBillingDate definition, including the 4-character
            // date text.
            pDB.CreateTable("BillingDate", new List<IEDBColumn>
          {
            EGFwk.Factory.NewDBColumn("BillingDate", "BillingDateID", ENDBDataType.Integer, true),
            EGFwk.Factory.NewDBColumn("BillingDate", "PageID", ENDBDataType.Integer),
            EGFwk.Factory.NewDBColumn("BillingDate", "IndexNumber", ENDBDataType.Integer),
            EGFwk.Factory.NewDBColumn("BillingDate", "BillingDate", ENDBDataType.Varchar, 4)
          });
            break;
          }
        case 3:
          pDB.CreateTable("DailyBilling", new List<IEDBColumn>
          {
            EGFwk.Factory.NewDBColumn("DailyBilling", "GroupID", ENDBDataType.Integer, true),
            EGFwk.Factory.NewDBColumn("DailyBilling", "PageID", ENDBDataType.Integer),
            EGFwk.Factory.NewDBColumn("DailyBilling", "IsIncluded", ENDBDataType.Varchar, 1),
            EGFwk.Factory.NewDBColumn("DailyBilling", "DailyBillingEnabled", ENDBDataType.Varchar, 1),
            EGFwk.Factory.NewDBColumn("DailyBilling", "DailyBillingResetMDs", ENDBDataType.Varchar, 1)
          });
          break;
      }
    }
    #endregion IEPagePlugIn Members
    /// <summary>
    /// Equals the highest case in UpgradeOldStyleSchemaTo, so the two must change together.
    /// </summary>
    private const int DB_VERSION_REQUIRED = 3;
  }
}
