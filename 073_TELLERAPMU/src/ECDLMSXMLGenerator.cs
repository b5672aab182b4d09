/*
 * Turns read schemes, write schemes and meter lists into DLMS XML scripts. Each script goes either
 * to a named file, which EncryptFile can scramble afterwards, or to a caller's StreamWriter. Every
 * public GenerateScript writes BuildScriptHeader, which opens the SMARTsetDLMSXML root, then
 * BuildMeterHeader, which opens a Session, then Meter elements, and finally closes Session and
 * root itself. Meter bodies come from BuildReadScript or BuildWriteScript, which branch on LN or
 * SN addressing and emit GET/READ, SET/WRITE, ACTION or Procedure elements, with BuildConditions
 * adding condition blocks. Write paths check item completeness and throw before any body is
 * emitted, and every public method rethrows failures wrapped in a framework exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// The class to generate script to be sent to the DLMS meter
  /// </summary>
  internal class ECDLMSXMLGenerator : IECodeGenerator
  {
    #region Fields

    /// <summary>
    /// The earliest data time set as part of the prepayment snapshot
    /// </summary>
    private string snapshotsEarliestDataTime_Converted;
    /// <summary>
    /// The latest data time set as part of the prepayment snapshot
    /// </summary>
    private string snapshotsLatestDataTime_Converted;

    #endregion Fields  

    #region Methods

    /// <summary>
    /// Build any conditions that need to be written out as part of the attribute script
    /// </summary>
    /// <param name="pMeterType">Meter type being worked on</param>
    /// <param name="pConditions">Conditions to be included in script</param>
    /// <returns>Marked up script</returns>
    private string BuildConditions(IEDLMSMeterType pMeterType, IEnumerable<IECOSEMCondition> pConditions)
    {
      // Even an empty pConditions yields the bare Conditions wrapper, but every caller here checks
      // Count > 0 first, so an empty block is never emitted. Each condition becomes a ConditionLN
      // or ConditionSN element, chosen by the meter type passed in and not by anything on the
      // condition itself.
      string lResult = "<Conditions>\n";

      foreach (IECOSEMCondition lCondition in pConditions)
      {
        // LN meters address the object by class, OBIS instance and attribute. The X4 and X2
        // specifiers give fixed-width uppercase hex, so class 8 prints as "0008" and attribute 2
        // as "02".
        if (pMeterType is IEDLMSLNMeterType)
        {
          lResult += "<ConditionLN>\n";
          lResult += string.Format("<ClassId Value=\"{0:X4}\" />\n", lCondition.Class);
          lResult += string.Format("<InstanceId Value=\"{0}\" />\n", lCondition.OBISCode);
          lResult += string.Format("<AttributeId Value=\"{0:X2}\" />\n", lCondition.Attribute);
          // DataIndex is a script reference that the scheme manager builds from the condition's
          // data and index. DataValue below is the meter-encoded value at that same index, so both
          // elements describe one element of lCondition.Data.
          lResult += string.Format("<DataIndex Value=\"{0}\" />\n", EGScheme.Manager.BuildDLMSModelMeterScriptReference(lCondition.Data, lCondition.DataIndex));
          // The operator is written as its enum member name through ToString, not as its numeric
          // value.
          lResult += string.Format("<Operator Value=\"{0}\" />\n", lCondition.Operator.ToString());
          lResult += string.Format("<DataValue Value=\"{0}\" />\n", lCondition.Data.ExtractMeterData(lCondition.DataIndex));          
          lResult += "</ConditionLN>\n";
        }
        else
        {
          // SN meters carry a single short-name reference in place of class, instance and
          // attribute; for example, reference 0x2A00 prints as "2A00". The remaining fields match
          // the LN form.
          lResult += "<ConditionSN>\n";
          lResult += string.Format("<VariableName Value=\"{0:X4}\" />\n", lCondition.SNReference);
          lResult += string.Format("<DataIndex Value=\"{0}\" />\n", EGScheme.Manager.BuildDLMSModelMeterScriptReference(lCondition.Data, lCondition.DataIndex));
          lResult += string.Format("<Operator Value=\"{0}\" />\n", lCondition.Operator.ToString());
          lResult += string.Format("<DataValue Value=\"{0}\" />\n", lCondition.Data.ExtractMeterData(lCondition.DataIndex));
          lResult += "</ConditionSN>\n";
        }
      }

      lResult += "</Conditions>\n";

      return lResult;
    }

    /// <summary>
    /// Build the data to go at the top of the output file
    /// </summary>
    /// <param name="pScriptName">Name of the script</param>
    /// <param name="pSchemeVersions">Source schemes used for script</param>
    /// <param name="pComponent">Source of the script</param>
    /// <returns>Marked up script</returns>
    private string BuildMeterHeader(string pScriptName, IEnumerable<ESSchemeVersion> pSchemeVersions, string pComponent)
    {
      // Opens a Session element and leaves it open. Each caller must write the closing Session tag
      // after its Meter elements, or the output is not well-formed XML. The script name is
      // inserted exactly as given.
      string lResult = "<Session Name=\"" + pScriptName + "\">\n<SourceSchemes>\n";

      // Aggregate folds one Scheme element per version onto the running string. An empty sequence
      // leaves only the opening SourceSchemes tag, which the next statement closes. The scheme
      // type is written as its integer value because of the cast.
      lResult = pSchemeVersions.Aggregate(lResult, (pResult, pItem) => pResult + string.Format("<Scheme Name=\"{0}\" Version=\"{1}\" ID=\"{2}\" Type=\"{3}\" />\n",
                                                                                        pItem.Name, pItem.Version, pItem.SchemeID, (int)pItem.SchemeType));
      lResult += "</SourceSchemes>\n";
      // The timestamp is local time in yyyyMMddHHmmss form: fourteen digits on a 24-hour clock, so
      // a time of 14:05:09 ends in "140509". User and machine come from the process environment at
      // generation time.
      lResult += string.Format("<SourceApplication Name=\"{0}\" Version=\"{1}\" Component=\"{2}\" Timestamp=\"{3}\" User=\"{4}\" Machine=\"{5}\" />\n",
                               Application.ProductName, Application.ProductVersion, pComponent, DateTime.Now.ToString("yyyyMMddHHmmss"), Environment.UserName, Environment.MachineName);

      return lResult;
    }

    /// <summary>
    /// Build read script
    /// </summary>
    /// <param name="pMeterType">Meter type being worked on</param>
    /// <param name="pReadList">List of Read requests</param>
    /// <returns>Marked up script</returns>
    private string BuildReadScript(IEDLMSMeterType pMeterType, IECOSEMAttributeToReadList pReadList)
    {
      // Sorts the caller's list in place. Reads therefore appear in that list type's sort order
      // rather than insertion order, and the caller sees the reordered list afterwards.
      pReadList.Sort();
      string lResult = "";
      foreach (IECOSEMAttributeToRead lRead in pReadList)
      {
        // A read of attribute 1 on the pseudo-instance named "Scheduler" is not sent as a plain
        // read. It becomes a Procedure element that describes the schedule table, shaped by
        // addressing mode.
        if (lRead.OBISCode == "Scheduler" && lRead.Attribute == 1)
        {
          // Special processing - create a use case to do scheduler processing
          if (pMeterType is IEDLMSSNMeterType)
          {
            // Scheduler parameters are taken by fixed position: 1 to 3 are the reading, inserting
            // and deleting short-name references, 4 is the entry count, and 8 and 9 are the first
            // and last index. Positions 5 to 7 are not used in this branch.
            ushort lReadSNRef = (ushort)lRead.Parameters.ExtractValue(1);
            ushort lInsertSNRef = (ushort)lRead.Parameters.ExtractValue(2);
            ushort lDeleteSNRef = (ushort)lRead.Parameters.ExtractValue(3);
            byte lEntryCount = (byte)lRead.Parameters.ExtractValue(4);
            ushort lFirstIdx = (ushort)lRead.Parameters.ExtractValue(8);
            ushort lLastIdx = (ushort)lRead.Parameters.ExtractValue(9);

            lResult += string.Format("<Procedure Name=\"{0}\" Number=\"{1}\">\n", lRead.OBISCode, lRead.Attribute);
            // Fixed-width hex keeps each field at a constant length. An entry count of 12 prints
            // as "0C" and a first index of 300 prints as "012C".
            lResult += string.Format("<ReadingSNRef Value=\"{0:X4}\" />\n", lReadSNRef);
            lResult += string.Format("<InsertingSNRef Value=\"{0:X4}\" />\n", lInsertSNRef);
            lResult += string.Format("<DeletingSNRef Value=\"{0:X4}\" />\n", lDeleteSNRef);
            lResult += string.Format("<EntryCount Value=\"{0:X2}\" />\n", lEntryCount);
            lResult += string.Format("<FirstIdx Value=\"{0:X4}\" />\n", lFirstIdx);
            lResult += string.Format("<LastIdx Value=\"{0:X4}\" />\n", lLastIdx);
            lResult += "</Procedure>\n";
          }
          else
          {
            // The LN form ignores parameters 1 to 3 and addresses the schedule through the fixed
            // instance string written below. The count and indices still come from positions 4, 8
            // and 9.
            byte lEntryCount = (byte)lRead.Parameters.ExtractValue(4);
            ushort lFirstIdx = (ushort)lRead.Parameters.ExtractValue(8);
            ushort lLastIdx = (ushort)lRead.Parameters.ExtractValue(9);

            lResult += string.Format("<Procedure Name=\"{0}\" Number=\"{1}\">\n", lRead.OBISCode, lRead.Attribute);
            lResult += string.Format("<InstanceID Value=\"{0}\" />\n", "00000C0003FF");
            lResult += string.Format("<EntryCount Value=\"{0:X2}\" />\n", lEntryCount);
            lResult += string.Format("<FirstIdx Value=\"{0:X4}\" />\n", lFirstIdx);
            lResult += string.Format("<LastIdx Value=\"{0:X4}\" />\n", lLastIdx);
            lResult += "</Procedure>\n";
          }
        }
        else if (lRead.OBISCode == "GasMirrorQueue")
        {
          // The Procedure element is opened before the switch and closed after it. An attribute
          // value that no case matches therefore yields an empty Procedure element carrying only
          // its name and number.
          lResult += string.Format("<Procedure Name=\"{0}\" Number=\"{1}\">\n", lRead.OBISCode, lRead.Attribute);

          // The attribute selects the queue command. Attributes 27 and 9 both emit the
          // prepayment-snapshot shape, 10 emits the top-up-log shape and 26 the sampled-data
          // shape; each takes the queue instance from parameter 1.
          switch (lRead.Attribute)
          {
            case 27:
              string lGetSnpCurrencyQueueInstanceID = (string)lRead.Parameters.ExtractValue(1);
              string lGetSnpCurrencyCurrencyInstanceID = (string)lRead.Parameters.ExtractValue(2);
              lResult += "<!-- GetPrepaySnapshots -->\n";
              lResult += string.Format("<QueueInstanceID Value=\"{0}\" />\n", lGetSnpCurrencyQueueInstanceID);
              lResult += string.Format("<CurrencyInstanceID Value=\"{0}\" />\n", lGetSnpCurrencyCurrencyInstanceID);
              break;
            case 10:
              string lGetTulQueueInstanceID = (string)lRead.Parameters.ExtractValue(1);
              string lGetTulCurrencyInstanceID = (string)lRead.Parameters.ExtractValue(2);
              lResult += "<!-- GetTopUpLog -->\n";
              lResult += string.Format("<QueueInstanceID Value=\"{0}\" />\n", lGetTulQueueInstanceID);
              lResult += string.Format("<CurrencyInstanceID Value=\"{0}\" />\n", lGetTulCurrencyInstanceID);
              break;
            case 9:
              string lGetSnpQueueInstanceID = (string)lRead.Parameters.ExtractValue(1);
              string lGetSnpCurrencyInstanceID = (string)lRead.Parameters.ExtractValue(2);
              lResult += "<!-- GetPrepaySnapshots -->\n";
              lResult += string.Format("<QueueInstanceID Value=\"{0}\" />\n", lGetSnpQueueInstanceID);
              lResult += string.Format("<CurrencyInstanceID Value=\"{0}\" />\n", lGetSnpCurrencyInstanceID);
              break;
            case 26:
              string lGetLpsQueueInstanceID = (string)lRead.Parameters.ExtractValue(1);
              // The start date is passed straight to string.Format, so its text comes from the
              // object's ToString. This differs from the write path, which encodes dates with
              // EGCommsCommon.ToDLMSMeterData.
              IEDLMSDateTime lGetLpsSamplingStartDate = (IEDLMSDateTime)lRead.Parameters.ExtractValue(2);
              lResult += "<!-- GetSampledDataResponse -->\n";
              lResult += string.Format("<QueueInstanceID Value=\"{0}\" />\n", lGetLpsQueueInstanceID);
              lResult += string.Format("<QueueInstanceID Value=\"{0}\" />\n", lGetLpsSamplingStartDate);
              break;
          }

          lResult += "</Procedure>\n";
        }
        else
        {
          // Every other read is an ordinary attribute read, shaped by addressing mode:
          // GetRequestNormal with class, instance and attribute for LN, and ReadRequest with a
          // short-name reference for SN.
          if (pMeterType is IEDLMSLNMeterType)
          {
            // Negative attribute numbers -120, -121 and -122 act as markers that select a named
            // date/time or tariff procedure instead of a read. They never reach the hex formatting
            // in the final else branch.
            if (lRead.Attribute == -120)
            {
              lResult += "<Procedure Name=\"GetCurrentDateTime\" Number=\"1\" />\n";
            }
            else if (lRead.Attribute == -121)
            {
              lResult += "<Procedure Name=\"GetCurrentUTCDateTime\" Number=\"1\" />\n";
            }
            else if (lRead.Attribute == -122)
            {
              lResult += "<Procedure Name=\"GetTariffOperatingMode\" Number=\"1\" />\n";
            }
            else
            {
              lResult += "<GetRequest>\n<GetRequestNormal>\n<AttributeDescriptor>\n";
              lResult += string.Format("<ClassId Value=\"{0:X4}\" />\n", lRead.Class);
              lResult += string.Format("<InstanceId Value=\"{0}\" />\n", lRead.OBISCode);
              lResult += string.Format("<AttributeId Value=\"{0:X2}\" />\n", lRead.Attribute);
              lResult += "</AttributeDescriptor>\n";
              // Selective access adds an AccessSelection block: the selector as two hex digits,
              // then the parameters rendered by EGScheme.ToXML. Each returned line is appended
              // with its own newline.
              if (lRead.SelectiveAccess != null)
              {
                lResult += "<AccessSelection>\n";
                lResult += string.Format("<AccessSelector Value=\"{0:X2}\" />\n", lRead.SelectiveAccess.AccessSelector);
                lResult += "<AccessParameters>\n";
                lResult = EGScheme.ToXML(lRead.SelectiveAccess.Parameters).Aggregate(lResult, (pResult, pLine) => pResult + pLine + "\n");
                lResult += "</AccessParameters>\n</AccessSelection>\n";
              }
              lResult += "</GetRequestNormal>\n</GetRequest>\n";
            }
          }
          else // DLMS SN Meter type
          {
            // Short-name reference 0x8000 is treated as a marker and mapped to the
            // GetCurrentDateTime procedure rather than read as a variable.
            if (lRead.SNReference == 0x8000)
            {
              lResult += "<Procedure Name=\"GetCurrentDateTime\" Number=\"1\" />\n";
            }
            else
            {
              lResult += "<ReadRequest>\n";
              // With selective access the SN read becomes ParameterisedAccess, holding the
              // reference, the selector and the parameter XML. Without it, only the VariableName
              // is placed inside ReadRequest.
              if (lRead.SelectiveAccess != null)
              {
                lResult += "<ParameterisedAccess>\n";
                lResult += string.Format("<VariableName Value=\"{0:X4}\" />\n", lRead.SNReference);
                lResult += string.Format("<Selector Value=\"{0:X2}\" />\n", lRead.SelectiveAccess.AccessSelector);
                lResult += "<Parameter>\n";
                lResult = EGScheme.ToXML(lRead.SelectiveAccess.Parameters).Aggregate(lResult, (pResult, pLine) => (pResult + pLine + "\n"));
                lResult += "</Parameter>\n";
                lResult += "</ParameterisedAccess>\n";
              }
              else
              {
                lResult += string.Format("<VariableName Value=\"{0:X4}\" />\n", lRead.SNReference);
              }
              lResult += "</ReadRequest>\n";
            }
          }
        }
      }

      // An empty read list returns an empty string, so the caller's Meter element ends up with no
      // body.
      return lResult;
    }

    /// <summary>
    /// Build the header of the output file following the relevant User Guide
    /// </summary>
    /// <returns>Marked up script</returns>
    private string BuildScriptHeader()
    {
      // The XML declaration comes first, then a product comment filled from the scheme manager's
      // format string with the product name, version and company. The root element opened at the
      // end of this method is closed by each caller.
      string lResult = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<!-- " + string.Format(ELSchemeManager.ScriptHeaderProductComment, Application.ProductName, Application.ProductVersion, Application.CompanyName) + " -->\n";

      // SecurityManager is null-checked before use. The user comment is added only while a user is
      // logged on, so scripts generated without a session omit it.
      if (EGFwk.SecurityManager != null && EGFwk.SecurityManager.IsUserLoggedOn)
      {
        lResult += "<!-- " + string.Format(ELSchemeManager.ScriptUserComment, EGFwk.UserName, EGFwk.SecurityManager.LoggedOnUserName, EGFwk.SecurityManager.LoggedOnUserDescription, Environment.MachineName) + " -->\n";
      }

      // Each non-empty about line becomes its own XML comment. Empty strings are filtered out so
      // that no blank comment lines appear.
      lResult = EGPMU.Manager.GetAboutInfo().Where(pAboutLine => pAboutLine != "").Aggregate(lResult, (pResult, pLine) => pResult + "<!-- " + pLine + " -->\n");

      // Opens the SMARTsetDLMSXML root element. Every GenerateScript overload writes the matching
      // closing tag as its last line.
      lResult += "<!-- " + ELSchemeManager.ScriptHeaderAutoGenComment + " -->\n<SMARTsetDLMSXML>\n";
      return lResult;
    }

    /// <summary>
    /// Build write script
    /// </summary>
    /// <param name="pMeterType">Meter type being worked on</param>
    /// <param name="pAssertList">List of enforced assertions that the device data is correct before proceeding with the write script</param>
    /// <param name="pWriteList">List of attributes and methods to be written to</param>
    /// <returns>State machine information in script</returns>
    private string BuildWriteScript(IEDLMSMeterType pMeterType, IECOSEMAssertionList pAssertList, IECOSEMItemList pWriteList)
    {
      // Both lists are sorted in place before anything is emitted. Assertions and writes therefore
      // appear in sorted order, and the caller's lists stay reordered afterwards.
      pAssertList.Sort();
      pWriteList.Sort();

      string lResult = "";
      // The Assertions block is emitted only when at least one assertion exists. Each assertion is
      // shaped like a condition but has no Operator, and it can hold its own nested Conditions.
      if (pAssertList.Count > 0)
      {
        lResult += "<Assertions>\n";
        foreach (IECOSEMAssertion lAssert in pAssertList)
        {
          if (pMeterType is IEDLMSLNMeterType)
          {
            lResult += "<AssertLN>\n";
            lResult += string.Format("<ClassId Value=\"{0:X4}\" />\n", lAssert.Class);
            lResult += string.Format("<InstanceId Value=\"{0}\" />\n", lAssert.OBISCode);
            lResult += string.Format("<AttributeId Value=\"{0:X2}\" />\n", lAssert.Attribute);
            lResult += string.Format("<DataIndex Value=\"{0}\" />\n", EGScheme.Manager.BuildDLMSModelMeterScriptReference(lAssert.Data, lAssert.DataIndex));
            lResult += string.Format("<DataValue Value=\"{0}\" />\n", lAssert.Data.ExtractMeterData(lAssert.DataIndex));

            // Nested conditions are placed inside the AssertLN element, after DataValue. The SN
            // branch follows the same order.
            if (lAssert.Conditions.Count > 0) lResult += BuildConditions(pMeterType, lAssert.Conditions);

            lResult += "</AssertLN>\n";
          }
          else
          {
            lResult += "<AssertSN>\n";
            lResult += string.Format("<VariableName Value=\"{0:X4}\" />\n", lAssert.SNReference);
            lResult += string.Format("<DataIndex Value=\"{0}\" />\n", EGScheme.Manager.BuildDLMSModelMeterScriptReference(lAssert.Data, lAssert.DataIndex));
            lResult += string.Format("<DataValue Value=\"{0}\" />\n", lAssert.Data.ExtractMeterData(lAssert.DataIndex));

            if (lAssert.Conditions.Count > 0) lResult += BuildConditions(pMeterType, lAssert.Conditions);

            lResult += "</AssertSN>\n";
          }
        }
        lResult += "</Assertions>\n";
      }

      // Each write item is handled by its runtime type. Data goes to SetRequest for LN or
      // WriteRequest for SN, methods go to ActionRequest for LN or WriteRequest for SN, and
      // procedures become Procedure elements. Items of any other type add nothing.
      foreach (IECOSEMItem lWrite in pWriteList)
      {
        if (lWrite is IECOSEMData)
        {
          // Only generate an Attribute if all values have already been populated
          if ((lWrite as IECOSEMData).Data.IsComplete)
          {
            // For LN, the value lines from EGScheme.ToXML go inside Value. Conditions follow after
            // SetRequestNormal closes but stay inside SetRequest. The GenerateScript write paths
            // reject incomplete data earlier, so from there the completeness check above does not
            // skip items.
            if (pMeterType is IEDLMSLNMeterType)
            {
              lResult += "<SetRequest>\n<SetRequestNormal>\n<AttributeDescriptor>\n";
              lResult += string.Format("<ClassId Value=\"{0:X4}\" />\n", lWrite.Class);
              lResult += string.Format("<InstanceId Value=\"{0}\" />\n", lWrite.OBISCode);
              lResult += string.Format("<AttributeId Value=\"{0:X2}\" />\n", (lWrite as IECOSEMData).Attribute);
              lResult += "</AttributeDescriptor>\n<Value>\n";
              lResult = EGScheme.ToXML((lWrite as IECOSEMData).Data).Aggregate(lResult, (pResult, pLine) => pResult + pLine + "\n");
              lResult += "</Value>\n</SetRequestNormal>\n";
              if ((lWrite as IECOSEMData).Conditions.Count > 0) lResult += BuildConditions(pMeterType, (lWrite as IECOSEMData).Conditions);

              lResult += "</SetRequest>\n";
            }
            else
            {
              // For SN, a data write is a WriteRequest that names the short-name reference and
              // places the value lines in ListOfData. Conditions come last inside the
              // WriteRequest.
              lResult += "<WriteRequest>\n<ListOfVariableAccessSpecification>\n";
              lResult += string.Format("<VariableName Value=\"{0:X4}\" />\n", lWrite.SNReference);
              lResult += "</ListOfVariableAccessSpecification>\n<ListOfData>\n";
              lResult = EGScheme.ToXML((lWrite as IECOSEMData).Data).Aggregate(lResult, (pResult, pLine) => pResult + pLine + "\n");
              lResult += "</ListOfData>\n";
              if ((lWrite as IECOSEMData).Conditions.Count > 0) lResult += BuildConditions(pMeterType, (lWrite as IECOSEMData).Conditions);

              lResult += "</WriteRequest>\n";
            }
          }
        }
        else if (lWrite is IECOSEMMethod)
        {
          // For LN, a method call becomes ActionRequestNormal with a two-hex-digit method id, so
          // method 1 prints as "01". The invocation parameters come from ToXML.
          if (pMeterType is IEDLMSLNMeterType)
          {
            lResult += "<ActionRequest>\n<ActionRequestNormal>\n<MethodDescriptor>\n";
            lResult += string.Format("<ClassId Value=\"{0:X4}\" />\n", lWrite.Class);
            lResult += string.Format("<InstanceId Value=\"{0}\" />\n", lWrite.OBISCode);
            lResult += string.Format("<MethodId Value=\"{0:X2}\" />\n", (lWrite as IECOSEMMethod).Method);
            lResult += "</MethodDescriptor>\n<MethodInvocationParameters>\n";
            lResult = EGScheme.ToXML((lWrite as IECOSEMMethod).Parameters).Aggregate(lResult, (pResult, pLine) => pResult + pLine + "\n");
            lResult += "</MethodInvocationParameters>\n</ActionRequestNormal>\n";

            if ((lWrite as IECOSEMMethod).Conditions.Count > 0) lResult += BuildConditions(pMeterType, (lWrite as IECOSEMMethod).Conditions);

            lResult += "</ActionRequest>\n";
          }
          else
          {
            // SN has no separate action request here. A method is expressed as a WriteRequest that
            // sends its parameters to the method's short-name reference.
            lResult += "<WriteRequest>\n<ListOfVariableAccessSpecification>\n";
            lResult += string.Format("<VariableName Value=\"{0:X4}\" />\n", lWrite.SNReference);
            lResult += "</ListOfVariableAccessSpecification>\n<ListOfData>\n";
            lResult = EGScheme.ToXML((lWrite as IECOSEMMethod).Parameters).Aggregate(lResult, (pResult, pLine) => pResult + pLine + "\n");
            lResult += "</ListOfData>\n";
            if ((lWrite as IECOSEMMethod).Conditions.Count > 0) lResult += BuildConditions(pMeterType, (lWrite as IECOSEMMethod).Conditions);

            lResult += "</WriteRequest>\n";
          }
        }
        else if (lWrite is IECOSEMProcedure)
        {
          IECOSEMProcedure lProcedure = lWrite as IECOSEMProcedure;
          // The Procedure element is named after OBISCode and numbered by ProcedureNumber. Its
          // conditions come first, before any procedure-specific children.
          lResult += string.Format("<Procedure Name=\"{0}\" Number=\"{1}\">\n", lProcedure.OBISCode, lProcedure.ProcedureNumber);
          if (lProcedure.Conditions.Count > 0) lResult += BuildConditions(pMeterType, lProcedure.Conditions);

          // Image transfer procedure 1 writes parameters 1 and 2 as they are, and parameter 4 as
          // the bool's ToString ("True" or "False"). Parameter 3 is converted into hex Block
          // elements inside Image.
          if (lProcedure.OBISCode == "ImageTransfer" && lProcedure.ProcedureNumber == 1)
          {
            lResult += string.Format("<TransferObject Value=\"{0}\" />\n", lProcedure.Parameters.ExtractValue(1));
            lResult += string.Format("<ImageIdentifier Value=\"{0}\" />\n", lProcedure.Parameters.ExtractValue(2));
            lResult += string.Format("<Reconnect Value=\"{0}\" />\n", ((bool)lProcedure.Parameters.ExtractValue(4)).ToString());
            lResult += "<Image>";

            string lFileName = (string)lProcedure.Parameters.ExtractValue(3);
            // Each character of parameter 3 is cast to one byte, keeping the low eight bits of its
            // UTF-16 code unit. BitConverter then gives two uppercase hex digits per byte and the
            // dashes are removed, so "AB" becomes bytes 0x41 0x42 and then the text "4142".
            byte[] lByteArray = new byte[lFileName.Length];

            for (int lIdx = 0; lIdx < lFileName.Length; lIdx++)
            {
              lByteArray[lIdx] = (byte)lFileName[lIdx];
            }

            string lASCIIString = BitConverter.ToString(lByteArray).Replace("-", "");

            // The hex text is cut into Block elements of at most 1000 characters, which is 500
            // source bytes. For example, 2300 characters give blocks of 1000, 1000 and 300; an
            // empty string gives no blocks.
            for (int lIdx = 0; lIdx < lASCIIString.Length; lIdx += 1000)
            {
              if (lASCIIString.Length - lIdx > 1000)
              {
                lResult += "<Block Value=\"" + lASCIIString.Substring(lIdx, 1000) + "\" />\n";
              }
              else
              {
                lResult += "<Block Value=\"" + lASCIIString.Substring(lIdx) + "\" />\n";
              }
            }

            lResult += "</Image>";
          }
          else if (lProcedure.OBISCode == "Scheduler" && lProcedure.ProcedureNumber == 1)
          {

            // For SN scheduler writes, the parameter positions match the read side. The header
            // fields are always written, while the Clear and Insert sections depend on whether
            // their short-name references are nonzero.
            if (pMeterType is IEDLMSSNMeterType)
            {
              ushort lInsertSNRef = (ushort)lProcedure.Parameters.ExtractValue(2);
              ushort lDeleteSNRef = (ushort)lProcedure.Parameters.ExtractValue(3);
              byte lEntryCount = (byte)lProcedure.Parameters.ExtractValue(4);
              ushort lFirstIdx = (ushort)lProcedure.Parameters.ExtractValue(8);
              ushort lLastIdx = (ushort)lProcedure.Parameters.ExtractValue(9);

              lResult += string.Format("<InsertingSNRef Value=\"{0:X4}\" />\n", lInsertSNRef);
              lResult += string.Format("<DeletingSNRef Value=\"{0:X4}\" />\n", lDeleteSNRef);
              lResult += string.Format("<EntryCount Value=\"{0:X2}\" />\n", lEntryCount);
              lResult += string.Format("<FirstIdx Value=\"{0:X4}\" />\n", lFirstIdx);
              lResult += string.Format("<LastIdx Value=\"{0:X4}\" />\n", lLastIdx);

              // Clear is a WriteRequest that sends the first and last index, as a two-element
              // Unsigned16 structure, to the deleting reference. A deleting reference of 0 leaves
              // Clear out.
              if (lDeleteSNRef > 0)
              {
                lResult += "<Clear>\n<WriteRequest>\n<ListOfVariableAccessSpecification>\n";
                lResult += string.Format("<VariableName Value=\"{0:X4}\" />\n", lDeleteSNRef);
                lResult += "</ListOfVariableAccessSpecification>\n<ListOfData>\n<Structure Qty=\"02\">\n";
                lResult += string.Format("<Unsigned16 Value=\"{0:X4}\" />\n", lFirstIdx);
                lResult += string.Format("<Unsigned16 Value=\"{0:X4}\" />\n", lLastIdx);
                lResult += "</Structure>\n</ListOfData>\n</WriteRequest>\n</Clear>\n";
              }

              // Entries are numbered from 1 to EntryCount, and entry i keeps its ten fields at
              // parameter positions 10*i to 10*i+9. Entry 2, for example, uses 20 for the class id
              // through 29. An entry whose class id is 0 is skipped, and an entry count of 0 gives
              // an empty Insert.
              if (lInsertSNRef > 0)
              {
                lResult += "<Insert>\n";

                for (uint lIdx = 1; lIdx <= lEntryCount; lIdx++)
                {
                  ushort lClassId = (ushort)lProcedure.Parameters.ExtractValue(10 * lIdx);
                  if (lClassId > 0)
                  {
                    lResult += "<WriteRequest>\n<ListOfVariableAccessSpecification>\n";
                    lResult += string.Format("<VariableName Value=\"{0:X4}\" />\n", lInsertSNRef);
                    lResult += "</ListOfVariableAccessSpecification>\n<ListOfData>\n<Structure Qty=\"0A\">\n";
                    lResult += string.Format("<Unsigned16 Value=\"{0:X4}\" />\n", lClassId);
                    // The nine fields after the class id come from ExtractMeterData already
                    // encoded, so they are inserted without reformatting. Structure Qty "0A"
                    // matches the ten children.
                    lResult += string.Format("<Boolean Value=\"{0}\" />\n", lProcedure.Parameters.ExtractMeterData((10 * lIdx) + 1));
                    lResult += string.Format("<OctetString Value=\"{0}\" />\n", lProcedure.Parameters.ExtractMeterData((10 * lIdx) + 2));
                    lResult += string.Format("<Unsigned16 Value=\"{0}\" />\n", lProcedure.Parameters.ExtractMeterData((10 * lIdx) + 3));
                    lResult += string.Format("<OctetString Value=\"{0}\" />\n", lProcedure.Parameters.ExtractMeterData((10 * lIdx) + 4));
                    lResult += string.Format("<Unsigned16 Value=\"{0}\" />\n", lProcedure.Parameters.ExtractMeterData((10 * lIdx) + 5));
                    lResult += string.Format("<BitString Value=\"{0}\" Length=\"07\" />\n", lProcedure.Parameters.ExtractMeterData((10 * lIdx) + 6));
                    lResult += string.Format("<BitString Value=\"{0}\" Length=\"09\" />\n", lProcedure.Parameters.ExtractMeterData((10 * lIdx) + 7));
                    lResult += string.Format("<OctetString Value=\"{0}\" />\n", lProcedure.Parameters.ExtractMeterData((10 * lIdx) + 8));
                    lResult += string.Format("<OctetString Value=\"{0}\" />\n", lProcedure.Parameters.ExtractMeterData((10 * lIdx) + 9));
                    lResult += "</Structure>\n</ListOfData>\n</WriteRequest>\n";
                  }
                }
                lResult += "</Insert>\n";
              }
            }
            else // DLMS LN Meter Type
            {
              // For LN, parameter 1 acts only as a switch. When it is null or empty, neither Clear
              // nor Insert is written, only the header fields; otherwise the reference itself is
              // not printed.
              string lReadInstanceID = (string)lProcedure.Parameters.ExtractValue(1);
              byte lEntryCount = (byte)lProcedure.Parameters.ExtractValue(4);
              ushort lFirstIdx = (ushort)lProcedure.Parameters.ExtractValue(8);
              ushort lLastIdx = (ushort)lProcedure.Parameters.ExtractValue(9);

              lResult += string.Format("<InstanceID Value=\"{0}\" />\n", "00000C0003FF");
              lResult += string.Format("<EntryCount Value=\"{0:X2}\" />\n", lEntryCount);
              lResult += string.Format("<FirstIdx Value=\"{0:X4}\" />\n", lFirstIdx);
              lResult += string.Format("<LastIdx Value=\"{0:X4}\" />\n", lLastIdx);

              if (!String.IsNullOrEmpty(lReadInstanceID))
              {
                // Clear calls method 03 of class 000A on the fixed instance, passing first and
                // last index as two Unsigned16 values. Each Insert entry calls method 02 with the
                // ten-field structure.
                lResult += "<Clear>\n<ActionRequest>\n<ActionRequestNormal>\n<MethodDescriptor>\n<ClassId Value=\"000A\" />\n";
                lResult += string.Format("<InstanceId Value=\"{0}\" />\n", "00000C0003FF");
                lResult += "<MethodId Value=\"03\" />\n</MethodDescriptor>\n<MethodInvocationParameters>\n<Structure Qty=\"02\">\n";
                lResult += string.Format("<Unsigned16 Value=\"{0:X4}\" />\n", lFirstIdx);
                lResult += string.Format("<Unsigned16 Value=\"{0:X4}\" />\n", lLastIdx);
                lResult += "</Structure>\n</MethodInvocationParameters>\n</ActionRequestNormal>\n</ActionRequest>\n</Clear>\n";
                lResult += "<Insert>\n";

                // Uses the same 10*i parameter layout and the same skip of zero class ids as the
                // SN branch, so both addressing modes insert identical entries.
                for (uint lIdx = 1; lIdx <= lEntryCount; lIdx++)
                {
                  ushort lClassId = (ushort)lProcedure.Parameters.ExtractValue(10 * lIdx);
                  if (lClassId > 0)
                  {
                    lResult += "<ActionRequest>\n<ActionRequestNormal>\n<MethodDescriptor>\n<ClassId Value=\"000A\" />\n";
                    lResult += string.Format("<InstanceId Value=\"{0}\" />\n", "00000C0003FF");
                    lResult += "<MethodId Value=\"02\" />\n</MethodDescriptor>\n<MethodInvocationParameters>\n<Structure Qty=\"0A\">\n";
                    lResult += string.Format("<Unsigned16 Value=\"{0:X4}\" />\n", lClassId);
                    lResult += string.Format("<Boolean Value=\"{0}\" />\n", lProcedure.Parameters.ExtractMeterData((10 * lIdx) + 1));
                    lResult += string.Format("<OctetString Value=\"{0}\" />\n", lProcedure.Parameters.ExtractMeterData((10 * lIdx) + 2));
                    lResult += string.Format("<Unsigned16 Value=\"{0}\" />\n", lProcedure.Parameters.ExtractMeterData((10 * lIdx) + 3));
                    lResult += string.Format("<OctetString Value=\"{0}\" />\n", lProcedure.Parameters.ExtractMeterData((10 * lIdx) + 4));
                    lResult += string.Format("<Unsigned16 Value=\"{0}\" />\n", lProcedure.Parameters.ExtractMeterData((10 * lIdx) + 5));
                    lResult += string.Format("<BitString Value=\"{0}\" Length=\"07\" />\n", lProcedure.Parameters.ExtractMeterData((10 * lIdx) + 6));
                    lResult += string.Format("<BitString Value=\"{0}\" Length=\"09\" />\n", lProcedure.Parameters.ExtractMeterData((10 * lIdx) + 7));
                    lResult += string.Format("<OctetString Value=\"{0}\" />\n", lProcedure.Parameters.ExtractMeterData((10 * lIdx) + 8));
                    lResult += string.Format("<OctetString Value=\"{0}\" />\n", lProcedure.Parameters.ExtractMeterData((10 * lIdx) + 9));
                    lResult += "</Structure>\n</MethodInvocationParameters>\n</ActionRequestNormal>\n</ActionRequest>\n";
                  }
                }
                lResult += "</Insert>\n";
              }
            }
          }
          else if (lProcedure.OBISCode == "GasMirrorQueue")
          {
            // Gas Specific Commands
            switch (lProcedure.ProcedureNumber)
            {
              case 2:
                // Credit Adjustment command
                string lCrenadQueueInstanceID = (string)lProcedure.Parameters.ExtractValue(1);
                // Parameters are read by fixed position 1 to 5: queue, currency, activation time,
                // adjustment type and adjustment value. Each cast must match the stored parameter
                // type.
                string lCrenadCurrencyInstanceID = (string)lProcedure.Parameters.ExtractValue(2);
                IEDLMSDateTime lCrenadActivationDateTime = (IEDLMSDateTime)lProcedure.Parameters.ExtractValue(3);
                byte lCrenadAdjustmentType = (byte)lProcedure.Parameters.ExtractValue(4);
                int lCrenadAdjustmentValue = (int)lProcedure.Parameters.ExtractValue(5);

                // The activation time is encoded with EGCommsCommon.ToDLMSMeterData and compared
                // as a string against two specific encodings. A match is written as its own fixed
                // substitute, and any other time as its encoding. The value uses X8, so 1000
                // prints as "000003E8" and -1 as "FFFFFFFF".
                if (EGCommsCommon.ToDLMSMeterData(lCrenadActivationDateTime) == "07F4021BFF0B062800800000")
                {
                  lResult += String.Format("<!-- CreditAdjustment -->\n<QueueInstanceID Value=\"{0}\" />\n<CurrencyInstanceID Value=\"{1}\" />\n<ActivationDateTime Value=\"{2}\" />\n<AdjustmentType Value=\"{3:X2}\" />\n<AdjustmentValue Value=\"{4:X8}\" />\n", lCrenadQueueInstanceID, lCrenadCurrencyInstanceID, "FFFFFFFFFF0B062800800000", lCrenadAdjustmentType, lCrenadAdjustmentValue);
                }
                else if (EGCommsCommon.ToDLMSMeterData(lCrenadActivationDateTime) == "07D0021BFF0B062800800000")
                {
                  lResult += String.Format("<!-- CreditAdjustment -->\n<QueueInstanceID Value=\"{0}\" />\n<CurrencyInstanceID Value=\"{1}\" />\n<ActivationDateTime Value=\"{2}\" />\n<AdjustmentType Value=\"{3:X2}\" />\n<AdjustmentValue Value=\"{4:X8}\" />\n", lCrenadQueueInstanceID, lCrenadCurrencyInstanceID, "00000000FF0B062800800000", lCrenadAdjustmentType, lCrenadAdjustmentValue);
                }
                else
                {
                  lResult += String.Format("<!-- CreditAdjustment -->\n<QueueInstanceID Value=\"{0}\" />\n<CurrencyInstanceID Value=\"{1}\" />\n<ActivationDateTime Value=\"{2}\" />\n<AdjustmentType Value=\"{3:X2}\" />\n<AdjustmentValue Value=\"{4:X8}\" />\n", lCrenadQueueInstanceID, lCrenadCurrencyInstanceID, EGCommsCommon.ToDLMSMeterData(lCrenadActivationDateTime), lCrenadAdjustmentType, lCrenadAdjustmentValue);
                }

                break;
              case 6:
                // Change Payment Mode command
                string lChgpcmQueueInstanceID = (string)lProcedure.Parameters.ExtractValue(1);
                // Reads six parameters in order, the fourth being the activation time, which is
                // encoded with ToDLMSMeterData. The disablement threshold is an int, so it prints
                // as eight hex digits, with negatives in two's-complement form.
                string lChgpcmCurrencyInstanceID = (string)lProcedure.Parameters.ExtractValue(2);
                string lChgpcmCoSInstanceID = (string)lProcedure.Parameters.ExtractValue(3);
                IEDLMSDateTime lChgpcmActivationDateTime = (IEDLMSDateTime)lProcedure.Parameters.ExtractValue(4);
                string lChgpcmPaymentModePaymentControl = (string)lProcedure.Parameters.ExtractValue(5);
                int lChgpcmPaymentModeDisablementThreshold = (int)lProcedure.Parameters.ExtractValue(6);

                lResult += String.Format("<!-- CreditAdjustment -->\n<QueueInstanceID Value=\"{0}\" />\n<CurrencyInstanceID Value=\"{1}\" />\n<CoSInstanceID Value=\"{2}\" />\n<ActivationDateTime Value=\"{3}\" />\n<PaymentModePaymentControl Value=\"{4:X2}\" />\n<PaymentModeDisablementThreshold Value=\"{5:X8}\" />\n", lChgpcmQueueInstanceID, lChgpcmCurrencyInstanceID, lChgpcmCoSInstanceID, EGCommsCommon.ToDLMSMeterData(lChgpcmActivationDateTime), lChgpcmPaymentModePaymentControl, lChgpcmPaymentModeDisablementThreshold);
                break;
              case 8:
                // Set Emergency Credit command
                string lSetecfQueueInstanceID = (string)lProcedure.Parameters.ExtractValue(1);
                // Parameters 1 to 5 map in order to queue, currency, activation time, credit limit
                // and credit threshold. Only the time is encoded; the two uint amounts are
                // formatted as hex.
                string lSetecfCurrencyInstanceID = (string)lProcedure.Parameters.ExtractValue(2);
                IEDLMSDateTime lSetecfActivationDateTime = (IEDLMSDateTime)lProcedure.Parameters.ExtractValue(3);
                uint lSetecfCreditLimit = (uint)lProcedure.Parameters.ExtractValue(4);
                uint lSetecfCreditThreshold = (uint)lProcedure.Parameters.ExtractValue(5);

                lResult += String.Format("<!-- EmergencyCreditSetup -->\n<QueueInstanceID Value=\"{0}\" />\n<CurrencyInstanceID Value=\"{1}\" />\n<ActivationDateTime Value=\"{2}\" />\n<CreditLimit Value=\"{3:X2}\" />\n<CreditThreshold Value=\"{4:X8}\" />\n", lSetecfQueueInstanceID, lSetecfCurrencyInstanceID, EGCommsCommon.ToDLMSMeterData(lSetecfActivationDateTime), lSetecfCreditLimit, lSetecfCreditThreshold);
                break;
              case 13:
                // Request new service password command
                string lRqnspQueueInstanceID = (string)lProcedure.Parameters.ExtractValue(1);
                // Password requests 13 and 12 differ only in the fixed PasswordType, "01" or "02".
                // The duration uses the lowercase x4 specifier, so 300 prints as "012c", and the
                // password string is inserted unchanged.
                IEDLMSDateTime lRqnspEffectiveDateTime = (IEDLMSDateTime)lProcedure.Parameters.ExtractValue(2);
                ushort lRqnspDuration = (ushort)lProcedure.Parameters.ExtractValue(3);
                string lRqnspPassword = (string)lProcedure.Parameters.ExtractValue(4);

                lResult += String.Format("<!-- RequestNewServicePassword -->\n<QueueInstanceID Value=\"{0}\" />\n<ImplementationDateTime Value=\"{1}\" />\n<Duration Value=\"{2:x4}\" />\n<PasswordType Value=\"01\" />\n<Password Value=\"{3}\" />\n", lRqnspQueueInstanceID, EGCommsCommon.ToDLMSMeterData(lRqnspEffectiveDateTime), lRqnspDuration, lRqnspPassword);
                break;
              case 12:
                // Request new consumer password command
                string lRqncpQueueInstanceID = (string)lProcedure.Parameters.ExtractValue(1);
                IEDLMSDateTime lRqncpEffectiveDateTime = (IEDLMSDateTime)lProcedure.Parameters.ExtractValue(2);
                ushort lRqncpDuration = (ushort)lProcedure.Parameters.ExtractValue(3);
                string lRqncpPassword = (string)lProcedure.Parameters.ExtractValue(4);

                lResult += String.Format("<!-- RequestNewConsumerPassword -->\n<QueueInstanceID Value=\"{0}\" />\n<ImplementationDateTime Value=\"{1}\" />\n<Duration Value=\"{2:x4}\" />\n<PasswordType Value=\"02\" />\n<Password Value=\"{3}\" />\n", lRqncpQueueInstanceID, EGCommsCommon.ToDLMSMeterData(lRqncpEffectiveDateTime), lRqncpDuration, lRqncpPassword);
                break;
              case 14:
                // Select Emergency Credit Available command
                string lSelecfQueueInstanceID = (string)lProcedure.Parameters.ExtractValue(1);
                IEDLMSDateTime lSelecfCommandDateTime = (IEDLMSDateTime)lProcedure.Parameters.ExtractValue(2);
                // The originating device type is a byte printed as two hex digits. The command
                // time is encoded with ToDLMSMeterData like the other queue commands.
                byte lSelecfOriginatingDeviceType = (byte)lProcedure.Parameters.ExtractValue(3);

                lResult += String.Format("<!-- SelectAvailableEmergencyCredit -->\n<QueueInstanceID Value=\"{0}\" />\n<CommandDateTime Value=\"{1}\" />\n<OriginatingDeviceType Value=\"{2:X2}\" />\n", lSelecfQueueInstanceID, EGCommsCommon.ToDLMSMeterData(lSelecfCommandDateTime), lSelecfOriginatingDeviceType);
                break;
              case 16:
                // Update supply status
                string lUpdaqcQueueInstanceID = (string)lProcedure.Parameters.ExtractValue(1);
                // The four byte flags from parameters 2 to 5 are written, in that order, as the
                // tamper, depletion, uncontrolled-flow and load-limit states, each as two hex
                // digits.
                byte lUpdaqcFlag1 = (byte)lProcedure.Parameters.ExtractValue(2);
                byte lUpdaqcFlag2 = (byte)lProcedure.Parameters.ExtractValue(3);
                byte lUpdaqcFlag3 = (byte)lProcedure.Parameters.ExtractValue(4);
                byte lUpdaqcFlag4 = (byte)lProcedure.Parameters.ExtractValue(5);

                lResult += String.Format("<!-- SupplyStatus -->\n<QueueInstanceID Value=\"{0}\" />\n<SupplyTamperState Value=\"{1:X2}\" />\n<SupplyDepletionState Value=\"{2:X2}\" />\n<SupplyUncontrolledFlowState Value=\"{3:X2}\" />\n<LoadLimitSupplyState Value=\"{4:X2}\" />\n", lUpdaqcQueueInstanceID, lUpdaqcFlag1, lUpdaqcFlag2, lUpdaqcFlag3, lUpdaqcFlag4);
                break;
              case 7:
                // Account topup command
                string lAcctopQueueInstanceID = (string)lProcedure.Parameters.ExtractValue(1);
                string lAcctopCurrencyInstanceID = (string)lProcedure.Parameters.ExtractValue(2);
                // Top-up reads parameters 1, 2 and 4; position 3 is not used. The top-up code
                // string is inserted unchanged.
                string lAcctopTopUpCode = (string)lProcedure.Parameters.ExtractValue(4);

                lResult += String.Format("<!-- ConsumerTopUp -->\n<QueueInstanceID Value=\"{0}\" />\n<CurrencyInstanceID Value=\"{1}\" />\n<TopUpCode Value=\"{2}\" />\n", lAcctopQueueInstanceID, lAcctopCurrencyInstanceID, lAcctopTopUpCode);
                break;
              case 15:
                // Update low credit value
                string lUpdlvcQueueInstanceID = (string)lProcedure.Parameters.ExtractValue(1);
                string lUpdlvcCurrencyInstanceID = (string)lProcedure.Parameters.ExtractValue(2);
                // A uint formatted with X2 prints at least two digits and more when needed, so 5
                // gives "05" and 0x1234 gives "1234".
                uint lUpdlvcLowCreditWarningLevel = (uint)lProcedure.Parameters.ExtractValue(3);

                lResult += String.Format("<!-- LowCreditWarningLevel -->\n<QueueInstanceID Value=\"{0}\" />\n<CurrencyInstanceID Value=\"{1}\" />\n<LowCreditWarningLevel Value=\"{2:X2}\" />\n", lUpdlvcQueueInstanceID, lUpdlvcCurrencyInstanceID, lUpdlvcLowCreditWarningLevel);
                break;
              case 24:
                // Change Supply State command
                string lChgpsvQueueInstanceID = (string)lProcedure.Parameters.ExtractValue(1);
                string lChgpsvSupplierInstanceID = (string)lProcedure.Parameters.ExtractValue(2);
                // Both supply times are encoded with ToDLMSMeterData before formatting. The
                // proposed status is a byte written as two hex digits, and the control bits string
                // is inserted as given.
                IEDLMSDateTime lChgpsvChangeSupplyRequestDateTime = (IEDLMSDateTime)lProcedure.Parameters.ExtractValue(3);
                IEDLMSDateTime lChgpsvChangeSupplyActivationDateTime = (IEDLMSDateTime)lProcedure.Parameters.ExtractValue(4);
                byte lChgpsvChangeSupplyProposedSupplyStatus = (byte)lProcedure.Parameters.ExtractValue(5);
                string lChgpsvChangeSupplyControlBits = (string)lProcedure.Parameters.ExtractValue(6);
                lResult += String.Format("<!-- changeSupply -->\n<QueueInstanceID Value=\"{0}\" />\n<SupplierInstanceID Value=\"{1}\" />\n<ChangeSupplyRequestDateTime Value=\"{2:X8}\" />\n<ChangeSupplyActivationDateTime Value=\"{3:X8}\" />\n<ChangeSupplyProposedSupplyStatus Value=\"{4:X2}\" />\n<ChangeSupplyControlBits Value=\"{5:X2}\" />\n", lChgpsvQueueInstanceID, lChgpsvSupplierInstanceID, EGCommsCommon.ToDLMSMeterData(lChgpsvChangeSupplyRequestDateTime), EGCommsCommon.ToDLMSMeterData(lChgpsvChangeSupplyActivationDateTime), lChgpsvChangeSupplyProposedSupplyStatus, lChgpsvChangeSupplyControlBits);
                break;
              case 1:
                // Get prepayment snapshots
                string lGetSnpQueueInstanceID = (string)lProcedure.Parameters.ExtractValue(1);
                string lGetSnpCurrencyInstanceID = (string)lProcedure.Parameters.ExtractValue(2);
                IEDLMSDateTime lGetSnpSnapshotsEarliestDataTime = (IEDLMSDateTime)lProcedure.Parameters.ExtractValue(3);
                IEDLMSDateTime lGetSnpSnapshotsLatestDataTime = (IEDLMSDateTime)lProcedure.Parameters.ExtractValue(4);
                string lGetSnpSnapshotsOffset = (string)lProcedure.Parameters.ExtractValue(5);
                string lGetSnpSnapshotsCause = (string)lProcedure.Parameters.ExtractValue(6);
                // Snapshot times become whole seconds since 2000-01-01 00:00, written as eight hex
                // digits; one day after that instant gives 86400, printed "00015180". The uint
                // cast drops any fractional second. Results go into instance fields, overwriting
                // earlier values.
                snapshotsEarliestDataTime_Converted = ((uint)(lGetSnpSnapshotsEarliestDataTime.ToDateTime() - new DateTime(2000, 1, 1, 0, 0, 0)).TotalSeconds).ToString("X8");
                snapshotsLatestDataTime_Converted = ((uint)(lGetSnpSnapshotsLatestDataTime.ToDateTime() - new DateTime(2000, 1, 1, 0, 0, 0)).TotalSeconds).ToString("X8");
                lResult += String.Format("<!-- GetPrepaySnapshots -->\n<QueueInstanceID Value=\"{0}\" />\n<CurrencyInstanceID Value=\"{1}\" />\n<SnapshotsEarliestTime Value=\"{2}\" />\n<SnapshotsLatestTime Value=\"{3}\" />\n<SnapshotsOffset Value=\"{4}\" />\n<SnapshotsCause Value=\"{5}\" />\n", lGetSnpQueueInstanceID, lGetSnpCurrencyInstanceID, snapshotsEarliestDataTime_Converted, snapshotsLatestDataTime_Converted, lGetSnpSnapshotsOffset, lGetSnpSnapshotsCause);
                break;
              case 23:
                // Get Sampled Data command
                string lGetLpsQueueInstanceID = (string)lProcedure.Parameters.ExtractValue(1);
                string lGetLpsSelectiblesetSapCode = (string)lProcedure.Parameters.ExtractValue(2);
                IEDLMSDateTime lGetLpsSamplingStartDate = (IEDLMSDateTime)lProcedure.Parameters.ExtractValue(3);
                // The same encoded start time that the credit adjustment replaces is replaced here
                // too. Every other start time is written as its encoded data.
                if (EGCommsCommon.ToDLMSMeterData(lGetLpsSamplingStartDate) == "07D0021BFF0B062800800000")
                {
                  lResult += "<!-- GetSampledData -->\n" + string.Format("<QueueInstanceID Value=\"{0}\" />\n", lGetLpsQueueInstanceID) + string.Format("<QueueInstanceID Value=\"{0}\" />\n", lGetLpsSelectiblesetSapCode) + string.Format("<QueueInstanceID Value=\"{0}\" />\n", "00000000FF0B062800800000");
                }
                else
                {
                  lResult += "<!-- GetSampledData -->\n" + string.Format("<QueueInstanceID Value=\"{0}\" />\n", lGetLpsQueueInstanceID) + string.Format("<QueueInstanceID Value=\"{0}\" />\n", lGetLpsSelectiblesetSapCode) + string.Format("<QueueInstanceID Value=\"{0}\" />\n", EGCommsCommon.ToDLMSMeterData(lGetLpsSamplingStartDate));
                }
                break;
              case 22:
                // Start Sampling
                string lSslpsQueueInstanceID = (string)lProcedure.Parameters.ExtractValue(1);
                string lSslpsSampledSetSapCode = (string)lProcedure.Parameters.ExtractValue(2);
                IEDLMSDateTime lSslpsSamplingTime = (IEDLMSDateTime)lProcedure.Parameters.ExtractValue(3);
                byte lSslpsSamplingType = (byte)lProcedure.Parameters.ExtractValue(4);
                ushort lSslpsSampledInterval = (ushort)lProcedure.Parameters.ExtractValue(5);
                ushort lSslpsSampledNumber = (ushort)lProcedure.Parameters.ExtractValue(6);
                // Applies the same two-encoding substitution as the credit adjustment to the
                // sampling time. Type prints as two hex digits; interval and sample count print as
                // four.
                if (EGCommsCommon.ToDLMSMeterData(lSslpsSamplingTime) == "07F4021BFF0B062800800000")
                {
                  lResult += String.Format("<!-- Start Sampling -->\n<QueueInstanceID Value=\"{0}\" />\n<SamplingID Value=\"{1}\" />\n<SamplingTime Value=\"{2}\" />\n<SamplingType Value=\"{3:X2}\" />\n<SamplingRequestInterval Value=\"{4:X4}\" />\n<SamplingNumberOfSamples Value=\"{5:X4}\" />\n", lSslpsQueueInstanceID, lSslpsSampledSetSapCode, "FFFFFFFFFF0B062800800000", lSslpsSamplingType, lSslpsSampledInterval, lSslpsSampledNumber);
                }
                else if (EGCommsCommon.ToDLMSMeterData(lSslpsSamplingTime) == "07D0021BFF0B062800800000")
                {
                  lResult += String.Format("<!-- Start Sampling -->\n<QueueInstanceID Value=\"{0}\" />\n<SamplingID Value=\"{1}\" />\n<SamplingTime Value=\"{2}\" />\n<SamplingType Value=\"{3:X2}\" />\n<SamplingRequestInterval Value=\"{4:X4}\" />\n<SamplingNumberOfSamples Value=\"{5:X4}\" />\n", lSslpsQueueInstanceID, lSslpsSampledSetSapCode, "00000000FF0B062800800000", lSslpsSamplingType, lSslpsSampledInterval, lSslpsSampledNumber);
                }
                else
                {
                  lResult += String.Format("<!-- Start Sampling -->\n<QueueInstanceID Value=\"{0}\" />\n<SamplingID Value=\"{1}\" />\n<SamplingTime Value=\"{2}\" />\n<SamplingType Value=\"{3:X2}\" />\n<SamplingRequestInterval Value=\"{4:X4}\" />\n<SamplingNumberOfSamples Value=\"{5:X4}\" />\n", lSslpsQueueInstanceID, lSslpsSampledSetSapCode, EGCommsCommon.ToDLMSMeterData(lSslpsSamplingTime), lSslpsSamplingType, lSslpsSampledInterval, lSslpsSampledNumber);
                }
                break;
              case 17:
                // Publish Calendar
                string lPublcrQueueInstanceID = (string)lProcedure.Parameters.ExtractValue(1);
                string lPublcrCoSInstanceID = (string)lProcedure.Parameters.ExtractValue(2);
                IEDLMSDateTime lPublcrActivationDateTime = (IEDLMSDateTime)lProcedure.Parameters.ExtractValue(3);
                string lPublcrCalendarName = (string)lProcedure.Parameters.ExtractValue(4);
                byte lPublcrNoOfSeasons = (byte)lProcedure.Parameters.ExtractValue(5);
                byte lPublcrNoOfWeekProfiles = (byte)lProcedure.Parameters.ExtractValue(6);
                // The counts of seasons, week profiles and day profiles are bytes, each printed as
                // two hex digits. The calendar name is inserted exactly as given.
                byte lPublcrNoOfDayProfiles = (byte)lProcedure.Parameters.ExtractValue(7);

                lResult += String.Format("<!-- PublishCalendar -->\n<QueueInstanceID Value=\"{0}\" />\n<CoSInstanceID Value=\"{1}\" />\n<ActivationDateTime Value=\"{2}\" />\n<CalendarName Value=\"{3}\" />\n<NoOfSeasons Value=\"{4:X2}\" />\n<NoOfWeekProfiles Value=\"{5:X2}\" />\n<NoOfDayProfiles Value=\"{6:X2}\" />\n", lPublcrQueueInstanceID, lPublcrCoSInstanceID, EGCommsCommon.ToDLMSMeterData(lPublcrActivationDateTime), lPublcrCalendarName, lPublcrNoOfSeasons, lPublcrNoOfWeekProfiles, lPublcrNoOfDayProfiles);
                break;
              case 25:
                // Publish OverallDebtCapAmount
                string lPublodcQueueInstanceID = (string)lProcedure.Parameters.ExtractValue(1);
                string lPublodcSupplierInstanceID = (string)lProcedure.Parameters.ExtractValue(2);
                IEDLMSDateTime lPublodcChangeSupplyRequestDateTime = (IEDLMSDateTime)lProcedure.Parameters.ExtractValue(3);
                IEDLMSDateTime lPublodcChangeSupplyActivationDateTime = (IEDLMSDateTime)lProcedure.Parameters.ExtractValue(4);
                // The two times from parameters 3 and 4 are encoded with ToDLMSMeterData. The int
                // from parameter 5 prints as eight hex digits.
                int lPublodcChangeSupplyProposedSupplyStatus = (int)lProcedure.Parameters.ExtractValue(5);
                lResult += String.Format("<!-- changeSupply -->\n<QueueInstanceID Value=\"{0}\" />\n<SupplierInstanceID Value=\"{1}\" />\n<OverallDebtCapIssuerEventID Value=\"{2:X8}\" />\n<OverallDebtCapImplementationDateTime Value=\"{3:X8}\" />\n<OverallDebtCapAmount Value=\"{4:X8}\" />\n", lPublodcQueueInstanceID, lPublodcSupplierInstanceID, EGCommsCommon.ToDLMSMeterData(lPublodcChangeSupplyRequestDateTime), EGCommsCommon.ToDLMSMeterData(lPublodcChangeSupplyActivationDateTime), lPublodcChangeSupplyProposedSupplyStatus);
                break;
              case 3:
              case 4:
              case 5:
                // Procedures 3, 4 and 5 share one layout and differ only through an offset of 0, 2
                // or 4. The offset is added to the debt amount type from parameter 6, so type 1
                // under procedure 5 is written as 5, printed "05".
                int lStateMachineOffset = (lProcedure.ProcedureNumber - 3) * 2;

                // Change debt command
                string lChdebtDebtType = (string)lProcedure.Parameters.ExtractValue(1);
                string lChdebtVendorCurrencyInstanceID = (string)lProcedure.Parameters.ExtractValue(2);
                string lChdebtDebtLabel = (string)lProcedure.Parameters.ExtractValue(3);
                int lChdebtDebtAmount = (int)lProcedure.Parameters.ExtractValue(4);
                byte lChdebtDebtRecoveryMethod = (byte)lProcedure.Parameters.ExtractValue(5);
                int lChdebtDebtAmountType = (byte)lProcedure.Parameters.ExtractValue(6) + lStateMachineOffset;
                IEDLMSDateTime lChdebtDebtRecoveryStartTime = (IEDLMSDateTime)lProcedure.Parameters.ExtractValue(7);
                ushort lChdebtDebtRecoveryCollectionTime = (ushort)lProcedure.Parameters.ExtractValue(8);
                byte lChdebtDebtRecoveryFrequency = (byte)lProcedure.Parameters.ExtractValue(9);
                int lChdebtDebtRecoveryAmount = (int)lProcedure.Parameters.ExtractValue(10);
                ushort lChdebtDebtRecoveryBalancePercentage = (ushort)lProcedure.Parameters.ExtractValue(11);

                // Parameter 1 fills QueueInstanceID and parameter 2 fills CurrencyInstanceID. The
                // recovery start time is encoded, and the int amounts print as eight hex digits in
                // two's-complement form when negative.
                lResult += String.Format("<!-- ChangeDebt -->\n<QueueInstanceID Value=\"{0}\" />\n<CurrencyInstanceID Value=\"{1}\" />\n<DebtLabel Value=\"{2}\" />\n<DebtAmount Value=\"{3:X8}\" />\n<DebtRecoveryMethod Value=\"{4:X2}\" />\n<DebtAmountType Value=\"{5:X2}\" />\n<DebtRecoveryStartTime Value=\"{6}\" />\n<DebtRecoveryCollectionTime Value=\"{7:X4}\" />\n<DebtRecoveryFrequency Value=\"{8:X2}\" />\n<DebtRecoveryAmount Value=\"{9:X8}\" />\n<DebtRecoveryBalancePercentage Value=\"{10:X4}\" />\n", lChdebtDebtType, lChdebtVendorCurrencyInstanceID, lChdebtDebtLabel, lChdebtDebtAmount, lChdebtDebtRecoveryMethod, lChdebtDebtAmountType, EGCommsCommon.ToDLMSMeterData(lChdebtDebtRecoveryStartTime), lChdebtDebtRecoveryCollectionTime, lChdebtDebtRecoveryFrequency, lChdebtDebtRecoveryAmount, lChdebtDebtRecoveryBalancePercentage);
                break;
              case 11:
                // Publish Uncontrolled Flow Threshold command
                string lPubftsQueueInstanceID = (string)lProcedure.Parameters.ExtractValue(1);
                string lPubftsSupplierInstanceID = (string)lProcedure.Parameters.ExtractValue(2);
                ushort lPubftsThresholdValue = (ushort)lProcedure.Parameters.ExtractValue(3);
                byte lPubftsThresholdUnitOfMeasure = (byte)lProcedure.Parameters.ExtractValue(4);
                ushort lPubftsThresholdMultiplier = (ushort)lProcedure.Parameters.ExtractValue(5);
                ushort lPubftsThresholdDivisor = (ushort)lProcedure.Parameters.ExtractValue(6);
                byte lPubftsUFThresholdStabilisationPeriod = (byte)lProcedure.Parameters.ExtractValue(7);
                // All eight threshold parameters are read by position. Each is written with a
                // fixed width matching its type: four digits for ushort and two for byte.
                ushort lPubftsUFThresholdMeasurementPeriod = (ushort)lProcedure.Parameters.ExtractValue(8);

                lResult += String.Format("<!-- publishUncontrolledFlowThreshold -->\n<QueueInstanceID Value=\"{0}\" />\n<SupplierInstanceID Value=\"{1}\" />\n<UncontrolledFlowThresholdValue Value=\"{2:X4}\" />\n<UncontrolledFlowThresholdUnitOfMeasure Value=\"{3:X2}\" />\n<UncontrolledFlowThresholdMultiplier Value=\"{4:X4}\" />\n<UncontrolledFlowThresholdDivisor Value=\"{5:X4}\" />\n<UncontrolledFlowThresholdStabilisationPeriod Value=\"{6:X2}\" />\n<UncontrolledFlowThresholdMeasurementPeriod Value=\"{7:X4}\" />\n", lPubftsQueueInstanceID, lPubftsSupplierInstanceID, lPubftsThresholdValue, lPubftsThresholdUnitOfMeasure, lPubftsThresholdMultiplier, lPubftsThresholdDivisor, lPubftsUFThresholdStabilisationPeriod, lPubftsUFThresholdMeasurementPeriod);
                break;
              case 28:
                // Procedure 28 writes only the queue instance from parameter 1.
                lResult += string.Format("<!-- ConsumerTopUp -->\n<QueueInstanceID Value=\"{0}\" />\n", (string)lProcedure.Parameters.ExtractValue(1));
                break;
              // Any other procedure number adds nothing, leaving only the opening tag and any
              // conditions before the closing tag.
              default:
                break;
            }
          }

          // Every Procedure element is closed here, including image transfer, scheduler and other
          // OBIS codes. Those other codes carry only their conditions.
          lResult += "</Procedure>\n";
        }
      }
      return lResult;
    }

    /// <summary>
    /// Generate the script so it can be uploaded to a meter in this segment of the list
    /// </summary>
    /// <param name="pMeterType">Meter Type</param>
    /// <param name="pSchemeType">The Type of scheme involved</param>
    /// <param name="pWriter">The stream to write out the data</param>
    /// <param name="pReadList">List of attributes to read</param>
    /// <param name="pAssertList">List of attributes to assert</param>
    /// <param name="pWriteList">List of attributes to write</param>
    private void DoMeterListSegment(IEDLMSMeterType pMeterType, ENSchemeType pSchemeType, TextWriter pWriter, IECOSEMAttributeToReadList pReadList, IECOSEMAssertionList pAssertList, IECOSEMItemList pWriteList)
    {
      // Configuration, Write and ClearBatteryElapsedFlag share the write path and Read uses the
      // read path. Any other scheme type writes nothing for the segment.
      switch (pSchemeType)
      {
        case ENSchemeType.Configuration:
        case ENSchemeType.Write:
        case ENSchemeType.ClearBatteryElapsedFlag:
          // Each data item and method item is checked before anything is written. The first
          // incomplete one throws, LN messages naming attribute or method, OBIS code and meter
          // type, and SN messages naming the short-name reference. Procedure items are not checked
          // in this loop.
          foreach (IECOSEMItem lItem in pWriteList)
          {
            if (pMeterType is IEDLMSLNMeterType)
            {
              if ((lItem is IECOSEMData) && !(lItem as IECOSEMData).Data.IsComplete)
              {
                throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.IncompleteAttributeData, (lItem as IECOSEMData).Attribute, lItem.OBISCode, pMeterType.MeterType.ToString()));
              }

              if ((lItem is IECOSEMMethod) && !(lItem as IECOSEMMethod).Parameters.IsComplete)
              {
                throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.IncompleteParameterData, (lItem as IECOSEMMethod).Method, lItem.OBISCode, pMeterType.MeterType.ToString()));
              }
            }
            else
            {
              if ((lItem is IECOSEMData) && !(lItem as IECOSEMData).Data.IsComplete)
              {
                throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.IncompleteSNAttributeData, lItem.SNReference, pMeterType.MeterType.ToString()));
              }

              if ((lItem is IECOSEMMethod) && !(lItem as IECOSEMMethod).Parameters.IsComplete)
              {
                throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.IncompleteSNParameterData, lItem.SNReference, pMeterType.MeterType.ToString()));
              }
            }
          }
          // The assertion list and the write list are combined into a single write script for the
          // segment.
          pWriter.Write(this.BuildWriteScript(pMeterType, pAssertList, pWriteList));
          break;
        case ENSchemeType.Read:
          // The read list is used only for Read segments, and the assertion and write lists are
          // ignored there. The write branch likewise ignores pReadList.
          pWriter.Write(this.BuildReadScript(pMeterType, pReadList));
          break;
        default:
          break;
      }
    }

    /// <summary>
    /// Encrypt the output file
    /// </summary>
    /// <param name="pFile">Name of output file</param>
    protected void EncryptFile(string pFile)
    {
      // Reads the whole file back from disk, so the writer must already be closed. The bytes are
      // scrambled in memory and then written back over the same file.
      byte[] lByteArray = File.ReadAllBytes(pFile);

      // The key is the byte at index Length / 2, so index 5 for a 10-byte file and 7 for a 15-byte
      // one. A zero-length file makes index 0 out of range and throws.
      int lPosition = lByteArray.Length / 2;
      byte lSecretByte = lByteArray[lPosition];
      byte lInverse = lSecretByte;
      if (lSecretByte == 0) lSecretByte = 0x1B; // 27 - looks like an ASCII escape char

      for (int lIdx = 0; lIdx < lByteArray.Length; lIdx++)
      {
        // Every byte is XORed with the key, including the middle byte. That byte becomes 0 and is
        // overwritten next.
        lByteArray[lIdx] ^= lSecretByte;
      }
      // The middle byte is replaced by the complement of its original value, so a middle byte of
      // 0x3C is stored as 0xC3 while all other bytes are XORed with 0x3C. An original zero is
      // stored as 0xFF, and the other bytes are XORed with 0x1B.
      lByteArray[lPosition] = (byte)~lInverse;

      File.WriteAllBytes(pFile, lByteArray);
    }

    /// <summary>
    /// Create the DLMSXML output for a read scheme
    /// </summary>
    /// <param name="pFileName">Output file name</param>
    /// <param name="pScheme">Scheme to be converted into DLMSXML</param>
    /// <param name="pEncrypted">Whether output file should be encrypted</param>
    /// <param name="pCommsSettings">Settings for Communications with where script will be uploaded</param>
    /// <param name="pScriptCounter">Iterator over calling routine to ensure uniqueness of generated scripts</param>
    /// <returns>Success of method</returns>
    public bool GenerateScript(string pFileName, IEReadScheme pScheme, bool pEncrypted, IECommsSettings pCommsSettings, uint pScriptCounter)
    {
      try
      {
        // File.CreateText creates the file or truncates an existing one. The finally block below
        // closes the writer even when building the header or a meter body throws.
        TextWriter lWriter = File.CreateText(pFileName);
        try
        {
          lWriter.Write(this.BuildScriptHeader());

          // A single-element version list is built, because a read scheme contributes exactly one
          // Scheme entry to SourceSchemes.
          List<ESSchemeVersion> lSchemeVersions = new List<ESSchemeVersion> {new ESSchemeVersion(pScheme.Name, pScheme.Version, pScheme.ID, pScheme.SchemeType)};

          lWriter.Write(this.BuildMeterHeader(pScheme.Name, lSchemeVersions, "SchemeManager"));

          // Extract all scheme data
          IEMeterDataItemsList lData = pScheme.GetDataItems(pScheme.MeterTypes);

          // Create one segment for each Meter type
          foreach (IEDLMSMeterType lMeterType in pScheme.MeterTypes.DLMS)
          {
            // The Type attribute is the numeric value of the meter-type enum through the ushort
            // cast, and Name is its member name.
            lWriter.WriteLine("<Meter Type=\"{0}\" Name=\"{1}\">", (ushort)lMeterType.MeterType, lMeterType.MeterType.ToString());

            // Data items are extracted once for all meter types. The attributes to read are then
            // filtered per meter type by the scheme manager.
            lWriter.Write(this.BuildReadScript(lMeterType, EGScheme.Manager.BuildCOSEMAttributesToRead(lMeterType, lData)));

            lWriter.WriteLine("</Meter>");
          }

          lWriter.WriteLine("</Session>");

          lWriter.WriteLine("</SMARTsetDLMSXML>");

          lWriter.Flush();
        }
        finally
        {
          // Closing must happen before the optional EncryptFile call that follows, because
          // EncryptFile rereads and rewrites the file from disk.
          lWriter.Close();
        }

        // Encryption currently not required on the DLMSXML source file ... but make it available
        if (pEncrypted) this.EncryptFile(pFileName);
      }
      catch (Exception lMyException)
      {
        // Any exception, whether from I/O or from building the script, is wrapped with the
        // CreateScriptError message and kept as the inner exception. The method therefore returns
        // true or throws, and never returns false.
        throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.CreateScriptError, lMyException.Message), lMyException);
      }

      return true;
    }

    /// <summary>
    /// Create the DLMSXML output for a read scheme
    /// </summary>
    /// <param name="pWriter">StreamWriter for script</param>
    /// <param name="pScheme">Scheme to be converted into DLMSXML</param>
    /// <param name="pCommsSettings">Settings for Communications with where script will be uploaded</param>
    /// <param name="pScriptCounter">Iterator over calling routine to ensure uniqueness of generated scripts</param>
    /// <returns>Success of method</returns>
    public bool GenerateScript(StreamWriter pWriter, IEReadScheme pScheme, IECommsSettings pCommsSettings, uint pScriptCounter)
    {
      try
      {
        // Produces the same structure as the file-based read overload, but on the caller's writer.
        // It flushes without closing and offers no encryption, so the caller owns the writer's
        // lifetime.
        pWriter.Write(this.BuildScriptHeader());

        List<ESSchemeVersion> lSchemeVersions = new List<ESSchemeVersion> { new ESSchemeVersion(pScheme.Name, pScheme.Version, pScheme.ID, pScheme.SchemeType) };

        pWriter.Write(this.BuildMeterHeader(pScheme.Name, lSchemeVersions, "SchemeManager"));

        // Extract all scheme data
        IEMeterDataItemsList lData = pScheme.GetDataItems(pScheme.MeterTypes);

        // Create one segment for each Meter type
        foreach (IEDLMSMeterType lMeterType in pScheme.MeterTypes.DLMS)
        {
          // Each DLMS meter type gets its own Meter element, all inside the single Session opened
          // above.
          pWriter.WriteLine("<Meter Type=\"{0}\" Name=\"{1}\">", (ushort)lMeterType.MeterType, lMeterType.MeterType.ToString());

          pWriter.Write(this.BuildReadScript(lMeterType, EGScheme.Manager.BuildCOSEMAttributesToRead(lMeterType, lData)));

          pWriter.WriteLine("</Meter>");
        }

        pWriter.WriteLine("</Session>");

        pWriter.WriteLine("</SMARTsetDLMSXML>");

        pWriter.Flush();
      }
      catch (Exception lMyException)
      {
        // Output already written before the failure stays in the caller's writer. Only the
        // exception is wrapped.
        throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.CreateScriptError, lMyException.Message), lMyException);
      }

      return true;
    } 

    /// <summary>
    /// Create the DLMSXML output for a write scheme
    /// </summary>
    /// <param name="pFileName">Output file name</param> 
    /// <param name="pScheme">Scheme to be converted into DLMSXML Script</param>
    /// <param name="pEncrypted">Whether output file should be encrypted</param>   
    /// <param name="pCommsSettings">Settings for Communications with where script will be uploaded</param>   
    /// <param name="pScriptCounter">Iterator over calling routine to ensure uniqueness of generated scripts</param>
    /// <returns>Success of method</returns>
    public bool GenerateScript(string pFileName, IEWriteScheme pScheme, bool pEncrypted, IECommsSettings pCommsSettings, uint pScriptCounter)
    {
      try
      {
        // Extract all scheme data
        IEMeterDataItemsList lData = pScheme.GetDataItems(pScheme.MeterTypes);

        // Every meter type's section is built and validated before the file is created. Incomplete
        // data therefore throws before an existing file is truncated. A meter type listed twice
        // makes Add throw, which is wrapped below.
        Dictionary<IEDLMSMeterType, string> lSections = new Dictionary<IEDLMSMeterType, string>();

        // Create the script for each meter type
        foreach (IEDLMSMeterType lMeterType in pScheme.MeterTypes.DLMS)
        {
          // Assertions and writes are derived per meter type from data extracted once. The lists
          // are sorted later, inside BuildWriteScript.
          IECOSEMAssertionList lAssertList = EGScheme.Manager.BuildCOSEMAttributesToAssert(lMeterType, lData);
          IECOSEMItemList lWriteList = EGScheme.Manager.BuildCOSEMAttributesToWrite(lMeterType, lData);
          
          // This check also covers procedure items, whose parameters must be complete. The first
          // incomplete item throws with a message chosen by addressing mode.
          foreach (IECOSEMItem lItem in lWriteList){
            if(lMeterType is IEDLMSLNMeterType)
            {  
              if ((lItem is IECOSEMData) && !(lItem as IECOSEMData).Data.IsComplete)
              {
                throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.IncompleteAttributeData, (lItem as IECOSEMData).Attribute, lItem.OBISCode, lMeterType.MeterType.ToString()));
              }

              if ((lItem is IECOSEMMethod) && !(lItem as IECOSEMMethod).Parameters.IsComplete)
              {
                throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.IncompleteParameterData, (lItem as IECOSEMMethod).Method, lItem.OBISCode, lMeterType.MeterType.ToString()));
              }

              if ((lItem is IECOSEMProcedure) && !(lItem as IECOSEMProcedure).Parameters.IsComplete)
              {
                throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.IncompleteProcedureData, lItem.OBISCode, (lItem as IECOSEMProcedure).ProcedureNumber, lMeterType.MeterType.ToString()));
              }
            }
            else
            {
              if ((lItem is IECOSEMData) && !(lItem as IECOSEMData).Data.IsComplete)
              {
                throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.IncompleteSNAttributeData, lItem.SNReference, lMeterType.MeterType.ToString()));
              }

              if ((lItem is IECOSEMMethod) && !(lItem as IECOSEMMethod).Parameters.IsComplete)
              {
                throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.IncompleteSNParameterData, lItem.SNReference, lMeterType.MeterType.ToString()));
              }

              if ((lItem is IECOSEMProcedure) && !(lItem as IECOSEMProcedure).Parameters.IsComplete)
              {
                throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.IncompleteProcedureData, lItem.OBISCode, (lItem as IECOSEMProcedure).ProcedureNumber, lMeterType.MeterType.ToString()));
              }
            }
          }

          // The finished section is stored by meter type and written out in the second loop below.
          lSections.Add(lMeterType, this.BuildWriteScript(lMeterType, lAssertList, lWriteList));
        }

        // Create the parent file
        TextWriter lWriter = File.CreateText(pFileName);
        try
        {
          lWriter.Write(this.BuildScriptHeader());

          List<ESSchemeVersion> lSchemeVersions = new List<ESSchemeVersion> { new ESSchemeVersion(pScheme.Name, pScheme.Version, pScheme.ID, pScheme.SchemeType) };

          lWriter.Write(this.BuildMeterHeader(pScheme.Name, lSchemeVersions, "SchemeManager"));

          // Create one segment for each Meter type
          foreach (IEDLMSMeterType lMeterType in pScheme.MeterTypes.DLMS)
          {
            lWriter.WriteLine("<Meter Type=\"{0}\" Name=\"{1}\">", (ushort)lMeterType.MeterType, lMeterType.MeterType.ToString());

            // Sections are written in the order of the DLMS meter-type iteration, the same order
            // in which they were built.
            lWriter.Write(lSections[lMeterType]);

            lWriter.WriteLine("</Meter>");
          }

          lWriter.WriteLine("</Session>");

          lWriter.WriteLine("</SMARTsetDLMSXML>");

          lWriter.Flush();
        }
        finally
        {
          // The file must be closed before the optional EncryptFile call that follows reads it
          // back.
          lWriter.Close();
        }

        // Encryption not required on the DLMSXML source file ... but make it available
        if (pEncrypted) this.EncryptFile(pFileName);
      }
      catch (Exception lMyException)
      {
        // Validation errors thrown above are also caught here and wrapped with CreateScriptError,
        // with the original kept as the inner exception.
        throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.CreateScriptError, lMyException.Message), lMyException);
      }

      return true;
    }

    /// <summary>
    /// Create the DLMSXML output for a write scheme
    /// </summary>
    /// <param name="pWriter">StreamWriter for script</param>
    /// <param name="pScheme">Scheme to be converted into DLMSXML</param>
    /// <param name="pCommsSettings">Settings for Communications with where script will be uploaded</param>
    /// <param name="pScriptCounter">Iterator over calling routine to ensure uniqueness of generated scripts</param>
    /// <returns>Success of method</returns>
    public bool GenerateScript(StreamWriter pWriter, IEWriteScheme pScheme, IECommsSettings pCommsSettings, uint pScriptCounter)
    {
      try
      {
        // Extract all scheme data
        IEMeterDataItemsList lData = pScheme.GetDataItems(pScheme.MeterTypes);

        // Nothing reaches pWriter until every section has been built and validated. An incomplete
        // item therefore leaves the caller's writer untouched.
        Dictionary<IEDLMSMeterType, string> lSections = new Dictionary<IEDLMSMeterType, string>();

        // Create the script for each meter type
        foreach (IEDLMSMeterType lMeterType in pScheme.MeterTypes.DLMS)
        {
          IECOSEMAssertionList lAssertList = EGScheme.Manager.BuildCOSEMAttributesToAssert(lMeterType, lData);
          IECOSEMItemList lWriteList = EGScheme.Manager.BuildCOSEMAttributesToWrite(lMeterType, lData);

          foreach (IECOSEMItem lItem in lWriteList)
          {
            if (lMeterType is IEDLMSLNMeterType)
            {
              if ((lItem is IECOSEMData) && !(lItem as IECOSEMData).Data.IsComplete)
              {
                throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.IncompleteAttributeData, (lItem as IECOSEMData).Attribute, lItem.OBISCode, lMeterType.MeterType.ToString()));
              }

              if ((lItem is IECOSEMMethod) && !(lItem as IECOSEMMethod).Parameters.IsComplete)
              {
                throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.IncompleteParameterData, (lItem as IECOSEMMethod).Method, lItem.OBISCode, lMeterType.MeterType.ToString()));
              }

              if ((lItem is IECOSEMProcedure) && !(lItem as IECOSEMProcedure).Parameters.IsComplete)
              {
                throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.IncompleteProcedureData, lItem.OBISCode, (lItem as IECOSEMProcedure).ProcedureNumber, lMeterType.MeterType.ToString()));
              }
            }
            else
            {
              if ((lItem is IECOSEMData) && !(lItem as IECOSEMData).Data.IsComplete)
              {
                throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.IncompleteSNAttributeData, lItem.SNReference, lMeterType.MeterType.ToString()));
              }

              if ((lItem is IECOSEMMethod) && !(lItem as IECOSEMMethod).Parameters.IsComplete)
              {
                throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.IncompleteSNParameterData, lItem.SNReference, lMeterType.MeterType.ToString()));
              }

              if ((lItem is IECOSEMProcedure) && !(lItem as IECOSEMProcedure).Parameters.IsComplete)
              {
                throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.IncompleteProcedureData, lItem.OBISCode, (lItem as IECOSEMProcedure).ProcedureNumber, lMeterType.MeterType.ToString()));
              }
            }
          }

          // Each section is keyed by meter type and then written after the header in the loop
          // below.
          lSections.Add(lMeterType, this.BuildWriteScript(lMeterType, lAssertList, lWriteList));
        }

        // Create the parent file
        pWriter.Write(this.BuildScriptHeader());

        List<ESSchemeVersion> lSchemeVersions = new List<ESSchemeVersion> { new ESSchemeVersion(pScheme.Name, pScheme.Version, pScheme.ID, pScheme.SchemeType) };

        pWriter.Write(this.BuildMeterHeader(pScheme.Name, lSchemeVersions, "SchemeManager"));

        // Create one segment for each Meter type
        foreach (IEDLMSMeterType lMeterType in pScheme.MeterTypes.DLMS)
        {
          pWriter.WriteLine("<Meter Type=\"{0}\" Name=\"{1}\">", (ushort)lMeterType.MeterType, lMeterType.MeterType.ToString());

          // Writes the prebuilt section between this meter type's Meter tags.
          pWriter.Write(lSections[lMeterType]);

          pWriter.WriteLine("</Meter>");
        }

        pWriter.WriteLine("</Session>");

        pWriter.WriteLine("</SMARTsetDLMSXML>");

        pWriter.Flush();
      }
      catch (Exception lMyException)
      {
        // The caller's writer is neither closed nor flushed on failure. The exception is wrapped
        // with CreateScriptError.
        throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.CreateScriptError, lMyException.Message), lMyException);
      }

      return true;
    }

    /// <summary>
    /// Create the output for a meter list
    /// </summary>
    /// <param name="pFileName">Output file name</param>
    /// <param name="pMeterListName">Name of meter list being written out</param>
    /// <param name="pMeters">Metered list of meters and their corresponding schemes to be converted</param>
    /// <param name="pEncrypted">Whether output file should be encrypted</param>
    /// <param name="pScriptCounter">Iterator over calling routine to ensure uniqueness of generated scripts</param>
    /// <returns>Success of method</returns>
    public bool GenerateScript(string pFileName, string pMeterListName, List<IEScriptMeter> pMeters, bool pEncrypted, uint pScriptCounter)
    {
      try
      {
        // The output has one header, then the write-scheme comments for all meters, then one
        // Session per DLMS meter, all inside a single root.
        TextWriter lWriter = File.CreateText(pFileName);
        try
        {
          lWriter.Write(this.BuildScriptHeader());

          // Write out any comments associated with the schemes being processed
          // Only generate header comments in DLMS scripts
          foreach (IEScriptMeter lItem in pMeters)
          {
            // The meter type is resolved from the item's type id. Non-DLMS meters are skipped in
            // both passes and add neither comments nor sessions.
            IEMeterType lMeterType = EGMeterType.Manager.GetMeterType(lItem.MeterType);
            if (lMeterType is IEDLMSMeterType)
            {
              List<string> lComments = new List<string>();

              foreach (IESchemeBase lScheme in lItem.Schemes)
              {
                if (lScheme is IEWriteScheme)
                {
                  // Only write schemes contribute comments. All of them are written as XML
                  // comments before any Session begins.
                  lComments.AddRange((lScheme as IEWriteScheme).GetComments());
                }
              }

              if (lComments.Count > 0)
              {
                foreach (string lComment in lComments)
                {
                  lWriter.WriteLine("<!-- " + lComment + " -->");
                }
              }
            }
          }

          // Create the Meter Segments
          foreach (IEScriptMeter lItem in pMeters)
          {
            IEMeterType lMeterType = EGMeterType.Manager.GetMeterType(lItem.MeterType);
            if (lMeterType is IEDLMSMeterType)
            {
              // The version list covers every scheme on the meter whatever its type. The Session
              // is named after the meter list and the component is "MeterListManager".
              List<ESSchemeVersion> lSchemeVersions = new List<ESSchemeVersion>(lItem.Schemes.Select(pItem => new ESSchemeVersion(pItem.Name, pItem.Version, pItem.ID, pItem.SchemeType)));

              lWriter.Write(this.BuildMeterHeader(pMeterListName, lSchemeVersions, "MeterListManager"));

              lWriter.WriteLine("<Meter Type=\"{0}\" Name=\"{1}\">", (ushort)lMeterType.MeterType, lMeterType.MeterType.ToString());

              // Consecutive schemes of the same type are merged into one segment, and a change of
              // type flushes the segment. For example, Write, Configuration, Read, Read gives
              // three segments: Write, Configuration, and one Read with both reads merged.
              ENSchemeType lCurrentSchemeType = ENSchemeType.Undefined;

              IECOSEMAssertionList lAssert = EGScheme.Factory.NewCOSEMAssertionList();
              IECOSEMItemList lWrite = EGScheme.Factory.NewCOSEMItemList();
              IECOSEMAttributeToReadList lRead = EGScheme.Factory.NewCOSEMAttributeToReadList();

              foreach (IESchemeBase lScheme in lItem.Schemes)
              {
                // A segment is flushed only on a type change after the first scheme. New lists are
                // created afterwards so the flushed items are not written again.
                if ((lScheme.SchemeType != lCurrentSchemeType) && (lCurrentSchemeType != ENSchemeType.Undefined))
                {
                  DoMeterListSegment((lMeterType as IEDLMSMeterType), lCurrentSchemeType, lWriter, lRead, lAssert, lWrite);
                  lAssert = EGScheme.Factory.NewCOSEMAssertionList();
                  lWrite = EGScheme.Factory.NewCOSEMItemList();
                  lRead = EGScheme.Factory.NewCOSEMAttributeToReadList();
                }
                lCurrentSchemeType = lScheme.SchemeType;

                // Data is extracted for this meter type alone through AsList. The builders below
                // therefore see only this meter's items.
                IEMeterDataItemsList lData = lScheme.GetDataItems(lMeterType.AsList);
                switch (lScheme.SchemeType)
                {
                  case ENSchemeType.Configuration:
                  case ENSchemeType.Write:
                  case ENSchemeType.ClearBatteryElapsedFlag:
                    // The assertion and write lists are merged into the accumulating lists. Other
                    // scheme types add nothing, but they still become the current type, so they
                    // can trigger a flush and produce an empty segment.
                    lAssert.Merge(EGScheme.Manager.BuildCOSEMAttributesToAssert(lMeterType as IEDLMSMeterType, lData));
                    lWrite.Merge(EGScheme.Manager.BuildCOSEMAttributesToWrite(lMeterType as IEDLMSMeterType, lData));
                    break;
                  case ENSchemeType.Read:
                    lRead.Merge(EGScheme.Manager.BuildCOSEMAttributesToRead(lMeterType as IEDLMSMeterType, lData));
                    break;
                  default:
                    break;
                }
              }

              // The final segment is flushed. A meter with no schemes keeps the Undefined type, so
              // its Meter element stays empty.
              if (lCurrentSchemeType != ENSchemeType.Undefined)
              {
                DoMeterListSegment((lMeterType as IEDLMSMeterType), lCurrentSchemeType, lWriter, lRead, lAssert, lWrite);
              }

              lWriter.WriteLine("</Meter>");

              // Each meter closes the Session that BuildMeterHeader opened for it, so sessions
              // never nest.
              lWriter.WriteLine("</Session>");
            }
          }

          lWriter.WriteLine("</SMARTsetDLMSXML>");

          lWriter.Flush();
        }
        finally
        {
          lWriter.Close();
        }

        // Encryption not required on the DLMSXML source file ... but make it available
        if (pEncrypted) this.EncryptFile(pFileName);
      }
      catch (Exception lMyException)
      {
        // Meter-list failures are wrapped with CreateDLMSXMLError rather than the
        // CreateScriptError used by the scheme overloads.
        throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.CreateDLMSXMLError, lMyException.Message), lMyException);
      }

      return true;
    }

    /// <summary>
    /// Create the output for a meter list
    /// </summary>
    /// <param name="pWriter">StreamWriter for script</param>
    /// <param name="pMeterListName">Name of meter list being written out</param>
    /// <param name="pMeters">Metered list of meters and their corresponding schemes to be converted</param>
    /// <param name="pScriptCounter">Iterator over calling routine to ensure uniqueness of generated scripts</param>
    /// <returns>Success of method</returns>
    public bool GenerateScript(StreamWriter pWriter, string pMeterListName, List<IEScriptMeter> pMeters, uint pScriptCounter)
    {
      try
      {
        // Writes to the caller's writer with the same two-pass layout as the file-based meter-list
        // overload. It flushes at the end but does not close the writer.
        pWriter.Write(this.BuildScriptHeader());

        // Write out any comments associated with the schemes being processed
        // Only generate header comments in DLMS scripts
        foreach (IEScriptMeter lItem in pMeters)
        {
          IEMeterType lMeterType = EGMeterType.Manager.GetMeterType(lItem.MeterType);
          if (lMeterType is IEDLMSMeterType)
          {
            List<string> lComments = new List<string>();

            foreach (IESchemeBase lScheme in lItem.Schemes)
            {
              if (lScheme is IEWriteScheme)
              {
                // Comments are gathered per meter from its write schemes only, and written before
                // any Session.
                lComments.AddRange((lScheme as IEWriteScheme).GetComments());
              }
            }

            if (lComments.Count > 0)
            {
              foreach (string lComment in lComments)
              {
                pWriter.WriteLine("<!-- " + lComment + " -->");
              }
            }
          }
        }

        // Create the Meter Segments
        foreach (IEScriptMeter lItem in pMeters)
        {
          IEMeterType lMeterType = EGMeterType.Manager.GetMeterType(lItem.MeterType);
          if (lMeterType is IEDLMSMeterType)
          {
            // Create the Meter Segments
            List<ESSchemeVersion> lSchemeVersions = new List<ESSchemeVersion>(lItem.Schemes.Select(pItem => new ESSchemeVersion(pItem.Name, pItem.Version, pItem.ID, pItem.SchemeType)));

            pWriter.Write(this.BuildMeterHeader(pMeterListName, lSchemeVersions, "MeterListManager"));

            pWriter.WriteLine("<Meter Type=\"{0}\" Name=\"{1}\">", (ushort)lMeterType.MeterType, lMeterType.MeterType.ToString());

            ENSchemeType lCurrentSchemeType = ENSchemeType.Undefined;

            IECOSEMAssertionList lAssert = EGScheme.Factory.NewCOSEMAssertionList();
            IECOSEMItemList lWrite = EGScheme.Factory.NewCOSEMItemList();
            IECOSEMAttributeToReadList lRead = EGScheme.Factory.NewCOSEMAttributeToReadList();

            foreach (IESchemeBase lScheme in lItem.Schemes)
            {
              // Flushes the accumulated segment when the scheme type changes, then starts fresh
              // lists. Runs of the same type therefore become one merged segment.
              if ((lScheme.SchemeType != lCurrentSchemeType) && (lCurrentSchemeType != ENSchemeType.Undefined))
              {
                DoMeterListSegment((lMeterType as IEDLMSMeterType), lCurrentSchemeType, pWriter, lRead, lAssert, lWrite);
                lAssert = EGScheme.Factory.NewCOSEMAssertionList();
                lWrite = EGScheme.Factory.NewCOSEMItemList();
                lRead = EGScheme.Factory.NewCOSEMAttributeToReadList();
              }
              lCurrentSchemeType = lScheme.SchemeType;

              // Extracts the data items for this DLMS meter type only before building the lists.
              IEMeterDataItemsList lData = lScheme.GetDataItems(lMeterType.AsList);
              switch (lScheme.SchemeType)
              {
                case ENSchemeType.Configuration:
                case ENSchemeType.Write:
                case ENSchemeType.ClearBatteryElapsedFlag:
                  lAssert.Merge(EGScheme.Manager.BuildCOSEMAttributesToAssert(lMeterType as IEDLMSMeterType, lData));
                  lWrite.Merge(EGScheme.Manager.BuildCOSEMAttributesToWrite(lMeterType as IEDLMSMeterType, lData));
                  break;
                case ENSchemeType.Read:
                  lRead.Merge(EGScheme.Manager.BuildCOSEMAttributesToRead(lMeterType as IEDLMSMeterType, lData));
                  break;
                default:
                  break;
              }
            }

            // Writes the last pending segment. Nothing is written if the meter had no schemes.
            if (lCurrentSchemeType != ENSchemeType.Undefined)
            {
              DoMeterListSegment((lMeterType as IEDLMSMeterType), lCurrentSchemeType, pWriter, lRead, lAssert, lWrite);
            }

            pWriter.WriteLine("</Meter>");

            // Closes the per-meter Session opened by BuildMeterHeader.
            pWriter.WriteLine("</Session>");
          }
        }

        pWriter.WriteLine("</SMARTsetDLMSXML>");

        pWriter.Flush();
      }
      catch (Exception lMyException)
      {
        // Wraps any failure with CreateDLMSXMLError. Output written before the failure stays in
        // pWriter.
        throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.CreateDLMSXMLError, lMyException.Message), lMyException);
      }

      return true;
    }
    #endregion Methods
  }
}
