/*
 * Base class for a stored connection: it holds the name, the connection type fixed at construction
 * and the DSM flag, and it maps these to and from database records. Changing Name or UseDSM to a
 * different value calls SetDirty. Reading a record checks that the stored type equals this
 * object's type. Subclasses supply the MPL data and DSM availability.
 */
using System;
using System.Collections.Generic;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Records are stored under the "Connection" entity name given to ECPersisted.
	/// </summary>
	internal abstract class ECConnection : ECPersisted, IEConnection
	{
		/// <summary>
		/// Resolved on every read from the connection type through the comms manager, so it can
		/// throw for a type that has no server mapping.
		/// </summary>
		public ENCommsServer CommsServer
		{
			get
			{
				return EGComms.Manager.GetCommsServer(this.FConnectionType);
			}
		}

		/// <summary>
		/// Assigning an equal value leaves the object clean.
		/// </summary>
		public string Name 
		{ 
			get
			{
				return this.FName;
			}
			set
			{
				if (this.FName != value)
				{
					this.FName = value;
					this.SetDirty();
				}
			}
		}

		public ENConnectionType ConnectionType 
		{
			get
			{
				return this.FConnectionType;
			}
		}

		public string ConnectionTypeDescription 
		{
			get
			{
				return EGConnection.Manager.ConnectionTypeToDescription(this.ConnectionType);
			}
		}

		public bool UseDSM
		{
			get
			{
				return FUseDSM;
			}
			set
			{
				if (this.FUseDSM != value)
				{
					this.FUseDSM = value;
					this.SetDirty();
				}
			}
		}

		public abstract List<String> GetMPL();
		public abstract String MPLMethod
		{
			get;
		}
		public abstract bool IsDSMAvailable
		{
			get;
		}

		private String FName = "New Connection";
		/// <summary>
		/// Readonly because ReadDataRecord rejects records of another type instead of changing the
		/// type.
		/// </summary>
		private readonly ENConnectionType FConnectionType;
		private bool FUseDSM;
		
		/// <summary>
		/// The type is fixed here by the subclass; a new connection starts named "New Connection"
		/// with DSM off.
		/// </summary>
		protected ECConnection(IEDBConnection pDB, ENConnectionType pType) : base(pDB, "Connection")
		{
			this.FConnectionType = pType;
		}

		/// <summary>
		/// Only an empty name fails validation; duplicate names are checked separately by
		/// NameExists.
		/// </summary>
		protected override void DoValidate()
		{
			if (this.Name == "")
				throw EGFwk.Factory.NewValidationException(ELConnection.ConnectionMissingNameError, "ConnectionName", this);
		}

		/// <summary>
		/// Missing columns fall back to an ID of -1, type 0, an empty name and DSM off.
		/// </summary>
		protected override void ReadDataRecord(IEDBResult pRecord)
		{
			this.ID = Mapping.GetValue<int>(pRecord, "ConnectionID", -1);
			ENConnectionType lType = (ENConnectionType)Mapping.GetValue<int>(pRecord, "ConnectionType", 0);
			// Loading a record of another connection type throws instead of quietly changing the
			// subclass.
			if (this.ConnectionType != lType)
				throw EGFwk.Factory.NewException(String.Format(ELConnection.IncorrectConnectionType, this.ConnectionType.ToString(), lType.ToString()));
			// Name and UseDSM are set through their properties, so a loaded value that differs
			// from the current one calls SetDirty.
			this.Name = Mapping.GetValue<String>(pRecord, "ConnectionName", "");
			this.UseDSM = Mapping.GetValue<bool>(pRecord, "UseDSM", false);
		}

		public void Get(int pID)
		{
			this.GetByKey(pID);
		}

		/// <summary>
		/// Looks the name up among the stored connections (this one included once saved); -1 and
		/// Optical when none carries it.
		/// </summary>
		public bool NameExists(out int pExistingID, out ENConnectionType pExistingType)
		{
			// Filters on the current Name; only the first matching record supplies the ID and
			// type.
			List<IEDBResult> lRecords = Mapping.GetDataWithFilter(DB, new string[] { EDConnection.CONNECTION_NAME }, new object[] { Name });
			pExistingID = -1;
			pExistingType = ENConnectionType.Optical;
			if (lRecords.Count > 0)
			{
				pExistingID = Mapping.GetValue<int>(lRecords[0], EDConnection.CONNECTION_ID, -1);
				pExistingType = (ENConnectionType)Mapping.GetValue<int>(lRecords[0], EDConnection.CONNECTION_TYPE, (int)ENConnectionType.Optical);
			}
			return lRecords.Count > 0;
		}

		/// <summary>
		/// The base class offers no connection objects; subclasses override this to return them.
		/// </summary>
		public virtual Object GetConnectionObject(ENConnectionObjectType pObjectType, params Object[] pParams)
		{
			return null;
		}

		public virtual Dictionary<string, Object> GetDictionary()
		{
			return new Dictionary<string,object>();
		}

		#region IEView Members
		/// <summary>
		/// Thin public wrappers so views can read and write records through the persisted-object
		/// mapping.
		/// </summary>
		public void LoadFromRecord(IEDBResult pRecord)
		{
			this.ReadDataRecord(pRecord);
		}
	
		public void WriteToRecord(IEDBResult pRecord)
		{
			this.WriteDataRecord(pRecord);
		}
		#endregion
	}
}
