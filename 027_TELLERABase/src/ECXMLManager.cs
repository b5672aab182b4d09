/*
 * Runs the storage manager over a single XML file held in memory as an XmlDocument. The DATASTORE
 * root carries SchemaNumber and SecuritySchemaNumber attributes and one TABLE element per table,
 * each with DEFINITION (COLUMN elements) and DATA children. The constructor creates the file if it
 * is missing before initialising, Connect loads it and Disconnect drops the in-memory copy. A
 * transaction is only a flag: changes stay in memory until DoCommit saves the whole document, and
 * DoRollback reloads it from disk. Table creation, renaming and the security upgrade are
 * supported, while raw scripts and most other schema operations throw.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using System.IO;

using ELStorage;
using EGStorage;
using EGBase;
using ELBase;

namespace TELLERA.Base
{
  public class ECXMLManager : ECStorageManagerBase, IEXMLManager
  {
    #region members

    /// <summary>
    /// Set by DoStartTransaction and cleared by DoCommit and DoRollback. It only records state and
    /// does not isolate any changes.
    /// </summary>
    private        bool       FIsInTransaction;
    /// <summary>
    /// The whole store in memory. It is null while disconnected, and every tree-walking method
    /// returns its default instead of working when it is null.
    /// </summary>
    private        XmlDocument FData;
    private        string     FXMLFileName = "";

    #endregion

    #region construction and destruction

    public ECXMLManager(string pName, string pXMLFileName, string pBackupLocation): base(pName, pBackupLocation)
    {
      // The file is written first, so that loading FXMLFileName later finds a document with a
      // DATASTORE root.
      if(!File.Exists(pXMLFileName))
      {
        CreateDataStore(pName, pXMLFileName);
      }//if

      FXMLFileName = pXMLFileName;
      this.DoInitialise(true, null);
    }

    #endregion

    #region ECStorageManagerBase members

    protected override void Connect()
    {
      FData = new XmlDocument();
      // With no resolver, the document does not fetch external DTDs or entities while loading the
      // file.
      FData.XmlResolver = null;
      FData.Load(FXMLFileName);
    }

    /// <summary>
    /// Adds a COLUMN element with Name, DataType, IsKey and IsNullable attributes. A type outside
    /// the four mapped cases leaves DataType with an empty value. The column is attached under the
    /// table's DEFINITION child found by a case-insensitive name match, and with no such child it
    /// is created but not added.
    /// </summary>
    protected void CreateColumn(XmlNode pTable, string pName, ENDataType pType, bool pIsKey, bool pIsNullable)
    {
      if(FData != null)
      {
        XmlNode      lColumn     = FData.CreateElement("COLUMN");
        XmlAttribute lName       = FData.CreateAttribute("Name");
        XmlAttribute lDataType   = FData.CreateAttribute("DataType");
        XmlAttribute lIsKey      = FData.CreateAttribute("IsKey");
        XmlAttribute lIsNullable = FData.CreateAttribute("IsNullable");

        lName.Value = pName;
        lColumn.Attributes.Append(lName);

        switch(pType)
        {
          case ENDataType.DateTime: lDataType.Value = "DateTime"; break;
          case ENDataType.Double:   lDataType.Value = "Double";   break;
          case ENDataType.Int:      lDataType.Value = "Integer";  break;
          case ENDataType.VarChar:  lDataType.Value = "String";   break;
        }//switch
        lColumn.Attributes.Append(lDataType);

        lIsKey.Value = ECLib.BoolToStr(pIsKey);
        lColumn.Attributes.Append(lIsKey);

        lIsNullable.Value = ECLib.BoolToStr(pIsNullable);
        lColumn.Attributes.Append(lIsNullable);


        foreach(XmlNode lChildNode in pTable.ChildNodes)
        {
          if(lChildNode.Name.ToLower() == "definition")
          {
            lChildNode.AppendChild(lColumn);
          }//if
        }//foreach
      }//if
    }

    /// <summary>
    /// The new file holds only the named DATASTORE root, with no schema attributes. Those are added
    /// in memory the first time GetSchemaNumber and GetSecuritySchemaNumber run.
    /// </summary>
    protected void CreateDataStore(string pName, string pXMLFileName)
    {
      UISplash.SetStatus(string.Format(ELStorage.ELStorage.XMLCreationMessage, pName));
      //Create the base document
      XmlDocument lDoc = new XmlDocument();
      XmlNode lRoot = lDoc.CreateElement("DATASTORE");
      XmlAttribute lName = lDoc.CreateAttribute("Name");
      lName.Value = pName;
      lRoot.Attributes.Append(lName);
      lDoc.AppendChild(lRoot);

      lDoc.Save(pXMLFileName);
    }

    /// <summary>
    /// Builds a TABLE element with empty DEFINITION and DATA children and appends it under
    /// DATASTORE. It returns the appended node, returns the unattached node if no DATASTORE exists,
    /// and returns null when disconnected.
    /// </summary>
    protected XmlNode CreateTable(string pName, bool pIsKeyID)
    {
      XmlNode lNewTable = null;
      if(FData != null)
      {
        lNewTable = FData.CreateElement("TABLE");
        XmlAttribute lName = FData.CreateAttribute("Name");
        XmlAttribute lKeyIsID = FData.CreateAttribute("KeyIsID");

        lName.Value = pName;
        lNewTable.Attributes.Append(lName);

        lKeyIsID.Value = ECLib.BoolToStr(pIsKeyID);
        lNewTable.Attributes.Append(lKeyIsID);

        lNewTable.AppendChild(FData.CreateElement("DEFINITION"));
        lNewTable.AppendChild(FData.CreateElement("DATA"));

        foreach(XmlNode lChildNode in FData.ChildNodes)
        {
          if(lChildNode.Name.ToLower() == "datastore")
          {
            lNewTable = lChildNode.AppendChild(lNewTable);
          }//if
        }//foreach

      }//if
      return lNewTable;
    }

    protected override void Disconnect()
    {
      // Any changes not yet committed are lost with the document.
      FData = null;
    }

    protected override void DoBackup()
    {
      // The 14-digit yyyyMMddHHmmss stamp is appended after the extension, so store.xml becomes
      // store.xml followed by the digits. Overwrite is on, so two backups in the same second leave
      // only the second.
      File.Copy(FXMLFileName, FXMLFileName + DateTime.Now.ToString("yyyyMMddHHmmss"), true);
    }

    protected override void DoBackup(string pLocation)
    {
      string lFilename = Path.GetFileName(FXMLFileName);
      // A separator is added only when the location is non-empty and does not already end in one.
      // So location bak with store.xml gives bak\store.xml plus the stamp, and an empty location
      // copies next to the current directory under the bare file name.
      if(!pLocation.EndsWith("\\") && pLocation != "")
      {
        lFilename = "\\" + lFilename;
      }
      lFilename = pLocation + lFilename;
      File.Copy(FXMLFileName, lFilename + DateTime.Now.ToString("yyyyMMddHHmmss"), true);
    }

    protected override void DoCommit()
    {
      // The whole in-memory document is written out, so every change made since the last save or
      // load is persisted at once.
      FData.Save(FXMLFileName);
      FIsInTransaction = false;
    }

    protected override void DoExecute(string pCode)
    {
      throw EGStorage.Factory.NewException(ELStorage.ELStorage.XMLScriptSupportError);
    }

    protected override IEResultList DoGetDataSet(string pCode)
    {
      throw EGStorage.Factory.NewException(ELStorage.ELStorage.XMLScriptSupportError);
    }

    protected override void DoRollback()
    {
      // Discards all in-memory changes by reading the file again, returning to the state of the
      // last commit or the file's creation.
      FData.Load(FXMLFileName);
      FIsInTransaction = false;
    }

    protected override void DoStartTransaction()
    {
      FIsInTransaction = true;
    }

    protected override void DoUpgradeSecurityTo(int pVersionRequired)
    {

      // Only version 1 is handled, and any other value does nothing. Each security table is
      // created only if missing, then seeded with records that carry the standard audit fields.
      // Those records are flagged new and dirty so that dt.Save writes them.
      switch(pVersionRequired)
      {
        case 1:
        {
          if(!TableExists("SecurityData"))
          {
            // SecurityData gets an empty column list, so its single seed record has only the audit
            // fields.
            CreateTable("SecurityData", false, EGStorage.Factory.NewColumnList());
            IEXMLDataTable dt = EGStorage.Factory.NewXMLDataTable("SecurityData");
            IEDataRecord lRec = dt.NewRecord();
            lRec.SetValue("Active",           "Y");
            lRec.SetValue("RecordStatus",     "CURRENT");
            lRec.SetValue("DateCreated",      DateTime.Now);
            lRec.SetValue("CreatedBy",        ECLib.GetUserNameForStorage());
            lRec.SetValue("DateModified",     DateTime.Now);
            lRec.SetValue("ModifiedBy",       ECLib.GetUserNameForStorage());
            lRec.SetValue("RecordVersion",    0);
            lRec.IsNew                     = true;
            lRec.IsDeleted                 = false;
            lRec.IsDirty                   = true;
            dt.Save();
          }//if

          if(!TableExists("SecurityUser"))
          {
            IEColumnList lColumns = EGStorage.Factory.NewColumnList();
            lColumns.Add(EGStorage.Factory.NewColumn("UserID",          ENDataType.Int, true));
            lColumns.Add(EGStorage.Factory.NewColumn("UserName",        ENDataType.VarChar, 40, false));
            lColumns.Add(EGStorage.Factory.NewColumn("UserDescription", ENDataType.VarChar, 100, false));
            lColumns.Add(EGStorage.Factory.NewColumn("Password",        ENDataType.VarChar, 40, false));
            // SecurityUser and SecurityRole are created with pIsKeyID true, while the link tables
            // SecurityUserRole and SecurityRoleAccess use false because their keys are two
            // columns.
            CreateTable("SecurityUser", true, lColumns);
            IEXMLDataTable dt = EGStorage.Factory.NewXMLDataTable("SecurityUser");
            IEDataRecord lRec = dt.NewRecord();
            lRec.SetValue("UserID",           1);
            lRec.SetValue("UserName",        "Norvale");
            lRec.SetValue("UserDescription", "Norvale System Admin");
            // Stored encrypted, as UIChangePassword stores every other password.
            lRec.SetValue("Password",        ECLib.Encrypt("<DEFAULT_ADMIN_PASSWORD>"));
            lRec.SetValue("Active",           "Y");
            lRec.SetValue("RecordStatus",     "CURRENT");
            lRec.SetValue("DateCreated",      DateTime.Now);
            lRec.SetValue("CreatedBy",        ECLib.GetUserNameForStorage());
            lRec.SetValue("DateModified",     DateTime.Now);
            lRec.SetValue("ModifiedBy",       ECLib.GetUserNameForStorage());
            lRec.SetValue("RecordVersion",    0);
            lRec.IsNew                     = true;
            lRec.IsDeleted                 = false;
            lRec.IsDirty                   = true;
            dt.Save();
          }//if
          if(!TableExists("SecurityUserRole"))
          {
            IEColumnList lColumns = EGStorage.Factory.NewColumnList();
            lColumns.Add(EGStorage.Factory.NewColumn("UserID", ENDataType.Int, true));
            lColumns.Add(EGStorage.Factory.NewColumn("RoleID", ENDataType.Int, true));
            CreateTable("SecurityUserRole", false, lColumns);
            IEXMLDataTable dt = EGStorage.Factory.NewXMLDataTable("SecurityUserRole");
            IEDataRecord lRec = dt.NewRecord();
            // Links seeded user 1 to seeded role 1, so that user holds the role's grants.
            lRec.SetValue("UserID",           1);
            lRec.SetValue("RoleID",           1);
            lRec.SetValue("Active",           "Y");
            lRec.SetValue("RecordStatus",     "CURRENT");
            lRec.SetValue("DateCreated",      DateTime.Now);
            lRec.SetValue("CreatedBy",        ECLib.GetUserNameForStorage());
            lRec.SetValue("DateModified",     DateTime.Now);
            lRec.SetValue("ModifiedBy",       ECLib.GetUserNameForStorage());
            lRec.SetValue("RecordVersion",    0);
            lRec.IsNew                     = true;
            lRec.IsDeleted                 = false;
            lRec.IsDirty                   = true;
            dt.Save();

          }//if
          if(!TableExists("SecurityRole"))
          {
            IEColumnList lColumns = EGStorage.Factory.NewColumnList();
            lColumns.Add(EGStorage.Factory.NewColumn("RoleID", ENDataType.Int, true));
            lColumns.Add(EGStorage.Factory.NewColumn("RoleName", ENDataType.VarChar, 100, false));
            CreateTable("SecurityRole", true, lColumns);
            IEXMLDataTable dt = EGStorage.Factory.NewXMLDataTable("SecurityRole");
            IEDataRecord lRec = dt.NewRecord();
            lRec.SetValue("RoleID",           1);
            lRec.SetValue("RoleName",        "Norvale System Admin");
            lRec.SetValue("Active",           "Y");
            lRec.SetValue("RecordStatus",     "CURRENT");
            lRec.SetValue("DateCreated",      DateTime.Now);
            lRec.SetValue("CreatedBy",        ECLib.GetUserNameForStorage());
            lRec.SetValue("DateModified",     DateTime.Now);
            lRec.SetValue("ModifiedBy",       ECLib.GetUserNameForStorage());
            lRec.SetValue("RecordVersion",    0);
            lRec.IsNew                     = true;
            lRec.IsDeleted                 = false;
            lRec.IsDirty                   = true;
            dt.Save();
          }//if
          if(!TableExists("SecurityRoleAccess"))
          {
            IEColumnList lColumns = EGStorage.Factory.NewColumnList();
            lColumns.Add(EGStorage.Factory.NewColumn("RoleID",      ENDataType.Int, true));
            lColumns.Add(EGStorage.Factory.NewColumn("ItemID",      ENDataType.Int, true));
            lColumns.Add(EGStorage.Factory.NewColumn("AccessLevel", ENDataType.VarChar, 20, false));
            CreateTable("SecurityRoleAccess", false, lColumns);
            IEXMLDataTable dt = EGStorage.Factory.NewXMLDataTable("SecurityRoleAccess");
            IEDataRecord lRec = dt.NewRecord();
            lRec.SetValue("RoleID",           1);
            lRec.SetValue("ItemID",           1);
            // Role 1 gets access code E on items 1 and 2. Both records are added to the same table
            // before a single Save writes them.
            lRec.SetValue("AccessLevel",      "E");
            lRec.SetValue("Active",           "Y");
            lRec.SetValue("RecordStatus",     "CURRENT");
            lRec.SetValue("DateCreated",      DateTime.Now);
            lRec.SetValue("CreatedBy",        ECLib.GetUserNameForStorage());
            lRec.SetValue("DateModified",     DateTime.Now);
            lRec.SetValue("ModifiedBy",       ECLib.GetUserNameForStorage());
            lRec.SetValue("RecordVersion",    0);
            lRec.IsNew                     = true;
            lRec.IsDeleted                 = false;
            lRec.IsDirty                   = true;
            lRec = dt.NewRecord();
            lRec.SetValue("RoleID",           1);
            lRec.SetValue("ItemID",           2);
            lRec.SetValue("AccessLevel",      "E");
            lRec.SetValue("Active",           "Y");
            lRec.SetValue("RecordStatus",     "CURRENT");
            lRec.SetValue("DateCreated",      DateTime.Now);
            lRec.SetValue("CreatedBy",        ECLib.GetUserNameForStorage());
            lRec.SetValue("DateModified",     DateTime.Now);
            lRec.SetValue("ModifiedBy",       ECLib.GetUserNameForStorage());
            lRec.SetValue("RecordVersion",    0);
            lRec.IsNew                     = true;
            lRec.IsDeleted                 = false;
            lRec.IsDirty                   = true;
            dt.Save();

          }//if
        }//case
        break;
      }//switch
    }

    protected override string GetDateTimeFormat()
    {
      // The .NET standard sortable pattern, giving an ISO 8601 style date and time.
      return "s";
    }

    /// <summary>
    /// Returns -1 when disconnected. A DATASTORE without SchemaNumber gets the attribute added as
    /// 0, and the inner loop rereads it, so 0 is returned. With no DATASTORE at all, one is
    /// appended with both schema numbers at 0, and the outer loop runs again to find it. The
    /// attribute must hold an integer, since int.Parse throws otherwise.
    /// </summary>
    protected override int GetSchemaNumber()
    {
      int lResult = -1;
      if(FData != null)
      {
        bool lFound = false;
        while(!lFound)
        {
          foreach(XmlNode lChildNode in FData.ChildNodes)
          {
            if(lChildNode.Name.ToLower() == "datastore")
            {
              while(!lFound)
              {
                if(lChildNode.Attributes != null)
                {
                  foreach(XmlAttribute lAttr in lChildNode.Attributes)
                  {
                    if(lAttr.Name.ToLower() == "schemanumber")
                    {
                      lResult = int.Parse(lAttr.Value);
                      lFound  = true;
                    }//if
                  }//foreach
                }//if
                if(!lFound)
                {
                  XmlAttribute lNewAttr = FData.CreateAttribute("SchemaNumber");
                  lNewAttr.Value = "0";
                  lChildNode.Attributes.Append(lNewAttr);
                }//if
              }//while
            }//if
          }//foreach
          if(!lFound)
          {
            XmlElement   lStore          = FData.CreateElement("DATASTORE");
            XmlAttribute lName           = FData.CreateAttribute("Name");
            XmlAttribute lSchema         = FData.CreateAttribute("SchemaNumber");
            XmlAttribute lSecuritySchema = FData.CreateAttribute("SecuritySchemaNumber");
            lName.Value = FData.Name;
            lStore.Attributes.Append(lName);
            lSchema.Value = "0";
            lStore.Attributes.Append(lSchema);
            lSecuritySchema.Value = "0";
            lStore.Attributes.Append(lSecuritySchema);
            FData.AppendChild(lStore);
          }//if
        }//while
      }//if
      return lResult;
    }

    /// <summary>
    /// Same search and repair as GetSchemaNumber, applied to the SecuritySchemaNumber attribute.
    /// </summary>
    protected override int GetSecuritySchemaNumber()
    {
      int lResult = -1;
      if(FData != null)
      {
        bool lFound = false;
        while(!lFound)
        {
          foreach(XmlNode lChildNode in FData.ChildNodes)
          {
            if(lChildNode.Name.ToLower() == "datastore")
            {
              while(!lFound)
              {
                if(lChildNode.Attributes != null)
                {
                  foreach(XmlAttribute lAttr in lChildNode.Attributes)
                  {
                    if(lAttr.Name.ToLower() == "securityschemanumber")
                    {
                      lResult = int.Parse(lAttr.Value);
                      lFound  = true;
                    }//if
                  }//foreach
                }//if
                if(!lFound)
                {
                  XmlAttribute lNewAttr = FData.CreateAttribute("SecuritySchemaNumber");
                  lNewAttr.Value = "0";
                  lChildNode.Attributes.Append(lNewAttr);
                }//if
              }//while
            }//if
          }//foreach
          if(!lFound)
          {
            XmlElement   lStore          = FData.CreateElement("DATASTORE");
            XmlAttribute lName           = FData.CreateAttribute("Name");
            XmlAttribute lSchema         = FData.CreateAttribute("SchemaNumber");
            XmlAttribute lSecuritySchema = FData.CreateAttribute("SecuritySchemaNumber");
            lName.Value = FData.Name;
            lStore.Attributes.Append(lName);
            lSchema.Value = "0";
            lStore.Attributes.Append(lSchema);
            lSecuritySchema.Value = "0";
            lStore.Attributes.Append(lSecuritySchema);
            FData.AppendChild(lStore);
          }//if
        }//while
      }//if
      return lResult;
    }

    protected override IEColumnList GetTableDefinition(string pTableName)
    {
      throw EGStorage.Factory.NewException(string.Format(ELStorage.ELStorage.MethodNotImplementedForXML, "GetTableDefinition"));
    }

    protected override bool IsConnected()
    {
      return (FData != null);
    }

    protected override bool IsInTransaction()
    {
      return FIsInTransaction;
    }

    /// <summary>
    /// Only overwrites an existing SchemaNumber attribute, which GetSchemaNumber guarantees. The
    /// change stays in memory until the next commit.
    /// </summary>
    protected override void SetSchemaVersion(int pVersion)
    {
      if(FData != null)
      {
        foreach(XmlNode lChildNode in FData.ChildNodes)
        {
          if(lChildNode.Name.ToLower() == "datastore")
          {
            if(lChildNode.Attributes != null)
            {
              foreach(XmlAttribute lAttr in lChildNode.Attributes)
              {
                if(lAttr.Name.ToLower() == "schemanumber")
                {
                  lAttr.Value = pVersion.ToString();
                }//if
              }//foreach
            }//if
          }//if
        }//foreach
      }//if
    }

    /// <summary>
    /// Overwrites an existing SecuritySchemaNumber attribute in memory. It adds nothing when the
    /// attribute is absent.
    /// </summary>
    protected override void SetSecuritySchemaNumber(int pVersion)
    {
      if(FData != null)
      {
        foreach(XmlNode lChildNode in FData.ChildNodes)
        {
          if(lChildNode.Name.ToLower() == "datastore")
          {
            if(lChildNode.Attributes != null)
            {
              foreach(XmlAttribute lAttr in lChildNode.Attributes)
              {
                if(lAttr.Name.ToLower() == "securityschemanumber")
                {
                  lAttr.Value = pVersion.ToString();
                }//if
              }//foreach
            }//if
          }//if
        }//foreach
      }//if
    }

    protected override void SetupSecurityMetaData()
    {
      if(!TableExists("SecurityData"))
      {
        // Uses the two-argument overload, so SecurityData is created with no COLUMN definitions.
        this.CreateTable("SecurityData", false);
      }//if
    }
    #endregion

    #region IEStorageManager members

    public override void AddColumns(string pTableName, IEColumnList pColumns, string pAfterColumn)
    {
      throw EGStorage.Factory.NewException(string.Format(ELStorage.ELStorage.MethodNotImplementedForXML, "AddColumns"));
    }

    public override void CreateIndex(string pIndexName, string pTableName, string[] pIndexColumns)
    {
      throw EGStorage.Factory.NewException(string.Format(ELStorage.ELStorage.MethodNotImplementedForXML, "CreateIndex"));
    }

    /// <summary>
    /// When disconnected, the protected overload returns null and CreateColumn does nothing, so no
    /// table is made. Columns are added in list order.
    /// </summary>
    public override void CreateTable(string pName, bool pIsKeyID, IEColumnList pColumns)
    {
      XmlNode lTable = this.CreateTable(pName, pIsKeyID);

      foreach(IEColumn lColumn in pColumns)
      {
        this.CreateColumn(lTable, lColumn.Name, lColumn.Type, lColumn.IsKey, lColumn.IsNullable);
      }//foreach
    }

    public override void DropColumn(string pTableName, string pColumnName)
    {
      throw EGStorage.Factory.NewException(string.Format(ELStorage.ELStorage.MethodNotImplementedForXML, "DropColumn"));
    }

    public override void DropTable(string pTableName)
    {
      throw EGStorage.Factory.NewException(string.Format(ELStorage.ELStorage.MethodNotImplementedForXML, "DropTable"));
    }

    public override int GetNextID(string pStoreName, string pIDAttribute)
    {
      // Scans every record of the table and returns one more than the highest ID found. For
      // example, IDs 3, 7 and 5 give 8, and an empty table gives 1. The result starts at 1, so a
      // table holding only zero or negative IDs also gives 1. Each value is parsed from its string
      // form.
      IEXMLDataTable lDt = EGStorage.Factory.NewXMLDataTable(pStoreName);
      lDt.GetAll(false);
      int lResult = 1;
      for(int lCount = 0; lCount < lDt.RecordCount; lCount++)
      {
        int lCurrentValue = int.Parse(lDt.GetValue(lCount, pIDAttribute).ToString());
        if(lCurrentValue >= lResult)
        {
          lResult = lCurrentValue + 1;
        }//if
      }//for
      return lResult;
    }

    /// <summary>
    /// Returns the first TABLE whose Name attribute matches pName ignoring case. It returns null
    /// when nothing matches or when disconnected, and the breaks stop all three loops at the first
    /// match.
    /// </summary>
    public XmlNode GetNodeForTable(string pName)
    {
      XmlNode lResult = null;
      if(FData != null)
      {
        foreach(XmlNode lChildNode in FData.ChildNodes)
        {
          if(lChildNode.Name.ToLower() == "datastore")
          {
            foreach(XmlNode lTableNode in lChildNode)
            {
              if(lTableNode.Name.ToLower() == "table")
              {
                if(lTableNode.Attributes != null)
                {
                  foreach(XmlAttribute lAttr in lTableNode.Attributes)
                  {
                    if((lAttr.Name.ToLower() == "name") && (lAttr.Value.ToLower() == pName.ToLower()))
                    {
                      lResult = lTableNode;
                      break;
                    }//if
                  }//foreach
                }//if
                if(lResult != null)
                {
                  break;
                }//if
              }//if
            }//foreach
            if(lResult != null)
            {
              break;
            }//if
          }//if
        }//foreach
      }//if
      return lResult;
    }

    /// <summary>
    /// Renames the first table whose name matches pOldName ignoring case. It throws when no table
    /// matches or when disconnected, and the new name lives only in memory until committed.
    /// </summary>
    public override void RenameTable(string pOldName, string pNewName)
    {
      bool lRenamed = false;
      if(FData != null)
      {
        foreach(XmlNode lChildNode in FData.ChildNodes)
        {
          if(lChildNode.Name.ToLower() == "datastore")
          {
            foreach(XmlNode lTableNode in lChildNode)
            {
              if(lTableNode.Name.ToLower() == "table")
              {
                if(lTableNode.Attributes != null)
                {
                  foreach(XmlAttribute lAttr in lTableNode.Attributes)
                  {
                    if((lAttr.Name.ToLower() == "name") && (lAttr.Value.ToLower() == pOldName.ToLower()))
                    {
                      lAttr.Value = pNewName;
                      lRenamed    = true;
                      break;
                    }//if
                  }//foreach
                }//if
                if(lRenamed)
                {
                  break;
                }//if
              }//if
            }//foreach
            if(lRenamed)
            {
              break;
            }//if
          }//if
        }//foreach
      }//if
      if(!lRenamed)
      {
        throw EGStorage.Factory.NewException(string.Format(ELStorage.ELStorage.RenameNonExistantTableError, pOldName, pNewName));
      }//if
    }

    /// <summary>
    /// Matching ignores case. A TABLE without a Name attribute is compared as the empty string, so
    /// it matches only an empty pName.
    /// </summary>
    public override bool TableExists(string pName)
    {
      bool lResult = false;
      if(FData != null)
      {
        foreach(XmlNode lChildNode in FData.ChildNodes)
        {
          if(lChildNode.Name.ToLower() == "datastore")
          {
            foreach(XmlNode lTableNode in lChildNode)
            {
              if(lTableNode.Name.ToLower() == "table")
              {
                string lName = "";

                if(lTableNode.Attributes != null)
                {
                  foreach(XmlAttribute lAttr in lTableNode.Attributes)
                  {
                    if(lAttr.Name.ToLower() == "name")
                    {
                      lName = lAttr.Value;
                      break;
                    }//if
                  }//foreach
                }//if
                if(lName.ToLower() == pName.ToLower())
                {
                  lResult = true;
                  break;
                }//if
              }//if
            }//foreach
            if(lResult)
            {
              break;
            }//if
          }//if
        }//foreach
      }//if
      return lResult;
    }
    #endregion

  }//ECXMLManager
}
