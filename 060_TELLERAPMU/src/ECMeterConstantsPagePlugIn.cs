/*
 * Registers the meter constants page with the framework. It builds the page, reports the page type
 * and name, declares the security group and its two items, registers five table definitions, and
 * creates tables when an old-style schema is upgraded. UpgradeOldStyleSchemaTo handles one target
 * version per call: version 1 creates the A1120 ratio, CT error and ratio display tables, and
 * version 2 creates the two A1700 tables. RequiredOldStyleSchemaVersion reports 2, the highest
 * version the switch handles.
 */
namespace TELLERA.PMU
{
    using System;
    using System.Collections.Generic;
    using TELLERA.AppFwk;

    [ECPagePlugIn]
    internal class ECMeterConstantsPagePlugIn : IEPagePlugIn
    {
        #region Fields

        /// <summary>
        /// Equal to the highest case in UpgradeOldStyleSchemaTo. If a case for a later version is
        /// added without raising this, RequiredOldStyleSchemaVersion still reports 2.
        /// </summary>
        private const Int32 DB_VERSION_REQUIRED = 2;

        #endregion Fields


        #region IEPagePlugIn Methods

        /// <summary>
        /// Each call builds a new page bound to the given connection and to this plug-in.
        /// </summary>
        public IEPage GetPage(IEDBConnection pDB)
        {
            return new ECMeterConstantsPage(pDB, this);
        }

        public ENPageType PageType { get { return ENPageType.MeterConstants; } }

        /// <summary>
        /// The group is added first, then the two items filed under it: one for the ratios section
        /// and one for the error section. Both items pass the same pair of trailing strings.
        /// </summary>
        public void SetupSecurityItems(IESchemePlugIn pPlugIn)
        {
            pPlugIn.AddSecurityGroup(ENSecurityGroup.MeterConstants, ELMeterConstants.PageName);
            pPlugIn.AddSecurityItem(ENSecurityGroup.MeterConstants, ENSecurityItem.TransformerRatios, ELMeterConstants.CTVTRatioSection, "FV", "NFF");
            pPlugIn.AddSecurityItem(ENSecurityGroup.MeterConstants, ENSecurityItem.TransformerErrors, ELMeterConstants.CTVTErrorSection, "FV", "NFF");
        }

        /// <summary>
        /// One definition is registered for each of the five tables that UpgradeOldStyleSchemaTo
        /// can create.
        /// </summary>
        public void RegisterDBTables()
        {
            EGDatabase.RegisterDBTable(new EDGroupCTError());
            EGDatabase.RegisterDBTable(new EDGroupCTErrorA1700());
            EGDatabase.RegisterDBTable(new EDGroupCTRatioDisplay());
            EGDatabase.RegisterDBTable(new EDGroupCTVTRatioA1120());
            EGDatabase.RegisterDBTable(new EDGroupCTVTRatioA1700());
        }

