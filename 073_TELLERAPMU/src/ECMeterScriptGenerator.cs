/*
 * Builds a Python script that uses the clr module to load .NET assemblies, connects to DLMS/COSEM
 * meters and reads, asserts, sets, calls methods or runs procedures on them. The script is written
 * to a stream, or to a file whose bytes may first be transformed. Each generator assembles the
 * text in a fixed order: BuildScriptHeader, then BuildScriptParameters (one scriptParams
 * dictionary per meter), then BuildScriptStart. Per meter it then adds a BuildMeterHeader
 * dispatcher and, per meter type, a BuildSchemeHeader function followed by a read or write body,
 * and BuildFooter runs the dispatchers last. Dispatcher names, per-type function names and
 * scriptParams indices all come from the same meter counter, so these builders must be called with
 * matching counters. Null comms settings select manufacturing mode, which leaves out parameters,
 * dispatcher and footer and passes None in place of the result object and logging level.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using libCosemClientDotNet;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Holds no state besides the two snapshot time fields. Each Build method returns a Python
	/// fragment whose indentation assumes the exact place where its caller writes it, so fragments
	/// are concatenated in order rather than nested.
	/// </summary>
	internal class ECMeterScriptGenerator : IECodeGenerator
	{
		/// <summary>
		/// Hex text of the earliest snapshot time, set by GasMirrorQueue procedure 1 in
		/// BuildWriteScript. It is instance state, so every later procedure of that kind on the
		/// same generator overwrites it.
		/// </summary>
		private string snapshotsEarliestDataTime_Converted;
		/// <summary>
		/// Latest snapshot time, set and overwritten the same way as the earliest one.
		/// </summary>
		private string snapshotsLatestDataTime_Converted;

		/// <summary>
		/// Turns a condition list into Python lines that read each condition's attribute, copy one
		/// value out of the reply and end in a single 'if' that joins all comparisons with 'and'.
		/// Callers then indent the guarded statements with three tabs, so those statements run only
		/// when every condition holds.
		/// </summary>
		private string BuildConditions(IEDLMSMeterType pMeterType, IECOSEMConditionList pConditions)
		{
			// Collects the Python lines one per entry; the tab added at the end is applied to each
			// of them.
			var list = new List<string>();
			// Holds the boolean expression built so far; while it is empty, no ' and ' separator
			// is needed before the next comparison.
			var result = "";
			foreach (IECOSEMCondition condition in pConditions)
			{
				// Each condition gets its own variable because every read reuses the single 'data'
				// variable, so the value must be copied out before the next read overwrites it.
				var objname = "cond";
				if (pMeterType is IEDLMSLNMeterType)
				{
					// For LN meters the name joins the OBIS code, the attribute as 2 hex digits
					// and the data index as 8 hex digits. For example, OBIS 'AABBCCDDEEFF',
					// attribute 2 and index 5 give condAABBCCDDEEFF0200000005.
					objname += string.Format("{0}{1:X2}{2:X8}", condition.OBISCode, condition.Attribute, condition.DataIndex);
					// LN read: the class is sent as 4 hex digits and the attribute as 2.
					list.Add(string.Format("\tdata = EGCommsCommon.LogGet(pCosem, pResult, '{0}', '{1}', '{2}', pLevel)",
						condition.Class.ToString("X4"), condition.OBISCode, condition.Attribute.ToString("X2")));
				}
				else
				{
					// For SN meters the name is the short-name reference in 4 hex digits plus the
					// data index in 8, so reference 0x1A2 with index 3 gives cond01A200000003.
					objname += string.Format("{0:X4}{1:X8}", condition.SNReference, condition.DataIndex);
					// SN meters are read by their short-name reference alone.
					list.Add(string.Format("\tdata = EGCommsCommon.LogRead(pCosem, pResult, '{0}', pLevel)", condition.SNReference.ToString("X4")));
				}
				// The path passed to ExtractValue is the fixed prefix [0,0,0,0 followed by the
				// model reference that EGScheme builds for this data index. Assertions use the
				// same prefix.
				list.Add(string.Format("\t{0} = EGCommsCommon.ExtractValue(data,List[int]([0,0,0,0,{1}]))", objname,
					EGScheme.Manager.BuildDLMSModelMeterScriptReference(condition.Data, condition.DataIndex)));

				if (result != "")
				{
					result += " and ";
				}
				// Equal produces ==, and any other operator produces !=. The expected value is the
				// condition's meter data text in quotes, so the script compares text with text.
				// Two conditions give (condA == '01') and (condB != '02').
				result = result + "(" + objname + (condition.Operator == ENConditionOperator.Equal ? " == " : " != ") +
						 "'" + condition.Data.ExtractMeterData(condition.DataIndex) + "')";
			}
			// Only an expression with several terms gets the extra outer parentheses, for example
			// ((condA == '01') and (condB != '02')); a single term keeps just its own pair.
			if (pConditions.Count > 1)
			{
				result = "(" + result + ")";
			}
			// An empty list would produce 'if :', so callers only call this method when
			// Conditions.Count > 0.
			list.Add("\tif " + result + ":");
			// Each line goes one step further in, inside the script's try: block.
			return string.Concat(list.Select(pLine => "\t" + pLine + "\n"));
		}

		/// <summary>
		/// Emits the script entry point. It defines a ShowMessage callback that prints, parses the
		/// command line, then passes StartScript one device script per meter. Unhandled exceptions
		/// either propagate, when AllowUnhandledExceptions is set, or become exit code 127.
		/// </summary>
		private string BuildFooter(int pMeterCount)
		{
			var meterList = "";
			// Names must match BuildMeterHeader: pMeterCount 2 gives
			// EHPythonDeviceScript(DoScheme0000),EHPythonDeviceScript(DoScheme0001), numbered from
			// 0 with no gaps.
			for (var i = 0; i < pMeterCount; i++)
			{
				if (i > 0)
				{
					meterList += ",";
				}
				meterList += string.Format("EHPythonDeviceScript(DoScheme{0:X4})", i);
			}
			// ShowMessage sits at module level because image-transfer bodies inside the per-type
			// functions hook it to imageTransfer.PrintMessage, and Python resolves that name when
			// the function runs. scriptParams here is the list created by BuildScriptHeader.
			return @"def ShowMessage(pMessage):
	print(pMessage)

if __name__ == '__main__':
	exitCode=0
	try:
		EGCommsCommon.ParseCommandLine(sys.argv,ShowMessage)
		exitCode=EGCommsCommon.StartScript(List[EHPythonDeviceScript](["+meterList+@"]),scriptParams,ShowMessage)
	except:
		if EGCommsCommon.AllowUnhandledExceptions:
			raise
		else:
			exitCode=127
	sys.exit(exitCode)
";
		}

		/// <summary>
		/// Emits the dispatcher DoSchemeNNNN, where NNNN is pMeterCounter in 4 hex digits, with the
		/// seven-argument signature that StartScript calls. It probes each meter type with the
		/// device type checker and counts a probe that raises as a non-match. It raises an
		/// incompatible-meter error when no type matched; otherwise it returns what the first
		/// matching type's DoNNNN&lt;type&gt; function returns.
		/// </summary>
		private string BuildMeterHeader(uint pMeterCounter, IEDLMSMeterTypeList pMeterTypes)
		{
			var objname = string.Format("def DoScheme{0:X4}(pResult, pLogger, pCosem, pPort, pAuth, pPortConnParam, pLevel):\n", pMeterCounter) +
								 "\t# " + ELSchemeManager.ScriptMeterTypeDetermination + "\n" +
								 "\tchecker=EGCommsCommon.GetDeviceTypeCheck(pCosem)\n";

			// Each type gets its own try/except that sets is<Type>. The except branch sets the
			// flag to False, so one failing probe does not stop the others from running.
			objname = pMeterTypes.Aggregate(objname, (pCurrent, pMeterType) =>
				     pCurrent + "\ttry:\n" +
				     string.Format("\t\tis{0}=checker.Check(ENMeterType.{0},pResult,pLevel)\n", pMeterType.MeterType.ToString()) +
				     "\texcept:\n" +
				     string.Format("\t\tis{0}=False\n", pMeterType.MeterType.ToString()));

			// Builds text such as 'isA or isB' for the overall compatibility test.
			var meterNames = "";
			foreach (IEDLMSMeterType pMeterType in pMeterTypes)
			{
				if (meterNames !="")
				{
					meterNames += " or ";
				}
				meterNames += "is" + pMeterType.MeterType.ToString();
			}

			// The raise forms the 'if' branch, so each per-type test follows it as an 'elif'. List
			// order therefore decides which function runs when a meter passes more than one probe.
			// The called name must match the one BuildSchemeHeader builds from the same counter
			// and type name.
			objname = objname + "\t# " + ELSchemeManager.ScriptOverallCompatibility + "\n" +
								"\tif not(" + meterNames + "):\n" +
								"\t\traise MeterScriptException(EGCommsCommon.SCRIPT_ERROR_INCOMPATIBLE_METER, '" + ELSchemeManager.ScriptNotCompatible + "')\n" +
				pMeterTypes.Aggregate("", (pResult, pMeterType) => pResult +
				string.Format("\t# {0}: {1}\n", ELSchemeManager.ScriptReadMeterTypeCompatibility, pMeterType.MeterType.ToString()) +
				string.Format("\telif is{0}:\n", pMeterType.MeterType.ToString()) +
				string.Format("\t\treturn Do{0:X4}{1}(pCosem,pResult,pPort,pAuth,pPortConnParam,pLevel)\n", pMeterCounter, pMeterType.MeterType.ToString())) +
				"\treturn 0\n\n";
			return objname;
		}

		/// <summary>
		/// Emits the body of a per-type read function, with one try block per attribute. A read the
		/// meter reports as failed only sets exitCode if it is still 0, so the first error code is
		/// kept. An exception raises MeterScriptException. Scheduler attribute 1 and GasMirrorQueue
		/// attributes 27, 9, 10 and 26 are handled separately, and any other GasMirrorQueue
		/// attribute emits nothing. The body relies on BuildSchemeHeader having set exitCode=0
		/// earlier in the same function.
		/// </summary>
		private string BuildReadScript(bool pIsManufacturing, IEDLMSMeterType pMeterType, IECOSEMAttributeToReadList pReadList)
		{
			// In manufacturing mode the function signature has only pCosem, so the literal None
			// and a no-logging level are passed in place of pResult and pLevel.
			var result = pIsManufacturing ? "None" : "pResult";
			var logLevel = pIsManufacturing ? "ENResultLoggingLevel.None" : "pLevel";
			
			// Sorts the caller's list in place, so reads happen in the list's sort order and the
			// caller sees the list reordered.
			pReadList.Sort();
			var objname = "\tprint('" + ELSchemeManager.ScriptExecuteScheme + "')\n";

			foreach (var attribute in pReadList)
			{
				//Scheduler Read Attribute - special read as this attribute is required in future tasks. So store it.
				if (attribute.OBISCode == "Scheduler" && attribute.Attribute == 1)
				{
					// SN meters read the scheduler table through the short-name reference held in
					// parameter 1.
					if (pMeterType is IEDLMSSNMeterType)
					{
						// Parameters 1, 2, 3, 4, 8 and 9 supply the references, the entry count
						// and the timing values. A parameter holding another type makes the cast
						// throw InvalidCastException, which GenerateScript wraps.
						var schedlogicalname = (ushort)attribute.Parameters.ExtractValue(1);
						var schedscriptname = (ushort)attribute.Parameters.ExtractValue(2);
						var schedexecutionname = (ushort)attribute.Parameters.ExtractValue(3);
						var schedexecutiontype = (byte)attribute.Parameters.ExtractValue(4);
						var schedinterval = (ushort)attribute.Parameters.ExtractValue(8);
						var schedoffset = (ushort)attribute.Parameters.ExtractValue(9);

						// The result is a Structure that starts with the six configured values and
						// then holds exactly schedexecutiontype entries. Entries from the meter
						// are copied up to that count and the rest are filled with a fixed default
						// entry. With a count of 3 and 5 entries returned, 3 are copied; with 1
						// returned, 1 is copied and 2 are filled. WriteProcedureResult then
						// receives the XML together with the read's failure flag and error.
						objname += "\tprint('"+string.Format(ELSchemeManager.ScriptReadProcedure, attribute.OBISCode, attribute.Attribute)+"')\n"+
							"\ttry:\n"+String.Format("\t\tschedentries=EGCommsCommon.LogRead(pCosem, {1}, '{0:X4}', {2})\n",schedlogicalname,result,logLevel)+
							"\t\tif EGCommsCommon.HasReadFailed(schedentries):\n"+
							"\t\t\tprint('" + ELSchemeManager.ScriptTransactionFailed + " -',EGCommsCommon.ExtractReadError(schedentries))\n"+
							String.Format("\t\t\tif (exitCode==0):\n")+
							"\t\t\t\texitCode=EGCommsCommon.SCRIPT_ERROR_GET_COMMAND_ERROR\n"+
							String.Format("\t\tschedresult=(\n")+
							String.Format("\t\t\t'<Structure>'\n")+
							String.Format("\t\t\t'<Unsigned16 Value=\"{0:X4}\" />'\n",schedlogicalname)+
							String.Format("\t\t\t'<Unsigned16 Value=\"{0:X4}\" />'\n",schedscriptname)+
							String.Format("\t\t\t'<Unsigned16 Value=\"{0:X4}\" />'\n",schedexecutionname)+
							String.Format("\t\t\t'<Unsigned8 Value=\"{0:X2}\" />'\n",schedexecutiontype)+
							String.Format("\t\t\t'<Unsigned16 Value=\"{0:X4}\" />'\n",schedinterval)+
							String.Format("\t\t\t'<Unsigned16 Value=\"{0:X4}\" />')\n",schedoffset)+
							String.Format("\t\tif schedentries.Name=='Result':\n")+
							String.Format("\t\t\tif (schedentries.HasChildNodes and (schedentries.ChildNodes[0].Name=='Array')):\n")+
							String.Format("\t\t\t\tif (schedentries.ChildNodes[0].Attributes['Qty'] != None):\n")+
							String.Format("\t\t\t\t\tnumEntries=int(schedentries.ChildNodes[0].Attributes['Qty'].Value)\n")+
							String.Format("\t\t\t\t\tif (numEntries > {0}):\n",schedexecutiontype)+
							String.Format("\t\t\t\t\t\tnumEntries={0}\n",schedexecutiontype)+
							String.Format("\t\t\t\t\tfor i in range(numEntries):\n")+
							String.Format("\t\t\t\t\t\tif schedentries.ChildNodes[0].ChildNodes[i].Name=='Structure':\n")+
							String.Format("\t\t\t\t\t\t\tschedresult+=schedentries.ChildNodes[0].ChildNodes[i].InnerXml\n")+
							String.Format("\t\t\t\t\tfor i in range(numEntries,{0}):\n",schedexecutiontype)+
							String.Format("\t\t\t\t\t\tschedresult+=(\n")+
							String.Format("\t\t\t\t\t\t\t'<Unsigned16 Value=\"0000\" />'\n")+
							String.Format("\t\t\t\t\t\t\t'<Boolean Value=\"01\" />'\n")+
							String.Format("\t\t\t\t\t\t\t'<OctetString Value=\"000000000000\" />'\n")+
							String.Format("\t\t\t\t\t\t\t'<Unsigned16 Value=\"0000\" />'\n")+
							String.Format("\t\t\t\t\t\t\t'<OctetString Value=\"FFFFFFFF\" />'\n")+
							String.Format("\t\t\t\t\t\t\t'<Unsigned16 Value=\"0000\" />'\n")+
							String.Format("\t\t\t\t\t\t\t'<BitString Value=\"00\" Length=\"07\" />'\n")+
							String.Format("\t\t\t\t\t\t\t'<BitString Value=\"0000\" Length=\"09\" />'\n")+
							String.Format("\t\t\t\t\t\t\t'<OctetString Value=\"FFFFFFFFFF\" />'\n")+
							String.Format("\t\t\t\t\t\t\t'<OctetString Value=\"FFFFFFFFFF\" />')\n")+
							String.Format("\t\tschedresult+='</Structure>'\n")+
							String.Format("\t\tEGCommsCommon.WriteProcedureResult({2}, '{0}', '{1:X2}', schedresult, EGCommsCommon.HasReadFailed(schedentries), EGCommsCommon.ExtractReadError(schedentries), {3})\n",
							attribute.OBISCode, attribute.Attribute, result, logLevel)+
							"\texcept:\n"+
							"\t\traise MeterScriptException(EGCommsCommon.SCRIPT_ERROR_SCHEDULER_READ_FAILED, str(sys.exc_info()[1]))\n";
					}
					else
					{
						// LN meters read attribute 2 of a fixed class and logical name, so only
						// the count, interval and offset come from the parameters.
						var schedexecutiontype = (byte)attribute.Parameters.ExtractValue(4);
						var schedinterval = (ushort)attribute.Parameters.ExtractValue(8);
						var schedoffset = (ushort)attribute.Parameters.ExtractValue(9);

						// Follows the same copy-and-fill rule as the SN branch, but the header
						// starts with the fixed logical name and three values, and failures are
						// checked with the Get variants.
						objname += "\tprint('"+string.Format(ELSchemeManager.ScriptReadProcedure, attribute.OBISCode, attribute.Attribute)+"')\n"+
							"\ttry:\n"+String.Format("\t\tschedentries=EGCommsCommon.LogGet(pCosem, {1}, '000A', '{0}', '02', {2})\n","00000C0003FF",result,logLevel)+
							"\t\tif EGCommsCommon.HasGetFailed(schedentries):\n"+
							"\t\t\tprint('" + ELSchemeManager.ScriptTransactionFailed + " -',EGCommsCommon.ExtractGetError(schedentries))\n"+
							String.Format("\t\t\tif (exitCode==0):\n")+
							"\t\t\t\texitCode=EGCommsCommon.SCRIPT_ERROR_GET_COMMAND_ERROR\n"+
							String.Format("\t\tschedresult=(\n")+
							String.Format("\t\t\t'<Structure>'\n")+
							String.Format("\t\t\t'<OctetString Value=\"{0}\" />'\n","00000C0003FF")+
							String.Format("\t\t\t'<Unsigned8 Value=\"{0:X2}\" />'\n",schedexecutiontype)+
							String.Format("\t\t\t'<Unsigned16 Value=\"{0:X4}\" />'\n",schedinterval)+
							String.Format("\t\t\t'<Unsigned16 Value=\"{0:X4}\" />')\n",schedoffset)+
							String.Format("\t\tif schedentries.Name=='Result':\n")+
							String.Format("\t\t\tif (schedentries.HasChildNodes and (schedentries.ChildNodes[0].Name=='Array')):\n")+
							String.Format("\t\t\t\tif (schedentries.ChildNodes[0].Attributes['Qty'] != None):\n")+
							String.Format("\t\t\t\t\tnumEntries=int(schedentries.ChildNodes[0].Attributes['Qty'].Value)\n")+
							String.Format("\t\t\t\t\tif (numEntries > {0}):\n",schedexecutiontype)+
							String.Format("\t\t\t\t\t\tnumEntries={0}\n",schedexecutiontype)+
							String.Format("\t\t\t\t\tfor i in range(numEntries):\n")+
							String.Format("\t\t\t\t\t\tif schedentries.ChildNodes[0].ChildNodes[i].Name=='Structure':\n")+
							String.Format("\t\t\t\t\t\t\tschedresult+=schedentries.ChildNodes[0].ChildNodes[i].InnerXml\n")+
							String.Format("\t\t\t\t\tfor i in range(numEntries,{0}):\n",schedexecutiontype)+
							String.Format("\t\t\t\t\t\tschedresult+=(\n")+
							String.Format("\t\t\t\t\t\t\t'<Unsigned16 Value=\"0000\" />'\n")+
							String.Format("\t\t\t\t\t\t\t'<Boolean Value=\"01\" />'\n")+
							String.Format("\t\t\t\t\t\t\t'<OctetString Value=\"000000000000\" />'\n")+
							String.Format("\t\t\t\t\t\t\t'<Unsigned16 Value=\"0000\" />'\n")+
							String.Format("\t\t\t\t\t\t\t'<OctetString Value=\"FFFFFFFF\" />'\n")+
							String.Format("\t\t\t\t\t\t\t'<Unsigned16 Value=\"0000\" />'\n")+
							String.Format("\t\t\t\t\t\t\t'<BitString Value=\"00\" Length=\"07\" />'\n")+
							String.Format("\t\t\t\t\t\t\t'<BitString Value=\"0000\" Length=\"09\" />'\n")+
							String.Format("\t\t\t\t\t\t\t'<OctetString Value=\"FFFFFFFFFF\" />'\n")+
							String.Format("\t\t\t\t\t\t\t'<OctetString Value=\"FFFFFFFFFF\" />')\n")+
							String.Format("\t\tschedresult+='</Structure>'\n")+
							String.Format("\t\tEGCommsCommon.WriteProcedureResult({2}, '{0}', '{1:X2}', schedresult, EGCommsCommon.HasGetFailed(schedentries), EGCommsCommon.ExtractGetError(schedentries), {3})\n",
							attribute.OBISCode, attribute.Attribute, result, logLevel)+
							"\texcept:\n"+
							"\t\traise MeterScriptException(EGCommsCommon.SCRIPT_ERROR_SCHEDULER_READ_FAILED, str(sys.exc_info()[1]))\n";
					}
				}
				//Gas Mirror Queues Read Attribute - special read as this attribute is required in future tasks. So store it.
				else if ((attribute.OBISCode == "GasMirrorQueue") && (attribute.Attribute == 27))
				{
					// Parameter 1 gives the snapshot types, which are passed to
					// GMQGetPrepaySnapshotsResponse together with a fixed logical name.
					var snapshotTypes = (string)attribute.Parameters.ExtractValue(1);
					var entryidforretrieval = (string)attribute.Parameters.ExtractValue(2);
					objname += "\tprint('" + string.Format(ELSchemeManager.ScriptReadProcedure, attribute.OBISCode, attribute.Attribute) + "')\n" +
						"\ttry:\n";
					// If the helper returns False, the script prints the failure and sets
					// GAS_MIRROR_QUEUE_FAILED unless an earlier error is already recorded. An
					// exception raises the same code instead.
					objname = objname + string.Format("\t\tif not EGCommsCommon.GMQGetPrepaySnapshotsResponse(pCosem,'{0}','{1}',{2},{3}):\n" +
						"\t\t\tprint('{4}: Get Prepay Snapshots Response')\n" +
						"\t\t\tif (exitCode==0):\n" +
						"\t\t\t\texitCode=EGCommsCommon.SCRIPT_ERROR_GAS_MIRROR_QUEUE_FAILED\n",
					snapshotTypes, "00003D0100FF", result, logLevel, ELSchemeManager.ScriptGasMirrorQueueFailure) +
					"\texcept:\n" +
					"\t\traise MeterScriptException(EGCommsCommon.SCRIPT_ERROR_GAS_MIRROR_QUEUE_FAILED, str(sys.exc_info()[1]))\n";
				}
				else if ((attribute.OBISCode == "GasMirrorQueue") && (attribute.Attribute == 9))
				{
					// Attribute 9 has the same shape as attribute 27 but calls GMQGetRepayDebtLog.
					var snapshotTypes = (string)attribute.Parameters.ExtractValue(1);
					var entryidforretrieval = (string)attribute.Parameters.ExtractValue(2);
					objname += "\tprint('" + string.Format(ELSchemeManager.ScriptReadProcedure, attribute.OBISCode, attribute.Attribute) + "')\n" +
						"\ttry:\n";
					objname = objname + string.Format("\t\tif not EGCommsCommon.GMQGetRepayDebtLog(pCosem,'{0}','{1}',{2},{3}):\n" +
						"\t\t\tprint('{4}: Get Debt Repayment Log(s)')\n" +
						"\t\t\tif (exitCode==0):\n" +
						"\t\t\t\texitCode=EGCommsCommon.SCRIPT_ERROR_GAS_MIRROR_QUEUE_FAILED\n",
					snapshotTypes, "00003D0100FF", result, logLevel, ELSchemeManager.ScriptGasMirrorQueueFailure) +
					"\texcept:\n" +
					"\t\traise MeterScriptException(EGCommsCommon.SCRIPT_ERROR_GAS_MIRROR_QUEUE_FAILED, str(sys.exc_info()[1]))\n";
				}
				else if ((attribute.OBISCode == "GasMirrorQueue") && (attribute.Attribute == 10))
				{
					// Attribute 10 has the same shape but calls GMQGetTopUpLog.
					var snapshotTypes = (string)attribute.Parameters.ExtractValue(1);
					var entryidforretrieval = (string)attribute.Parameters.ExtractValue(2);
					objname += "\tprint('" + string.Format(ELSchemeManager.ScriptReadProcedure, attribute.OBISCode, attribute.Attribute) + "')\n" +
						"\ttry:\n";
					objname = objname + string.Format("\t\tif not EGCommsCommon.GMQGetTopUpLog(pCosem,'{0}','{1}',{2},{3}):\n" +
						"\t\t\tprint('{4}: Get Top Up Log')\n" +
						"\t\t\tif (exitCode==0):\n" +
						"\t\t\t\texitCode=EGCommsCommon.SCRIPT_ERROR_GAS_MIRROR_QUEUE_FAILED\n",
					snapshotTypes, "00003D0100FF", result, logLevel, ELSchemeManager.ScriptGasMirrorQueueFailure) +
					"\texcept:\n" +
					"\t\traise MeterScriptException(EGCommsCommon.SCRIPT_ERROR_GAS_MIRROR_QUEUE_FAILED, str(sys.exc_info()[1]))\n";
				}
				else if ((attribute.OBISCode == "GasMirrorQueue") && (attribute.Attribute == 26))
				{
					// Attribute 26 passes no snapshot types and uses a different fixed logical
					// name for GMQGetSampledDataResponse.
					var entryidforretrieval = (string)attribute.Parameters.ExtractValue(1);
					objname += "\tprint('" + string.Format(ELSchemeManager.ScriptReadProcedure, attribute.OBISCode, attribute.Attribute) + "')\n" +
						"\ttry:\n";
					objname = objname + string.Format("\t\tif not EGCommsCommon.GMQGetSampledDataResponse(pCosem,'{0}', {1} ,{2}):\n" +
						"\t\t\tprint('{3}: Get Sampled Data Response')\n" +
						"\t\t\tif (exitCode==0):\n" +
						"\t\t\t\texitCode=EGCommsCommon.SCRIPT_ERROR_GAS_MIRROR_QUEUE_FAILED\n",
					"0000230200FF", result, logLevel, ELSchemeManager.ScriptGasMirrorQueueFailure) +
					"\texcept:\n" +
					"\t\traise MeterScriptException(EGCommsCommon.SCRIPT_ERROR_GAS_MIRROR_QUEUE_FAILED, str(sys.exc_info()[1]))\n";
				}
				else if (attribute.OBISCode != "GasMirrorQueue")
				{
					// Generic read: LN meters are addressed by class, OBIS code and attribute; SN
					// meters by short-name reference only.
					if (pMeterType is IEDLMSLNMeterType)
					{
						objname += "\tprint('" + string.Format(ELSchemeManager.ScriptReadAttribute, attribute.Attribute, attribute.OBISCode) + "')\n";
					}
					else
					{
						objname += "\tprint('" + string.Format(ELSchemeManager.ScriptReadSNAttribute, attribute.SNReference) + "')\n";
					}

					objname += "\ttry:\n";
					// With selective access, the access parameters become a Python tuple of
					// adjacent string literals, which Python joins into one XML string.
					if (attribute.SelectiveAccess != null)
					{
						// The variable name follows the same pattern as the condition names but
						// leaves out the data index.
						var selectiveaccessname = "selacc";
						if (pMeterType is IEDLMSLNMeterType)
						{
							selectiveaccessname += string.Format("{0}{1:X2}", attribute.OBISCode, attribute.Attribute);
						}
						else
						{
							selectiveaccessname += string.Format("{0:X4}", attribute.SNReference);
						}

						objname += "\t\t" + selectiveaccessname + "=(\n";
						var parameters = attribute.SelectiveAccess.Parameters.ToXML();

						// Every fragment except the last ends its line. The last one, written only
						// when the list has entries, also closes the parenthesis.
						for (var lp = 0; lp < parameters.Count - 1; lp++)
						{
							objname += "\t\t\t'" + Translate(parameters[lp]) + "'\n";
						}
						if (parameters.Count > 0)
						{
							objname += "\t\t\t'" + Translate(parameters[parameters.Count - 1]) + "')\n";
						}
						if (pMeterType is IEDLMSLNMeterType)
						{
							 // The argument order in the format string differs from the Python
							 // call order: {5} (the result) comes right after pCosem and {6} (the
							 // log level) comes last.
							 objname = objname + string.Format("\t\tdata=EGCommsCommon.GetWithSelectiveAccess(pCosem, {5}, '{0}', '{1}', '{2}', {3}, {4}, {6})\n",
								attribute.Class.ToString("X4"), attribute.OBISCode, attribute.Attribute.ToString("X2"), attribute.SelectiveAccess.AccessSelector, selectiveaccessname, result, logLevel);
						}
						else
						{
							objname = objname + string.Format("\t\tdata=EGCommsCommon.ReadWithSelectiveAccess(pCosem, {3}, '{0}', {1}, {2}, {4})\n",
								attribute.SNReference.ToString("X4"), attribute.SelectiveAccess.AccessSelector, selectiveaccessname, result, logLevel);
						}

					}
					else if (pMeterType is IEDLMSLNMeterType)
					{
						// Plain LN Get. A failure the meter reports records only
						// SCRIPT_ERROR_GET_COMMAND_ERROR, and the script carries on with the next
						// attribute.
						objname = objname + string.Format("\t\tdata=EGCommsCommon.Get(pCosem, {3}, '{0}', '{1}', '{2}', {4})\n",
							attribute.Class.ToString("X4"), attribute.OBISCode, attribute.Attribute.ToString("X2"), result, logLevel) +
							"\t\tif EGCommsCommon.HasGetFailed(data):\n" +
							"\t\t\tprint('" + ELSchemeManager.ScriptTransactionFailed + " -',EGCommsCommon.ExtractGetError(data))\n" +
							"\t\t\tif (exitCode==0):\n" +
							"\t\t\t\texitCode=EGCommsCommon.SCRIPT_ERROR_GET_COMMAND_ERROR\n";
					}
					else
					{
						// The SN equivalent uses Read and the Read failure helpers.
						objname = objname + string.Format("\t\tdata=EGCommsCommon.Read(pCosem, {1}, '{0}', {2})\n", attribute.SNReference.ToString("X4"), result, logLevel) +
							"\t\tif EGCommsCommon.HasReadFailed(data):\n" +
							"\t\t\tprint('" + ELSchemeManager.ScriptTransactionFailed + " -',EGCommsCommon.ExtractReadError(data))\n" +
							"\t\t\tif (exitCode==0):\n" +
							"\t\t\t\texitCode=EGCommsCommon.SCRIPT_ERROR_GET_COMMAND_ERROR\n";
					}

					// An exception ends the whole function with GET_COMMAND_FAILED, whereas a
					// reported failure only sets exitCode.
					objname += "\texcept:\n\t\traise MeterScriptException(EGCommsCommon.SCRIPT_ERROR_GET_COMMAND_FAILED, str(sys.exc_info()[1]))\n";
				}
			}
			return objname;
		}

		/// <summary>
		/// Emits the def line of a per-type function named Do, the counter in 4 hex digits and the
		/// meter type name, so counter 1 and type X give Do0001X. The manufacturing variant takes
		/// only pCosem. Otherwise the function first reads the serial number and adds the device to
		/// the result, and any exception there raises SERIAL_NUMBER_NOT_READ.
		/// </summary>
		private string BuildSchemeHeader(bool pIsManufacturing, uint pMeterCounter, IEDLMSMeterType pMeterType)
		{
			var result = pIsManufacturing ? "None" : "pResult";
			var logLevel = pIsManufacturing ? "ENResultLoggingLevel.None" : "pLevel";
			// exitCode starts at 0. Read and write bodies overwrite it only while it is still 0,
			// and the caller appends 'return exitCode' to end the function.
			var objname = string.Format("def Do{0:X4}{1}(pCosem{2}):\n", pMeterCounter, pMeterType.MeterType.ToString(),
				pIsManufacturing ? "" : ",pResult,pPort,pAuth,pPortConnParam,pLevel") +
				"\texitCode=0\n";
			if (!pIsManufacturing)
			{
				objname += "\tprint('" + string.Format(ELSchemeManager.ScriptReadSerialNumber, pMeterType.MeterType.ToString()) + "')\n" +
							"\ttry:\n" +
							string.Format("\t\tserial_number=EGCommsCommon.GetSerialNumber(pCosem,{0},ENMeterType.{1},{2})\n", result, pMeterType.MeterType.ToString(), logLevel) +
							string.Format("\t\tEGCommsCommon.AddDevice({0}, ENMeterType.{1}, serial_number, {2})\n", result, pMeterType.MeterType.ToString(), logLevel) +
							"\texcept:\n" +
							"\t\traise MeterScriptException(EGCommsCommon.SCRIPT_ERROR_SERIAL_NUMBER_NOT_READ, str(sys.exc_info()[1]))\n";
			}
			return objname;
		}

		/// <summary>
		/// Emits comment lines naming the application, the logged-on user (when there is one) and
		/// the about information, then the imports. The assemblies are referenced by the names of
		/// those that contain ICosem and EGCommsCommon, so the script loads whichever assemblies
		/// this program is built with.
		/// </summary>
		private string BuildScriptHeader(bool pIsManufacturing)
		{
			var script = "# " + string.Format(ELSchemeManager.ScriptHeaderProductComment, Application.ProductName, Application.ProductVersion, Application.CompanyName) + "\n#\n";

			// The user line is left out when there is no security manager or no user is logged on.
			if (EGFwk.SecurityManager != null && EGFwk.SecurityManager.IsUserLoggedOn)
			{
				script = script + "# " + string.Format(ELSchemeManager.ScriptUserComment, EGFwk.UserName, EGFwk.SecurityManager.LoggedOnUserName, EGFwk.SecurityManager.LoggedOnUserDescription, System.Environment.MachineName) + "\n";
			}

			script += EGPMU.Manager.GetAboutInfo().Aggregate("", (pResult, pLine) => pResult + "# " + pLine + "\n") + "#\n" +
				"# " + (pIsManufacturing ? ELSchemeManager.ScriptHeaderManufacturingComment : ELSchemeManager.ScriptHeaderAutoGenComment) + "\n#\n\n" +
				"import clr\n" +
				"import sys\n" +
				"clr.AddReferenceByPartialName('System.xml')\n" +
				"import System\n" +
				"from System.IO import Directory\n" +
				"from System.Xml import *\n" +
				"from System.Collections.Generic import Dictionary,List\n" +
				"directory = Directory.GetCurrentDirectory()\n";
			// Only in debug mode does the script print its working folder when it starts.
			if (EGFwk.InDebugMode)
			{
				script += "print('" + ELSchemeManager.ScriptRunTimeFolder + "', directory)\n";
			}
			script += "clr.AddReference('" + typeof(ICosem).Assembly.GetName().Name + "')\n" +
				"from libCosemClientDotNet import *\n" +
				"clr.AddReference('" + typeof(EGCommsCommon).Assembly.GetName().Name + "')\n" +
				"from TELLERA.PMU import *\n\n";
			// scriptParams is created only for non-manufacturing scripts; BuildScriptParameters,
			// BuildScriptStart and the footer all use it.
			if (!pIsManufacturing)
			{
				script += "#Define script parameters\n";
				script += "scriptParams=List[Dictionary[str,object]]()\n";
			}
			return script;
		}

		/// <summary>
		/// Emits Python lines that append one dictionary to scriptParams and fill it. It holds
		/// connection settings, script metadata and scheme identifiers, plus authentication,
		/// association and frame counter settings when an association is given. pMeterCounter is
		/// the index of the new dictionary, so calls must come in order with counters 0, 1, 2.
		/// </summary>
		private string BuildScriptParameters(uint pScriptCounter, uint pMeterCounter, string pScriptName, List<ESSchemeVersion> pSchemeVersions, IEConnection pConnection,
			IEDLMSAssociation pAssociation, string pPassword, string pGlobalKey, string pAuthKey, string pComponent, bool pUseDedicatedKey = false)

		{
			// 35 applies to connections that are not DLMS connections; a DLMS connection supplies
			// its own COSEM timeout.
			var reqTimeout = (uint)35;
			if (pConnection is IEDLMSConnection)
			{
				reqTimeout = (pConnection as IEDLMSConnection).COSEMTimeOut;
			}

			// Starts from the connection's own key/value pairs. The initializer adds entries with
			// Add, so if the connection dictionary already holds one of these keys, the
			// constructor throws ArgumentException.
			var scriptprops = new Dictionary<string, object>(pConnection.GetDictionary())
			{
				{"ResultLoggingLevel", ENResultLoggingLevel.Full},
				{"ConnectionType", pConnection.ConnectionType},
				{"ConnectionName", pConnection.ConnectionTypeDescription},
				{"LoggerName", string.Format("SMARTset_{0:X8}", pScriptCounter)},
				{"ResultFileName", @".\Results\"+pScriptName+@"''' + EGCommsCommon.CurrentTimeAsSortableText() + '''.ssrf"},
				{"ResultName", pScriptName},
				{"ScriptApplicationName", Application.ProductName},
				{"ScriptApplicationVersion", Application.ProductVersion},
				{"ScriptApplicationComponent", pComponent},
				{"ScriptCreated", System.DateTime.Now.ToString("yyyyMMddHHmmss")},
				{"ScriptUserName", System.Environment.UserName},
				{"ScriptMachineName", System.Environment.MachineName},
				{"COSEMResponseTimeOut", reqTimeout},
				{"GlobalEncryptionKey", pGlobalKey},
				{"AuthenticationKey", pAuthKey},
				{"SchemeCount", pSchemeVersions.Count}
			};
			// Each scheme adds four indexed keys. With two schemes that gives SchemeName[0] and
			// SchemeName[1], and likewise for version, ID and type, in step with SchemeCount.
			for (var lp = 0; lp < pSchemeVersions.Count; lp++)
			{
				scriptprops.Add(string.Format("{0}[{1}]", "SchemeName", lp), pSchemeVersions[lp].Name);
				scriptprops.Add(string.Format("{0}[{1}]", "SchemeVersion", lp), pSchemeVersions[lp].Version);
				scriptprops.Add(string.Format("{0}[{1}]", "SchemeID", lp), pSchemeVersions[lp].SchemeID);
				scriptprops.Add(string.Format("{0}[{1}]", "SchemeType", lp), (int)pSchemeVersions[lp].SchemeType);
			}
			// Without an association, no authentication, association or frame counter keys are
			// written.
			if (pAssociation != null)
			{
				// Only the three authenticated levels add a Password. An authentication value not
				// listed here adds no AuthenticationType key, but AuthenticationName is still
				// written.
				switch (pAssociation.Authentication)
				{
				case ENDLMSAuthentication.None:
					scriptprops.Add("AuthenticationType", AuthType.LowestLevel);
					break;
				case ENDLMSAuthentication.LowLevelSecurity:
					scriptprops.Add("AuthenticationType", AuthType.LowLevel);
					scriptprops.Add("Password", pPassword);
					break;
				case ENDLMSAuthentication.HighLevelSecurityGMAC:
					scriptprops.Add("AuthenticationType", AuthType.HighLevelGmac);
					scriptprops.Add("Password", pPassword);
					break;
				case ENDLMSAuthentication.HighLevelSecurityMD5:
					scriptprops.Add("AuthenticationType", AuthType.HighLevelMd5);
					scriptprops.Add("Password", pPassword);
					break;
			
				}
				scriptprops.Add("AuthenticationName", pAssociation.Authentication.ToString());
				scriptprops.Add("AssociationName", pAssociation.Name);
				scriptprops.Add("LogicalDeviceID", pAssociation.LogicalDevice);
				scriptprops.Add("ClientID", pAssociation.ClientID);
				scriptprops.Add("COSEMMode", pAssociation.COSEMMode);
				scriptprops.Add("PredefinedAssociation", pAssociation.IsPreDefined);
				// Defaults used when the association has no frame counter reference: read
				// required, not predefined, class 0, empty OBIS code, attribute 0, reference 0 and
				// an unsigned32 model with data reference 1.
				var receiveframecounterreadrequired = true;
				var receiveframecounterpredefinedassociation = false;
				var receiveframecounterclassid = (ushort)0;
				var receiveframecounterobiscode = "";
				sbyte receiveframecounterattribute = 0;
				var receiveframecounterdataindex = (ushort)0;
				IEDLMSModelItem receiveframecounterdatamodel = EGCommsCommon.NewDLMSModelUnsigned32(1);
				var receiveframecounterdatareference = (ushort)1;
				if (pAssociation.FrameCounterReference != null)
				{
					if (pAssociation.FrameCounterReference != null)
					{
						receiveframecounterreadrequired = pAssociation.FrameCounterReference.IsRequired;
						receiveframecounterpredefinedassociation = pAssociation.FrameCounterReference.IsPreDefined;
						receiveframecounterclassid = pAssociation.FrameCounterReference.ClassID;
						receiveframecounterobiscode= pAssociation.FrameCounterReference.OBISCode;
						receiveframecounterattribute = pAssociation.FrameCounterReference.Attribute;
						receiveframecounterdataindex = pAssociation.FrameCounterReference.SNReference;
						receiveframecounterdatamodel = pAssociation.FrameCounterReference.Model;
						receiveframecounterdatareference = pAssociation.FrameCounterReference.DataIndex;
					}
				}
				scriptprops.Add("ReceiveFrameCounterReadRequired", receiveframecounterreadrequired);
				scriptprops.Add("ReceiveFrameCounterPredefinedAssociation", receiveframecounterpredefinedassociation);
				// Class and attribute are written as 4 and 2 hex digits of text, so the script
				// receives values such as '0001' and '02'.
				scriptprops.Add("ReceiveFrameCounterClassID", receiveframecounterclassid.ToString("X4"));
				scriptprops.Add("ReceiveFrameCounterOBISCode", receiveframecounterobiscode);
				scriptprops.Add("ReceiveFrameCounterAttribute", receiveframecounterattribute.ToString("X2"));
				scriptprops.Add("ReceiveFrameCounterSNRef", receiveframecounterdataindex);
				scriptprops.Add("ReceiveFrameCounterDataReference", EGScheme.Manager.BuildDLMSModelReference(receiveframecounterdatamodel, receiveframecounterdatareference));
				scriptprops.Add("UseDedicatedKey", pUseDedicatedKey);
			}
			// Appends a new dictionary; the lines that follow address it by index pMeterCounter.
			var objname = "scriptParams.Add(Dictionary[str,object]())\n";
			foreach (var sprop in scriptprops)
			{
				string val;
				if (sprop.Value is string)
				{
					// Strings become raw triple-quoted literals, so backslashes in paths stay
					// literal. ResultFileName uses this by embedding ''' + ... + ''' to join in a
					// timestamp at run time. For example, the name Read1 becomes
					// r'''.\Results\Read1''' + EGCommsCommon.CurrentTimeAsSortableText() +
					// '''.ssrf'''.
					val = "r'''" + sprop.Value;
					val = val + "'''";
				}
				else if (sprop.Value is ENResultLoggingLevel)
				{
					// Enum values are written prefixed with their type name, such as
					// ENResultLoggingLevel.Full. This works because the header's star imports make
					// those names available in the script.
					val = "ENResultLoggingLevel." + sprop.Value;
				}
				else if (sprop.Value is ENConnectionType)
				{
					val = "ENConnectionType." + sprop.Value;
				}
				else if (sprop.Value is libCosemClientDotNet.AuthType)
				{
					val = "AuthType." + sprop.Value;
				}
				else if (sprop.Value is libCosemClientDotNet.Euridis2BaudrateType)
				{
					val = "Euridis2BaudrateType." + sprop.Value;
				}
				else if (sprop.Value is libCosemClientDotNet.CosemMode)
				{
					val = "CosemMode." + sprop.Value;
				}
				else if (sprop.Value is List<ushort>)
				{
					// Written with the [0,0,0,0 prefix used for ExtractValue paths: values [3,1]
					// give List[int]([0,0,0,0,3,1,]), and the trailing comma is valid Python.
					val = (sprop.Value as List<ushort>).Aggregate("List[int]([0,0,0,0,", (pCurrent, pValue) => pCurrent + pValue + ",") + "])";
				}
				else
				{
					// Everything else uses ToString: bools give True or False, which Python
					// accepts, and numbers print in decimal. A null value also ends up here and
					// throws NullReferenceException.
					val = sprop.Value.ToString();
				}
				// Each entry becomes one Add call on the dictionary at index pMeterCounter.
				objname += string.Format("scriptParams[{0}].Add('{1}',{2})\n", pMeterCounter, sprop.Key, val);
			}
			return objname;
		}

		/// <summary>
		/// Emits code that lets a HOM.KVP object, if one exists in the Python scope, override
		/// values in the first meter's parameters. The bare except turns any failure, including HOM
		/// being undefined, into no override. Only scriptParams[0] is changed, so in a multi-meter
		/// script the later meters keep their generated values.
		/// </summary>
		private string BuildScriptStart()
		{
			return @"#Attempt to override parameters if required
try:
	EGCommsCommon.OverrideParameters(scriptParams[0],HOM.KVP,None)
except:
	# If HOM.KVP is not defined then there are no overrides
	pass

";
		}

		/// <summary>
		/// Emits the body of a per-type write function. First come all assertions, any of which can
		/// end the function with its own failure code. Then each write item follows in sorted
		/// order, as a set, a method call or a procedure. A reported failure only sets exitCode
		/// while it is still 0, whereas an exception raises MeterScriptException with a code for
		/// that kind of command. Items guarded by conditions have their statements indented one
		/// level further.
		/// </summary>
		private string BuildWriteScript(bool pIsManufacturing, uint pMeterCounter, IEDLMSMeterType pMeterType, IECOSEMAssertionList pAssertList, IECOSEMItemList pWriteList)
		{
			var result = pIsManufacturing ? "None" : "pResult";
			var logLevel = pIsManufacturing ? "ENResultLoggingLevel.None" : "pLevel";

			// Both lists are sorted in place, so the caller's lists are reordered. All assertions
			// are emitted before any write.
			pAssertList.Sort();
			pWriteList.Sort();

			var objname = "\tprint('" + ELSchemeManager.ScriptExecuteScheme + "')\n";
			foreach (IECOSEMAssertion assertion in pAssertList)
			{
				if (pMeterType is IEDLMSLNMeterType)
				{
					// This attribute value gets a separate message resource instead of the
					// attribute/OBIS format.
					if (assertion.Attribute == -122)
					{
						objname += "\tprint('" + ELSchemeManager.ScriptAssertTariffOperatingMode + "')\n";
					}
					else
					{
						objname += "\tprint('" + string.Format(ELSchemeManager.ScriptAssertAttribute, assertion.Attribute, assertion.OBISCode) + "')\n";
					}
				}
				else
				{
					objname += "\tprint('" + string.Format(ELSchemeManager.ScriptAssertSNAttribute, assertion.SNReference) + "')\n";
				}

				// asrtResult starts as True, so when conditions exist but are not met, the read is
				// skipped and the assertion passes.
				objname += "\tasrtResult=True\n" +
							"\ttry:\n";
				// Two tabs place a statement inside try:, and three place it inside the
				// condition's if.
				var indent = "\t\t";
				if (assertion.Conditions.Count > 0)
				{
					objname += BuildConditions(pMeterType, assertion.Conditions);
					indent = "\t\t\t";
				}
				var objNameAsrt = "asrt";

				if (pMeterType is IEDLMSLNMeterType)
				{
					// Follows the same naming rule as condition variables, but with the prefix
					// asrt.
					objNameAsrt += string.Format("{0}{1:X2}{2:X8}", assertion.OBISCode, assertion.Attribute, assertion.DataIndex);
					objname = objname + indent + string.Format("data = EGCommsCommon.Get(pCosem, {3}, '{0}', '{1}', '{2}', {4})\n",
						assertion.Class.ToString("X4"), assertion.OBISCode, assertion.Attribute.ToString("X2"), result, logLevel);
				}
				else
				{
					objNameAsrt += string.Format("{0:X4}{1:X8}", assertion.SNReference, assertion.DataIndex);
					objname += indent + string.Format("data=EGCommsCommon.Read(pCosem, {1}, '{0}', {2})\n", assertion.SNReference.ToString("X4"), result, logLevel); 
				}
				// The expected value is the assertion's meter data text at its data index; the
				// script compares it as text with the extracted value.
				var data = assertion.Data.ExtractMeterData(assertion.DataIndex);
				// The raise for a mismatch sits outside the try. It therefore carries the
				// assertion's own FailureCode and message rather than ASSERTION_COMMAND_FAILED,
				// which is raised only for exceptions during the read.
				objname = objname + indent + string.Format("{0} = EGCommsCommon.ExtractValue(data,List[int]([0,0,0,0,{1}]))\n", objNameAsrt, EGScheme.Manager.BuildDLMSModelMeterScriptReference(assertion.Data, assertion.DataIndex)) +
					indent + "if (" + objNameAsrt + " != '" + data + "'):\n" +
					indent + "\tasrtResult=False\n" +
					"\texcept:\n" +
					"\t\traise MeterScriptException(EGCommsCommon.SCRIPT_ERROR_ASSERTION_COMMAND_FAILED, str(sys.exc_info()[1]))\n" +
					"\tif not asrtResult:\n" +
					string.Format("\t\traise MeterScriptException({0}, '{1}')\n", assertion.FailureCode, assertion.FailureMessage);
			}

			foreach (var item in pWriteList)
			{
				if (item is IECOSEMData)
				{
					// Data items with incomplete data produce no output here. Both callers check
					// completeness and throw before calling this method.
					if ((item as IECOSEMData).Data.IsComplete)
					{
						if (pMeterType is IEDLMSLNMeterType)
						{
							objname += "\tprint('" + string.Format(ELSchemeManager.ScriptWriteAttribute, (item as IECOSEMData).Attribute, item.OBISCode) + "')\n";
						}
						else
						{
							objname += "\tprint('" + string.Format(ELSchemeManager.ScriptWriteSNAttribute, item.SNReference) + "')\n";
						}
						objname += "\ttry:\n";
						var indent = "\t\t";
						if ((item as IECOSEMData).Conditions.Count > 0)
						{
							objname += BuildConditions(pMeterType, (item as IECOSEMData).Conditions);
							indent = "\t\t\t";
						}
						var objnametoset = "attr";
						if (pMeterType is IEDLMSLNMeterType)
						{
							objnametoset += string.Format("{0}{1:X2}", item.OBISCode, (item as IECOSEMData).Attribute);
						}
						else
						{
							objnametoset += string.Format("{0:X4}", item.SNReference);
						}
						// The value is a tuple of adjacent literals, built like the selective
						// access parameters, with Translate inserting date-time calls that run in
						// the script.
						objname += indent + objnametoset + "=(\n";
						var parameters = (item as IECOSEMData).Data.ToXML();
						for (var lp = 0; lp < parameters.Count - 1; lp++)
						{
							objname += indent + "\t'" + Translate(parameters[lp]) + "'\n";
						}
						// The last fragment closes the tuple, so Data.ToXML must return at least
						// one line.
						objname += indent + "\t'" + Translate(parameters[parameters.Count - 1]) + "')\n";
						if (pMeterType is IEDLMSLNMeterType)
						{
							// LN meters use Set with class, OBIS code and attribute; SN meters use
							// Write with the short-name reference. Each is checked with its own
							// failure helper.
							objname = objname + indent + string.Format("data=EGCommsCommon.Set(pCosem, {4}, '{0}', '{1}', '{2}', {3}, {5})\n",
								item.Class.ToString("X4"), item.OBISCode, (item as IECOSEMData).Attribute.ToString("X2"), objnametoset, result, logLevel) +
							indent + "if EGCommsCommon.HasSetFailed(data):\n" +
							indent + "\tprint('" + ELSchemeManager.ScriptTransactionFailed + " -',EGCommsCommon.ExtractSetError(data))\n" +
							indent + "\tif (exitCode==0):\n" +
							indent + "\t\texitCode=EGCommsCommon.SCRIPT_ERROR_SET_COMMAND_ERROR\n";
						}
						else
						{
							objname = objname + indent + string.Format("data=EGCommsCommon.Write(pCosem, {2}, '{0}', {1}, {3})\n",
								item.SNReference.ToString("X4"), objnametoset, result, logLevel) +
							indent + "if EGCommsCommon.HasWriteFailed(data):\n" +
							indent + "\tprint('" + ELSchemeManager.ScriptTransactionFailed + " -',EGCommsCommon.ExtractWriteError(data))\n" +
							indent + "\tif (exitCode==0):\n" +
							indent + "\t\texitCode=EGCommsCommon.SCRIPT_ERROR_SET_COMMAND_ERROR\n";
						}
						// The attribute is compared through its decimal text. Only attribute 13 on
						// this one logical name adds a fixed Sleep after the set, inside the same
						// indentation.
						if (((item.OBISCode == "0001130000FF") && ((item as IECOSEMData).Attribute.ToString() =="13")))
						{
							objname = objname + indent + "EGCommsCommon.Sleep(9000)\n";
						}
						objname += "\texcept:\n\t\traise MeterScriptException(EGCommsCommon.SCRIPT_ERROR_SET_COMMAND_FAILED, str(sys.exc_info()[1]))\n";
					}
				}
				else if (item is IECOSEMMethod)
				{
					// LN methods use Action with the method number in 2 hex digits. SN meters
					// write the parameters to the short-name reference instead.
					if (pMeterType is IEDLMSLNMeterType)
					{
						objname += "\tprint('" + string.Format(ELSchemeManager.ScriptExecuteMethod, (item as IECOSEMMethod).Method, item.OBISCode) + "')\n";
					}
					else
					{
						objname += "\tprint('" + string.Format(ELSchemeManager.ScriptExecuteSNMethod, item.SNReference) + "')\n";
					}
					objname += "\ttry:\n";
					var indent = "\t\t";
					if ((item as IECOSEMMethod).Conditions.Count > 0)
					{
						objname += BuildConditions(pMeterType, (item as IECOSEMMethod).Conditions);
						indent = "\t\t\t";
					}
					var objnametoset = "mthd";
					if (pMeterType is IEDLMSLNMeterType)
					{
						objnametoset += string.Format("{0}{1:X2}", item.OBISCode, (item as IECOSEMMethod).Method);
					}
					else
					{
						objnametoset += string.Format("{0:X4}", item.SNReference);
					}
					objname += indent + objnametoset + "=(\n";
					var parameters = (item as IECOSEMMethod).Parameters.ToXML();
					for (var lp = 0; lp < parameters.Count - 1; lp++)
					{
						objname += indent + "\t'" + Translate(parameters[lp]) + "'\n";
					}
					// As with data items, the last fragment closes the tuple, so Parameters.ToXML
					// must return at least one line.
					objname += indent + "\t'" + Translate(parameters[parameters.Count - 1]) + "')\n";
					if (pMeterType is IEDLMSLNMeterType)
					{
						objname = objname + indent + string.Format("data=EGCommsCommon.Action(pCosem, {4}, '{0}', '{1}', '{2}', {3}, {5})\n",
							item.Class.ToString("X4"), item.OBISCode, (item as IECOSEMMethod).Method.ToString("X2"), objnametoset, result, logLevel) +
						indent + "if EGCommsCommon.HasActionFailed(data):\n" +
						indent + "\tprint('" + ELSchemeManager.ScriptTransactionFailed + " -',EGCommsCommon.ExtractActionError(data))\n" +
						indent + "\tif (exitCode==0):\n" +
						indent + "\t\texitCode=EGCommsCommon.SCRIPT_ERROR_ACTION_COMMAND_ERROR\n";
					}
					else
					{
						// An SN method is sent as a Write, but its failures map to
						// ACTION_COMMAND_ERROR rather than the set error codes.
						objname = objname + indent + string.Format("data=EGCommsCommon.Write(pCosem, {2}, '{0}', {1}, {3})\n",
							item.SNReference.ToString("X4"), objnametoset, result, logLevel) +
						indent + "if EGCommsCommon.HasWriteFailed(data):\n" +
						indent + "\tprint('" + ELSchemeManager.ScriptTransactionFailed + " -',EGCommsCommon.ExtractWriteError(data))\n" +
						indent + "\tif (exitCode==0):\n" +
						indent + "\t\texitCode=EGCommsCommon.SCRIPT_ERROR_ACTION_COMMAND_ERROR\n";
					}
					
					objname += "\texcept:\n\t\traise MeterScriptException(EGCommsCommon.SCRIPT_ERROR_ACTION_COMMAND_FAILED, str(sys.exc_info()[1]))\n";
				}
				else if (item is IECOSEMProcedure)
				{
					var procedure = item as IECOSEMProcedure;
					objname += "\tprint('" + string.Format(ELSchemeManager.ScriptExecuteProcedure, item.OBISCode, procedure.ProcedureNumber) + "')\n" +
						"\ttry:\n";
					var indent = "\t\t";
					if (procedure.Conditions.Count > 0)
					{
						objname += BuildConditions(pMeterType, procedure.Conditions);
						indent = "\t\t\t";
					}
					// Image transfer is emitted only outside manufacturing, because it uses pPort,
					// pPortConnParam and pAuth, which the manufacturing signature does not have.
					if (((item.OBISCode == "ImageTransfer") && (procedure.ProcedureNumber == 1)) && !pIsManufacturing)
					{
						// Parameters 1 to 4 hold the image identifier, image name, path and
						// whether to activate the image.
						var imageIdentifier = (string)procedure.Parameters.ExtractValue(1);
						var strImageName = (string)procedure.Parameters.ExtractValue(2);
						var strImagePath = (string)procedure.Parameters.ExtractValue(3);
						var activateImage = (bool)procedure.Parameters.ExtractValue(4);

						// Each character of the path becomes one byte made from its low 8 bits,
						// and BitConverter output without dashes turns the bytes into uppercase
						// hex. For example, the path 'AB' gives '4142', which becomes the buffer
						// content.
						var imageBlockOctString = new byte[strImagePath.Length];
						for (var i = 0; i < strImagePath.Length; i++)
						{
							imageBlockOctString[i] = (byte)strImagePath[i];
						}

						var strImageBlockOctString = System.BitConverter.ToString(imageBlockOctString).Replace("-", "");

						// The transfer object is created and its message and result events are
						// hooked before the buffer is declared; it prints the block size and
						// whether transfer is enabled.
						objname += indent + "imageTransfer=EGCommsCommon.GetImageTransfer(pCosem, '" + imageIdentifier + "', True, " + result + ", " + logLevel + ")\n" +
							indent + "imageTransfer.PrintMessage+=ShowMessage\n" +
							indent + "imageTransfer.WriteResult+=EGCommsCommon.WriteLNResult\n" +
							indent + "print('" + ELSchemeManager.ScriptTransferBlockSize + " =', imageTransfer.Data.ImageBlockSize)\n" +
							indent + "print('" + ELSchemeManager.ScriptTransferEnabled + " =', imageTransfer.Data.ImageTransferEnabled)\n" +
							indent + "buffer=(\n";

						// An empty path still produces a valid tuple: a single empty literal
						// followed by the closing parenthesis.
						if (strImageBlockOctString.Length == 0)
						{
							objname = objname + indent + "\t'')\n";
						}

						// Splits the hex text into literals of 1000 characters, and only the last
						// one closes the tuple. 2500 characters give chunks starting at 0, 1000
						// and 2000, the last 500 long. Exactly 1000 characters give one chunk,
						// which takes the else branch and closes the tuple.
						for (var lp = 0; lp < strImageBlockOctString.Length; lp += 1000)
						{
							if ((strImageBlockOctString.Length - lp) > 1000)
							{
								objname = objname + indent + "\t'" + strImageBlockOctString.Substring(lp, 1000) + "'\n";
							}
							else
							{
								objname = objname + indent + "\t'" + strImageBlockOctString.Substring(lp) + "')\n";
							}
						}

						// Activation is tried only when the meter reports verification as
						// successful, and it receives this meter's parameters through
						// scriptParams[pMeterCounter]. EXImageTransferException is caught before
						// the bare except so that its Message is kept.
						objname = objname + indent + "imageTransfer.Transfer('" + strImageName + "',buffer)\n" +
							indent + "if imageTransfer.Data.ImageTransferStatus==EGCommsCommon.STATUS_VERIFICATION_SUCCESSFUL:\n" +
							indent + string.Format("\tEGCommsCommon.ActivateImage(imageTransfer,{0},pPort,pPortConnParam,pAuth,scriptParams[{1}])\n", activateImage ? "True" : "False", pMeterCounter) +
							"\texcept EXImageTransferException as e:\n" +
							"\t\traise MeterScriptException(EGCommsCommon.SCRIPT_ERROR_IMAGE_TRANSFER_FAILED, e.Message)\n" +
							"\texcept:\n" +
							"\t\traise MeterScriptException(EGCommsCommon.SCRIPT_ERROR_IMAGE_TRANSFER_FAILED, str(sys.exc_info()[1]))\n";
					}
					else if (((item.OBISCode == "Scheduler") && (procedure.ProcedureNumber == 1)))
					{
						//Data Model SN
						if (pMeterType is IEDLMSSNMeterType)
						{
							// Parameter 2 is the reference that entries are written to, 3 the
							// reference that takes interval and offset, 4 the number of entry
							// slots, and 8 and 9 the interval and offset.
							var schedinsertname = (ushort)procedure.Parameters.ExtractValue(2);
							var schedlogicalname = (ushort)procedure.Parameters.ExtractValue(3);
							var schedexecutiontype = (byte)procedure.Parameters.ExtractValue(4);
							var schedinterval = (ushort)procedure.Parameters.ExtractValue(8);
							var schedoffset = (ushort)procedure.Parameters.ExtractValue(9);

							// A reference of zero skips the interval and offset write.
							if (schedlogicalname > 0)
							{
								objname = objname + string.Format(indent + "data=EGCommsCommon.Write(pCosem, {3}, '{0:X4}', '<Structure Qty=\"02\"><Unsigned16 Value=\"{1:X4}\" /><Unsigned16 Value=\"{2:X4}\" /></Structure>', {4})\n",
									schedlogicalname,schedinterval,schedoffset,result, logLevel) +
								indent + "if EGCommsCommon.HasWriteFailed(data):\n" +
								indent + "\tprint('" + ELSchemeManager.ScriptTransactionFailed + " -',EGCommsCommon.ExtractWriteError(data))\n" +
								indent + "\tif (exitCode==0):\n" +
								indent + "\t\texitCode=EGCommsCommon.SCRIPT_ERROR_ACTION_COMMAND_ERROR\n";
							}

							// Entry lp takes its fields from parameters 10*lp through 10*lp+9, so
							// entry 2 uses parameter 20 as its selector and 21 to 29 as the other
							// nine fields. Entries whose selector is zero are skipped, and each
							// remaining entry is sent as a separate Write.
							for (uint lp = 1; lp <= schedexecutiontype; lp++)
							{
								var schedscriptname = (ushort)procedure.Parameters.ExtractValue(10 * lp);
								if (schedscriptname > 0)
								{
									objname = objname + indent + "schedentry=(\n" +
									indent + "\t'<Structure Qty=\"0A\">'\n" +
									indent + "\t'  <Unsigned16 Value=\"" + schedscriptname.ToString("X4") + "\" />'\n" +
									indent + "\t'  <Boolean Value=\"" + procedure.Parameters.ExtractMeterData((10 * lp) + 1) + "\" />'\n" +
									indent + "\t'  <OctetString Value=\"" + procedure.Parameters.ExtractMeterData((10 * lp) + 2) + "\" />'\n" +
									indent + "\t'  <Unsigned16 Value=\"" + procedure.Parameters.ExtractMeterData((10 * lp) + 3) + "\" />'\n" +
									indent + "\t'  <OctetString Value=\"" + procedure.Parameters.ExtractMeterData((10 * lp) + 4) + "\" />'\n" +
									indent + "\t'  <Unsigned16 Value=\"" + procedure.Parameters.ExtractMeterData((10 * lp) + 5) + "\" />'\n" +
									indent + "\t'  <BitString Value=\"" + procedure.Parameters.ExtractMeterData((10 * lp) + 6) + "\" Length=\"07\" />'\n" +
									indent + "\t'  <BitString Value=\"" + procedure.Parameters.ExtractMeterData((10 * lp) + 7) + "\" Length=\"09\" />'\n" +
									indent + "\t'  <OctetString Value=\"" + procedure.Parameters.ExtractMeterData((10 * lp) + 8) + "\" />'\n" +
									indent + "\t'  <OctetString Value=\"" + procedure.Parameters.ExtractMeterData((10 * lp) + 9) + "\" />'\n" +
									indent + "\t'</Structure>')\n";
									objname = objname + indent + string.Format("data=EGCommsCommon.Write(pCosem, {1}, '{0:X4}', schedentry, {2})\n",
										schedinsertname,result, logLevel) +
									indent + "if EGCommsCommon.HasWriteFailed(data):\n" +
									indent + "\tprint('"+ELSchemeManager.ScriptTransactionFailed+" -',EGCommsCommon.ExtractWriteError(data))\n" +
									indent + "\tif (exitCode==0):\n" +
									indent + "\t\texitCode=EGCommsCommon.SCRIPT_ERROR_ACTION_COMMAND_ERROR\n";
								}
							}
							objname += "\texcept:\n\t\traise MeterScriptException(EGCommsCommon.SCRIPT_ERROR_SCHEDULER_UPDATE_FAILED, str(sys.exc_info()[1]))\n";
						}
						//Data Model LN
						else
						{
							// LN: a non-empty parameter 1 enables the update. Interval and offset
							// go through method 3 of the fixed scheduler object and entries
							// through method 2, using the same 10*lp parameter layout as the SN
							// branch.
							var schedscriptname = (string)procedure.Parameters.ExtractValue(1);
							var schedexecutiontype = (byte)procedure.Parameters.ExtractValue(4);
							var schedinterval = (ushort)procedure.Parameters.ExtractValue(8);
							var schedoffset = (ushort)procedure.Parameters.ExtractValue(9);

							if (!string.IsNullOrEmpty(schedscriptname))
							{
								objname = objname + string.Format(indent + "data=EGCommsCommon.Action(pCosem, {3}, '000A', '{0}', '03', '<Structure Qty=\"02\"><Unsigned16 Value=\"{1:X4}\" /><Unsigned16 Value=\"{2:X4}\" /></Structure>', {4})\n",
									"00000C0003FF", schedinterval,schedoffset,result, logLevel) +
								indent + "if EGCommsCommon.HasActionFailed(data):\n" +
								indent + "\tprint('" + ELSchemeManager.ScriptTransactionFailed + " -',EGCommsCommon.ExtractActionError(data))\n" +
								indent + "\tif (exitCode==0):\n" +
								indent + "\t\texitCode=EGCommsCommon.SCRIPT_ERROR_ACTION_COMMAND_ERROR\n";
								

								for (uint lp = 1; lp <= schedexecutiontype; lp++)
								{
									var schedscriptselector = (ushort)procedure.Parameters.ExtractValue(10 * lp);
									if (schedscriptselector > 0)
									{
										objname = objname + indent + "schedentry=(\n" +
										indent + "\t'<Structure Qty=\"0A\">'\n" +
										indent + "\t'  <Unsigned16 Value=\"" + schedscriptselector.ToString("X4") + "\" />'\n" +
										indent + "\t'  <Boolean Value=\"" + procedure.Parameters.ExtractMeterData((10 * lp) + 1) + "\" />'\n" +
										indent + "\t'  <OctetString Value=\"" + procedure.Parameters.ExtractMeterData((10 * lp) + 2) + "\" />'\n" +
										indent + "\t'  <Unsigned16 Value=\"" + procedure.Parameters.ExtractMeterData((10 * lp) + 3) + "\" />'\n" +
										indent + "\t'  <OctetString Value=\"" + procedure.Parameters.ExtractMeterData((10 * lp) + 4) + "\" />'\n" +
										indent + "\t'  <Unsigned16 Value=\"" + procedure.Parameters.ExtractMeterData((10 * lp) + 5) + "\" />'\n" +
										indent + "\t'  <BitString Value=\"" + procedure.Parameters.ExtractMeterData((10 * lp) + 6) + "\" Length=\"07\" />'\n" +
										indent + "\t'  <BitString Value=\"" + procedure.Parameters.ExtractMeterData((10 * lp) + 7) + "\" Length=\"09\" />'\n" +
										indent + "\t'  <OctetString Value=\"" + procedure.Parameters.ExtractMeterData((10 * lp) + 8) + "\" />'\n" +
										indent + "\t'  <OctetString Value=\"" + procedure.Parameters.ExtractMeterData((10 * lp) + 9) + "\" />'\n" +
										indent + "\t'</Structure>')\n";
										objname = objname + indent + string.Format("data=EGCommsCommon.Action(pCosem, {1}, '000A', '{0}', '02', schedentry, {2})\n",
										"00000C0003FF",result, logLevel) +
										indent + "if EGCommsCommon.HasActionFailed(data):\n" +
										indent + "\tprint('" + ELSchemeManager.ScriptTransactionFailed + " -',EGCommsCommon.ExtractActionError(data))\n" +
										indent + "\tif (exitCode==0):\n" +
										indent + "\t\texitCode=EGCommsCommon.SCRIPT_ERROR_ACTION_COMMAND_ERROR\n";
									}
								}
							}
							objname += "\texcept:\n\t\traise MeterScriptException(EGCommsCommon.SCRIPT_ERROR_SCHEDULER_UPDATE_FAILED, str(sys.exc_info()[1]))\n";
						}
					}
					else if (((item.OBISCode == "GasMirrorQueue")))
					{
						// Each supported procedure number reads its own parameter layout and emits
						// one GMQ helper call. A False return records GAS_MIRROR_QUEUE_FAILED
						// unless an earlier error exists. Numbers without a case emit nothing
						// inside the try.
						switch (procedure.ProcedureNumber)
						{
							case 3:
							case 4:
							case 5:
								int discoveryTagType;
								// Procedures 3, 4 and 5 map to 0, 1 and 2. These are doubled to 0,
								// 2 and 4 and added to the start-point flags, so procedure 4 with
								// flags 1 gives 3.
								if (procedure.ProcedureNumber == 3)
								{
									discoveryTagType = 0;
								}
								else if (procedure.ProcedureNumber == 4)
								{
									discoveryTagType = 1;
								}
								else
								{
									discoveryTagType = 2;
								}
								discoveryTagType = (byte)(discoveryTagType * 2);
								string addDebt_TimeOfChange = (string)procedure.Parameters.ExtractValue(1);
								string addDebt_OriginatorID = (string)procedure.Parameters.ExtractValue(2);
								string addDebt_DebtRepaymentAdjustment = (string)procedure.Parameters.ExtractValue(3);
								int addDebt_OriginatorDeviceID = (int)procedure.Parameters.ExtractValue(4);
								byte addDebt_StartPointTypeIndex = (byte)procedure.Parameters.ExtractValue(5);
								int addDebt_StartPointTypeFlags = (byte)procedure.Parameters.ExtractValue(6);
								//assign the remainder of the flags
								addDebt_StartPointTypeFlags = addDebt_StartPointTypeFlags + discoveryTagType;
								IEDLMSDateTime addDebt_DebtRecoveryStart = (IEDLMSDateTime)procedure.Parameters.ExtractValue(7);
								UInt16 addDebt_CollectorParameter1 = (UInt16)procedure.Parameters.ExtractValue(8);
								byte addDebt_NumberOfCollectionSlots = (byte)procedure.Parameters.ExtractValue(9);
								int addDebt_DebtRecoveryValue = (int)procedure.Parameters.ExtractValue(10);
								ushort addDebt_DHFLetterProprietaryID = (ushort)procedure.Parameters.ExtractValue(11);
								// The recovery start time is passed in its DLMS meter-data
								// encoding; the other values are passed as they are, with text
								// quoted and numbers in decimal.
								objname = objname + indent + string.Format("if not EGCommsCommon.GMQChangeDebt(pCosem,'{0}','{1}','{2}', {3}, {4}, {5}, '{6}', {7}, {8}, {9} , {10}, {11}, {12}):\n" +
									indent + "\tprint('{13}: Change Debt')\n" +
									indent + "\tif (exitCode==0):\n" +
									indent + "\t\texitCode=EGCommsCommon.SCRIPT_ERROR_GAS_MIRROR_QUEUE_FAILED\n",
									addDebt_TimeOfChange, addDebt_OriginatorID, addDebt_DebtRepaymentAdjustment, addDebt_OriginatorDeviceID,
									addDebt_StartPointTypeIndex, addDebt_StartPointTypeFlags, EGCommsCommon.ToDLMSMeterData(addDebt_DebtRecoveryStart),
									addDebt_CollectorParameter1, addDebt_NumberOfCollectionSlots, addDebt_DebtRecoveryValue, addDebt_DHFLetterProprietaryID,
									result, logLevel, ELSchemeManager.ScriptGasMirrorQueueFailure);
								break;
							case 2:
								string creditAdjust_CurrentCreditAmount = (string)procedure.Parameters.ExtractValue(1);
								string creditAdjust_TypeOfDebt = (string)procedure.Parameters.ExtractValue(2);
								IEDLMSDateTime creditAdjust_TimeOfDebtRegistration = (IEDLMSDateTime)procedure.Parameters.ExtractValue(3);
								byte creditAdjust_OriginatorDeviceID = (byte)procedure.Parameters.ExtractValue(4);
								int creditAdjust_OriginalDebtValue = (int)procedure.Parameters.ExtractValue(5);
								string creditAdjust_TimeOfDebtRegistrationData;
								// Two specific encoded date-time values are replaced by fixed
								// alternatives before being passed on; any other value is passed
								// in its encoded form.
								if (EGCommsCommon.ToDLMSMeterData(creditAdjust_TimeOfDebtRegistration) == "07F4021BFF0B062800800000")
									creditAdjust_TimeOfDebtRegistrationData = "FFFFFFFFFF0B062800800000";
								else if (EGCommsCommon.ToDLMSMeterData(creditAdjust_TimeOfDebtRegistration) == "07D0021BFF0B062800800000")
									creditAdjust_TimeOfDebtRegistrationData = "00000000FF0B062800800000";
								else
									creditAdjust_TimeOfDebtRegistrationData = EGCommsCommon.ToDLMSMeterData(creditAdjust_TimeOfDebtRegistration);
								objname = objname + indent + string.Format("if not EGCommsCommon.GMQCreditAdjustment(pCosem,'{0}','{1}','{2}',{3},{4},{5},{6}):\n" +
									indent + "\tprint('{7}: Credit Adjustment')\n" +
									indent + "\tif (exitCode==0):\n" +
									indent + "\t\texitCode=EGCommsCommon.SCRIPT_ERROR_GAS_MIRROR_QUEUE_FAILED\n",
									creditAdjust_CurrentCreditAmount, creditAdjust_TypeOfDebt, creditAdjust_TimeOfDebtRegistrationData,
									creditAdjust_OriginatorDeviceID, creditAdjust_OriginalDebtValue, result, logLevel, ELSchemeManager.ScriptGasMirrorQueueFailure);
								break;
							case 6:
								string changePayMode_CurrentCreditAmount = (string)procedure.Parameters.ExtractValue(1);
								string changePayMode_TypeOfDebt = (string)procedure.Parameters.ExtractValue(2);
								string changePayMode_OriginatorID = (string)procedure.Parameters.ExtractValue(3);
								IEDLMSDateTime changePayMode_TimeOfChange = (IEDLMSDateTime)procedure.Parameters.ExtractValue(4);
								string changePayMode_TypeOfPayment = (string)procedure.Parameters.ExtractValue(5);
								int changePayMode_OriginatorDeviceID = (int)procedure.Parameters.ExtractValue(6);
								objname = objname + indent + string.Format("if not EGCommsCommon.GMQChangePaymentMode(pCosem,'{0}','{1}','{2}','{3}','{4}',{5},{6},{7}):\n" +
									indent + "\tprint('{8}: Credit Adjustment')\n" +
									indent + "\tif (exitCode==0):\n" +
									indent + "\t\texitCode=EGCommsCommon.SCRIPT_ERROR_GAS_MIRROR_QUEUE_FAILED\n",
									changePayMode_CurrentCreditAmount, changePayMode_TypeOfDebt, changePayMode_OriginatorID,
									EGCommsCommon.ToDLMSMeterData(changePayMode_TimeOfChange), changePayMode_TypeOfPayment, changePayMode_OriginatorDeviceID,
									result, logLevel, ELSchemeManager.ScriptGasMirrorQueueFailure);
								break;
							case 8:
								string emergencyCreditSetup_CurrentCreditAmount = (string)procedure.Parameters.ExtractValue(1);
								string emergencyCreditSetup_OriginatorID = (string)procedure.Parameters.ExtractValue(2);
								IEDLMSDateTime emergencyCreditSetup_TimeOfChange = (IEDLMSDateTime)procedure.Parameters.ExtractValue(3);
								UInt32 emergencyCreditSetup_EmergencyCreditAllowance = (UInt32)procedure.Parameters.ExtractValue(4);
								UInt32 emergencyCreditSetup_EmergencyCreditThreshold = (UInt32)procedure.Parameters.ExtractValue(5);
								objname = objname + indent + string.Format("if not EGCommsCommon.GMQEmergencyCreditSetup(pCosem,'{0}','{1}','{2}',{3},{4},{5},{6}):\n" +
									indent + "\tprint('{7}: Emergency Credit Setup')\n" +
									indent + "\tif (exitCode==0):\n" +
									indent + "\t\texitCode=EGCommsCommon.SCRIPT_ERROR_GAS_MIRROR_QUEUE_FAILED\n",
									emergencyCreditSetup_CurrentCreditAmount, emergencyCreditSetup_OriginatorID, EGCommsCommon.ToDLMSMeterData(emergencyCreditSetup_TimeOfChange),
									emergencyCreditSetup_EmergencyCreditAllowance, emergencyCreditSetup_EmergencyCreditThreshold,
									result, logLevel, ELSchemeManager.ScriptGasMirrorQueueFailure);
								break;
							case 13:
							case 12:
								// Procedure 13 maps to password type 1 and procedure 12 to type 2;
								// the type also chooses the label that is printed.
								int requestNew_PasswordType = procedure.ProcedureNumber == 13 ? 1 : 2;
								string requestNew_OriginatorID = (string)procedure.Parameters.ExtractValue(1);
								IEDLMSDateTime requestNew_TimeOfRequest = (IEDLMSDateTime)procedure.Parameters.ExtractValue(2);
								ushort requestNew_PasswordReference = (ushort)procedure.Parameters.ExtractValue(3);
								string requestNew_Password = (string)procedure.Parameters.ExtractValue(4);
								string requestNew_ProcDisplayName;
								if (requestNew_PasswordType == 1)
									requestNew_ProcDisplayName = "Request New Service Password";
								else
									requestNew_ProcDisplayName = "Request New Consumer Password";

								objname = objname + indent + string.Format("if not EGCommsCommon.GMQRequestNewPassword(pCosem,'{0}','{1}',{2},{3},'{4}',{5},{6}):\n" +
									indent + "\tprint('{7}: " + requestNew_ProcDisplayName + "')\n" +
									indent + "\tif (exitCode==0):\n" +
									indent + "\t\texitCode=EGCommsCommon.SCRIPT_ERROR_GAS_MIRROR_QUEUE_FAILED\n",
									requestNew_OriginatorID, EGCommsCommon.ToDLMSMeterData(requestNew_TimeOfRequest), requestNew_PasswordReference,
									requestNew_PasswordType, requestNew_Password, result, logLevel, ELSchemeManager.ScriptGasMirrorQueueFailure);
								break;
							case 14:
								string selAvailCredit_OriginatorID = (string)procedure.Parameters.ExtractValue(1);
								IEDLMSDateTime selAvailCredit_TimeOfRequest = (IEDLMSDateTime)procedure.Parameters.ExtractValue(2);
								byte selAvailCredit_CreditType = (byte)procedure.Parameters.ExtractValue(3);
								objname = objname + indent + string.Format("if not EGCommsCommon.GMQSelectAvailableEmergencyCredit(pCosem,'{0}','{1}',{2},{3},{4}):\n" +
									indent + "\tprint('{5}: Available Emergency Credit')\n" +
									indent + "\tif (exitCode==0):\n" +
									indent + "\t\texitCode=EGCommsCommon.SCRIPT_ERROR_GAS_MIRROR_QUEUE_FAILED\n",
									selAvailCredit_OriginatorID, EGCommsCommon.ToDLMSMeterData(selAvailCredit_TimeOfRequest), selAvailCredit_CreditType,
									result, logLevel, ELSchemeManager.ScriptGasMirrorQueueFailure);
								break;
							case 16:
								string suppCommand_OriginatorID = (string)procedure.Parameters.ExtractValue(1);
								byte suppCommand_CommandType = (byte)procedure.Parameters.ExtractValue(2);
								byte suppCommand_CommandQualifier = (byte)procedure.Parameters.ExtractValue(3);
								byte suppCommand_TypeOfRequest = (byte)procedure.Parameters.ExtractValue(4);
								byte suppCommand_CodeForCommand = (byte)procedure.Parameters.ExtractValue(5);
								objname = objname + indent + string.Format("if not EGCommsCommon.GMQSetSupplyStatus(pCosem,'{0}',{1},{2},{3},{4},{5},{6}):\n" +
									indent + "\tprint('{7}: Supply Status')\n" +
									indent + "\tif (exitCode==0):\n" +
									indent + "\t\texitCode=EGCommsCommon.SCRIPT_ERROR_GAS_MIRROR_QUEUE_FAILED\n",
									suppCommand_OriginatorID, suppCommand_CommandType, suppCommand_CommandQualifier, suppCommand_TypeOfRequest,
									suppCommand_CodeForCommand, result, logLevel, ELSchemeManager.ScriptGasMirrorQueueFailure);
								break;
							case 7:
								string consTopUp_CurrentCreditAmount_DisplayString = (string)procedure.Parameters.ExtractValue(1);
								string consTopUp_OriginatorID = (string)procedure.Parameters.ExtractValue(2);
								string consTopUp_TimeOfChange = (string)procedure.Parameters.ExtractValue(3);
								string consTopUp_TopUpCode = (string)procedure.Parameters.ExtractValue(4);
								objname = objname + indent + string.Format("if not EGCommsCommon.GMQConsumerTopUp(pCosem,'{0}','{1}','{2}','{3}', {4}, {5} ):\n" +
									indent + "\tprint('{6}: Consumer Top Up')\n" +
									indent + "\tif (exitCode==0):\n" +
									indent + "\t\texitCode=EGCommsCommon.SCRIPT_ERROR_GAS_MIRROR_QUEUE_FAILED\n",
									consTopUp_CurrentCreditAmount_DisplayString, consTopUp_OriginatorID, consTopUp_TimeOfChange, consTopUp_TopUpCode,
									result, logLevel, ELSchemeManager.ScriptGasMirrorQueueFailure);
								break;
							case 15:
								string lowCredit_CurrentCreditAmount = (string)procedure.Parameters.ExtractValue(1);
								string lowCredit_OriginatorID = (string)procedure.Parameters.ExtractValue(2);
								UInt32 lowCredit_WarningLevel = (UInt32)procedure.Parameters.ExtractValue(3);
								objname = objname + indent + string.Format("if not EGCommsCommon.GMQSetLowCreditWarningLevel(pCosem,'{0}','{1}',{2},{3},{4}):\n" +
									indent + "\tprint('{5}: Set Low Credit Warning Level')\n" +
									indent + "\tif (exitCode==0):\n" +
									indent + "\t\texitCode=EGCommsCommon.SCRIPT_ERROR_GAS_MIRROR_QUEUE_FAILED\n",
									lowCredit_CurrentCreditAmount, lowCredit_OriginatorID, lowCredit_WarningLevel,
									result, logLevel, ELSchemeManager.ScriptGasMirrorQueueFailure);
								break;
							case 11:
								string uncFlow_CurrentFlowRate = (string)procedure.Parameters.ExtractValue(1);
								string uncFlow_OriginatorID = (string)procedure.Parameters.ExtractValue(2);
								ushort uncFlow_UncontrolledFlowThreshold = (ushort)procedure.Parameters.ExtractValue(3);
								byte uncFlow_FlowTimePeriod = (byte)procedure.Parameters.ExtractValue(4);
								ushort uncFlow_DurationTimeThreshold = (ushort)procedure.Parameters.ExtractValue(5);
								ushort uncFlow_RestoreTimeThreshold = (ushort)procedure.Parameters.ExtractValue(6);
								byte uncFlow_ReconnectionFactor = (byte)procedure.Parameters.ExtractValue(7);
								ushort uncFlow_HighFlowThreshold = (ushort)procedure.Parameters.ExtractValue(8);
								objname = objname + indent + string.Format("if not EGCommsCommon.GMQPublishUncontrolledFlowThreshold(pCosem,'{0}','{1}',{2},{3},{4},{5},{6},{7},{8},{9}):\n" +
									indent + "\tprint('{10}: Set Low Credit Warning Level')\n" +
									indent + "\tif (exitCode==0):\n" +
									indent + "\t\texitCode=EGCommsCommon.SCRIPT_ERROR_GAS_MIRROR_QUEUE_FAILED\n",
									uncFlow_CurrentFlowRate, uncFlow_OriginatorID, uncFlow_UncontrolledFlowThreshold, uncFlow_FlowTimePeriod,
									uncFlow_DurationTimeThreshold, uncFlow_RestoreTimeThreshold, uncFlow_ReconnectionFactor, uncFlow_HighFlowThreshold,
									result, logLevel, ELSchemeManager.ScriptGasMirrorQueueFailure);
								break;
							case 24:
								string changeSupply_OriginatorID = (string)procedure.Parameters.ExtractValue(1);
								string changeSupply_TimeOfRequest = (string)procedure.Parameters.ExtractValue(2);
								IEDLMSDateTime changeSupply_IssuerTime = (IEDLMSDateTime)procedure.Parameters.ExtractValue(3);
								IEDLMSDateTime changeSupply_ActioningTime = (IEDLMSDateTime)procedure.Parameters.ExtractValue(4);
								byte changeSupply_SupplyStatus = (byte)procedure.Parameters.ExtractValue(5);
								string changeSupply_ActioningText = (string)procedure.Parameters.ExtractValue(6);
								objname = objname + indent + string.Format("if not EGCommsCommon.GMQChangeSupply(pCosem,'{0}','{1}','{2}','{3}',{4},'{5}',{6},{7}):\n" +
									indent + "\tprint('{8}: Change Supply')\n" +
									indent + "\tif (exitCode==0):\n" +
									indent + "\t\texitCode=EGCommsCommon.SCRIPT_ERROR_GAS_MIRROR_QUEUE_FAILED\n",
									changeSupply_OriginatorID, changeSupply_TimeOfRequest, EGCommsCommon.ToDLMSMeterData(changeSupply_IssuerTime),
									EGCommsCommon.ToDLMSMeterData(changeSupply_ActioningTime), changeSupply_SupplyStatus, changeSupply_ActioningText,
									result, logLevel, ELSchemeManager.ScriptGasMirrorQueueFailure);
								break;
							case 25:
								string overallDeb_OriginatorID = (string)procedure.Parameters.ExtractValue(1);
								string overallDeb_TimeOfDebt = (string)procedure.Parameters.ExtractValue(2);
								IEDLMSDateTime overallDeb_IssuerTime = (IEDLMSDateTime)procedure.Parameters.ExtractValue(3);
								IEDLMSDateTime overallDeb_ClearingTime = (IEDLMSDateTime)procedure.Parameters.ExtractValue(4);
								int overallDeb_OverallDebtValue = (int)procedure.Parameters.ExtractValue(5);
								objname = objname + indent + string.Format("if not EGCommsCommon.GMQOverallDebtCap(pCosem,'{0}','{1}','{2}','{3}',{4},{5},{6}):\n" +
									indent + "\tprint('{7}: Overall Debt Cap')\n" +
									indent + "\tif (exitCode==0):\n" +
									indent + "\t\texitCode=EGCommsCommon.SCRIPT_ERROR_GAS_MIRROR_QUEUE_FAILED\n",
									overallDeb_OriginatorID, overallDeb_TimeOfDebt, EGCommsCommon.ToDLMSMeterData(overallDeb_IssuerTime),
									EGCommsCommon.ToDLMSMeterData(overallDeb_ClearingTime), overallDeb_OverallDebtValue,
									result, logLevel, ELSchemeManager.ScriptGasMirrorQueueFailure);
								break;
							case 1:
								string getSnaps_CreditStatusEarliestDateTime = (string)procedure.Parameters.ExtractValue(1);
								string getSnaps_CreditStatusLatestDateTime = (string)procedure.Parameters.ExtractValue(2);
								IEDLMSDateTime getSnaps_EarliestDataTime = (IEDLMSDateTime)procedure.Parameters.ExtractValue(3);
								IEDLMSDateTime getSnaps_LatestDataTime = (IEDLMSDateTime)procedure.Parameters.ExtractValue(4);
								string getSnaps_SnapshotEvents = (string)procedure.Parameters.ExtractValue(5);
								string getSnaps_DataObjects = (string)procedure.Parameters.ExtractValue(6);
								//Convert the date times to DLMSU32 and then format as hex string
								snapshotsEarliestDataTime_Converted = ((UInt32)(getSnaps_EarliestDataTime.ToDateTime() - new System.DateTime(2000, 1, 1, 0, 0, 0)).TotalSeconds).ToString("X8");
								snapshotsLatestDataTime_Converted = ((UInt32)(getSnaps_LatestDataTime.ToDateTime() - new System.DateTime(2000, 1, 1, 0, 0, 0)).TotalSeconds).ToString("X8");
								objname = objname + indent + string.Format("if not EGCommsCommon.GMQGetPrepaySnapshotsRequest(pCosem,'{0}','{1}','{2}', '{3}', '{4}', '{5}', {6}, {7}):\n" +
									indent + "\tprint('{8}: Get Prepay Snapshots Request')\n" +
									indent + "\tif (exitCode==0):\n" +
									indent + "\t\texitCode=EGCommsCommon.SCRIPT_ERROR_GAS_MIRROR_QUEUE_FAILED\n",
									"0000230200FF", "00003D0100FF", snapshotsEarliestDataTime_Converted, snapshotsLatestDataTime_Converted, getSnaps_SnapshotEvents, getSnaps_DataObjects, result, logLevel, ELSchemeManager.ScriptGasMirrorQueueFailure);
								break;
							case 23:
								string getsampdata_dataobjects = (string)procedure.Parameters.ExtractValue(1);
								string getsampdata_snapshoteventsflags = (string)procedure.Parameters.ExtractValue(2);
								IEDLMSDateTime getSampledData_EarliestDataTime = (IEDLMSDateTime)procedure.Parameters.ExtractValue(3);
								string getSampledData_EarliestDataTimeData;
								// Only one encoded value is replaced here; every other earliest
								// time is passed in its encoded form.
								if (EGCommsCommon.ToDLMSMeterData(getSampledData_EarliestDataTime) == "07D0021BFF0B062800800000")
									getSampledData_EarliestDataTimeData = "00000000FF0B062800800000";
								else
									getSampledData_EarliestDataTimeData = EGCommsCommon.ToDLMSMeterData(getSampledData_EarliestDataTime);
								objname = objname + indent + string.Format("if not EGCommsCommon.GMQGetSampledData(pCosem,'{0}','{1}','{2}', {3}, {4}):\n" +
									indent + "\tprint('{5}: Get Sampled Data')\n" +
									indent + "\tif (exitCode==0):\n" +
									indent + "\t\texitCode=EGCommsCommon.SCRIPT_ERROR_GAS_MIRROR_QUEUE_FAILED\n",
									getsampdata_dataobjects, getsampdata_snapshoteventsflags, getSampledData_EarliestDataTimeData,
									result, logLevel, ELSchemeManager.ScriptGasMirrorQueueFailure);
								break;
							case 22:
								string startSamp_OriginatorID = (string)procedure.Parameters.ExtractValue(1);
								string startSamp_TimeOfRequest = (string)procedure.Parameters.ExtractValue(2);
								IEDLMSDateTime startSamp_SamplingPeriodTime = (IEDLMSDateTime)procedure.Parameters.ExtractValue(3);
								byte startSamp_ConsumerSamplingMode = (byte)procedure.Parameters.ExtractValue(4);
								ushort startSamp_ConsumerSamplingInterval = (ushort)procedure.Parameters.ExtractValue(5);
								ushort startSamp_NumberOfSamples = (ushort)procedure.Parameters.ExtractValue(6);
								string startSamp_SamplingPeriodTimeData;
								// Uses the same two-value replacement as the credit adjustment
								// case.
								if (EGCommsCommon.ToDLMSMeterData(startSamp_SamplingPeriodTime) == "07F4021BFF0B062800800000")
									startSamp_SamplingPeriodTimeData = "FFFFFFFFFF0B062800800000";
								else if (EGCommsCommon.ToDLMSMeterData(startSamp_SamplingPeriodTime) == "07D0021BFF0B062800800000")
									startSamp_SamplingPeriodTimeData = "00000000FF0B062800800000";
								else
									startSamp_SamplingPeriodTimeData = EGCommsCommon.ToDLMSMeterData(startSamp_SamplingPeriodTime);
								objname = objname + indent + string.Format("if not EGCommsCommon.GMQStartSampling(pCosem,'{0}','{1}', '{2}', {3}, {4}, {5}, {6}, {7} ):\n" +
									indent + "\tprint('{8}: Start Sampling')\n" +
									indent + "\tif (exitCode==0):\n" +
									indent + "\t\texitCode=EGCommsCommon.SCRIPT_ERROR_GAS_MIRROR_QUEUE_FAILED\n",
									startSamp_OriginatorID, startSamp_TimeOfRequest, startSamp_SamplingPeriodTimeData, startSamp_ConsumerSamplingMode,
									startSamp_ConsumerSamplingInterval, startSamp_NumberOfSamples, result, logLevel, ELSchemeManager.ScriptGasMirrorQueueFailure);
								break;
							case 17:
								string FCC_Calendar_OriginatorID = (string)procedure.Parameters.ExtractValue(1);
								string FCC_Calendar_TimeOfRequest = (string)procedure.Parameters.ExtractValue(2);
								IEDLMSDateTime FCC_Calendar_StartTime = (IEDLMSDateTime)procedure.Parameters.ExtractValue(3);
								string FCC_Calendar_DayIds = (string)procedure.Parameters.ExtractValue(4);
								byte FCC_Calendar_NumDayHeaders = (byte)procedure.Parameters.ExtractValue(5);
								byte FCC_Calendar_NumDayIDs = (byte)procedure.Parameters.ExtractValue(6);
								byte FCC_Calendar_NumSeasons = (byte)procedure.Parameters.ExtractValue(7);
								string FCC_Calendar_RateOne = "";
								string FCC_Calendar_RateOneCommon = "";
								// Builds up to 14 rate blocks. Each block's header value sits at
								// parameter 10+40*lp, followed by up to 17 value/flag pairs at
								// offsets 2*lp2+1 and 2*lp2+2; block 1 starts at 50 with pairs at
								// 51/52, 53/54 and so on. Entries that are null are skipped, and
								// each block that is present is followed by '~'.
								for (uint lp=0;lp<14;lp++)
								{
									if (procedure.Parameters.ExtractValue(10 + 40*lp) != null)
									{
										FCC_Calendar_RateOneCommon = string.Format("{0:X2}", procedure.Parameters.ExtractValue(10 + 40*lp));
										for (uint lp2=0;lp2<=16;lp2++)
										{ 
											if (procedure.Parameters.ExtractValue(10 + 40*lp + lp2*2 + 1) != null)
											{
												FCC_Calendar_RateOneCommon = FCC_Calendar_RateOneCommon + 
													string.Format("{0:X2}",EGCommsCommon.ToDLMSMeterData(procedure.Parameters.ExtractValue(10 + 40*lp + lp2*2 + 1)));
												FCC_Calendar_RateOneCommon = FCC_Calendar_RateOneCommon.Substring(0,FCC_Calendar_RateOneCommon.Length-4);
												FCC_Calendar_RateOneCommon = FCC_Calendar_RateOneCommon +
													((bool)procedure.Parameters.ExtractValue(10 + 40*lp + lp2*2 + 2) ? "01" : "00");
											}
										}
										FCC_Calendar_RateOne = FCC_Calendar_RateOne + FCC_Calendar_RateOneCommon + "~";
									}
								}
								// Removes the trailing '~' left by the last block.
								if (FCC_Calendar_RateOne!="")
									FCC_Calendar_RateOne = FCC_Calendar_RateOne.Remove(FCC_Calendar_RateOne.Length - 1);
								string FCC_Calendar_Reference = "";
								string FCC_Calendar_ReferenceCommon = "";
								// Up to 4 reference blocks at 600+10*lp, each made of the value at
								// +1 followed by the seven values at +2 to +8, all as 2 hex
								// digits. Block 1, for example, uses 611 and then 612 to 618.
								for (uint lp=0;lp<4;lp++)
								{
									if (procedure.Parameters.ExtractValue(600 + 10*lp) != null)
									{
										FCC_Calendar_ReferenceCommon = string.Format("{0:X2}", procedure.Parameters.ExtractValue(600 + 10*lp + 1));
										for (uint lp2=0;lp2<7;lp2++)
										FCC_Calendar_ReferenceCommon = FCC_Calendar_ReferenceCommon + 
											string.Format("{0:X2}",procedure.Parameters.ExtractValue(600 + 10*lp + lp2 + 2));

										FCC_Calendar_Reference = FCC_Calendar_Reference + FCC_Calendar_ReferenceCommon + "~";
									}
								}
								if (FCC_Calendar_Reference!="")
									FCC_Calendar_Reference = FCC_Calendar_Reference.Remove(FCC_Calendar_Reference.Length - 1);
								string FCC_Calendar_SeasonDates = "";
								string FCC_Calendar_SeasonDatesCommon = "";
								// Up to 4 season dates at 700+8*lp. Each is written as the encoded
								// value at +1, then '-', then the value at +3 in hex.
								for (uint lp=0;lp<4;lp++)
								{
									if (procedure.Parameters.ExtractValue(700 + 8*lp) != null)
									{
										FCC_Calendar_SeasonDatesCommon = EGCommsCommon.ToDLMSMeterData(procedure.Parameters.ExtractValue(700 + 8*lp + 1));
										FCC_Calendar_SeasonDatesCommon = FCC_Calendar_SeasonDatesCommon + "-" + 
											string.Format("{0:X2}",procedure.Parameters.ExtractValue(700 + 8*lp + 3));

										FCC_Calendar_SeasonDates = FCC_Calendar_SeasonDates + FCC_Calendar_SeasonDatesCommon + "~";
									}
								}
								if (FCC_Calendar_SeasonDates!="")
									FCC_Calendar_SeasonDates = FCC_Calendar_SeasonDates.Remove(FCC_Calendar_SeasonDates.Length - 1);
								string FCC_Calendar_SeasonAssignment = "";
								string FCC_Calendar_SeasonAssignmentCommon = "";
								// Up to 32 season assignments at 750+3*lp. Presence is checked at
								// +1, the date comes from +2 and the suffix from +3. Characters 2
								// and 3 of the encoded date are replaced by Year-1900 in 2 hex
								// digits, so 2024 gives 124, '7C'.
								for (uint lp=0;lp<32;lp++)
								{
									if (procedure.Parameters.ExtractValue(750 + 3*lp + 1) != null)
									{
										FCC_Calendar_SeasonAssignmentCommon = EGCommsCommon.ToDLMSMeterData(procedure.Parameters.ExtractValue(750 + 3*lp + 2));
										System.DateTime getSeasonDatetime = System.DateTime.Parse(procedure.Parameters.ExtractValue(750 + 3*lp + 2).ToString());
										FCC_Calendar_SeasonAssignmentCommon = FCC_Calendar_SeasonAssignmentCommon.Substring(0,2) + (getSeasonDatetime.Year - 1900).ToString("X2") + FCC_Calendar_SeasonAssignmentCommon.Substring(4,FCC_Calendar_SeasonAssignmentCommon.Length-4);
										FCC_Calendar_SeasonAssignmentCommon = FCC_Calendar_SeasonAssignmentCommon + "-" + 
											string.Format("{0:X2}",procedure.Parameters.ExtractValue(750 + 3*lp + 3));
										FCC_Calendar_SeasonAssignment = FCC_Calendar_SeasonAssignment + FCC_Calendar_SeasonAssignmentCommon + "~";
									}
								}
								if (FCC_Calendar_SeasonAssignment!="")
									FCC_Calendar_SeasonAssignment = FCC_Calendar_SeasonAssignment.Remove(FCC_Calendar_SeasonAssignment.Length - 1);
								// The four joined lists go in quoted, each in its '~'-separated
								// form; the counts are passed as decimal numbers.
								objname = objname + indent + string.Format("if not EGCommsCommon.GMQPublishCalendar(pCosem,'{0}','{1}','{2}','{3}',{4},{5},{6},'{7}','{8}','{9}','{10}',{11},{12}):\n" +
									indent + "\tprint('{13}: Friendly credit calendar')\n" +
									indent + "\tif (exitCode==0):\n" +
									indent + "\t\texitCode=EGCommsCommon.SCRIPT_ERROR_GAS_MIRROR_QUEUE_FAILED\n",
									FCC_Calendar_OriginatorID, FCC_Calendar_TimeOfRequest, EGCommsCommon.ToDLMSMeterData(FCC_Calendar_StartTime), FCC_Calendar_DayIds,
									FCC_Calendar_NumDayHeaders, FCC_Calendar_NumDayIDs, FCC_Calendar_NumSeasons, FCC_Calendar_RateOne, FCC_Calendar_Reference,
									FCC_Calendar_SeasonDates, FCC_Calendar_SeasonAssignment, result, logLevel, ELSchemeManager.ScriptGasMirrorQueueFailure);
								break;
							case 28:
								string clearEventLog_OriginatorID = (string)procedure.Parameters.ExtractValue(1);
								objname = objname + indent + string.Format("if not EGCommsCommon.GMQClearEventLog(pCosem,'{0}',{1},{2} ):\n" +
									indent + "\tprint('{3}: Consumer Top Up')\n" +
									indent + "\tif (exitCode==0):\n" +
									indent + "\t\texitCode=EGCommsCommon.SCRIPT_ERROR_GAS_MIRROR_QUEUE_FAILED\n",
									clearEventLog_OriginatorID, result, logLevel, ELSchemeManager.ScriptGasMirrorQueueFailure);
								break;
						}
						// Every GasMirrorQueue procedure, including numbers without a case, closes
						// the try with the same exception handler.
						objname += "\texcept:\n\t\traise MeterScriptException(EGCommsCommon.SCRIPT_ERROR_GAS_MIRROR_QUEUE_FAILED, str(sys.exc_info()[1]))\n";
					}
				}
			}
			return objname;
		}

		/// <summary>
		/// Writes one segment of a meter-list function. For write-like scheme types it throws if
		/// any data item or method lacks complete data, then writes the write body. For Read it
		/// writes the read body. Any other scheme type writes nothing.
		/// </summary>
		private void DoMeterListSegment(uint pMeterCounter, IEDLMSMeterType pMeterType, ENSchemeType pSchemeType, TextWriter pWriter, IECOSEMAttributeToReadList pReadList, IECOSEMAssertionList pAssertList, IECOSEMItemList pWriteList)
		{
			switch (pSchemeType)
			{
				case ENSchemeType.Configuration:
				case ENSchemeType.Write:
				case ENSchemeType.ClearBatteryElapsedFlag:
					foreach (IECOSEMItem item in pWriteList)
					{
						if (pMeterType is IEDLMSLNMeterType)
						{
							if ((item is IECOSEMData) && !(item as IECOSEMData).Data.IsComplete)
							{
								throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.IncompleteAttributeData, (item as IECOSEMData).Attribute, item.OBISCode, pMeterType.MeterType.ToString()));
							}

							if ((item is IECOSEMMethod) && !(item as IECOSEMMethod).Parameters.IsComplete)
							{
								throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.IncompleteParameterData, (item as IECOSEMMethod).Method, item.OBISCode, pMeterType.MeterType.ToString()));
							}
						}
						else
						{
							if ((item is IECOSEMData) && !(item as IECOSEMData).Data.IsComplete)
							{
								throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.IncompleteSNAttributeData, item.SNReference, pMeterType.MeterType.ToString()));
							}

							if ((item is IECOSEMMethod) && !(item as IECOSEMMethod).Parameters.IsComplete)
							{
								throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.IncompleteSNParameterData, item.SNReference, pMeterType.MeterType.ToString()));
							}
						}
					}
					// The check covers the whole list before anything is written, so an incomplete
					// item leaves no partial segment in the writer.
					pWriter.Write(BuildWriteScript(false, pMeterCounter, pMeterType, pAssertList, pWriteList));
					break;
				case ENSchemeType.Read:
					pWriter.Write(BuildReadScript(false, pMeterType, pReadList));
					break;
			}
		}

		/// <summary>
		/// Replaces the two date-time markers with a closing quote, a + concatenation with the call
		/// made when the script runs, and an opening quote. This works only inside a single-quoted
		/// Python literal, such as those the tuple builders emit. For example, '&lt;X
		/// V="~GetCurrentDateTime~"/&gt;' becomes '&lt;X V="' + EGCommsCommon.GetCurrentDateTime()
		/// + '"/&gt;'.
		/// </summary>
		private string Translate(string pInput)
		{
			return pInput.Replace("~GetCurrentDateTime~", "' + EGCommsCommon.GetCurrentDateTime() + '").Replace("~GetCurrentUTCDateTime~", "' + EGCommsCommon.GetCurrentUTCDateTime() + '");
		}

		/// <summary>
		/// XORs every byte of the array in place with the byte at index length/2, or with a fixed
		/// substitute when that byte is 0. It then overwrites that position with the bitwise
		/// complement of the byte's original value. For four bytes with 0x41 at index 2, all bytes
		/// are XORed with 0x41 and index 2 ends up as 0xBE. The same array is returned, and an
		/// empty array throws on the index access.
		/// </summary>
		protected byte[] EncryptScript(byte[] pScript)
		{
			var middle = pScript.Length/2;
			var enc = pScript[middle];
			var origEnc = enc;
			if (enc == 0)
			{
				enc = 0x1B;
			}
			for (var lp = 0; lp < pScript.Length; lp++)
			{
				pScript[lp] ^= enc;
			}
			pScript[middle] = (byte) ~(origEnc);
			return pScript;
		}

		/// <summary>
		/// Writes a complete read script for a single meter. It writes the header first. Outside
		/// manufacturing it then adds the parameters at index 0, the override block and the
		/// DoScheme0000 dispatcher. A Do0000&lt;type&gt; function follows for each DLMS meter type
		/// of the scheme, and outside manufacturing a footer for one meter ends the script. It
		/// returns true or throws a wrapped script-creation error, and any text already written
		/// stays in the writer.
		/// </summary>
		public bool GenerateScript(StreamWriter pWriter, IEReadScheme pScheme, IECommsSettings pCommsSettings, uint pScriptCounter)
		{
			// A null settings object is the only thing that selects manufacturing mode.
			var hasmanufacturing = pCommsSettings == null;
			try
			{
				// Settings with no comms methods are rejected inside the try, so the error is
				// wrapped like any other, before anything is written.
				if (pCommsSettings != null && pCommsSettings.CommsMethods.Count == 0)
				{
					throw EGFwk.Factory.NewException(ELSchemeManager.NoCommsMethodsAvailable);
				}
				pWriter.Write(BuildScriptHeader(hasmanufacturing));
				if (!hasmanufacturing)
				{
					// Index 0 gets a single scheme version built from this scheme, with the
					// component name SchemeManager.
					pWriter.Write(BuildScriptParameters(pScriptCounter, 0, pScheme.Name, new List<ESSchemeVersion> { new ESSchemeVersion(pScheme.Name, pScheme.Version, pScheme.ID, pScheme.SchemeType) }, 
						pCommsSettings.Connection, pCommsSettings.Association, pCommsSettings.Password, pCommsSettings.GlobalKey, pCommsSettings.AuthKey, "SchemeManager",
						pCommsSettings.UseDedicatedKey));
					pWriter.Write(BuildScriptStart());
					pWriter.Write(BuildMeterHeader(0, pScheme.MeterTypes.DLMS));
				}
				// Data items are collected once for all meter types and then filtered per type by
				// BuildCOSEMAttributesToRead.
				var items = pScheme.GetDataItems(pScheme.MeterTypes);
				foreach (IEDLMSMeterType meterType in pScheme.MeterTypes.DLMS)
				{
					pWriter.Write(BuildSchemeHeader(hasmanufacturing, 0, meterType));
					pWriter.Write(BuildReadScript(hasmanufacturing, meterType, EGScheme.Manager.BuildCOSEMAttributesToRead(meterType, items)));
					// Ends the function begun by BuildSchemeHeader; it returns the first recorded
					// error code, or 0.
					pWriter.Write("\treturn exitCode\n");
					pWriter.Write("\n");
				}
				if (!hasmanufacturing)
				{
					pWriter.Write(BuildFooter(1));
				}

				// Flush pushes the buffered text into the underlying stream, which the file
				// overloads read as soon as this call returns.
				pWriter.Flush();
			}
			catch (System.Exception ex)
			{
				// The original exception is kept as the inner exception.
				throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.CreateScriptError, ex.Message), ex);
			}
			return true;
		}

		/// <summary>
		/// Generates the script in memory, optionally transforms the bytes with EncryptScript, then
		/// writes them to pFileName in one call. A generation error therefore throws before the
		/// file is written.
		/// </summary>
		public bool GenerateScript(string pFileName, IEReadScheme pScheme, bool pEncrypted, IECommsSettings pCommsSettings, uint pScriptCounter)
		{
			using (var stream = new MemoryStream())
			{
				using (var writer = new StreamWriter(stream))
				{
					try
					{
						if (GenerateScript(writer, pScheme, pCommsSettings, pScriptCounter))
						{
							// ToArray copies what the inner call flushed into the MemoryStream.
							var script = stream.ToArray();
							if (pEncrypted)
							{
								script = EncryptScript(script);
							}
							File.WriteAllBytes(pFileName, script);
							return true;
						}
					}
					finally
					{
						// Closing the writer also closes the MemoryStream; the bytes were copied
						// out before this runs.
						writer.Close();
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Produces the same layout as the read-scheme overload, but builds every per-type write
		/// body before writing anything. An incomplete data item, method or procedure therefore
		/// throws while the writer is still untouched. The bodies are kept per meter type and
		/// written later in the same MeterTypes order.
		/// </summary>
		public bool GenerateScript(StreamWriter pWriter, IEWriteScheme pScheme, IECommsSettings pCommsSettings, uint pScriptCounter)
		{
			var hasmanufacturing = pCommsSettings == null;
			try
			{
				var items = pScheme.GetDataItems(pScheme.MeterTypes);
				// Keyed by meter type, so if the same type appears twice in MeterTypes.DLMS, Add
				// throws ArgumentException.
				var scripts = new Dictionary<IEDLMSMeterType, string>();
				foreach (IEDLMSMeterType meterType in pScheme.MeterTypes.DLMS)
				{
					// Assertions and writes for this meter type are both derived from the same
					// collected items.
					var assertions = EGScheme.Manager.BuildCOSEMAttributesToAssert(meterType, items);
					var toWrite = EGScheme.Manager.BuildCOSEMAttributesToWrite(meterType, items);
					foreach (IECOSEMItem item in toWrite)
					{
						if (meterType is IEDLMSLNMeterType)
						{
							if ((item is IECOSEMData) && !(item as IECOSEMData).Data.IsComplete)
							{
								throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.IncompleteAttributeData, (item as IECOSEMData).Attribute, item.OBISCode, meterType.MeterType.ToString()));
							}
							if ((item is IECOSEMMethod) && !(item as IECOSEMMethod).Parameters.IsComplete)
							{
								throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.IncompleteParameterData, (item as IECOSEMMethod).Method, item.OBISCode, meterType.MeterType.ToString()));
							}
							if ((item is IECOSEMProcedure) && !(item as IECOSEMProcedure).Parameters.IsComplete)
							{
								throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.IncompleteProcedureData, item.OBISCode, (item as IECOSEMProcedure).ProcedureNumber, meterType.MeterType.ToString()));
							}
						}
						else
						{
							if ((item is IECOSEMData) && !(item as IECOSEMData).Data.IsComplete)
							{
								throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.IncompleteSNAttributeData, item.SNReference, meterType.MeterType.ToString()));
							}

							if ((item is IECOSEMMethod) && !(item as IECOSEMMethod).Parameters.IsComplete)
							{
								throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.IncompleteSNParameterData, item.SNReference, meterType.MeterType.ToString()));
							}
							if ((item is IECOSEMProcedure) && !(item as IECOSEMProcedure).Parameters.IsComplete)
							{
								throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.IncompleteProcedureData, item.OBISCode, (item as IECOSEMProcedure).ProcedureNumber, meterType.MeterType.ToString()));
							}
						}
					}
					// Each body is built with meter counter 0, matching the single dispatcher and
					// footer written below.
					scripts.Add(meterType, BuildWriteScript(hasmanufacturing, 0, meterType, assertions, toWrite));
				}
				pWriter.Write(BuildScriptHeader(hasmanufacturing));
				if (!hasmanufacturing)
				{
					pWriter.Write(BuildScriptParameters(pScriptCounter, 0, pScheme.Name, new List<ESSchemeVersion> { new ESSchemeVersion(pScheme.Name, pScheme.Version, pScheme.ID, pScheme.SchemeType) }, 
						pCommsSettings.Connection, pCommsSettings.Association, pCommsSettings.Password, pCommsSettings.GlobalKey, pCommsSettings.AuthKey, "SchemeManager",
						pCommsSettings.UseDedicatedKey));
					pWriter.Write(BuildScriptStart());
					pWriter.Write(BuildMeterHeader(0, pScheme.MeterTypes.DLMS));
				}
				foreach (IEDLMSMeterType meterType in pScheme.MeterTypes.DLMS)
				{
					pWriter.Write(BuildSchemeHeader(hasmanufacturing, 0, meterType));
					pWriter.Write(scripts[meterType]);
					pWriter.Write("\treturn exitCode\n");
					pWriter.Write("\n");
				}
				if (!hasmanufacturing)
				{
					pWriter.Write(BuildFooter(1));
				}
				pWriter.Flush();
			}
			catch (System.Exception ex)
			{
				throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.CreateScriptError, ex.Message), ex);
			}
			return true;
		}

		/// <summary>
		/// Does the same as the read-scheme file overload, but for a write scheme: the script is
		/// built in memory, optionally transformed, then written to the file in one call.
		/// </summary>
		public bool GenerateScript(string pFileName, IEWriteScheme pScheme, bool pEncrypted, IECommsSettings pCommsSettings, uint pScriptCounter)
		{
			using (var stream = new MemoryStream())
			{
				using (var writer = new StreamWriter(stream))
				{
					try
					{
						if (GenerateScript(writer, pScheme, pCommsSettings, pScriptCounter))
						{
							var script = stream.ToArray();
							if (pEncrypted)
							{
								script = EncryptScript(script);
							}
							File.WriteAllBytes(pFileName, script);
							return true;
						}
					}
					finally
					{
						writer.Close();
					}
				}
			}
			return false;
		}

		/// <summary>
		/// File variant of the meter-list generator. All meters go into one script, which is built
		/// in memory, optionally transformed and written in one call.
		/// </summary>
		public bool GenerateScript(string pFileName, string pMeterListName, List<IEScriptMeter> pMeters, bool pEncrypted, uint pScriptCounter)
		{
			using (var stream = new MemoryStream())
			{
				using (var writer = new StreamWriter(stream))
				{
					try
					{
						if (GenerateScript(writer, pMeterListName, pMeters, pScriptCounter))
						{
							var script = stream.ToArray();
							if (pEncrypted)
							{
								script = EncryptScript(script);
							}
							File.WriteAllBytes(pFileName, script);
							return true;
						}
					}
					finally
					{
						writer.Close();
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Writes one script that covers every meter in the list, in two passes. The first pass
		/// picks, for each meter, an association that all its schemes can use plus matching
		/// credentials, and writes that meter's parameters. The second pass writes a dispatcher, a
		/// per-type function and the segment bodies for each meter. Both passes count from 0, but
		/// the first counts every meter and the second only meters whose type is a DLMS meter type.
		/// </summary>
		public bool GenerateScript(StreamWriter pWriter, string pMeterListName, List<IEScriptMeter> pMeters, uint pScriptCounter)
		{
			try
			{
				pWriter.Write(BuildScriptHeader(false));
				var meterCounter = (uint)0;

				foreach (var meter in pMeters)
				{
					// Applicable associations are requested with DLMS as the only comms method.
					var cms = new List<ENCommsMethod> { ENCommsMethod.DLMS };
					IEDLMSAssociationList associations = null;
					// Starts from the first scheme's associations and intersects them with each
					// later scheme's. A scheme that returns null empties the set, and the meter
					// then fails with NoAssociationMatchesAllSchemesInList.
					foreach (IESchemeBase scheme in meter.Schemes)
					{
						var associationsofscheme = EGMeterType.Manager.GetApplicableDLMSAssociations(scheme.GetDataItems(EGMeterType.Manager.GetMeterType(meter.MeterType).AsList), cms, meter.Connection.ConnectionType);
						if (associations == null)
						{
							associations = EGCommsCommon.NewDLMSAssociationList();
							if (associationsofscheme != null)
							{
								foreach (IEDLMSAssociation association in associationsofscheme)
								{
									associations.Add(association); 
								}
							}
						}
						else
						{
							if (associationsofscheme == null)
							{
								associations.Clear();
							}
							else
							{
								associations.Intersection(associationsofscheme);
							}
						}
					}
					// Authentication levels are tried in this order. An association without
					// authentication therefore wins over any secured one, followed by low level,
					// GMAC and MD5.
					var auths = new List<ENDLMSAuthentication> { ENDLMSAuthentication.None, ENDLMSAuthentication.LowLevelSecurity, ENDLMSAuthentication.HighLevelSecurityGMAC, ENDLMSAuthentication.HighLevelSecurityMD5 };
					IEDLMSAssociation matchedAssociation = null;
					var globaldedicatedkey = false;
					var password = "";
					var globalKey = "";
					var authKey = "";
					if (associations.Count > 0)
					{
						foreach (var auth in auths)
						{
							foreach (IEDLMSAssociation candidateAssociation in associations)
							{
								if (candidateAssociation.Authentication == auth)
								{
									switch (auth)
									{
										// No credentials are needed, so the first association
										// without authentication is taken and the password and
										// keys stay empty.
										case ENDLMSAuthentication.None:
											matchedAssociation = candidateAssociation;
											break;
										case ENDLMSAuthentication.LowLevelSecurity:
										case ENDLMSAuthentication.HighLevelSecurityMD5:
											// Needs a security entry that matches logical device,
											// client, authentication and COSEM mode and has a
											// non-empty password. Ciphered modes also need both
											// keys. The break stops at the first matching security
											// entry.
											foreach (IEMeterSecurity security in meter.Security)
											{
												if (security.LogicalDevice == candidateAssociation.LogicalDevice && security.ClientID == candidateAssociation.ClientID && security.Authentication == candidateAssociation.Authentication && security.COSEMMode == candidateAssociation.COSEMMode && security.Password != "")
												{
													if (security.COSEMMode == CosemMode.ShortNameNoCipher || security.COSEMMode == CosemMode.LogicalNameNoCipher ||(security.GlobalKey != "" && security.AuthKey != ""))
													{
														matchedAssociation = candidateAssociation;
														password = security.Password;
														globalKey = security.GlobalKey;
														authKey = security.AuthKey;
														globaldedicatedkey = security.HasDedicatedKey;
														break;
													}
												}
											}
											break;
										// GMAC needs both keys but does not check the password;
										// the password is copied anyway.
										case ENDLMSAuthentication.HighLevelSecurityGMAC:
											foreach (IEMeterSecurity security in meter.Security)
											{
												if (security.LogicalDevice == candidateAssociation.LogicalDevice && security.ClientID == candidateAssociation.ClientID && security.Authentication == candidateAssociation.Authentication && security.COSEMMode == candidateAssociation.COSEMMode && (security.GlobalKey != "" && security.AuthKey != ""))
												{
													matchedAssociation = candidateAssociation;
													password = security.Password;
													globalKey = security.GlobalKey;
													authKey = security.AuthKey;
													globaldedicatedkey = security.HasDedicatedKey;
													break;
												}
											}
											break;
									}
								}
								// Stops at the first association that found credentials; otherwise
								// the next association at the same level is tried.
								if (matchedAssociation != null)
								{
									break;
								}
							}
							if (matchedAssociation != null)
							{
								break;
							}
						}
					}

					if (matchedAssociation == null)
					{
						throw EGFwk.Factory.NewException(ELSchemeManager.NoAssociationMatchesAllSchemesInList);
					}
					// Each scheme's name, version, ID and type go into the indexed Scheme*
					// parameters.
					var schemeversions = meter.Schemes.Select(pScheme => new ESSchemeVersion(pScheme.Name, pScheme.Version, pScheme.ID, pScheme.SchemeType)).ToList();
					
					//Add a comments section
					pWriter.WriteLine("#-------------------------------------------------------------------------------");

					// Comments from write schemes are written as '#' lines, framed by empty '#'
					// lines, just before this meter's parameters.
					var inputComments = new List<string>();
					foreach (IESchemeBase scheme in meter.Schemes)
					{
						if (scheme is IEWriteScheme)
						{
							inputComments.AddRange((scheme as IEWriteScheme).GetComments());
						}
					}
					if (inputComments.Count > 0)
					{
						pWriter.WriteLine("#");
						foreach (var comment in inputComments)
						{
							pWriter.WriteLine("# " + comment);
						}
						pWriter.WriteLine("#");
					}

					// Post-increment, so the first meter gets index 0 and the next gets 1.
					pWriter.Write(BuildScriptParameters(pScriptCounter, meterCounter++, pMeterListName, schemeversions, meter.Connection, matchedAssociation, password, globalKey, authKey, "MeterListManager", globaldedicatedkey));
				}

				pWriter.WriteLine("#-------------------------------------------------------------------------------");


				// The override block only affects scriptParams[0].
				pWriter.Write(BuildScriptStart());

				meterCounter = 0;

				foreach (var scriptmeter in pMeters)
				{
					var meterType = EGMeterType.Manager.GetMeterType(scriptmeter.MeterType);
					var ismanufacturing = false;
					// Meters whose type is not a DLMS meter type get no functions and do not
					// advance meterCounter.
					if (meterType is IEDLMSMeterType)
					{
						// The dispatcher is built for this one meter type, so its elif chain has a
						// single branch.
						pWriter.Write(BuildMeterHeader(meterCounter, meterType.AsList.DLMS));
						pWriter.Write(BuildSchemeHeader(ismanufacturing, meterCounter, (meterType as IEDLMSMeterType)));
						// Undefined means that no segment is open yet.
						var segmentSchemeType = ENSchemeType.Undefined;
						var assertList = EGScheme.Factory.NewCOSEMAssertionList();
						var writeList = EGScheme.Factory.NewCOSEMItemList();
						var readList = EGScheme.Factory.NewCOSEMAttributeToReadList();
						foreach (IESchemeBase scheme in scriptmeter.Schemes)
						{
							// Consecutive schemes of the same type are merged into one segment; a
							// change of type writes the open segment and starts new lists. Types
							// Write, Write, Read, Write give three segments, and Configuration
							// followed by Write gives two.
							if (scheme.SchemeType != segmentSchemeType && segmentSchemeType != ENSchemeType.Undefined)
							{
								DoMeterListSegment(meterCounter, (meterType as IEDLMSMeterType), segmentSchemeType, pWriter, readList, assertList, writeList);
								assertList = EGScheme.Factory.NewCOSEMAssertionList();
								writeList = EGScheme.Factory.NewCOSEMItemList();
								readList = EGScheme.Factory.NewCOSEMAttributeToReadList();
							}
							segmentSchemeType = scheme.SchemeType;
							var itemsdatamodel = scheme.GetDataItems(meterType.AsList);
							switch (scheme.SchemeType)
							{
								case ENSchemeType.Configuration:
								case ENSchemeType.Write:
								case ENSchemeType.ClearBatteryElapsedFlag:
									// Merge adds each scheme's items to the lists of the open
									// segment.
									assertList.Merge(EGScheme.Manager.BuildCOSEMAttributesToAssert(meterType as IEDLMSMeterType, itemsdatamodel));
									writeList.Merge(EGScheme.Manager.BuildCOSEMAttributesToWrite(meterType as IEDLMSMeterType, itemsdatamodel));
									break;
								case ENSchemeType.Read:
									readList.Merge(EGScheme.Manager.BuildCOSEMAttributesToRead(meterType as IEDLMSMeterType, itemsdatamodel));
									break;
							}
						}
						// Writes the last open segment; a meter with no schemes writes no segment.
						if (segmentSchemeType != ENSchemeType.Undefined)
						{
							DoMeterListSegment(meterCounter, (meterType as IEDLMSMeterType), segmentSchemeType, pWriter, readList, assertList, writeList);
						}
						pWriter.Write("\treturn exitCode\n");
						pWriter.Write("\n");
						meterCounter++;
					}
				}

				// The footer lists pMeters.Count dispatchers, starting from DoScheme0000.
				pWriter.Write(BuildFooter(pMeters.Count));

				pWriter.Flush();
			}
			catch (System.Exception ex)
			{
				// Any failure in either pass is wrapped with the script-creation message, and the
				// text written so far stays in the writer.
				throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.CreateScriptError, ex.Message), ex);
			}
			return true;
		}

	}
}
