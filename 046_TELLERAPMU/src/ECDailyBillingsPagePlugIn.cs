/*
 * Plugs the daily billings page into the application framework. It hands out the page, declares
 * one security group and one item, and registers nine table definitions with the database
 * registry. It also upgrades the old-style schema one version step at a time.
 * UpgradeOldStyleSchemaTo performs only the step for the number it is given, so the column changes
 * of step 3 assume the tables from steps 1 and 2 already exist. RequiredOldStyleSchemaVersion
 * reports 3, the highest step the switch handles, and the other members return fixed values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Carries the page plug-in attribute. Instances hold no fields, so every member gives the same
    /// result whichever instance is asked.
    /// </summary>
    [ECPagePlugInAttribute]
    class ECDailyBillingsPagePlugIn : IEPagePlugIn
    {
        /// <summary>
        /// Highest schema step this plug-in reports. It lines up with the last case in
        /// UpgradeOldStyleSchemaTo: a higher number with no matching case there would name a step
        /// that changes nothing.
        /// </summary>
        private const int DB_VERSION_REQUIRED = 3;

        #region IEPagePlugIn Members

        /// <summary>
        /// Builds a new page object on every call and passes it both the connection and this
        /// plug-in. No page is kept here, so two calls return two distinct pages.
        /// </summary>
        public IEPage GetPage(IEDBConnection pDB)
        {
            return new ECDailyBillingsPage(pDB, this);
        }

        /// <summary>
        /// Adds one security group and then one item under that same group, both labelled with the
        /// page name.
        /// </summary>
        public void SetupSecurityItems(IESchemePlugIn pPlugIn)
        {
            pPlugIn.AddSecurityGroup(ENSecurityGroup.DailyBillings, ELDailyBillings.PageName);
            // The item is keyed by the same group value just added, and the two short string codes
            // are handed to the scheme plug-in as they stand.
            pPlugIn.AddSecurityItem(ENSecurityGroup.DailyBillings, ENSecurityItem.DailyBillingData, ELDailyBillings.PageName, "FV", "NFF");
        }

        /// <summary>
        /// Registers nine table definitions with the global database registry, the same count as
        /// the tables created by steps 1 and 2 together (six plus three). Each call builds a fresh
        /// definition object. The A1120 group definition is the one bound to the DailyBillingsA1120
        /// table.
        /// </summary>
        public void RegisterDBTables()
        {
            // Common
            EGDatabase.RegisterDBTable(new EDGroupDailyBillingsA1120());
            EGDatabase.RegisterDBTable(new EDGroupDailyBillingsAMI());
            EGDatabase.RegisterDBTable(new EDDailyBillingDataA1140());
            EGDatabase.RegisterDBTable(new EDDailyBillingDataAMI());
            EGDatabase.RegisterDBTable(new EDDailyCMDRegister());
            EGDatabase.RegisterDBTable(new EDDailyCumulativeRegister());
            EGDatabase.RegisterDBTable(new EDDailyMDRegister());
            EGDatabase.RegisterDBTable(new EDDailyTOURegisterA1140());
            EGDatabase.RegisterDBTable(new EDDailyTOURegisterAMI());
        }

        /// <summary>
        /// Applies one schema step, chosen by pVersionRequired, and a value outside 1 to 3 matches
        /// no case and changes nothing. The steps do not chain: every case ends in break. Bringing
        /// an empty database to version 3 therefore takes calls with 1, 2 and 3 in that order,
        /// since step 3 alters tables that the first two create.
        /// </summary>
        public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired)
        {
            switch (pVersionRequired)
            {
                // Step 1 creates six tables. In each table only the first column, the ID, is built
                // with the first flag set to true, and every other column has both flags false.
                // Register values use Long and timestamps use Date. Boolean columns such as
                // IsIncluded take an extra argument of 1 that the other types are not given.
                case 1:
                    {
                        // Create table DailyBillingsAMI
                        pDB.CreateTable("DailyBillingsAMI",
                                        new List<IEDBColumn>
                                            {
                                                EGFwk.Factory.NewDBColumn("DailyBillingsAMI", "GroupID", ENDBDataType.Integer, true, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingsAMI", "PageID", ENDBDataType.Integer, false, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingsAMI", "IsIncluded", ENDBDataType.Boolean, 1, false, false)
                                            }
                        );

                        // Create table DailyBillingCumulativeRegister
                        pDB.CreateTable("DailyBillingCumulativeRegister",
                                        new List<IEDBColumn>
                                            {
                                                EGFwk.Factory.NewDBColumn("DailyBillingCumulativeRegister", "CumulativeRegisterID", ENDBDataType.Integer, true, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingCumulativeRegister", "PageID", ENDBDataType.Integer, false, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingCumulativeRegister", "DailyBillingSetNumber", ENDBDataType.Integer, false, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingCumulativeRegister", "RegisterNumber", ENDBDataType.Integer, false, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingCumulativeRegister", "RegisterValue", ENDBDataType.Long, false, false)
                                            }
                        );

                        // Create table DailyBillingTOURegisterAMI
                        pDB.CreateTable("DailyBillingTOURegisterAMI",
                                        new List<IEDBColumn>
                                            {
                                                EGFwk.Factory.NewDBColumn("DailyBillingTOURegisterAMI", "TOURegisterID", ENDBDataType.Integer, true, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingTOURegisterAMI", "PageID", ENDBDataType.Integer, false, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingTOURegisterAMI", "DailyBillingSetNumber", ENDBDataType.Integer, false, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingTOURegisterAMI", "IndexNumber", ENDBDataType.Integer, false, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingTOURegisterAMI", "RegisterValue", ENDBDataType.Long, false, false)
                                            }
                        );

                        // Create table DailyBillingMDRegister
                        pDB.CreateTable("DailyBillingMDRegister",
                                        new List<IEDBColumn>
                                            {
                                                EGFwk.Factory.NewDBColumn("DailyBillingMDRegister", "MDRegisterID", ENDBDataType.Integer, true, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingMDRegister", "PageID", ENDBDataType.Integer, false, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingMDRegister", "DailyBillingSetNumber", ENDBDataType.Integer, false, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingMDRegister", "MDSetNumber", ENDBDataType.Integer, false, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingMDRegister", "RecordIndexNumber", ENDBDataType.Integer, false, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingMDRegister", "RegisterValue", ENDBDataType.Long, false, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingMDRegister", "RegisterSource", ENDBDataType.Integer, false, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingMDRegister", "RegisterTimestamp", ENDBDataType.Date, false, false)
                                            }
                        );

                        // Create table DailyBillingCMDRegister
                        pDB.CreateTable("DailyBillingCMDRegister",
                                        new List<IEDBColumn>
                                            {
                                                EGFwk.Factory.NewDBColumn("DailyBillingCMDRegister", "CMDRegisterID", ENDBDataType.Integer, true, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingCMDRegister", "PageID", ENDBDataType.Integer, false, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingCMDRegister", "DailyBillingSetNumber", ENDBDataType.Integer, false, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingCMDRegister", "IndexNumber", ENDBDataType.Integer, false, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingCMDRegister", "RegisterValue", ENDBDataType.Long, false, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingCMDRegister", "RegisterSource", ENDBDataType.Integer, false, false)
                                            }
                        );

                        // Create table DailyBillingBillingDataAMI
                        pDB.CreateTable("DailyBillingBillingDataAMI",
                                        new List<IEDBColumn>
                                            {
                                                EGFwk.Factory.NewDBColumn("DailyBillingBillingDataAMI", "DailyBillingBillingDataID", ENDBDataType.Integer, true, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingBillingDataAMI", "PageID", ENDBDataType.Integer, false, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingBillingDataAMI", "DailyBillingSetNumber", ENDBDataType.Integer, false, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingBillingDataAMI", "BillingTimestamp", ENDBDataType.Date, false, false)
                                            }
                        );
                        // Ends step 1, so a call with 1 creates only these six tables and none of
                        // step 2's.
                        break;
                    }
                // Step 2 adds three tables. The group table repeats the column layout of
                // DailyBillingsAMI. The A1140 TOU table adds a TOUSource column to the AMI TOU
                // layout. The A1140 billing data table places eight Boolean flag columns between
                // the set number and the timestamp.
                case 2:
                    {
                        // Create table DailyBillingsA1120
                        pDB.CreateTable("DailyBillingsA1120",
                                        new List<IEDBColumn>
                                            {
                                                EGFwk.Factory.NewDBColumn("DailyBillingsA1120", "GroupID", ENDBDataType.Integer, true, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingsA1120", "PageID", ENDBDataType.Integer, false, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingsA1120", "IsIncluded", ENDBDataType.Boolean, 1, false, false)
                                            }
                        );

                        // Create table DailyBillingTOURegisterA1140
                        pDB.CreateTable("DailyBillingTOURegisterA1140",
                                        new List<IEDBColumn>
                                            {
                                                EGFwk.Factory.NewDBColumn("DailyBillingTOURegisterA1140", "TOURegisterID", ENDBDataType.Integer, true, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingTOURegisterA1140", "PageID", ENDBDataType.Integer, false, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingTOURegisterA1140", "DailyBillingSetNumber", ENDBDataType.Integer, false, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingTOURegisterA1140", "IndexNumber", ENDBDataType.Integer, false, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingTOURegisterA1140", "RegisterValue", ENDBDataType.Long, false, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingTOURegisterA1140", "TOUSource", ENDBDataType.Integer, false, false)
                                            }
                        );

                        // Create table DailyBillingBillingDataA1140
                        pDB.CreateTable("DailyBillingBillingDataA1140",
                                        new List<IEDBColumn>
                                            {
                                                EGFwk.Factory.NewDBColumn("DailyBillingBillingDataA1140", "DailyBillingBillingDataID", ENDBDataType.Integer, true, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingBillingDataA1140", "PageID", ENDBDataType.Integer, false, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingBillingDataA1140", "DailyBillingSetNumber", ENDBDataType.Integer, false, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingBillingDataA1140", "IsBillingDate", ENDBDataType.Boolean, 1, false, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingBillingDataA1140", "IsSeasonChange", ENDBDataType.Boolean, 1, false, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingBillingDataA1140", "IsTariffChangeover", ENDBDataType.Boolean, 1, false, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingBillingDataA1140", "IsViaSerialPort", ENDBDataType.Boolean, 1, false, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingBillingDataA1140", "IsViaOpticalPort", ENDBDataType.Boolean, 1, false, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingBillingDataA1140", "IsBillingButton", ENDBDataType.Boolean, 1, false, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingBillingDataA1140", "IsCTRatioChange", ENDBDataType.Boolean, 1, false, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingBillingDataA1140", "IsPowerUp", ENDBDataType.Boolean, 1, false, false),
                                                EGFwk.Factory.NewDBColumn("DailyBillingBillingDataA1140", "BillingTimestamp", ENDBDataType.Date, false, false)
                                            }
                        );
                        break;
                    }
                // Step 3 only changes existing columns. It reissues RegisterValue as Long in each
                // of the five register tables made by steps 1 and 2, with one AlterColumns call
                // per table, so it relies on all five tables being present.
                case 3:
                    {
                        // large numbers for rollup electricity and CMD registers on A1140 were appearing as negative numbers, but the database insisted that they were positive
                        // change to SIGNED BigInt
                        pDB.AlterColumns("DailyBillingCumulativeRegister",
                                         new List<IEDBColumn>
                                             {
                                                 EGFwk.Factory.NewDBColumn("DailyBillingCumulativeRegister", "RegisterValue", ENDBDataType.Long, false, false)
                                             }
                        );

                        // Each AlterColumns call lists only the column being changed; the table's
                        // other columns are left out of the list.
                        pDB.AlterColumns("DailyBillingTOURegisterAMI",
                                         new List<IEDBColumn>
                                             {
                                                 EGFwk.Factory.NewDBColumn("DailyBillingTOURegisterAMI", "RegisterValue", ENDBDataType.Long, false, false)
                                             }
                        );

                        pDB.AlterColumns("DailyBillingMDRegister",
                                         new List<IEDBColumn>
                                             {
                                                 EGFwk.Factory.NewDBColumn("DailyBillingMDRegister", "RegisterValue", ENDBDataType.Long, false, false)
                                             }
                        );

                        pDB.AlterColumns("DailyBillingCMDRegister",
                                         new List<IEDBColumn>
                                             {
                                                 EGFwk.Factory.NewDBColumn("DailyBillingCMDRegister", "RegisterValue", ENDBDataType.Long, false, false)
                                             }
                        );

                        // This is the one table in step 3 that comes from step 2 rather than step
                        // 1, so a database that only reached step 1 lacks it.
                        pDB.AlterColumns("DailyBillingTOURegisterA1140",
                                         new List<IEDBColumn>
                                             {
                                                 EGFwk.Factory.NewDBColumn("DailyBillingTOURegisterA1140", "RegisterValue", ENDBDataType.Long, false, false)
                                             }
                        );
                        // Ends step 3; no later step exists, which matches the value of
                        // DB_VERSION_REQUIRED.
                        break;
                    }
            }
        }

        #endregion

        #region IEPlugIn Members

        /// <summary>
        /// The plug-in name is the page's display name, the same text that labels the security
        /// group and item above.
        /// </summary>
        public string Name
        {
            get { return ELDailyBillings.PageName; }
        }

        #endregion

        #region IECPagePlugIn Members

        public ENPageType PageType
        {
            // Fixed page type that links this plug-in to daily billings pages.
            get { return ENPageType.DailyBillings; }
        }

        /// <summary>
        /// Reports DB_VERSION_REQUIRED, which is 3 and is the last step UpgradeOldStyleSchemaTo
        /// knows how to apply.
        /// </summary>
        public int RequiredOldStyleSchemaVersion
        {
            get { return DB_VERSION_REQUIRED; }
        }

        #endregion
    }
}
