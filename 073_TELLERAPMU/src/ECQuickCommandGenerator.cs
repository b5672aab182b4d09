using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Script generator class for the quick command scripting system
	/// </summary>
	class ECQuickCommandGenerator : IECodeGenerator
	{
		/// <summary>
		/// Set by AddProcedure when a WarmStart procedure is met, and emitted once at the end of
		/// the script rather than where it appears. Every write-scheme generator and every meter in
		/// a meter list resets it first, so a warm start never carries over.
		/// </summary>
		private bool FDoWarmStart;

		/// <summary>
		/// Converts a IEFLAGProcedure into its QuickCommand Script and adds it to the writer
		/// </summary>
		/// <param name="pFile">TextWriter to write the script to</param>
		/// <param name="pBlock">IEFLAGDataSet containing the FLAG data for the procedure</param>
		private void AddProcedure(TextWriter pFile, IEFLAGProcedure pBlock)
		{
			// Extract the procedure name and parameters from the long code
			String ProcedureName = "";

			// The procedure name is everything after the first five characters of the code. A code
			// of five characters or fewer gives an empty name, which matches no case and writes
			// only the header comment.
			if (pBlock.Code.Length > 5) 
				ProcedureName = pBlock.Code.Substring(5);

			string ProcedureParams = "";

			// The first two characters of FLAGData are dropped. Parameters stay empty unless there
			// is more than that.
			if (pBlock.FLAGData.Length > 2) 
				ProcedureParams = pBlock.FLAGData.Substring(2);

			// Add comment header, if the procedure is not the warm start procedure, if so then skip it. Warmstart is added at the end
			if (ProcedureName != "WarmStart")
				pFile.WriteLine("\t\t<!--" + ELSchemeManager.ProcedureScriptTitle + " : " + ProcedureName + "-->");

			// Write the procedure
			switch (ProcedureName)
			{
				// Procedures that cannot currently be supported
				case "AdjustVisionTime":
				case "GetCPUTime":
				case "ReadInstParamVis":
				case "AdjustTime":
					pFile.WriteLine("\t\t<!-- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -->");
					pFile.WriteLine("\t\t<!-- " + ELSchemeManager.QuickCommandUnsupportedProcedure + " -->");
					pFile.WriteLine("\t\t<!-- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -->");
					break;

				// The fixed time is packed as two-digit seconds, minutes, hours, day and month,
				// then "00", then the year less 2000. For example, 7 March 2015 14:05:09 gives
				// "09051407030015". A year outside 2000 to 2099 does not fit two digits.
				case "SetTime":
					// if we're writing real time then write a real time write
					if (EGScheme.UseRealTime == true)
						pFile.WriteLine("\t\t<SetTime />");
					else
						pFile.WriteLine("\t\t<Write id=\"{0}\" packet=\"{1:X3}\" data=\"{2:D2}{3:D2}{4:D2}{5:D2}{6:D2}00{7:D2}\" />", new object[]{"861", 1, EGScheme.FixedDateTime.Second, EGScheme.FixedDateTime.Minute, EGScheme.FixedDateTime.Hour, EGScheme.FixedDateTime.Day, EGScheme.FixedDateTime.Month, EGScheme.FixedDateTime.Year - 2000});
					break;

				// Nothing is written here. GenerateScript adds the warm start after all other
				// commands.
				case "WarmStart":
					FDoWarmStart = true;
					break;

				case "ReadLoadProfile":
					// Add the number of days
					pFile.WriteLine("\t\t<ReadLoadProfileByDay days=\"{0}\" />", ProcedureParams);
					break;

				case "ReadInstProfile":
					// Add the number of days
					pFile.WriteLine("\t\t<ReadInstProfileByDay days=\"{0}\" />", ProcedureParams);
					break;

				// A date that is missing stays all zeros. The "to" date is used only when the
				// parameters hold at least 16 characters, the first eight being the "from" date.
				case "ReadLoadProfileByDate":
					String DateFrom = "00000000";
					String DateTo = "00000000";

					if (ProcedureParams.Length >= 8)
						DateFrom = ProcedureParams.Substring(0,8);

					if (ProcedureParams.Length >= 16)
						DateTo = ProcedureParams.Substring(8,8);

					pFile.WriteLine("\t\t<ReadLoadProfileByDate from=\"{0}\" to=\"{1}\" />", DateFrom, DateTo);
					break;

				case "ReadInstProfileByDate":
					DateFrom = "00000000";
					DateTo = "00000000";

					if (ProcedureParams.Length >= 8)
						DateFrom = ProcedureParams.Substring(0,8);

					if (ProcedureParams.Length >= 16)
						DateTo = ProcedureParams.Substring(8,8);

					pFile.WriteLine("\t\t<ReadInstProfileByDate from=\"{0}\" to=\"{1}\" />", DateFrom, DateTo);
					break;

				case "ReadA11XXHistoricalRegisters":
					DoReadHistSets(pFile, ProcedureParams, pBlock.Method, "543", 8, 9);
					break;

				case "ReadA1700HistoricalEvents":
					DoReadHistSets(pFile, ProcedureParams, pBlock.Method, "544", 2, 2);
					break;

				case "ReadA1700PPPHistoricalEvents":
					DoReadHistSets(pFile, ProcedureParams, pBlock.Method, "544", 3, 7);
					break;

				case "ReadA11XXHistoricalEvents":
					DoReadHistSets(pFile, ProcedureParams, pBlock.Method, "544", 5, 24);
					break;

				case "ReadA11XX03HistoricalEvents":
					DoReadHistSets(pFile, ProcedureParams, pBlock.Method, "544", 5, 55);
					break;

				case "ReadAMIHistoricalRegisters":
					DoReadHistSets(pFile, ProcedureParams, pBlock.Method, "543", 5, 46);
					break;

				case "ReadAMIDailyBillings":
					DoReadHistSets(pFile, ProcedureParams, pBlock.Method, "545", 5, 46);
					break;

				case "ReadA1120DailyBillings":
					DoReadHistSets(pFile, ProcedureParams, pBlock.Method, "545", 8, 9);
					break;

				// The parameter text is repeated until the data reaches at least 80 characters, so
				// it can run past 80. For example, a 3-character pattern gives 81. Empty
				// parameters give empty data, and the length check keeps the loop from spinning
				// forever.
				case "WriteDummyA11XXActiveDisplay":
					string ADDummy = "";

					while (ADDummy.Length < 80 && ProcedureParams.Length > 0)
						ADDummy += ProcedureParams;

					pFile.WriteLine("\t\t<Write id=\"{0}\" packet=\"{1:X3}\" data=\"{2}\" />", "981", 1, ADDummy);
					pFile.WriteLine("\t\t<Write id=\"{0}\" packet=\"{1:X3}\" data=\"{2}\" />", "982", 1, ADDummy);
					pFile.WriteLine("\t\t<Write id=\"{0}\" packet=\"{1:X3}\" data=\"{2}\" />", "983", 1, ADDummy);
					break;

				case "WriteDummyA11XXDeferredDisplay":
					string DDDummy = "";

					while (DDDummy.Length < 80 && ProcedureParams.Length > 0)
						DDDummy += ProcedureParams;

					pFile.WriteLine("\t\t<Write id=\"{0}\" packet=\"{1:X3}\" data=\"{2}\" />", "984", 1, DDDummy);
					pFile.WriteLine("\t\t<Write id=\"{0}\" packet=\"{1:X3}\" data=\"{2}\" />", "985", 1, DDDummy);
					pFile.WriteLine("\t\t<Write id=\"{0}\" packet=\"{1:X3}\" data=\"{2}\" />", "986", 1, DDDummy);
					break;

				// The parameters are the record count in hex, so "0A" means 10 records. int.Parse
				// throws on empty or non-hex text, and GenerateScript wraps that exception.
				case "ReadA170016RateHistoricalRegisters":
					DoReadHistSets(pFile, ProcedureParams, pBlock.Method, "543", 10, 39);
					int ReadRecords = int.Parse(ProcedureParams, System.Globalization.NumberStyles.HexNumber);

					// Only write them out here if using command level comms
					if (pBlock.Method == ENCommsMethod.Flag)
					{
						// These 548 reads use consecutive packets 1, 2, 3 and so on. The 32-rate
						// variants below step packets by three instead.
						for (int i=0; i < ReadRecords; i++)
							pFile.WriteLine("\t\t<Read id=\"{0}\" packet=\"{1:X3}\" length=\"{2}\"/>", "548", i + 1, 38);
					}

					break;

				case "ReadA170032RateHistoricalRegisters":
					DoReadHistSets(pFile, ProcedureParams, pBlock.Method, "543", 12, 39);
					ReadRecords = int.Parse(ProcedureParams, System.Globalization.NumberStyles.HexNumber);

					// Only write them out here if using command level comms
					if (pBlock.Method == ENCommsMethod.Flag)
					{
						// Packets run 1, 4, 7 and so on, one read per record.
						for (int i=0; i < ReadRecords; i++)
							pFile.WriteLine("\t\t<Read id=\"{0}\" packet=\"{1:X3}\" length=\"{2}\"/>", "548", (i * 3) + 1, 54);
					}

					break;

				case "ReadA170032RateCDHistoricalRegisters":
					DoReadHistSets(pFile, ProcedureParams, pBlock.Method, "543", 14, 31);
					ReadRecords = int.Parse(ProcedureParams, System.Globalization.NumberStyles.HexNumber);

					// Only write them out here if using command level comms
					if (pBlock.Method == ENCommsMethod.Flag)
					{
						for (int i=0; i < ReadRecords; i++)
							pFile.WriteLine("\t\t<Read id=\"{0}\" packet=\"{1:X3}\" length=\"{2}\"/>", "548", (i * 3) + 1, 63);

					}

					break;

				case "ReadA170002004HistoricalRegisters":
					DoReadHistSets(pFile, ProcedureParams, pBlock.Method, "843", 14, 31);
					ReadRecords = int.Parse(ProcedureParams, System.Globalization.NumberStyles.HexNumber);

					// Only write them out here if using command level comms
					if (pBlock.Method == ENCommsMethod.Flag)
					{
						for (int i=0; i < ReadRecords; i++)
							pFile.WriteLine("\t\t<Read id=\"{0}\" packet=\"{1:X3}\" length=\"{2}\"/>", "548", (i * 3) + 1, 63);
					}

					break;

				case "ClearBatteryElapsedFlag":
					// Procedure cannot currently be supported
					pFile.WriteLine("\t\t<!-- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -->");
					pFile.WriteLine("\t\t<!-- " + ELSchemeManager.QuickCommandUnsupportedProcedure + " -->");
					pFile.WriteLine("\t\t<!-- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -->");
					break;
			}
		}

		/// <summary>
		/// Generates a meter list segment from an assert and data list
		/// </summary>
		/// <param name="pSchemeType">Scheme type</param>
		/// <param name="pWriter">TextWriter to write to</param>
		/// <param name="pAssertList">Assert list to write out</param>
		/// <param name="pDataList">Data list to write out</param>
		/// <param name="pLabelCounter">Label counter for images</param>
		private void DoMeterListSegment(ENSchemeType pSchemeType, TextWriter pWriter, IEFLAGDataSetList pAssertList, IEFLAGDataSetList pDataList, ref int pLabelCounter)
		{
			switch (pSchemeType)
			{
				// Add Assertions
				case ENSchemeType.Configuration:
				case ENSchemeType.Write:
				case ENSchemeType.ClearBatteryElapsedFlag:
					DoWriteQuickCommand(pSchemeType, pWriter, pAssertList.MergeBlocks(), pDataList.MergeBlocks(), 1, ref pLabelCounter);
					break;

				// Add read data
				case ENSchemeType.Read:
					DoReadQuickCommand(pSchemeType, pWriter, pDataList.MergeBlocks(), 1);
					// Reads emit one packet per block for each record set, and only under
					// command-level comms. With other methods nothing is written here.
					break;
			}
		}

		/// <summary>
		/// Adds historical register sets to a script
		/// </summary>
		/// <param name="pFile">Script being written to</param>
		/// <param name="pParameters">String containing parameters (rows)</param>
		/// <param name="pMethod">Comms method in use</param>
		/// <param name="pCode">Block being read from</param>
		/// <param name="pBlocksPerSet">Number of blocks required per set</param>
		/// <param name="pLastPacketSize">Size of last packet</param>
		private void DoReadHistSets(TextWriter pFile, String pParameters, ENCommsMethod pMethod, string pCode, Int32 pBlocksPerSet, Int32 pLastPacketSize)
		{
			// Get the number of parameters to read from procedure
			int ReadRecords = int.Parse(pParameters, System.Globalization.NumberStyles.HexNumber);

			// Only write them out here if using command level comms
			if (pMethod == ENCommsMethod.Flag)
			{
				// Packets are numbered from 1 across all sets. The last block of every set uses
				// the shorter size. For example, 2 records with 5 blocks per set and a last size
				// of 46 give packets 1 to 4 and 6 to 9 at 64, and packets 5 and 10 at 46. Packet
				// 10 prints as "00A" because of X3.
				for (int i=1; i <= ReadRecords * pBlocksPerSet; i++)
				{
					Int32 PacketSize = 64;
					
					if (i % pBlocksPerSet == 0)
						PacketSize = pLastPacketSize;

					pFile.WriteLine("\t\t<Read id=\"{0}\" packet=\"{1:X3}\" length=\"{2}\"/>", pCode, i, PacketSize);
				}
			}
		}

		/// <summary>
		/// Writes a read quick command
		/// </summary>
		/// <param name="pSchemeType">Scheme type</param>
		/// <param name="pWriter">TextWriter to write to</param>
		/// <param name="pDataList">List of data sets to read</param>
		private void DoReadQuickCommand(ENSchemeType pSchemeType, TextWriter pWriter, IEnumerable<IEFLAGDataSet> pDataList, int pMeterTypeCount)
		{
			// Add in a comment explaining what is going on
			pWriter.WriteLine("\t\t<!-- " + ELSchemeManager.ScriptReadDataComment + " -->");


			// The reduced-types comment depends only on the count. A set that holds the same
			// number of different types gets no comment.
			foreach (IEFLAGDataSet set in pDataList)
			{
				bool bAddComments = false;

				// if the data set just contains data for a subset of the meter types then dump them out
				if (set.MeterTypes.Count != pMeterTypeCount)
				{
					// Add comment separator char
					pWriter.WriteLine("\t\t<!-- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -->");

					// Build list of affected meter types and add to comment
					string MeterTypeList = "";

					foreach (IEMeterType type in set.MeterTypes)
					{
						if (type is IEFLAGMeterType)
							foreach (IESignOn signon in (type as IEFLAGMeterType).GetCompatibleSignOns(pSchemeType))
							{
								if (MeterTypeList != "")
									MeterTypeList += ", ";

								// An issue number of "*" is left off, so the entry names the
								// product and device only.
								if (signon.IssueNumber == "*")
									MeterTypeList += signon.ProductCode + signon.DeviceNumber;
								else
									MeterTypeList += signon.ProductCode + signon.DeviceNumber + signon.IssueNumber;
							}
					}

					// Add a comment stating which meter types are affected
					pWriter.WriteLine("\t\t<!-- " + String.Format(ELSchemeManager.QuickCommandReducedMeterTypesComment, MeterTypeList) + " -->");

					// Set flag to so we remember to add comment separator at the end
					bAddComments = true;
				}

				// Extract all reads and assertions for current set
				foreach (IEFLAGDataSetCompatible DataBlock in set.Blocks)
				{
					// Only procedures whose FLAGData starts with "01" are written. Others are
					// conditional sub-procedures and are skipped. Other block kinds produce
					// nothing.
					if (DataBlock is IEFLAGProcedure)
					{
						// Don't add conditional sub-procedures
						if ((DataBlock as IEFLAGProcedure).FLAGData.StartsWith("01"))
							// Add procedure
							AddProcedure(pWriter, DataBlock as IEFLAGProcedure);
					}
					else if (DataBlock is IEFLAGDataDefinition)
					{
						// Add block to read
						pWriter.WriteLine("\t\t<!-- " + String.Format(ELSchemeManager.ScriptReadFromBlock, GetBlockRef(DataBlock as IEFLAGDataDefinition)) + " -->");
						// The packet number is written as three hex digits. For example, block 10
						// becomes "00A".
						pWriter.WriteLine("\t\t<Read id=\"{0}\" packet=\"{1:X3}\" length=\"{2}\"/>", ((IEFLAGDataDefinition)DataBlock).Code, ((IEFLAGDataDefinition)DataBlock).BlockNumber, ((IEFLAGDataDefinition)DataBlock).ByteCount);
					}
				}

				// if we added comments then finish them off
				if (bAddComments)
					pWriter.WriteLine("\t\t<!-- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -->");
			}
		}

		/// <summary>
		/// Writes a write quick command
		/// </summary>
		/// <param name="pWriter">TextWriter to write to</param>
		/// <param name="pAssertList">List of assert data sets</param>
		/// <param name="pDataList">List of data sets to write</param>
		/// <param name="pMeterTypeCount">Count of all meter types in the scheme to compare againt</param>
		/// <param name="pSchemeType">Scheme type</param>
		/// <param name="pLabelCounter">Label counter for images</param>
		private void DoWriteQuickCommand(ENSchemeType pSchemeType, TextWriter pWriter, IEFLAGDataSetList pAssertList, IEFLAGDataSetList pDataList, int pMeterTypeCount, ref int pLabelCounter)
		{
			// Add Assertions
			if (pAssertList.Count > 0)
				pWriter.WriteLine("<!-- " + ELSchemeManager.ScriptAssertions + " -->");

			foreach (IEFLAGDataSet set in pAssertList)
			{
				bool bAddComments = false;

				// if the data set just contains data for a subset of the meter types then dump them out
				if (set.MeterTypes.Count != pMeterTypeCount)
				{
					// Add comment separator char
					pWriter.WriteLine("\t\t<!-- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -->");

					// Build list of affected meter types and add to comment
					string MeterTypeList = "";

					foreach (IEMeterType type in set.MeterTypes)
					{
						if (type is IEFLAGMeterType)
							foreach (IESignOn signon in (type as IEFLAGMeterType).GetCompatibleSignOns(pSchemeType))
							{
								if (MeterTypeList != "")
									MeterTypeList += ", ";

								if (signon.IssueNumber == "*")
									MeterTypeList += signon.ProductCode + signon.DeviceNumber;
								else
									MeterTypeList += signon.ProductCode + signon.DeviceNumber + signon.IssueNumber;
							}
					}

					// Add a comment stating which meter types are affected
					pWriter.WriteLine("\t\t<!-- " + String.Format(ELSchemeManager.QuickCommandReducedMeterTypesComment, MeterTypeList) + " -->");

					// Set flag to so we remember to add comment separator at the end
					bAddComments = true;
				}

				foreach (IEFLAGDataSetCompatible DataBlock in set.Blocks)
				{
					if (DataBlock is IEFLAGDataAssertion)
					{
						pWriter.WriteLine("\t\t<!-- " + String.Format(ELSchemeManager.ScriptDoAssertion, GetBlockRef(DataBlock as IEFLAGDataAssertion), (DataBlock as IEFLAGDataAssertion).ScriptMask, (DataBlock as IEFLAGDataAssertion).FLAGData, (DataBlock as IEFLAGDataAssertion).FailureMessage) + " -->");
						pWriter.WriteLine("\t\t<Assert id=\"{0}\" packet=\"{1:X3}\" length=\"{2}\" expected=\"{3}\" mask=\"{4}\" />", (DataBlock as IEFLAGDataAssertion).Code, (DataBlock as IEFLAGDataAssertion).BlockNumber, (DataBlock as IEFLAGDataAssertion).ByteCount, (DataBlock as IEFLAGDataAssertion).FLAGData, (DataBlock as IEFLAGDataAssertion).ScriptMask);
					}
				}

				// Increment the label counter
				pLabelCounter++;

				// if we added comments then finish them off
				if (bAddComments)
					pWriter.WriteLine("\t\t<!-- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -->");
			}

			// Add write statements
			if (pDataList.Count > 0)
				pWriter.WriteLine("\t\t<!-- " + ELSchemeManager.ScriptWriteDataComment + " -->");

			foreach (IEFLAGDataSet set in pDataList)
			{
				bool bAddComments = false;

				// if the data set just contains data for a subset of the meter types then dump them out
				if (set.MeterTypes.Count != pMeterTypeCount)
				{
					// Add comment separator char
					pWriter.WriteLine("\t\t<!-- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -->");

					// Build list of affected meter types and add to comment
					string MeterTypeList = "";

					foreach (IEMeterType type in set.MeterTypes)
					{
						if (type is IEFLAGMeterType)
							foreach (IESignOn signon in (type as IEFLAGMeterType).GetCompatibleSignOns(pSchemeType))
							{
								if (MeterTypeList != "")
									MeterTypeList += ", ";

								if (signon.IssueNumber == "*")
									MeterTypeList += signon.ProductCode + signon.DeviceNumber;
								else
									MeterTypeList += signon.ProductCode + signon.DeviceNumber + signon.IssueNumber;
							}
					}

					// Add a comment stating which meter types are affected
					pWriter.WriteLine("\t\t<!-- " + String.Format(ELSchemeManager.QuickCommandReducedMeterTypesComment, MeterTypeList) + " -->");

					// Set flag to so we remember to add comment separator at the end
					bAddComments = true;
				}

				// Extract all if's, writes and conditions for this data set
				foreach (IEFLAGDataSetCompatible DataBlock in set.Blocks)
				{
					// Only conditional blocks are handled. A procedure is written as a stand-alone
					// element, and its conditions appear only as comments.
					if (DataBlock is IEConditionalFLAGData)
					{
						// If it's a procedure flag then write it as a stand alone thing
						if (DataBlock is IEFLAGProcedure)
						{
							// Don't add conditional sub-procedures
							if ((DataBlock as IEFLAGProcedure).FLAGData.StartsWith("01"))
							{
								// Add in the conditions as comments
								if ((DataBlock as IEConditionalFLAGData).Conditions.Count > 0)
								{
									pWriter.WriteLine("\t\t<!-- " + String.Format(ELSchemeManager.ScriptCheckConditionsComment, GetBlockRef(DataBlock as IEConditionalFLAGData)) + " -->");

									foreach (IEFLAGDataCondition Condition in (DataBlock as IEConditionalFLAGData).Conditions)
										switch (Condition.Operator)
										{
											case ENConditionOperator.Equal:
												pWriter.WriteLine("\t\t<!--    " + String.Format(ELSchemeManager.ScriptCheckConditionEqualComment, GetBlockRef(Condition), Condition.ScriptMask, Condition.FLAGData) + " -->");
												break;
											case ENConditionOperator.NotEqual:
												pWriter.WriteLine("\t\t<!--    " + String.Format(ELSchemeManager.ScriptCheckConditionNotEqualComment, GetBlockRef(Condition), Condition.ScriptMask, Condition.FLAGData) + " -->");
												break;
										}
								}

								AddProcedure(pWriter, DataBlock as IEFLAGProcedure);
							}
						}
						else if (DataBlock is IEMaskableFLAGData)
						{
							// In this case we have an if statement or a simple write statement. Determine which by the amount of conditions
							String ParentTag = "/";

							if ((DataBlock as IEConditionalFLAGData).Conditions.Count > 0)
								ParentTag = "";

							// Only actually write the data if the data string is not empty (read only conditions for instance)
							if (!(DataBlock as IEMaskableFLAGData).IsMaskEmpty)
							{
								// A partial write becomes ReadModifyWrite, so bits outside the
								// mask keep the value read back from the meter.
								if ((DataBlock as IEMaskableFLAGData).MaskRequired)
								{
									pWriter.WriteLine("\t\t<!-- " + String.Format(ELSchemeManager.ScriptPartialWriteToBlock, (DataBlock as IEMaskableFLAGData).FLAGData, GetBlockRef(DataBlock as IEMaskableFLAGData), (DataBlock as IEMaskableFLAGData).ScriptMask) + " -->");
									pWriter.WriteLine("\t\t<ReadModifyWrite id=\"{0}\" packet=\"{1:X3}\" data=\"{2}\" mask=\"{3}\" {4}>", (DataBlock as IEFLAGDataDefinition).Code, (DataBlock as IEFLAGDataDefinition).BlockNumber, (DataBlock as IEMaskableFLAGData).FLAGData, (DataBlock as IEMaskableFLAGData).ScriptMask, ParentTag);
									// If we started the command then set it to be closed correctly
									if (ParentTag == "")
										ParentTag = "ReadModifyWrite";
								}
								else
								{
									pWriter.WriteLine("\t\t<!--" + String.Format(ELSchemeManager.ScriptWriteToBlock, (DataBlock as IEMaskableFLAGData).FLAGData, GetBlockRef(DataBlock as IEMaskableFLAGData)) + " -->");
									pWriter.WriteLine("\t\t<Write id=\"{0}\" packet=\"{1:X3}\" data=\"{2}\" {3}>", (DataBlock as IEFLAGDataDefinition).Code, (DataBlock as IEFLAGDataDefinition).BlockNumber, (DataBlock as IEMaskableFLAGData).FLAGData, ParentTag);

									// If we started the command then set it to be closed correctly
									if (ParentTag == "")
										ParentTag = "Write";
								}
							}

							if ((DataBlock as IEConditionalFLAGData).Conditions.Count > 0 && ParentTag != "")
							{
								pWriter.WriteLine("\t\t\t<!-- " + String.Format(ELSchemeManager.ScriptCheckConditionsComment, GetBlockRef(DataBlock as IEConditionalFLAGData)) + " -->");

								foreach (IEFLAGDataCondition Condition in (DataBlock as IEConditionalFLAGData).Conditions)
									switch (Condition.Operator)
									{
										case ENConditionOperator.Equal:
											pWriter.WriteLine("\t\t\t<!--    " + String.Format(ELSchemeManager.ScriptCheckConditionEqualComment, GetBlockRef(Condition), Condition.ScriptMask, Condition.FLAGData) + " -->");
											pWriter.WriteLine("\t\t\t<Condition id=\"{0}\" packet=\"{1:X3}\" data=\"{2}\" mask=\"{3}\" operator=\"EQ\" />", Condition.Code, Condition.BlockNumber, Condition.FLAGData, Condition.ScriptMask);
											break;
										case ENConditionOperator.NotEqual:
											pWriter.WriteLine("\t\t\t<!--    " + String.Format(ELSchemeManager.ScriptCheckConditionNotEqualComment, GetBlockRef(Condition), Condition.ScriptMask, Condition.FLAGData) + " -->");
											pWriter.WriteLine("\t\t\t<Condition id=\"{0}\" packet=\"{1:X3}\" data=\"{2}\" mask=\"{3}\" operator=\"NEQ\" />", Condition.Code, Condition.BlockNumber, Condition.FLAGData, Condition.ScriptMask);
											break;
									}

								// End the write procedure
								pWriter.WriteLine("\t\t</" + ParentTag + ">");
							}
						}
					}
				}

				// if we added comments then finish them off
				if (bAddComments)
					pWriter.WriteLine("\t\t<!-- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -=*#*=- -->");
			}
		}

		/// <summary>
		/// The block code followed by the block number in three hex digits. For example, code "543"
		/// with block 10 gives "54300A".
		/// </summary>
		private string GetBlockRef(IEFLAGDataDefinition pItem)
		{
			return pItem.Code + String.Format("{0:X3}", pItem.BlockNumber);
		}

		/// <summary>
		/// Writes a read-scheme script to a new file. Any failure is rethrown wrapped with
		/// CreateScriptError, and the file is closed in every case.
		/// </summary>
		public Boolean GenerateScript(string pFileName, IEReadScheme pScheme, Boolean pEncrypted, IECommsSettings pCommsSettings, UInt32 pScriptCounter)
		{
			try
			{
				// Get access to the available comms methods
				IList<ENCommsMethod> CommsMethods = EGComms.Manager.RankedCommsMethods(ENConnectionType.RS232, pScheme.SchemeType, pScheme.MeterTypes.SupportedCommsMethods);

				// Can't build script
				if (CommsMethods.Count == 0)
					throw EGFwk.Factory.NewException(ELSchemeManager.NoCommsMethodsAvailable);

				Int32 MinimumPasswordLevel = EGMeterType.Manager.GetMinimumFLAGPasswordLevel(pScheme.GetDataItems(pScheme.MeterTypes), CommsMethods);

				TextWriter lFile = File.CreateText(pFileName);

				try
				{
					lFile.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
					lFile.WriteLine("<!-- " + String.Format(ELSchemeManager.ScriptHeaderProductComment, Application.ProductName, Application.ProductVersion, Application.CompanyName) + " -->");

					// Show user logged on
					if (TELLERA.AppFwk.EGFwk.SecurityManager != null && TELLERA.AppFwk.EGFwk.SecurityManager.IsUserLoggedOn)
						lFile.WriteLine("<!-- " + String.Format(ELSchemeManager.ScriptUserComment, TELLERA.AppFwk.EGFwk.UserName, TELLERA.AppFwk.EGFwk.SecurityManager.LoggedOnUserName, TELLERA.AppFwk.EGFwk.SecurityManager.LoggedOnUserDescription, System.Environment.MachineName) + " -->");

					// Show description and Author if there is one
					foreach (string commentline in TELLERA.PMU.EGPMU.Manager.GetAboutInfo())
						if (commentline != "")
							lFile.WriteLine("<!-- " + commentline + " -->");

					//Add the minimum password level to the comments, if appropriate
					lFile.WriteLine("<!-- " + String.Format(ELSchemeManager.QuickCommandMinimumPasswordLevelComment, MinimumPasswordLevel) + " -->");

					// Header comment
					lFile.WriteLine("<!-- " + ELSchemeManager.ScriptHeaderAutoGenComment + " -->");
					// The namespace and schema location name MeterQuickCommand.xsd. Element names
					// written below must stay valid against that schema.
					lFile.WriteLine("<MeterQuickCommand xmlns=\"MeterQuickCommandSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"MeterQuickCommandSchema MeterQuickCommand.xsd\">");

					// Name
					lFile.WriteLine("\t<Name>" + pScheme.Name + "</Name>");

					// Quick Command
					lFile.WriteLine("\t<QuickCommand>");

					// Add meter type compatability
					lFile.WriteLine("\t\t<!-- " + ELSchemeManager.ScriptMeterTypeCompatibility + " -->");

					// Build list of meter types for which this script is valid
					string MeterTypeList = "";

					foreach (IEMeterType type in pScheme.GetMeterTypes())
					{
						if (type is IEFLAGMeterType)
							foreach (IESignOn signon in (type as IEFLAGMeterType).GetCompatibleSignOns(pScheme.SchemeType))
							{
								if (MeterTypeList != "")
									MeterTypeList += ",";

								if (signon.IssueNumber == "*")
									MeterTypeList += signon.ProductCode + signon.DeviceNumber;
								else
									MeterTypeList += signon.ProductCode + signon.DeviceNumber + signon.IssueNumber;
							}
					}

					// Add meter type MIP signon info
					lFile.WriteLine("\t\t<CheckCompatibility compat=\"" + MeterTypeList + "\"/>");

					// Determine all required Assertions, Writes, Reads
					IEFLAGDataSetList ReadDataSets = EGScheme.Manager.BuildFLAGDataToRead(pScheme.MeterTypes.FLAG, pScheme.GetDataItems(pScheme.MeterTypes), CommsMethods);

					DoReadQuickCommand(pScheme.SchemeType, lFile, ReadDataSets, pScheme.MeterTypes.Count);

					// Close quick command
					lFile.WriteLine("\t</QuickCommand>");

					// close xml file
					lFile.WriteLine("</MeterQuickCommand>");

					lFile.Flush();
				}
				finally
				{
					// Closing in finally releases the file handle even when writing throws part
					// way through.
					lFile.Close();
				}

			}
			catch (Exception e)
			{
				throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.CreateScriptError, e.Message), e);
			}

			return true;
		}

		/// <summary>
		/// The same output as the file overload. The writer belongs to the caller and is flushed
		/// but not closed.
		/// </summary>
		public Boolean GenerateScript(StreamWriter pWriter, IEReadScheme pScheme, IECommsSettings pCommsSettings, UInt32 pScriptCounter)
		{
			try
			{
				// Get access to the available comms methods
				IList<ENCommsMethod> CommsMethods = EGComms.Manager.RankedCommsMethods(ENConnectionType.RS232, pScheme.SchemeType, pScheme.MeterTypes.SupportedCommsMethods);

				// Can't build script
				if (CommsMethods.Count == 0)
					throw EGFwk.Factory.NewException(ELSchemeManager.NoCommsMethodsAvailable);

				Int32 MinimumPasswordLevel = EGMeterType.Manager.GetMinimumFLAGPasswordLevel(pScheme.GetDataItems(pScheme.MeterTypes), CommsMethods);

				pWriter.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
				pWriter.WriteLine("<!-- " + String.Format(ELSchemeManager.ScriptHeaderProductComment, Application.ProductName, Application.ProductVersion, Application.CompanyName) + " -->");

				// Show user logged on
				if (TELLERA.AppFwk.EGFwk.SecurityManager != null && TELLERA.AppFwk.EGFwk.SecurityManager.IsUserLoggedOn)
					pWriter.WriteLine("<!-- " + String.Format(ELSchemeManager.ScriptUserComment, TELLERA.AppFwk.EGFwk.UserName, TELLERA.AppFwk.EGFwk.SecurityManager.LoggedOnUserName, TELLERA.AppFwk.EGFwk.SecurityManager.LoggedOnUserDescription, System.Environment.MachineName) + " -->");

				// Show description and Author if there is one
				foreach (string commentline in TELLERA.PMU.EGPMU.Manager.GetAboutInfo())
					if (commentline != "")
						pWriter.WriteLine("<!-- " + commentline + " -->");

				//Add the minimum password level to the comments, if appropriate
				pWriter.WriteLine("<!-- " + String.Format(ELSchemeManager.QuickCommandMinimumPasswordLevelComment, MinimumPasswordLevel) + " -->");

				// Header comment
				pWriter.WriteLine("<!-- " + ELSchemeManager.ScriptHeaderAutoGenComment + " -->");
				pWriter.WriteLine("<MeterQuickCommand xmlns=\"MeterQuickCommandSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"MeterQuickCommandSchema MeterQuickCommand.xsd\">");

				// Name
				pWriter.WriteLine("\t<Name>" + pScheme.Name + "</Name>");

				// Quick Command
				pWriter.WriteLine("\t<QuickCommand>");

				// Add meter type compatability
				pWriter.WriteLine("\t\t<!-- " + ELSchemeManager.ScriptMeterTypeCompatibility + " -->");

				// Build list of meter types for which this script is valid
				string MeterTypeList = "";

				foreach (IEMeterType type in pScheme.GetMeterTypes())
				{
					if (type is IEFLAGMeterType)
						foreach (IESignOn signon in (type as IEFLAGMeterType).GetCompatibleSignOns(pScheme.SchemeType))
						{
							if (MeterTypeList != "")
								MeterTypeList += ",";

							if (signon.IssueNumber == "*")
								MeterTypeList += signon.ProductCode + signon.DeviceNumber;
							else
								MeterTypeList += signon.ProductCode + signon.DeviceNumber + signon.IssueNumber;
						}
				}

				// Add meter type MIP signon info
				pWriter.WriteLine("\t\t<CheckCompatibility compat=\"" + MeterTypeList + "\"/>");

				// Determine all required Assertions, Writes, Reads
				IEFLAGDataSetList ReadDataSets = EGScheme.Manager.BuildFLAGDataToRead(pScheme.MeterTypes.FLAG, pScheme.GetDataItems(pScheme.MeterTypes), CommsMethods);

				DoReadQuickCommand(pScheme.SchemeType, pWriter, ReadDataSets, pScheme.MeterTypes.Count);

				// Close quick command
				pWriter.WriteLine("\t</QuickCommand>");

				// close xml file
				pWriter.WriteLine("</MeterQuickCommand>");

				pWriter.Flush();
			}
			catch (Exception e)
			{
				throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.CreateScriptError, e.Message), e);
			}

			return true;
		}


		/// <summary>
		/// Writes a write-scheme script: assertions, then writes, then an optional warm start, all
		/// to a new file.
		/// </summary>
		public Boolean GenerateScript(string pFileName, IEWriteScheme pScheme, Boolean pEncrypted, IECommsSettings pCommsSettings, UInt32 pScriptCounter)
		{
			// Reset before generating, because AddProcedure only ever sets this flag and never
			// clears it.
			FDoWarmStart = false;

			try
			{
				// Get access to the available comms methods
				IList<ENCommsMethod> CommsMethods = EGComms.Manager.RankedCommsMethods(ENConnectionType.RS232, pScheme.SchemeType, pScheme.MeterTypes.SupportedCommsMethods);

				// Can't build script
				if (CommsMethods.Count == 0)
					throw EGFwk.Factory.NewException(ELSchemeManager.NoCommsMethodsAvailable);

				// Get data items
				IEMeterDataItemsList DataItems = pScheme.GetDataItems(pScheme.MeterTypes);
				Int32 MinimumPasswordLevel = EGMeterType.Manager.GetMinimumFLAGPasswordLevel(DataItems, CommsMethods);

				TextWriter lFile = File.CreateText(pFileName);

				try
				{
					// Determine all required Assertions, Writes, Reads
					IEFLAGDataSetList AssertDataSets = EGScheme.Manager.BuildFLAGDataToAssert(pScheme.MeterTypes.FLAG, DataItems, CommsMethods);
					IEFLAGDataSetList WriteDataSets = EGScheme.Manager.BuildFLAGDataToWrite(pScheme.MeterTypes.FLAG, DataItems, CommsMethods);

					lFile.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
					lFile.WriteLine("<!-- " + String.Format(ELSchemeManager.ScriptHeaderProductComment, Application.ProductName, Application.ProductVersion, Application.CompanyName) + " -->");

					// Show user logged on
					if (TELLERA.AppFwk.EGFwk.SecurityManager != null && TELLERA.AppFwk.EGFwk.SecurityManager.IsUserLoggedOn)
						lFile.WriteLine("<!-- " + String.Format(ELSchemeManager.ScriptUserComment, TELLERA.AppFwk.EGFwk.UserName, TELLERA.AppFwk.EGFwk.SecurityManager.LoggedOnUserName, TELLERA.AppFwk.EGFwk.SecurityManager.LoggedOnUserDescription, System.Environment.MachineName) + " -->");

					// Show description and Author if there is one
					foreach (string commentline in TELLERA.PMU.EGPMU.Manager.GetAboutInfo())
						if (commentline != "")
							lFile.WriteLine("<!-- " + commentline + " -->");

					//Add the minimum password level to the comments, if appropriate
					lFile.WriteLine("<!-- " + String.Format(ELSchemeManager.QuickCommandMinimumPasswordLevelComment, MinimumPasswordLevel) + " -->");

					// Header comment
					lFile.WriteLine("<!-- " + ELSchemeManager.ScriptHeaderAutoGenComment + " -->");

					// Add in extra comments
					List<string> AboutInfo = pScheme.GetComments();

					if (AboutInfo.Count > 0)
						foreach (string commentline in AboutInfo)
							if (commentline != "")
								lFile.WriteLine("<!-- " + commentline + " -->");

					lFile.WriteLine("<MeterQuickCommand xmlns=\"MeterQuickCommandSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"MeterQuickCommandSchema MeterQuickCommand.xsd\">");
		
					// Name
					lFile.WriteLine("\t<Name>" + pScheme.Name + "</Name>");

					// Quick Command
					lFile.WriteLine("\t<QuickCommand>");

					// Add meter type compatability
					lFile.WriteLine("\t\t<!-- " + ELSchemeManager.ScriptMeterTypeCompatibility + " -->");

					// Build list of meter types for which this script is valid
					string MeterTypeList = "";

					foreach (IEMeterType type in pScheme.GetMeterTypes())
					{
						if (type is IEFLAGMeterType)
							foreach (IESignOn signon in (type as IEFLAGMeterType).GetCompatibleSignOns(pScheme.SchemeType))
							{
								if (MeterTypeList != "")
									MeterTypeList += ",";

								if (signon.IssueNumber == "*")
									MeterTypeList += signon.ProductCode + signon.DeviceNumber;
								else
									MeterTypeList += signon.ProductCode + signon.DeviceNumber + signon.IssueNumber;
							}
					}

					// Add meter type MIP signon info
					lFile.WriteLine("\t\t<CheckCompatibility compat=\"" + MeterTypeList + "\"/>");

					int LabelCounter = 0;

					// The full meter type count is passed, so only sets that cover a subset of the
					// scheme's types get the reduced-types comment.
					DoWriteQuickCommand(pScheme.SchemeType, lFile, AssertDataSets, WriteDataSets, pScheme.GetMeterTypes().Count, ref LabelCounter);

					// Issue a warm start
					if (FDoWarmStart)
					{
						lFile.WriteLine("\t\t<!-- " + ELSchemeManager.ProcedureScriptTitle + " : WarmStart -->");
						// This is the literal command the warm start emits.
						lFile.WriteLine("\t\t<Write id=\"001\" packet=\"001\" data=\"01\" />");
					}

					// Close quick command
					lFile.WriteLine("\t</QuickCommand>");

					// close xml file
					lFile.WriteLine("</MeterQuickCommand>");

					lFile.Flush();
				}
				finally
				{
					lFile.Close();
				}
			}
			catch (Exception e)
			{
				throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.CreateScriptError, e.Message), e);
			}

			return true;
		}

		/// <summary>
		/// The same output as the file overload. Data sets are built before anything is written, so
		/// a failure there leaves the stream empty. The caller keeps ownership of the writer.
		/// </summary>
		public Boolean GenerateScript(StreamWriter pWriter, IEWriteScheme pScheme, IECommsSettings pCommsSettings, UInt32 pScriptCounter)
		{
			FDoWarmStart = false;

			try
			{
				// Get access to the available comms methods
				IList<ENCommsMethod> CommsMethods = EGComms.Manager.RankedCommsMethods(ENConnectionType.RS232, pScheme.SchemeType, pScheme.MeterTypes.SupportedCommsMethods);

				// Can't build script
				if (CommsMethods.Count == 0)
					throw EGFwk.Factory.NewException(ELSchemeManager.NoCommsMethodsAvailable);

				// Get data items
				IEMeterDataItemsList DataItems = pScheme.GetDataItems(pScheme.MeterTypes);
				Int32 MinimumPasswordLevel = EGMeterType.Manager.GetMinimumFLAGPasswordLevel(DataItems, CommsMethods);

				// Determine all required Assertions, Writes, Reads
				IEFLAGDataSetList AssertDataSets = EGScheme.Manager.BuildFLAGDataToAssert(pScheme.MeterTypes.FLAG, DataItems, CommsMethods);
				IEFLAGDataSetList WriteDataSets = EGScheme.Manager.BuildFLAGDataToWrite(pScheme.MeterTypes.FLAG, DataItems, CommsMethods);

				pWriter.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
				pWriter.WriteLine("<!-- " + String.Format(ELSchemeManager.ScriptHeaderProductComment, Application.ProductName, Application.ProductVersion, Application.CompanyName) + " -->");

				// Show user logged on
				if (TELLERA.AppFwk.EGFwk.SecurityManager != null && TELLERA.AppFwk.EGFwk.SecurityManager.IsUserLoggedOn)
					pWriter.WriteLine("<!-- " + String.Format(ELSchemeManager.ScriptUserComment, TELLERA.AppFwk.EGFwk.UserName, TELLERA.AppFwk.EGFwk.SecurityManager.LoggedOnUserName, TELLERA.AppFwk.EGFwk.SecurityManager.LoggedOnUserDescription, System.Environment.MachineName) + " -->");

				// Show description and Author if there is one
				foreach (string commentline in TELLERA.PMU.EGPMU.Manager.GetAboutInfo())
					if (commentline != "")
						pWriter.WriteLine("<!-- " + commentline + " -->");

				//Add the minimum password level to the comments, if appropriate
				pWriter.WriteLine("<!-- " + String.Format(ELSchemeManager.QuickCommandMinimumPasswordLevelComment, MinimumPasswordLevel) + " -->");

				// Header comment
				pWriter.WriteLine("<!-- " + ELSchemeManager.ScriptHeaderAutoGenComment + " -->");

				// Add in extra comments
				List<string> AboutInfo = pScheme.GetComments();

				if (AboutInfo.Count > 0)
					foreach (string commentline in AboutInfo)
						if (commentline != "")
							pWriter.WriteLine("<!-- " + commentline + " -->");

				pWriter.WriteLine("<MeterQuickCommand xmlns=\"MeterQuickCommandSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"MeterQuickCommandSchema MeterQuickCommand.xsd\">");
		
				// Name
				pWriter.WriteLine("\t<Name>" + pScheme.Name + "</Name>");

				// Quick Command
				pWriter.WriteLine("\t<QuickCommand>");

				// Add meter type compatability
				pWriter.WriteLine("\t\t<!-- " + ELSchemeManager.ScriptMeterTypeCompatibility + " -->");

				// Build list of meter types for which this script is valid
				string MeterTypeList = "";

				foreach (IEMeterType type in pScheme.GetMeterTypes())
				{
					if (type is IEFLAGMeterType)
						foreach (IESignOn signon in (type as IEFLAGMeterType).GetCompatibleSignOns(pScheme.SchemeType))
						{
							if (MeterTypeList != "")
								MeterTypeList += ",";

							if (signon.IssueNumber == "*")
								MeterTypeList += signon.ProductCode + signon.DeviceNumber;
							else
								MeterTypeList += signon.ProductCode + signon.DeviceNumber + signon.IssueNumber;
						}
				}

				// Add meter type MIP signon info
				pWriter.WriteLine("\t\t<CheckCompatibility compat=\"" + MeterTypeList + "\"/>");

				int LabelCounter = 0;

				DoWriteQuickCommand(pScheme.SchemeType, pWriter, AssertDataSets, WriteDataSets, pScheme.GetMeterTypes().Count, ref LabelCounter);

				// Issue a warm start
				if (FDoWarmStart)
				{
					pWriter.WriteLine("\t\t<!-- " + ELSchemeManager.ProcedureScriptTitle + " : WarmStart -->");
					pWriter.WriteLine("\t\t<Write id=\"001\" packet=\"001\" data=\"01\" />");
				}

				// Close quick command
				pWriter.WriteLine("\t</QuickCommand>");

				// close xml file
				pWriter.WriteLine("</MeterQuickCommand>");

				pWriter.Flush();
			}
			catch (Exception e)
			{
				throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.CreateScriptError, e.Message), e);
			}

			return true;
		}

		/// <summary>
		/// Generates a meter list script from the supplied meters and script counter
		/// </summary>
		/// <param name="pFileName">Filename to be associated with the script</param>
		/// <param name="pMeterListName">Name of the meter list</param>
		/// <param name="pMeters">List of meters to compile</param>
		/// <param name="pEncrypted">Is the script encrypted</param>
		/// <param name="pScriptCounter">Script counter at time of generation</param>
		/// <returns>Success</returns>
		public Boolean GenerateScript(string pFileName, string pMeterListName, List<IEScriptMeter> pMeters, Boolean pEncrypted, UInt32 pScriptCounter)
		{
			try
			{
				TextWriter lFile = File.CreateText(pFileName);

				try
				{
					lFile.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
					lFile.WriteLine("<!-- " + String.Format(ELSchemeManager.ScriptHeaderProductComment, Application.ProductName, Application.ProductVersion, Application.CompanyName) + " -->");

					// Show user logged on
					if (TELLERA.AppFwk.EGFwk.SecurityManager != null && TELLERA.AppFwk.EGFwk.SecurityManager.IsUserLoggedOn)
						lFile.WriteLine("<!-- " + String.Format(ELSchemeManager.ScriptUserComment, TELLERA.AppFwk.EGFwk.UserName, TELLERA.AppFwk.EGFwk.SecurityManager.LoggedOnUserName, TELLERA.AppFwk.EGFwk.SecurityManager.LoggedOnUserDescription, System.Environment.MachineName) + " -->");

					// Show description and Author if there is one
					foreach (string commentline in TELLERA.PMU.EGPMU.Manager.GetAboutInfo())
						if (commentline != "")
							lFile.WriteLine("<!-- " + commentline + " -->");

					// Header comment
					lFile.WriteLine("<!-- " + ELSchemeManager.ScriptHeaderAutoGenComment + " -->");
					lFile.WriteLine("<MeterQuickCommand xmlns=\"MeterQuickCommandSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"MeterQuickCommandSchema MeterQuickCommand.xsd\">");
		
					// Name
					lFile.WriteLine("\t<Name>MeterList</Name>");

					int LabelCounter = 0;

					foreach (IEScriptMeter meter in pMeters)
					{
						// Create a qc for each meter
						FDoWarmStart = false;

						// Determine which scheme types we need in this qc
						ENSchemeType eSchemeType = ENSchemeType.Undefined;

						// If we have a read, or a scheme type then go ahead
						foreach (IESchemeBase scheme in meter.Schemes)
						{
							// This type picks the comms methods. Any non-read scheme outranks
							// read, and read is kept only when no other kind is present.
							switch (scheme.SchemeType)
							{
							case ENSchemeType.Read:
								if (eSchemeType != ENSchemeType.Configuration)
									eSchemeType = ENSchemeType.Read;
								break;

							default:
								eSchemeType = ENSchemeType.Configuration;
								break;
							}
						}

						// Get meter type object
						IEMeterType type = EGMeterType.Manager.GetMeterType(meter.MeterType);

						if (type is IEFLAGMeterType)
						{
							// Get access to the available comms methods
							IList<ENCommsMethod> CommsMethods = EGComms.Manager.RankedCommsMethods(ENConnectionType.RS232, eSchemeType, type.Definition.SupportedCommsMethods);

							// Can't build script
							if (CommsMethods.Count == 0)
								throw EGFwk.Factory.NewException(ELSchemeManager.NoCommsMethodsAvailable);

							// -1 marks "not yet set". The loop keeps the highest level any scheme
							// needs. For example, levels 2 and 3 give 3.
							Int32 MinimumPasswordLevel = -1;

							foreach (IESchemeBase scheme in meter.Schemes)
							{
								Int32 SchemePasswordLevel = EGMeterType.Manager.GetMinimumFLAGPasswordLevel(scheme.GetDataItems(scheme.GetMeterTypes()), CommsMethods);

								if ((MinimumPasswordLevel == -1) || (MinimumPasswordLevel < SchemePasswordLevel))
									MinimumPasswordLevel = SchemePasswordLevel;
							}

							//Add the minimum password level to the comments, if appropriate
							lFile.WriteLine("\t<!-- " + String.Format(ELSchemeManager.QuickCommandMinimumPasswordLevelComment, MinimumPasswordLevel) + " -->");

							// Show description and Author if there is one
							List<string> CommentLines = new List<string>();

							foreach (IESchemeBase scheme in meter.Schemes)
								if (scheme is IEWriteScheme)
									CommentLines.AddRange((scheme as IEWriteScheme).GetComments());

							if (CommentLines.Count > 0)
								foreach (string commentline in CommentLines)
									if (commentline != "")
										lFile.WriteLine("\t<!-- " + commentline + " -->");

							lFile.WriteLine("\t<!-- =============================================================================== -->");

							// Determine Scheme Type
							ENSchemeType ScriptSchemeType = ENSchemeType.Undefined;

							// This type picks the sign-ons and uses a different precedence from
							// the one above. Read outranks everything, scheme or vision data
							// outranks comms, and comms stays only if nothing else has been seen.
							foreach (IESchemeBase scheme in meter.Schemes)
							{
								switch (scheme.SchemeType)
								{
								case ENSchemeType.ClearBatteryElapsedFlag:
									if (ScriptSchemeType == ENSchemeType.Undefined)
										ScriptSchemeType = ENSchemeType.ClearBatteryElapsedFlag;
									break;

								case ENSchemeType.Configuration:
								case ENSchemeType.Write:
									if (ScriptSchemeType != ENSchemeType.Read)
										ScriptSchemeType = ENSchemeType.Configuration;
									break;

								case ENSchemeType.Read:
								default:
									ScriptSchemeType = ENSchemeType.Read;
									break;
								}
							}

							// Build list of meter types (all signons) for which this script is valid
							string MeterTypeList = "";

							foreach (IESignOn signon in (type as IEFLAGMeterType).GetCompatibleSignOns(ScriptSchemeType))
							{
								if (MeterTypeList != "")
									MeterTypeList += ",";

								if (signon.IssueNumber == "*")
									MeterTypeList += signon.ProductCode + signon.DeviceNumber;
								else
									MeterTypeList += signon.ProductCode + signon.DeviceNumber + signon.IssueNumber;
							}

							lFile.WriteLine("\t<QuickCommand>");
							lFile.WriteLine("\t\t<!-- " + ELSchemeManager.ScriptMeterTypeCompatibility + " -->");

							// Add meter type MIP signon info
							lFile.WriteLine("\t\t<CheckCompatibility compat=\"" + MeterTypeList + "\"/>");

							// Determine all required Assertions, Writes, Reads
							IEFLAGDataSetList AssertDataSets = EGScheme.Factory.NewFLAGDataSetList();
							IEFLAGDataSetList WriteDataSets = EGScheme.Factory.NewFLAGDataSetList();

							ENSchemeType LastScheme = ENSchemeType.Undefined;

							// Consecutive schemes of the same type are accumulated together. A
							// change of type flushes the collected sets as one segment before new
							// lists are started, so schemes keep their original order.
							foreach (IESchemeBase scheme in meter.Schemes)
							{
								// Flush the generator for the last scheme, type
								if (scheme.SchemeType != LastScheme && LastScheme != ENSchemeType.Undefined)
								{
									DoMeterListSegment(LastScheme, lFile, AssertDataSets, WriteDataSets, ref LabelCounter);

									// Create new data sets
									AssertDataSets = EGScheme.Factory.NewFLAGDataSetList();
									WriteDataSets = EGScheme.Factory.NewFLAGDataSetList();
								}

								// Transfer last scheme
								LastScheme = scheme.SchemeType;

								IEMeterDataItemsList DataItems = scheme.GetDataItems(type.AsList);

								switch (scheme.SchemeType)
								{
								// Read sets go into the write list because DoMeterListSegment
								// takes the reads for a read segment from that list.
								case ENSchemeType.Read:
									foreach (IEFLAGDataSet set in EGScheme.Manager.BuildFLAGDataToRead(type.AsList.FLAG, DataItems, CommsMethods))
										if (set.MeterTypes.Contains(type))
										{
											// Each set is narrowed to this meter alone. Its count
											// then becomes 1, which matches the count
											// DoMeterListSegment passes, so no reduced-types
											// comment is written.
											set.MeterTypes.Clear();
											set.MeterTypes.Add(type);
											WriteDataSets.Add(set);
										}
									break;

								case ENSchemeType.ClearBatteryElapsedFlag:
								case ENSchemeType.Configuration:
								case ENSchemeType.Write:
									foreach (IEFLAGDataSet set in EGScheme.Manager.BuildFLAGDataToAssert(type.AsList.FLAG, DataItems, CommsMethods))
										if (set.MeterTypes.Contains(type))
										{
											set.MeterTypes.Clear();
											set.MeterTypes.Add(type);
											AssertDataSets.Add(set);
										}

									foreach (IEFLAGDataSet set in EGScheme.Manager.BuildFLAGDataToWrite(type.AsList.FLAG, DataItems, CommsMethods))
										if (set.MeterTypes.Contains(type))
										{
											set.MeterTypes.Clear();
											set.MeterTypes.Add(type);
											WriteDataSets.Add(set);
										}

									break;
								}
							}

							// Flush the generator for the last scheme type
							if (LastScheme != ENSchemeType.Undefined)
								DoMeterListSegment(LastScheme, lFile, AssertDataSets, WriteDataSets, ref LabelCounter);

							// Issue a warm start if need be
							if (FDoWarmStart)
							{
								lFile.WriteLine("\t\t<!-- " + ELSchemeManager.ProcedureScriptTitle + " : WarmStart -->");
								lFile.WriteLine("\t\t<Write id=\"001\" packet=\"001\" data=\"01\" />");
							}

							// Close quick command
							lFile.WriteLine("\t</QuickCommand>");
							// Each meter's QuickCommand is flushed as it completes.
							lFile.Flush();
						}
					}

					// close xml file
					lFile.WriteLine("</MeterQuickCommand>");
				}
				finally
				{
					lFile.Close();
				}
			}
			catch (Exception e)
			{
				throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.CreateScriptError, e.Message), e);
			}

			return true;
		}
		/// <summary>
		/// Generates a meter list script from the supplied meters and script counter
		/// </summary>
		/// <param name="pWriter">StreamWriter to be used to write comments with</param>
		/// <param name="pMeterListName">Name of the meter list</param>
		/// <param name="pMeters">List of meters to compile</param>
		/// <param name="pScriptCounter">Script counter at time of generation</param>
		/// <returns>Success</returns>
		public Boolean GenerateScript(StreamWriter pWriter, string pMeterListName, List<IEScriptMeter> pMeters, UInt32 pScriptCounter)
		{
			try
			{
				pWriter.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
				pWriter.WriteLine("<!-- " + String.Format(ELSchemeManager.ScriptHeaderProductComment, Application.ProductName, Application.ProductVersion, Application.CompanyName) + " -->");

				// Show user logged on
				if (TELLERA.AppFwk.EGFwk.SecurityManager != null && TELLERA.AppFwk.EGFwk.SecurityManager.IsUserLoggedOn)
					pWriter.WriteLine("<!-- " + String.Format(ELSchemeManager.ScriptUserComment, TELLERA.AppFwk.EGFwk.UserName, TELLERA.AppFwk.EGFwk.SecurityManager.LoggedOnUserName, TELLERA.AppFwk.EGFwk.SecurityManager.LoggedOnUserDescription, System.Environment.MachineName) + " -->");

				// Show description and Author if there is one
				foreach (string commentline in TELLERA.PMU.EGPMU.Manager.GetAboutInfo())
					if (commentline != "")
						pWriter.WriteLine("<!-- " + commentline + " -->");

				// Header comment
				pWriter.WriteLine("<!-- " + ELSchemeManager.ScriptHeaderAutoGenComment + " -->");
				pWriter.WriteLine("<MeterQuickCommand xmlns=\"MeterQuickCommandSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"MeterQuickCommandSchema MeterQuickCommand.xsd\">");
		
				// Name
				pWriter.WriteLine("\t<Name>MeterList</Name>");

				int LabelCounter = 0;

				foreach (IEScriptMeter meter in pMeters)
				{
					// Create a qc for each meter
					FDoWarmStart = false;

					// Determine which scheme types we need in this qc
					ENSchemeType eSchemeType = ENSchemeType.Undefined;

					// If we have a read, or a scheme type then go ahead
					foreach (IESchemeBase scheme in meter.Schemes)
					{
						switch (scheme.SchemeType)
						{
						case ENSchemeType.Read:
							if (eSchemeType != ENSchemeType.Configuration)
								eSchemeType = ENSchemeType.Read;
							break;

						default:
							eSchemeType = ENSchemeType.Configuration;
							break;
						}
					}

					// Get meter type object
					IEMeterType type = EGMeterType.Manager.GetMeterType(meter.MeterType);

					if (type is IEFLAGMeterType)
					{
						// Get access to the available comms methods
						IList<ENCommsMethod> CommsMethods = EGComms.Manager.RankedCommsMethods(ENConnectionType.RS232, eSchemeType, type.Definition.SupportedCommsMethods);

						// Can't build script
						if (CommsMethods.Count == 0)
							throw EGFwk.Factory.NewException(ELSchemeManager.NoCommsMethodsAvailable);

						Int32 MinimumPasswordLevel = -1;

						foreach (IESchemeBase scheme in meter.Schemes)
						{
							Int32 SchemePasswordLevel = EGMeterType.Manager.GetMinimumFLAGPasswordLevel(scheme.GetDataItems(scheme.GetMeterTypes()), CommsMethods);

							if ((MinimumPasswordLevel == -1) || (MinimumPasswordLevel < SchemePasswordLevel))
								MinimumPasswordLevel = SchemePasswordLevel;
						}

						//Add the minimum password level to the comments, if appropriate
						pWriter.WriteLine("\t<!-- " + String.Format(ELSchemeManager.QuickCommandMinimumPasswordLevelComment, MinimumPasswordLevel) + " -->");

						// Show description and Author if there is one
						List<string> CommentLines = new List<string>();

						foreach (IESchemeBase scheme in meter.Schemes)
							if (scheme is IEWriteScheme)
								CommentLines.AddRange((scheme as IEWriteScheme).GetComments());

						if (CommentLines.Count > 0)
							foreach (string commentline in CommentLines)
								if (commentline != "")
									pWriter.WriteLine("\t<!-- " + commentline + " -->");

						pWriter.WriteLine("\t<!-- =============================================================================== -->");

						// Determine Scheme Type
						ENSchemeType ScriptSchemeType = ENSchemeType.Undefined;

						foreach (IESchemeBase scheme in meter.Schemes)
						{
							switch (scheme.SchemeType)
							{
							case ENSchemeType.ClearBatteryElapsedFlag:
								if (ScriptSchemeType == ENSchemeType.Undefined)
									ScriptSchemeType = ENSchemeType.ClearBatteryElapsedFlag;
								break;

							case ENSchemeType.Configuration:
							case ENSchemeType.Write:
								if (ScriptSchemeType != ENSchemeType.Read)
									ScriptSchemeType = ENSchemeType.Configuration;
								break;

							case ENSchemeType.Read:
							default:
								ScriptSchemeType = ENSchemeType.Read;
								break;
							}
						}

						// Build list of meter types (all signons) for which this script is valid
						string MeterTypeList = "";

						foreach (IESignOn signon in (type as IEFLAGMeterType).GetCompatibleSignOns(ScriptSchemeType))
						{
							if (MeterTypeList != "")
								MeterTypeList += ",";

							if (signon.IssueNumber == "*")
								MeterTypeList += signon.ProductCode + signon.DeviceNumber;
							else
								MeterTypeList += signon.ProductCode + signon.DeviceNumber + signon.IssueNumber;
						}

						pWriter.WriteLine("\t<QuickCommand>");
						pWriter.WriteLine("\t\t<!-- " + ELSchemeManager.ScriptMeterTypeCompatibility + " -->");

						// Add meter type MIP signon info
						pWriter.WriteLine("\t\t<CheckCompatibility compat=\"" + MeterTypeList + "\"/>");

						// Determine all required Assertions, Writes, Reads
						IEFLAGDataSetList AssertDataSets = EGScheme.Factory.NewFLAGDataSetList();
						IEFLAGDataSetList WriteDataSets = EGScheme.Factory.NewFLAGDataSetList();

						ENSchemeType LastScheme = ENSchemeType.Undefined;

						foreach (IESchemeBase scheme in meter.Schemes)
						{
							// Flush the generator for the last scheme, type
							if (scheme.SchemeType != LastScheme && LastScheme != ENSchemeType.Undefined)
							{
								DoMeterListSegment(LastScheme, pWriter, AssertDataSets, WriteDataSets, ref LabelCounter);

								// Create new data sets
								AssertDataSets = EGScheme.Factory.NewFLAGDataSetList();
								WriteDataSets = EGScheme.Factory.NewFLAGDataSetList();
							}

							// Transfer last scheme
							LastScheme = scheme.SchemeType;

							IEMeterDataItemsList DataItems = scheme.GetDataItems(type.AsList);

							switch (scheme.SchemeType)
							{
							case ENSchemeType.Read:
								foreach (IEFLAGDataSet set in EGScheme.Manager.BuildFLAGDataToRead(type.AsList.FLAG, DataItems, CommsMethods))
									if (set.MeterTypes.Contains(type))
									{
										set.MeterTypes.Clear();
										set.MeterTypes.Add(type);
										WriteDataSets.Add(set);
									}
								break;

							case ENSchemeType.ClearBatteryElapsedFlag:
							case ENSchemeType.Configuration:
							case ENSchemeType.Write:
								foreach (IEFLAGDataSet set in EGScheme.Manager.BuildFLAGDataToAssert(type.AsList.FLAG, DataItems, CommsMethods))
									if (set.MeterTypes.Contains(type))
									{
										set.MeterTypes.Clear();
										set.MeterTypes.Add(type);
										AssertDataSets.Add(set);
									}

								foreach (IEFLAGDataSet set in EGScheme.Manager.BuildFLAGDataToWrite(type.AsList.FLAG, DataItems, CommsMethods))
									if (set.MeterTypes.Contains(type))
									{
										set.MeterTypes.Clear();
										set.MeterTypes.Add(type);
										WriteDataSets.Add(set);
									}

								break;
							}
						}

						// Flush the generator for the last scheme type
						if (LastScheme != ENSchemeType.Undefined)
							DoMeterListSegment(LastScheme, pWriter, AssertDataSets, WriteDataSets, ref LabelCounter);

						// Issue a warm start if need be
						if (FDoWarmStart)
						{
							pWriter.WriteLine("\t\t<!-- " + ELSchemeManager.ProcedureScriptTitle + " : WarmStart -->");
							pWriter.WriteLine("\t\t<Write id=\"001\" packet=\"001\" data=\"01\" />");
						}

						// Close quick command
						pWriter.WriteLine("\t</QuickCommand>");
						pWriter.Flush();
					}
				}

				// close xml file
				pWriter.WriteLine("</MeterQuickCommand>");
			}
			catch (Exception e)
			{
				throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.CreateScriptError, e.Message), e);
			}

			return true;
		}
	}
}
