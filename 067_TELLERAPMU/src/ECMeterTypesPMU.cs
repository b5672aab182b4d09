/*
 * Describes PMU meter metadata: meter families with their supported scheme types and output
 * formats, block structures, named group sets, one concrete meter type, and a stored per-family
 * set of default meter types. ECMeterTypeDefaults encodes the defaults as a string with one 'Y' or
 * 'N' character per ENMeterType member, in the order Enum.GetValues yields them. SetCompatibility
 * builds that string from a list, and Defaults turns it back into an array. EDMeterTypeDefaults
 * maps the MeterTypeDefaults table that ECMeterTypeDefaults loads from and saves to.
 */
using System;
using System.Windows.Forms;
using TELLERA.Base;

namespace TELLERA.PMU
{
	#region ECMeterFamily
	internal class ECMeterFamily : ECBase, IEMeterFamily
	{
		ENSchemeType[] FSchemeTypes;
		ENOutputFormat[] FOutputFormats;
		ENMeterFamily FType = ENMeterFamily.PMU;
		string FName = "";
		string FDefaultModelCode = "";

		/// <summary>
		/// The arrays are stored as passed, so SupportsSchemeType and SupportsOutputFormat scan
		/// whatever the caller supplied; passing null makes their foreach throw.
		/// </summary>
		public ECMeterFamily( ENMeterFamily pType, string pName, ENSchemeType[] pSchemeTypes, ENOutputFormat[] pOutputFormats, string pDefaultModelCode )
		{
			FType = pType;
			FName = pName;
			FSchemeTypes = pSchemeTypes;
			FOutputFormats = pOutputFormats;
			FDefaultModelCode = pDefaultModelCode;
		}

		/// <summary>
		/// A linear scan that stops at the first match, so duplicates in the array do no harm.
		/// </summary>
		public bool SupportsSchemeType( ENSchemeType pSchemeType )
		{
			foreach ( ENSchemeType st in SchemeTypes )
			{
				if ( st == pSchemeType )
				{
					return true;
				}
			}
			return false;
		}

		public bool SupportsOutputFormat( ENOutputFormat pOutputFormat )
		{
			foreach ( ENOutputFormat of in FOutputFormats )
			{
				if ( of == pOutputFormat )
				{
					return true;
				}
			}
			return false;
		}
		#region IEMeterFamily Members

		public ENMeterFamily FamilyType
		{
			get { return FType; }
		}

		public string Name
		{
			get { return FName; }
		}

		public ENSchemeType[] SchemeTypes
		{
			get { return FSchemeTypes; }
		}

		public string DefaultModelCode
		{
			get { return FDefaultModelCode; }
		}

		#endregion
	}
	#endregion

	#region ECMeterFamilyList
	internal class ECMeterFamilyList : ECList<IEMeterFamily>, IEMeterFamilyList
	{
		public ECMeterFamilyList()
			: base()
		{
		}
	}
	#endregion

	#region ECBlockStructure
	internal class ECBlockStructure : IEBlockStructure
	{
		#region Variables
		private int[] FBlockSizes;
		private ENCommsMethod FMethod;
		#endregion

		public ECBlockStructure( ENCommsMethod pMethod, int[] pBlockSizes )
		{
			FMethod = pMethod;
			FBlockSizes = pBlockSizes;
		}

		#region IEBlockStructure Members

		public int[] BlockSizes
		{
			get { return FBlockSizes; }
		}

		public ENCommsMethod Method
		{
			get { return FMethod; }
		}
		#endregion
	}
	#endregion

	#region ECMeterGroupSet
	internal class ECMeterGroupSet : ECBase, IEMeterGroupSet
	{
		string FName = "";
		/// <summary>
		/// Each group set gets its own list from the factory when the object is built, so Groups
		/// never returns null.
		/// </summary>
		IEMeterGroupList FGroups = EGMeterType.Factory.NewMeterGroupList();
		ENMeterFamily FFamily = ENMeterFamily.PMU;

		public ECMeterGroupSet( string pName, ENMeterFamily pFamily )
		{
			FName = pName;
			FFamily = pFamily;
		}

		#region IEMeterGroupSet Members

		public ENMeterFamily Family
		{
			get { return FFamily; }
		}

		public IEMeterGroupList Groups { get { return FGroups; } }

		public string Name { get { return FName; } }
		#endregion
	}
	#endregion

	#region ECMeterGroupSetList
	internal class ECMeterGroupSetList : ECList<IEMeterGroupSet>, IEMeterGroupSetList
	{
		public ECMeterGroupSetList()
			: base()
		{
		}
	}
	#endregion

	#region ECMTA1120A1005
	/// <summary>
	/// Accepts sign-ons matching the single triple built in CompatibleSignOns; a new array is built
	/// on each read.
	/// </summary>
	internal class ECMTA1120A1005 : ECMTA1120VFamily
	{
		protected override IESignOn[] CompatibleSignOns
		{
			get
			{
				IESignOn[] result = new IESignOn[1];
				result[0] = EGMeterType.Factory.NewSignOn( "050", "005", "A1" );
				return result;
			}
		}

		public override ulong EnabledRegisters
		{
			get
			{
				return 49215ul;
			}
		}

		public override string Name
		{
			get
			{
				return ELMeterTypeCommon.MeterNameA1120A1005;
			}
		}

		public override ENMeterType GetMeterType()
		{
			return ENMeterType.A1120A1005;
		}
	}
	#endregion

