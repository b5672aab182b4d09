/*
 * Public factory that returns framework objects, mostly as interfaces. It builds command-line
 * parameters, CSV readers, database columns, joins and mappings, exceptions, filters, selections
 * and state snapshots, plus input-box and logon dialogs. CSV readers come from a stream or a file
 * name, each with or without an Encoding. Validation exceptions come in three levels of detail,
 * and the logon overloads match those of IESecurityManager.Logon.
 */
using System;
using System.IO;
using System.Text;

namespace TELLERA.AppFwk
{

    public interface IEFwkFactory
    {

        IECommandLineParam NewCommandLineParam(string pCode, string pName, string pHelpText, bool pHasValue, bool pIsCompulsory, string[] pAltCodes, ENCommandLineParamType pParamType);

        IECSVReader NewCSVReader(Stream pStream);

        IECSVReader NewCSVReader(Stream pStream, Encoding pEncoding);

        IECSVReader NewCSVReader(string pFilename);

        IECSVReader NewCSVReader(string pFilename, Encoding pEncoding);

        IEDBColumn NewDBColumn(string pTableName, string pColumnName, ENDBDataType pType, int pSize, bool pIsKey = false, bool pIsNullable = false);

        /// <summary>
        /// This overload takes no size. In both column overloads, pIsKey and pIsNullable default to
        /// false.
        /// </summary>
        IEDBColumn NewDBColumn(string pTableName, string pColumnName, ENDBDataType pType, bool pIsKey = false, bool pIsNullable = false);

        IEDBJoin NewDBJoin(IEDBMapping pDataSet, string[] pFromColumns, string[] pToColumns, ENDBJoinType pType);

        /// <summary>
        /// pJoins defaults to null, so callers can omit it for a mapping without joins.
        /// </summary>
        IEDBMapping NewDBMapping(IEDBTable pTable, string pCorrelationName, System.Collections.Generic.IEnumerable<IEDBColumn> pColumns, IEDBJoin[] pJoins = null);

        EXException NewException(string pMessage);

        EXException NewException(string pMessage, Exception pInnerException);

        IEFilter NewFilter();

        IEFilterItem NewFilterItem(string pName, string pColumn);

        IESelection<ETDataType> NewSelection<ETDataType>(string pDisplay, ETDataType pValue);

        IEState NewState(bool pIsNew, bool pIsDirty, bool pIsDeleted, bool pRemoveDeletionsFromList, bool pIsPostSave);

        IUInputBox NewUIInputBox(string pPrompt);

        IULogon NewUILogon(bool pUseUserName);

        IULogon NewUILogon(bool pUseUserName, bool pSelectUserName, bool pStoreUserName, bool pObscurePassword, uint pMaxAttempts);

        IULogon NewUILogon(bool pObscurePassword, uint pMaxAttempts);

        EXValidationException NewValidationException(string pMessage);

        EXValidationException NewValidationException(string pMessage, string pReason, object pItem);

        /// <summary>
        /// pIdx and pRoot let a validation exception carry an index and a reference to another
        /// EXValidationException.
        /// </summary>
        EXValidationException NewValidationException(string pMessage, string pReason, object pItem, int pIdx, EXValidationException pRoot);

    }

}
