/*
 * Defines the storage table of an A1700 tariff group, adding a 32-bit TariffCRC column and a
 * boolean ResetSlidingDemand column to the columns of the tariff-and-source base. ImportFromV2
 * inserts one row with a single SQL statement.
 */
using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
    public class EDGroupA1700TariffBase : EDGroupTariffAndSourceBase
    //********************************************************************
    {	
		public EDGroupA1700TariffBase( string pTableName, string pCorrelationName )
			: base( pTableName, pCorrelationName )
		// -------------------------------------------------------------------------
		{
			Columns.Add( EGStorage.Factory.NewDataColumn( "TariffCRC", pCorrelationName, ENDataType.sdtInteger32, false ) );
			Columns.Add( EGStorage.Factory.NewDataColumn( "ResetSlidingDemand", pCorrelationName, ENDataType.sdtBoolean, false ) );
		}

		// -------------------------------------------------------------------------
		public void ImportFromV2( int pPageID, bool pIsIncluded, ushort pTariffCRC, bool pResetSlidingDemand )
		// -------------------------------------------------------------------------
		{
			// The next free GroupID comes from the storage manager and becomes the new row's key.
			int wGroupID = EGStorage.Manager.GetNextID( TableName, "GroupID" );

			// Booleans go through BoolToStr inside quotes, and the row is marked Active 'Y',
			// 'CURRENT' and version 0. The creation time uses the storage format, and quotes in
			// the user name are doubled so it stays one SQL literal, with null becoming empty.
			EGStorage.Manager.Execute( "INSERT INTO " + TableName + "(GroupID,PageID,IsIncluded,TariffCRC,ResetSlidingDemand,Active,RecordStatus,DateCreated,CreatedBy,RecordVersion)" +
									   "VALUES(" + wGroupID + "," + pPageID + ",'" + ECLib.BoolToStr( pIsIncluded ) + "'," + pTariffCRC + ",'" + ECLib.BoolToStr( pResetSlidingDemand ) + "','Y','CURRENT','" + DateTime.Now.ToString( EGStorage.Manager.DateTimeFormat ) + "','" + ( ECLib.GetUserNameForStorage() ?? "" ).Replace( "'", "''" ) + "',0);" );
		}
    }
}