	#region ECMeterTypeDefaults
	internal class ECMeterTypeDefaults : ECPersisted, IEMeterTypeDefaults
	{
		#region Variables
		private ENMeterFamily FFamily = ENMeterFamily.PMU;
		private string FDefaults = "";
		#endregion
		#region Constructor
		public ECMeterTypeDefaults( ENMeterFamily pFamily )
			: base()
		{
			FFamily = pFamily;
			// Appends one 'N' per enum member, so a family with no stored row still has a
			// full-length, all-'N' defaults string.
			foreach ( ENMeterType mt in Enum.GetValues( typeof( ENMeterType ) ) )
			{
				FDefaults += "N";
			}
			EDMeterTypeDefaults ed = new EDMeterTypeDefaults();
			// GetByFamily is true when at least one row matches the family; only the first row is
			// loaded, and it replaces the all-'N' string.
			if ( ed.GetByFamily( pFamily ) )
			{
				SetData( ed.Records[0], true );
				SetState( EGStorage.Factory.NewState( false, false, false, false, false ) );
			}
		}
		#endregion
		#region Base Methods
		protected override void DoSubGet()
		{
		}

		protected override void DoSubSave()
		{
		}

		protected override void DoSubState( IEState pState )
		{
		}

		protected override void DoValidate()
		{
		}

		protected override IEDataTable GetDataTable()
		{
			return new EDMeterTypeDefaults();
		}

		protected override void ReadDataRecord( IEDataRecord pRecord )
		{
			// Missing columns fall back to -1, family 0 and an empty string; an empty string later
			// gives an empty Defaults array.
			ID = pRecord.GetIntByName( "DefaultsID", -1 );
			FFamily = (ENMeterFamily)pRecord.GetIntByName( "MeterFamily", 0 );
			FDefaults = pRecord.GetStringByName( "DefaultTypes", "" );
		}

		protected override void WriteDataRecord( IEDataRecord pRecord )
		{
			pRecord.SetValue( "DefaultsID", ID );
			pRecord.SetValue( "MeterFamily", (int)FFamily );
			pRecord.SetValue( "DefaultTypes", FDefaults );
		}
		#endregion
		#region Public Methods
		/// <summary>
		/// Position i of the result holds 'Y' when some entry in pCompatibility has the i-th enum
		/// member as its MeterType. With three members and a list holding only the second, the
		/// result is "NYN".
		/// </summary>
		public void SetCompatibility( IEMeterTypeList pCompatibility )
		{
			string res = "";
			bool bFound;
			foreach ( ENMeterType mt in Enum.GetValues( typeof( ENMeterType ) ) )
			{
				bFound = false;
				foreach ( IEMeterType mtc in pCompatibility )
				{
					if ( mtc.MeterType == mt )
					{
						bFound = true;
						break;
					}
				}
				if ( bFound )
				{
					res += "Y";
				}
				else
				{
					res += "N";
				}
			}
			// SetDirty is called only when the encoding actually changes, so passing the same list
			// again leaves the record unchanged for saving.
			if ( res != FDefaults )
			{
				FDefaults = res;
				SetDirty();
			}
		}
		#endregion
		#region IEMeterTypeDefaults Members

		public ENMeterType[] Defaults
		{
			get
			{
				// Two passes over the string: the first counts the entries to keep, the second
				// fills an array of exactly that size. Both passes apply the same test, a 'Y' and
				// a non-null GetMeterType, so the counts agree. Position i is read as the meter
				// type whose numeric value is i.
				int cnt = 0;
				for ( int i = 0; i < FDefaults.Length; i++ )
				{
					if ( FDefaults[i] == 'Y' )
					{
						if ( EGMeterType.Manager.GetMeterType( (ENMeterType)i ) != null )
						{
							cnt++;
						}
					}
				}
				ENMeterType[] result = new ENMeterType[cnt];
				cnt = 0;
				for ( int i = 0; i < FDefaults.Length; i++ )
				{
					if ( FDefaults[i] == 'Y' )
					{
						if ( EGMeterType.Manager.GetMeterType( (ENMeterType)i ) != null )
						{
							result[cnt] = (ENMeterType)i;
							cnt++;
						}
					}
				}
				return result;
			}
		}

		#endregion
	}
	#endregion

	#region EDMeterTypeDefaults
	internal class EDMeterTypeDefaults : ECSQLDataTable
	{
		#region Constructor
		public EDMeterTypeDefaults()
			: base()
		{
			// KeyIsID together with the key flag on DefaultsID makes that column the record's
			// identity, and Delete removes rows by it.
			TableName = "MeterTypeDefaults";
			CorrelationName = "d";
			KeyIsID = true;
			Columns.Add( EGStorage.Factory.NewDataColumn( "DefaultsID", "d", ENDataType.Int, true ) );
			Columns.Add( EGStorage.Factory.NewDataColumn( "MeterFamily", "d", ENDataType.Int, false ) );
			Columns.Add( EGStorage.Factory.NewDataColumn( "DefaultTypes", "d", ENDataType.String, false ) );
		}
		#endregion
		#region Overrides
		protected override void Delete( int pRecordIdx )
		{
			// The SQL text is built by concatenating the value GetCodeForColumn returns for the
			// record's DefaultsID.
			EGStorage.Manager.Execute( "delete from MeterTypeDefaults " + 
				     "     where DefaultsID = " + GetCodeForColumn( pRecordIdx, "DefaultsID" )
			);
		}

		protected override string GetCheckReferencesSQL( int pRecordIdx )
		{
			return null;
		}

		protected override string GetCheckUniquenessSQL( int pRecordIdx )
		{
			return null;
		}
		#endregion
		#region Public Methods
		public bool GetByFamily( ENMeterFamily pFamily )
		{
			// Filters on MeterFamily by its integer value, the same form WriteDataRecord stores.
			return GetDataWithFilter(
				new string[] { 
					"MeterFamily"
				},
				new object[] {
					(int)pFamily
				}
			) > 0;
		}
		#endregion
	}
	#endregion
}
