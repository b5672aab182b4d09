/*
 * Extends the tariff-and-source group table with five further columns for A1120 pages.
 * ImportFromV2 inserts one row into that table, filling those columns together with the page link,
 * the inclusion flag and audit fields.
 */
using System;
using TELLERA.Base;
using TELLERA.Base.Payments;

namespace TELLERA.PMU
{
    public class EDGroupA1120TariffAndDisplayBase : EDGroupTariffAndSourceBase
    {
        #region INITIALIZER

        public EDGroupA1120TariffAndDisplayBase( string pTableName, string pCorrelationName )
            : base( pTableName, pCorrelationName )
        {
            // These columns are added after the base constructor has registered its own, and each
            // one is built with the same correlation name.
            Columns.Add( EGStorage.Factory.NewDataColumn( "InOBISMode", pCorrelationName, ENDataType.STRING, false ) );
            Columns.Add( EGStorage.Factory.NewDataColumn( "CustomerDefinedRegister1Source", pCorrelationName, ENDataType.INT, false ) );
            Columns.Add( EGStorage.Factory.NewDataColumn( "CustomerDefinedRegister2Source", pCorrelationName, ENDataType.INT, false ) );
            Columns.Add( EGStorage.Factory.NewDataColumn( "FormatCMDLikeDemand", pCorrelationName, ENDataType.STRING, false ) );
            Columns.Add( EGStorage.Factory.NewDataColumn( "TariffCRC", pCorrelationName, ENDataType.INT, false ) );
        }

        #endregion INITIALIZER

        public void ImportFromV2( int pPageID, bool pIsIncluded, bool pInOBISMode, UInt16 pCD1Source, UInt16 pCD2Source, bool pFormatCMDLikeDemand, UInt16 pTariffCRC )
        {
            // Asks storage for the next free value of GroupID in this table, so the new row's key
            // is chosen before the INSERT runs.
            int NewGroupID = EGStorage.Manager.GetNextID( TableName, "GroupID" );

            // The statement is built by string concatenation. Boolean arguments go through
            // BoolToStr and are wrapped in quotes, while the numeric arguments are inlined
            // directly. Active is set to 'Y', RecordStatus to 'CURRENT' and RecordVersion to 0.
            // DateCreated uses the manager's date format, and a null user name becomes an empty
            // string with any single quote doubled.
            EGStorage.Manager.Execute( "INSERT INTO " + TableName +
                "      (GroupID,PageID,IsIncluded,InOBISMode,CustomerDefinedRegister1Source,       CustomerDefinedRegister2Source,FormatCMDLikeDemand,TariffCRC,Active,RecordStatus,       DateCreated,CreatedBy,RecordVersion)VALUES(" +
                NewGroupID + "," + pPageID + ",'" +
                ECLib.BoolToStr( pIsIncluded ) + "',       '" + ECLib.BoolToStr( pInOBISMode ) + "'," + pCD1Source + "," + pCD2Source + ",       '" +
                ECLib.BoolToStr( pFormatCMDLikeDemand ) + "'," + pTariffCRC +
                ",'Y','CURRENT',       '" + DateTime.Now.ToString( EGStorage.Manager.DateTimeFormat ) +
                "',       '" + ( ECLib.GetUserNameForStorage() ?? "" ).Replace( "'", "''" ) + "',0);" );
        }
    }
}
