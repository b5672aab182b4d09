/*
 * Stores one role-to-item access grant made of a role ID, an item ID and an access-level code,
 * keyed on the role and item pair. ECSecurityRoleAccess holds the grant along with display-only
 * fields (item name, group, possible levels) that are never written to storage. It reads and
 * writes its three stored columns through a data table. It picks an XML table or
 * EDSecurityRoleAccessSQL, depending on whether the current storage manager is an ECXMLManager.
 * The SQL table deletes rows by both key columns and can load every grant for one role.
 */
using System;
using EGBase;
using ELBase;
using EGStorage;

namespace TELLERA.Base
{
  internal class ECSecurityRoleAccess: ECPersisted, IESecurityRoleAccess
  {
    #region members

    private int     FRoleID        = -1;
    private int     FItemID        = -1;
    /// <summary>
    /// ItemName, PossibleLevels and GroupID are never read from or written to a record. They change
    /// only through their setters and CopyFrom, and those setters do not mark the object dirty.
    /// </summary>
    private string  FItemName      = "";
    private string  FAccessLevel   = "";
    private string  FPossibleLevels = "";
    private int     FGroupID       = -1;

    #endregion

    #region ECPersisted members

    protected override void DoSubGet()
    {
    }

    protected override void DoSubSave()
    {
    }

    protected override void DoSubState(IEState pState)
    {
    }

    /// <summary>
    /// Only the item ID is checked. A negative value, including the -1 default left when none was
    /// read or set, raises a validation exception, and RoleID is not checked here.
    /// </summary>
    protected override void DoValidate()
    {
      if(ItemID < 0)
      {
        throw EGGlobal.Factory.NewValidationException(ELSecurity.GrantAccessInvalidItemError, "SecurityRoleAccessItemID", this);
      }//if
    }

    /// <summary>
    /// The table object is chosen on each call from the global storage manager, so the same class
    /// works against either the XML store's SecurityRoleAccess node or the SQL table.
    /// </summary>
    protected override IEDataTable GetDataTable()
    {
      if(EGStorage.Manager is ECXMLManager)
      {
        return EGStorage.Factory.NewXMLDataTable("SecurityRoleAccess");
      }//if
      return new EDSecurityRoleAccessSQL();
    }

    /// <summary>
    /// Missing values fall back to -1 and the empty string, the same as the field defaults, so a
    /// record without ItemID later fails DoValidate. The values go through the setters, so any
    /// change from the current value calls SetDirty.
    /// </summary>
    protected override void ReadDataRecord(IEDataRecord pRecord)
    {
      RoleID      = pRecord.GetIntByName("RoleID", -1);
      ItemID      = pRecord.GetIntByName("ItemID", -1);
      AccessLevel = pRecord.GetStringByName("AccessLevel", "");
    }

    protected override void WriteDataRecord(IEDataRecord pRecord)
    {
      pRecord.SetValue("RoleID",      RoleID);
      pRecord.SetValue("ItemID",      ItemID);
      pRecord.SetValue("AccessLevel", AccessLevel);
    }
    #endregion

    #region Base members
    /// <summary>
    /// Dumps formatted output of the data members
    /// </summary>
    /// <param name="pIndent">The tabbing to use for the output</param>
    /// <returns>A string containing the formatted data members</returns>
    public override string Dump(string pIndent)
    {
      return
        pIndent + "RoleID=" + RoleID + "\n" +
        pIndent + "ItemID=" + ItemID + "\n" +
        pIndent + "ItemName=" + ItemName + "\n" +
        pIndent + "GroupID=" + GroupID + "\n" +
        pIndent + "AccessLevel=" + AccessLevel + "\n" +
        pIndent + "PossibleLevels=" + PossibleLevels + "\n" +
        base.Dump(pIndent);
    }
    #endregion

    #region IESecurityRoleAccess members

    /// <summary>
    /// Fields are assigned directly rather than through the setters, so these assignments call no
    /// SetDirty. The three unstored display fields are copied as well.
    /// </summary>
    public void CopyFrom(IESecurityRoleAccess pItem)
    {
      base.CopyFrom(pItem);

      FRoleID        = pItem.RoleID;
      FGroupID       = pItem.GroupID;
      FItemID        = pItem.ItemID;
      FItemName      = pItem.ItemName;
      FAccessLevel   = pItem.AccessLevel;
      FPossibleLevels = pItem.PossibleLevels;
    }

