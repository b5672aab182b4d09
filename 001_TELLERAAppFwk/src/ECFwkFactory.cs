/*
 * Implements the framework's internal factory, where each method builds one concrete framework
 * object and returns it as its interface or base type. Most methods only forward their arguments
 * to a constructor. The about box and splash screen are created by reflection from types
 * configured on EGFwk, and a wrong ancestor there becomes a framework exception. The exception
 * factories are used elsewhere in the framework, for example by joins and persisted objects, so
 * that errors surface as the framework's own exception types.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace TELLERA.AppFwk
{
  class ECFwkFactory : IEFwkInternalFactory
  {
    /// <summary>
    /// Activator.CreateInstance builds the configured type with its parameterless constructor. If
    /// that type does not derive from UIAbout, the cast throws InvalidCastException, which is
    /// reported as ELFwk.AboutAncestorError. Other reflection failures, such as a type with no
    /// parameterless constructor, are not caught and propagate unchanged.
    /// </summary>
    public UIAbout NewAboutBox()
    {
      try
      {
        return (UIAbout)Activator.CreateInstance(EGFwk.AboutFormType);
      }
      catch (InvalidCastException)
      {
        throw NewException(ELFwk.AboutAncestorError);
      }
    }

    public IECommandLineParam NewCommandLineParam(string pCode, string pName, string pHelpText,
      bool pHasValue, bool pIsCompulsory, string[] pAltCodes, ENCommandLineParamType pParamType)
    {
      return new ECCommandLineParam(pCode, pName, pHelpText, pHasValue, pIsCompulsory, pAltCodes, pParamType);
    }

    /// <summary>
    /// Calling this overload is the same as calling the Stream and Encoding overload with a null
    /// encoding.
    /// </summary>
    public IECSVReader NewCSVReader(Stream pStream)
    {
      return new ECCSVReader(pStream, null);
    }

    public IECSVReader NewCSVReader(Stream pStream, Encoding pEncoding)
    {
      return new ECCSVReader(pStream, pEncoding);
    }

    /// <summary>
    /// Calling this overload is the same as calling the filename and Encoding overload with a null
    /// encoding.
    /// </summary>
    public IECSVReader NewCSVReader(string pFilename)
    {
      return new ECCSVReader(pFilename, null);
    }

    public IECSVReader NewCSVReader(string pFilename, Encoding pEncoding)
    {
      return new ECCSVReader(pFilename, pEncoding);
    }

    /// <summary>
    /// pSize is passed through unchanged. The overload without it passes a size of 0 instead.
    /// </summary>
    public IEDBColumn NewDBColumn(string pTableName, string pColumnName, ENDBDataType pType, int pSize,
      bool pIsKey = false, bool pIsNullable = false)
    {
      return (IEDBColumn)(new ESDBColumn(pTableName, pColumnName, pType, pSize, pIsKey, pIsNullable));
    }

    /// <summary>
    /// Same as the sized overload, but with the size fixed at 0.
    /// </summary>
    public IEDBColumn NewDBColumn(string pTableName, string pColumnName, ENDBDataType pType, bool pIsKey = false, bool pIsNullable = false)
    {
      return (IEDBColumn)(new ESDBColumn(pTableName, pColumnName, pType, 0, pIsKey, pIsNullable));
    }

    public IEDBColumnMapping NewDBColumnMapping(IEDBColumn pColumn, string pCorrelationName)
    {
      return new ECDBColumnMapping(pColumn, pCorrelationName);
    }

    /// <summary>
    /// The connection is built from the manager and the keep-alive flag only.
    /// </summary>
    public IEDBConnection NewDBConnection(IEDBInternalManager pManager, string pConnectionString, bool pKeepAlive)
    {
      return new ECDBConnection(pManager, pKeepAlive);
    }

    public IEDBData NewDBData(string pColumnName, Type pDataType, object pData)
    {
      return (IEDBData)(new ESDBData(pColumnName, pDataType, pData));
    }

    public EXDBException NewDBException(string pMessage)
    {
      return new EXDBException(pMessage);
    }

    public EXDBException NewDBException(string pMessage, Exception pInnerException)
    {
      return new EXDBException(pMessage, pInnerException);
    }

    public IEDBJoin NewDBJoin(IEDBMapping pDataSet, string[] pFromColumns, string[] pToColumns, ENDBJoinType pType)
    {
      return new ECDBJoin(pDataSet, pFromColumns, pToColumns, pType);
    }

    /// <summary>
    /// pJoins defaults to null and is handed to the mapping as given.
    /// </summary>
    public IEDBMapping NewDBMapping(IEDBTable pTable, string pCorrelationName, IEnumerable<IEDBColumn> pColumns, IEDBJoin[] pJoins = null)
    {
      return new ECDBMapping(pTable, pCorrelationName, pColumns, pJoins);
    }

    public IEDBResultInternal NewDBResult()
    {
      return new ECDBResult();
    }

    /// <summary>
    /// The plain EXException is used for framework errors that are not database, integrity, sort or
    /// validation errors. NewAboutBox and NewSplashScreen both throw it.
    /// </summary>
    public EXException NewException(string pMessage)
    {
      return new EXException(pMessage);
    }

    public EXException NewException(string pMessage, Exception pInnerException)
    {
      return new EXException(pMessage, pInnerException);
    }

    public IEFilter NewFilter()
    {
      return new ECFilter();
    }

    public IEFilterItem NewFilterItem(string pName, string pColumn)
    {
      return new ECFilterItem(pName, pColumn);
    }

    public EXIntegrityException NewIntegrityException(string pMessage)
    {
      return new EXIntegrityException(pMessage);
    }

    public EXIntegrityException NewIntegrityException(string pMessage, Exception pInnerException)
    {
      return new EXIntegrityException(pMessage, pInnerException);
    }

    /// <summary>
    /// pTask is passed to the progress form's constructor, and the form is returned only through
    /// IUForm.
    /// </summary>
    public IUForm NewProgressScreen(string pTask)
    {
      return new PMU.UIProgress(pTask);
    }

    public IESecurityGroup NewSecurityGroup(int pID, string pName)
    {
      return (IESecurityGroup)new ESSecurityGroup(pID, pName);
    }

    public IESecurityItem NewSecurityItem(int pItemID, string pItemName)
    {
      return (IESecurityItem)new ESSecurityItem(pItemID, pItemName);
    }

    /// <summary>
    /// The access levels and default levels arrive as strings and are passed to the security item
    /// unparsed.
    /// </summary>
    public IESecurityItem NewSecurityItem(int pItemID, string pItemName, string pAccessLevels, string pDefaultLevels)
    {
      return (IESecurityItem)new ESSecurityItem(pItemID, pItemName, pAccessLevels, pDefaultLevels);
    }

    /// <summary>
    /// Both role overloads take the connection. Only this one also passes an existing ID, while the
    /// other leaves the constructor without one.
    /// </summary>
    public IESecurityRole NewSecurityRole(IEDBConnection pDBManager, int pID)
    {
      return new ECSecurityRole(pDBManager, pID);
    }

    public IESecurityRole NewSecurityRole(IEDBConnection pDBManager)
    {
      return new ECSecurityRole(pDBManager);
    }

    public IESecurityRoleAccess NewSecurityRoleAccess(IEDBConnection pDBManager)
    {
      return new ECSecurityRoleAccess(pDBManager);
    }
    
    public IESecurityUser NewSecurityUser(IEDBConnection pDBManager)
    {
      return new ECSecurityUser(pDBManager);
    }

    public IESecurityUser NewSecurityUser(IEDBConnection pDBManager, int pID)
    {
      return new ECSecurityUser(pDBManager, pID);
    }

    public IESecurityUserRole NewSecurityUserRole(IEDBConnection pDBManager)
    {
      return new ECSecurityUserRole(pDBManager);
    }

    /// <summary>
    /// The pairing of a display text with a typed value is returned through its generic interface.
    /// </summary>
    public IESelection<ETDataType> NewSelection<ETDataType>(string pDisplay, ETDataType pValue)
    {
      return (IESelection<ETDataType>)(new ESSelection<ETDataType>(pDisplay, pValue));
    }

    public EXSortException NewSortException(string pMessage)
    {
      return new EXSortException(pMessage);
    }

    public EXSortException NewSortException(string pMessage, Exception pInnerException)
    {
      return new EXSortException(pMessage, pInnerException);
    }

    /// <summary>
    /// Works like NewAboutBox, but the configured type only has to implement IUForm. A cast failure
    /// is reported as ELFwk.SplashScreenAncestorError.
    /// </summary>
    public IUForm NewSplashScreen()
    {
      try
      {
        return (IUForm)Activator.CreateInstance(EGFwk.SplashScreenType);
      }
      catch (InvalidCastException)
      {
        throw NewException(ELFwk.SplashScreenAncestorError);
      }
    }

    /// <summary>
    /// The five flags are passed in order. ECPersisted.SetState reads them, and SetPostSaveState
    /// builds one here with IsPostSave set.
    /// </summary>
    public IEState NewState(bool pIsNew, bool pIsDirty, bool pIsDeleted, bool pRemoveDeletionsFromList, bool pIsPostSave)
    {
      return (IEState)new ESState(pIsNew, pIsDirty, pIsDeleted, pRemoveDeletionsFromList, pIsPostSave);
    }

    public UIChangePassword NewUIChangePassword()
    {
      return new UIChangePassword();
    }

    public IUInputBox NewUIInputBox(string pPrompt)
    {
      return new UIInputBox(pPrompt);
    }

    /// <summary>
    /// Passes fixed defaults for the options not given: no user selection, no storing of the user
    /// name, an obscured password and one attempt.
    /// </summary>
    public IULogon NewUILogon(bool pUseUserName)
    {
      return new UILogon(pUseUserName, false, false, true, 1);
    }

    public IULogon NewUILogon(bool pUseUserName, bool pSelectUserName, bool pStoreUserName, bool pObscurePassword, uint pMaxAttempts)
    {
      return new UILogon(pUseUserName, pSelectUserName, pStoreUserName, pObscurePassword, pMaxAttempts);
    }

    /// <summary>
    /// Uses the two-option UILogon constructor, so the user-name options are left to that
    /// constructor.
    /// </summary>
    public IULogon NewUILogon(bool pObscurePassword, uint pMaxAttempts)
    {
      return new UILogon(pObscurePassword, pMaxAttempts);
    }

    public IUForm NewUIMaintSecurityRoles()
    {
      return new UIMaintSecurityRoles();
    }

    public IUForm NewUIMaintSecurityUsers()
    {
      return new UIMaintSecurityUsers();
    }

    /// <summary>
    /// The caller's list of existing roles is passed to the form as the same List object, not a
    /// copy.
    /// </summary>
    public UINewSecurityRole NewUINewSecurityRole(IEDBConnection pDB, List<IESecurityRole> pRoles)
    {
      return new UINewSecurityRole(pDB, pRoles);
    }

    public UINewSecurityUser NewUINewSecurityUser(IEDBConnection pDB, List<IESecurityUser> pUsers)
    {
      return new UINewSecurityUser(pDB, pUsers);
    }

    public EXValidationException NewValidationException(string pMessage)
    {
      return new EXValidationException(pMessage);
    }

    /// <summary>
    /// The longest overload also carries an index and a root exception, which lets validation
    /// errors on list items be linked to an outer one.
    /// </summary>
    public EXValidationException NewValidationException(string pMessage, string pReason, object pItem)
    {
      return new EXValidationException(pMessage, pReason, pItem);
    }

    public EXValidationException NewValidationException(string pMessage, string pReason, object pItem, int pIdx, EXValidationException pRoot)
    {
      return new EXValidationException(pMessage, pReason, pItem, pIdx, pRoot);
    }

  }
}
