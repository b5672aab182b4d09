using System;
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU
{
	/// <summary>
	/// Summary description for ECCompatiblePage
	/// </summary>
	internal class ECCompatiblePage : ECView, IECompatiblePage
	{
		/// <summary>
		/// Read from the joined Scheme row (alias "s"), not from Page itself.
		/// </summary>
		private ENSchemeType FSchemeType;
		private string FName = "";

		/// <summary>
		/// Constructor (Persisted)
		/// </summary>
		public ECCompatiblePage(IEDBConnection pDB) : base(pDB, "Page")
		{
			// The mapping joins Page to SchemePage to Scheme, so one record carries both page
			// columns and the scheme type.
			Mapping = GetMapping(pDB);
		}

		/// <summary>
		/// Perform relationships that need to be loaded for this.
		/// </summary>
		protected override void DoSubGet() { }

		/// <summary>
		/// Reads data from the record set
		/// </summary>
		/// <param name="pRecord">The record</param>
		protected override void ReadDataRecord(IEDBResult pRecord)
		{
			// The -1 default is used when PageID is absent from the record.
			SetID(Mapping.GetValue<int>(pRecord, "PageID", "p", -1));
			FName = Mapping.GetValue<String>(pRecord, "Name", "p", "");
			// A missing SchemeType reads as 0 and is cast straight to the enum.
			FSchemeType = (ENSchemeType)Mapping.GetValue<int>(pRecord, "SchemeType", "s", 0);
		}

		/// <summary>
		/// Compare items.
		/// </summary>
		/// <param name="pItem"></param>
		/// <returns></returns>
		public int CompareTo(IECompatiblePage pItem)
		{
			// Ordering is by name only, used by the list's Sort.
			return Name.CompareTo(pItem.Name);
		}

		// Access Methods	

		/// <summary>
		/// Gets the name.
		/// </summary>
		/// <value>The name.</value>
		public string Name
		{
			get { return FName; }
		}

		/// <summary>
		/// Gets Type of Scheme
		/// </summary>
		public ENSchemeType SchemeType
		{
			get { return FSchemeType; }
		}

		/// <summary>
		/// Gets Type of Scheme
		/// </summary>
		public string SchemeTypeName
		{
			get { return EGScheme.Manager.GetSchemeTypeName(FSchemeType); }
		}

		/// <summary>
		/// Gets the mapping to use.
		/// </summary>
		/// <param name="pDB">Database Connection</param>
		/// <returns>The mapping object to use.</returns>
		public static IEDBMapping GetMapping(IEDBConnection pDB)
		{
			// Aliases "p", "sp" and "s" here are the ones the filters in ECCompatiblePageList
			// refer to.
			IEDBTable pageTable = pDB.Manager["Page"];
			IEDBTable schemePageTable = pDB.Manager["SchemePage"];
			IEDBTable schemeTable = pDB.Manager["Scheme"];

			// Only SchemeType is selected from Scheme; SchemePage contributes no columns and
			// serves only as the join link.
			IEDBMapping schemeMapping = EGFwk.Factory.NewDBMapping(schemeTable, "s", new [] { schemeTable["SchemeType"] });
			IEDBMapping schemePageMapping = EGFwk.Factory.NewDBMapping(schemePageTable, "sp", new IEDBColumn[0], new[] 
                { 
                    EGFwk.Factory.NewDBJoin(schemeMapping, new[] { "SchemeID" }, new[] { "SchemeID" }, ENDBJoinType.Inner) 
                });
			// A page linked to several schemes can yield one row per SchemePage link.
			return EGFwk.Factory.NewDBMapping(pageTable, "p", pageTable.Columns, new[]
                { 
                    EGFwk.Factory.NewDBJoin(schemePageMapping, new[] { "PageID" }, new[] { "PageID" }, ENDBJoinType.Inner)
                });
		}
	}
}