    public int GroupID
    {
      get{return FGroupID;}
      set{FGroupID = value;}
    }

    public int ItemID
    {
      get
      {
        return FItemID;
      }
      // Dirty is set only when the value actually changes, so assigning the same ID again does not
      // mark the object for saving.
      set
      {
        if(FItemID != value)
        {
          FItemID = value;
          this.SetDirty();
        }//if
      }
    }

    public string ItemName
    {
      get
      {
        return FItemName;
      }
      set
      {
        FItemName = value;
      }
    }

    public string AccessLevel
    {
      get
      {
        return FAccessLevel;
      }
      set
      {
        if(FAccessLevel != value)
        {
          FAccessLevel = value;
          this.SetDirty();
        }//if
      }
    }

    public string AccessLevelDescription
    {
      get
      {
        // Needs a non-empty AccessLevel, because only its first character is passed to the
        // security manager.
        return EGSecurity.Manager.AccessLevelCodeToDescription(AccessLevel[0]);
      }
      set
      {
        // Each code in this list is looked up and its description compared with the given text.
        // The last matching code wins, and if none matches AccessLevel stays as it was. The
        // assignment goes through AccessLevel, so a real change marks the object dirty.
        const string lAllLevels = "VACMDFEN";
        for( int lIdx = 0; lIdx < lAllLevels.Length; lIdx++)
        {
          char lLevel = lAllLevels[lIdx];
          if(EGSecurity.Manager.AccessLevelCodeToDescription(lLevel) == value)
          {
            AccessLevel = lLevel.ToString();
          }//if
        }//for
      }
    }

    public string PossibleLevels
    {
      get
      {
        return FPossibleLevels;
      }
      set
      {
        FPossibleLevels = value;
      }
    }

    public int RoleID
    {
      get
      {
        return FRoleID;
      }
      set
      {
        if(FRoleID != value)
        {
          FRoleID = value;
          this.SetDirty();
        }//if
      }
    }
    #endregion
  }//ECSecurityRoleAccess

  /// <summary>
  /// ECE implementation of IEDataTable
  /// </summary>
  internal class EDSecurityRoleAccessSQL: ECSQLDataTable
  {
    /// <summary>
    /// KeyIsID is false because a row is identified by the RoleID and ItemID pair, both added as
    /// key columns. AccessLevel is the only non-key column.
    /// </summary>
    public EDSecurityRoleAccessSQL()
    {
      TableName       = "SecurityRoleAccess";
      CorrelationName = "ra";
      KeyIsID = false;
      Columns.Add(EGStorage.Factory.NewDataColumn("RoleID",      ENDataType.Int,     true));
      Columns.Add(EGStorage.Factory.NewDataColumn("ItemID",      ENDataType.Int,     true));
      Columns.Add(EGStorage.Factory.NewDataColumn("AccessLevel", ENDataType.VarChar, false));
    }

    protected override void Delete(int pRecordIdx)
    {
      // Both key values are read from the record and forced through Convert.ToInt32 before being
      // placed into the statement text, so the delete matches exactly one role and item pair.
      EGStorage.Manager.Execute("delete from SecurityRoleAccess " +
                                "     where RoleID = " + Convert.ToInt32(GetValue(pRecordIdx, "RoleID")) +
                                "       and ItemID = " + Convert.ToInt32(GetValue(pRecordIdx, "ItemID")));
    }

    protected override string GetCheckReferencesSQL(int pRecordIdx)
    {
      return null; 
    }

    protected override string GetCheckUniquenessSQL(int pRecordIdx)
    {
      return null; 
    }

    public void GetForRole(int pRoleID)
    {
      // Loads every grant whose RoleID equals pRoleID, passing one column name paired with one
      // value to the base filter call.
      GetDataWithFilter(
        new string[] {"RoleID"           },
        new object[] {pRoleID            }
        );
    }
  }//EDSecurityRoleAccessSQL
}
