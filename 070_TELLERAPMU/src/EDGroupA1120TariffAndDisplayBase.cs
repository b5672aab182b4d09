using System.Windows.Forms;

using TELLERA.AppFwk;


namespace TELLERA.PMU
{
    public abstract class EDGroupA1120TariffAndDisplayBase : EDGroupTariffAndSourceBase
    {
		#region Constants

		public const string IN_OBIS_MODE = "InOBISMode";
		public const string CUSTOMER_DEFINED_REGISTER_1_SOURCE = "CustomerDefinedRegister1Source";	// Storing an index into the source collection
		public const string CUSTOMER_DEFINED_REGISTER_2_SOURCE = "CustomerDefinedRegister2Source";	// Storing an index into the source collection
		public const string FORMAT_CMD_LIKE_DEMAND = "FormatCMDLikeDemand";							// Or last normal demand, displayed the same way real demand is
		public const string TARIFF_CRC = "TariffCRC";												// UI-based CRC to determine a unique compressed bit stream per tariff
		
		#endregion Constants

		#region	Construction

		/// <summary>
		/// Adds five columns to those of the base tariff-and-source table; their types fix what
		/// each stored value may hold.
		/// </summary>
		protected EDGroupA1120TariffAndDisplayBase(string pTableName, int pSchemaVersion, ENDBTableState pState) :
			base(pTableName, pSchemaVersion, pState, new[] {
				EGFwk.Factory.NewDBColumn(pTableName, IN_OBIS_MODE						    , ENDBDataType.Boolean),   
				EGFwk.Factory.NewDBColumn(pTableName, CUSTOMER_DEFINED_REGISTER_1_SOURCE    , ENDBDataType.Short),   
				EGFwk.Factory.NewDBColumn(pTableName, CUSTOMER_DEFINED_REGISTER_2_SOURCE    , ENDBDataType.Short),   
				EGFwk.Factory.NewDBColumn(pTableName, FORMAT_CMD_LIKE_DEMAND                , ENDBDataType.Boolean),   
				EGFwk.Factory.NewDBColumn(pTableName, TARIFF_CRC						    , ENDBDataType.Short) })   
        {
		}

		public void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, bool pInOBISMode, ushort pCD1Source, ushort pCD2Source, bool pFormatCMDLikeDemand, ushort pTariffCRC)
		{
			// Both arrays must stay in the same order: each column name pairs with the value at
			// the same position. The group id is drawn fresh from the table, so the imported
			// record never reuses an old-format id.
			pDB.Insert(Name, new string[] { GROUP_ID, PAGE_ID, IS_INCLUDED, IN_OBIS_MODE, CUSTOMER_DEFINED_REGISTER_1_SOURCE, CUSTOMER_DEFINED_REGISTER_2_SOURCE, FORMAT_CMD_LIKE_DEMAND, TARIFF_CRC },
				new object[] { pDB.GetNextID(Name, GROUP_ID), pPageID, pIsIncluded, pInOBISMode, pCD1Source, pCD2Source, pFormatCMDLikeDemand, pTariffCRC }, true, "CURRENT");
		}
        #endregion Construction
    }

	/// <summary>
	///	A structurized display entry with its description
	///	Use AsSelection to get a selection of this entry to populate a collection with
	/// </summary>
	public struct ESA1120Display
	{
		readonly ENA1120DisplayDefaults		FDisplayID;			// Primary key
		readonly string						FDescription;		// Same as EGTariff.Name(FDisplayID)

		#region Construction

		public ESA1120Display(ENA1120DisplayDefaults pDisplayID)
		{
			FDisplayID = pDisplayID;
			// The description is fixed at construction, so later name lookups never change an
			// existing entry.
			FDescription = EGTariff.Name(pDisplayID);
		}
		#endregion Construction
		#region Public

		/// <summary>
		/// Each read builds a new selection holding a copy of this struct.
		/// </summary>
		public IESelection<ESA1120Display> AsSelection
		{
			get {return EGFwk.Factory.NewSelection<ESA1120Display>(FDescription, this);}
		}
		#endregion Public
		#region Properties

		public ENA1120DisplayDefaults DisplayID
		{
			get { return FDisplayID;}
		}
		#endregion Properties
	}
}