        /// <summary>
        /// Upgrade the ECMeterConstantsPage database schema.
        /// </summary>
        public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, Int32 pVersionRequired)
        {
            // The switch creates only the tables for the requested version. A request for 2
            // creates just the A1700 tables, and any value other than 1 or 2 changes nothing.
            switch (pVersionRequired)
            {
                // Every table built here starts with the same three columns. GROUP_ID is the only
                // column passing true after its data type, followed by PAGE_ID and the IS_INCLUDED
                // boolean, which takes an extra argument of 1.
                case 1:
                    pDB.CreateTable(
                        EDGroupCTVTRatioA1120.TABLE_NAME,
                        new List<IEDBColumn>() 
                        { 
                            EGFwk.Factory.NewDBColumn(EDGroupCTVTRatioA1120.TABLE_NAME, EDGroupBase.GROUP_ID, ENDBDataType.Integer, true, false),
                            EGFwk.Factory.NewDBColumn(EDGroupCTVTRatioA1120.TABLE_NAME, EDGroupBase.PAGE_ID, ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn(EDGroupCTVTRatioA1120.TABLE_NAME, EDGroupBase.IS_INCLUDED, ENDBDataType.Boolean, 1, false, false),
                            EGFwk.Factory.NewDBColumn(EDGroupCTVTRatioA1120.TABLE_NAME, EDGroupCTVTRatioA1120.CT_PRIMARY, ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn(EDGroupCTVTRatioA1120.TABLE_NAME, EDGroupCTVTRatioA1120.CT_SECONDARY, ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn(EDGroupCTVTRatioA1120.TABLE_NAME, EDGroupCTVTRatioA1120.VT_PRIMARY, ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn(EDGroupCTVTRatioA1120.TABLE_NAME, EDGroupCTVTRatioA1120.VT_SECONDARY, ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn(EDGroupCTVTRatioA1120.TABLE_NAME, EDGroupCTVTRatioA1120.DO_BILLING_RESET, ENDBDataType.Integer, false, false),
                        });
                    // The older CT error table stores its three phases as Integer columns, unlike
                    // the Float phase columns of the A1700 error table created for version 2.
                    pDB.CreateTable(
                        EDGroupCTError.TABLE_NAME,
                        new List<IEDBColumn>() 
                        { 
                            EGFwk.Factory.NewDBColumn(EDGroupCTError.TABLE_NAME, EDGroupBase.GROUP_ID, ENDBDataType.Integer, true, false),
                            EGFwk.Factory.NewDBColumn(EDGroupCTError.TABLE_NAME, EDGroupBase.PAGE_ID, ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn(EDGroupCTError.TABLE_NAME, EDGroupBase.IS_INCLUDED, ENDBDataType.Boolean, 1, false, false),
                            EGFwk.Factory.NewDBColumn(EDGroupCTError.TABLE_NAME, EDGroupCTError.PHASE_A, ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn(EDGroupCTError.TABLE_NAME, EDGroupCTError.PHASE_B, ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn(EDGroupCTError.TABLE_NAME, EDGroupCTError.PHASE_C, ENDBDataType.Integer, false, false),
                        });
                    // Besides the three shared columns, this table has only the DISPLAY_AS_RATIO
                    // boolean, built with the same extra argument of 1 as IS_INCLUDED.
                    pDB.CreateTable(
                        EDGroupCTRatioDisplay.TABLE_NAME,
                        new List<IEDBColumn>() 
                        { 
                            EGFwk.Factory.NewDBColumn(EDGroupCTRatioDisplay.TABLE_NAME, EDGroupBase.GROUP_ID, ENDBDataType.Integer, true, false),
                            EGFwk.Factory.NewDBColumn(EDGroupCTRatioDisplay.TABLE_NAME, EDGroupBase.PAGE_ID, ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn(EDGroupCTRatioDisplay.TABLE_NAME, EDGroupBase.IS_INCLUDED, ENDBDataType.Boolean, 1, false, false),
                            EGFwk.Factory.NewDBColumn(EDGroupCTRatioDisplay.TABLE_NAME, EDGroupCTRatioDisplay.DISPLAY_AS_RATIO, ENDBDataType.Boolean, 1, false, false),
                        });
                    break;
                // These two tables match the definitions registered above: the three shared
                // columns followed by the data columns declared in the EDGroupCTVTRatioA1700 and
                // EDGroupCTErrorA1700 constructors. Column names and types here should be kept in
                // step with those classes.
                case 2:
                    // Unlike the A1120 table above, this ratio table has no DO_BILLING_RESET
                    // column.
                    pDB.CreateTable(
                        EDGroupCTVTRatioA1700.TABLE_NAME,
                        new List<IEDBColumn>() 
                        { 
                            EGFwk.Factory.NewDBColumn(EDGroupCTVTRatioA1700.TABLE_NAME, EDGroupBase.GROUP_ID, ENDBDataType.Integer, true, false),
                            EGFwk.Factory.NewDBColumn(EDGroupCTVTRatioA1700.TABLE_NAME, EDGroupBase.PAGE_ID, ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn(EDGroupCTVTRatioA1700.TABLE_NAME, EDGroupBase.IS_INCLUDED, ENDBDataType.Boolean, 1, false, false),
                            EGFwk.Factory.NewDBColumn(EDGroupCTVTRatioA1700.TABLE_NAME, EDGroupCTVTRatioA1700.CT_PRIMARY, ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn(EDGroupCTVTRatioA1700.TABLE_NAME, EDGroupCTVTRatioA1700.CT_SECONDARY, ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn(EDGroupCTVTRatioA1700.TABLE_NAME, EDGroupCTVTRatioA1700.VT_PRIMARY, ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn(EDGroupCTVTRatioA1700.TABLE_NAME, EDGroupCTVTRatioA1700.VT_SECONDARY, ENDBDataType.Integer, false, false),
                        });
                    // The Float columns hold the six float items of ECGroupCTErrorA1700.
                    pDB.CreateTable(
                        EDGroupCTErrorA1700.TABLE_NAME,
                        new List<IEDBColumn>() 
                        { 
                            EGFwk.Factory.NewDBColumn(EDGroupCTErrorA1700.TABLE_NAME, EDGroupBase.GROUP_ID, ENDBDataType.Integer, true, false),
                            EGFwk.Factory.NewDBColumn(EDGroupCTErrorA1700.TABLE_NAME, EDGroupBase.PAGE_ID, ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn(EDGroupCTErrorA1700.TABLE_NAME, EDGroupBase.IS_INCLUDED, ENDBDataType.Boolean, 1, false, false),
                            EGFwk.Factory.NewDBColumn(EDGroupCTErrorA1700.TABLE_NAME, EDGroupCTErrorA1700.CT_PHASE_A, ENDBDataType.Float, false, false),
                            EGFwk.Factory.NewDBColumn(EDGroupCTErrorA1700.TABLE_NAME, EDGroupCTErrorA1700.CT_PHASE_B, ENDBDataType.Float, false, false),
                            EGFwk.Factory.NewDBColumn(EDGroupCTErrorA1700.TABLE_NAME, EDGroupCTErrorA1700.CT_PHASE_C, ENDBDataType.Float, false, false),
                            EGFwk.Factory.NewDBColumn(EDGroupCTErrorA1700.TABLE_NAME, EDGroupCTErrorA1700.VT_PHASE_A, ENDBDataType.Float, false, false),
                            EGFwk.Factory.NewDBColumn(EDGroupCTErrorA1700.TABLE_NAME, EDGroupCTErrorA1700.VT_PHASE_B, ENDBDataType.Float, false, false),
                            EGFwk.Factory.NewDBColumn(EDGroupCTErrorA1700.TABLE_NAME, EDGroupCTErrorA1700.VT_PHASE_C, ENDBDataType.Float, false, false),
                        });
                    break;
            }         
        }

        /// <summary>
        /// The page name is also the label of the security group registered in SetupSecurityItems.
        /// </summary>
        public String Name { get { return ELMeterConstants.PageName; } }

        public Int32 RequiredOldStyleSchemaVersion { get { return DB_VERSION_REQUIRED; } }

        #endregion IEPagePlugIn Methods
    }
}
