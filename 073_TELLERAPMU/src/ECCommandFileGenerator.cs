/*
 * Turns a write scheme into a plain-text command file. It checks that the scheme's meter types
 * support the command-file method and asks the scheme manager for assertion and write data sets.
 * It refuses any assertions, then writes a starred header, the scheme's comments and one
 * TABLEWRITE line per writable block. Procedure blocks add comment lines, and a WarmStart
 * procedure sets FDoWarmstart so that a single WARMSTART command closes the output. The two
 * write-scheme overloads differ only in whether they create and close a file or write to a
 * caller's StreamWriter; the read-scheme overloads return false and the meter-list overloads
 * throw.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECCommandFileGenerator : IECodeGenerator
    {
        /// <summary>
        /// Set by AddProcedure and read at the end of a write pass. Each write overload resets it
        /// first, so it carries state only within one call.
        /// </summary>
        private bool FDoWarmstart;
        private void AddProcedure(TextWriter pFile, IEFLAGProcedure pBlock)
        {
            // FLAGData starting with "01" marks a procedure block; any other block passed here
            // produces no output.
            if (pBlock.FLAGData.StartsWith("01"))
            {
                // Its a procedure
                string lProcedure = "";
                // The procedure name is whatever follows the first five characters of Code. A code
                // of five characters or fewer yields an empty name, and the title line is then
                // written with nothing after the colon.
                if (pBlock.Code.Length > 5)
                {
                    lProcedure = pBlock.Code.Substring(5);
                }

                // WarmStart gets no title here because its title and command are written once at
                // the end of the script, and only when the block's method is CommandFile. A
                // WarmStart block with any other method writes nothing at all.
                if (lProcedure != "WarmStart")
                {
                    pFile.WriteLine("* " + ELSchemeManager.ProcedureScriptTitle + ": " + lProcedure);
                }

                if (lProcedure == "WarmStart" && pBlock.Method == ENCommsMethod.CommandFile)
                {
                    FDoWarmstart = true;
                }
            }
        } //AddProcedure
        /// <summary>
        /// Both read-scheme overloads return false without touching the file or the writer.
        /// </summary>
        public bool GenerateScript(string pFileName, IEReadScheme pScheme, bool pEncrypted, IECommsSettings pCommsSettings, uint pScriptCounter)
        {
            return false;
        } //GenerateScript
        public bool GenerateScript(StreamWriter pWriter, IEReadScheme pScheme, IECommsSettings pCommsSettings, uint pScriptCounter)
        {
            return false;
        }
        /// <summary>
        /// Any exception inside, including the ones this method throws itself, is rewrapped as a
        /// CreateScriptError carrying the inner message. A return value of true means the whole
        /// file was written.
        /// </summary>
        public bool GenerateScript(string pFileName, IEWriteScheme pScheme, bool pEncrypted, IECommsSettings pCommsSettings, uint pScriptCounter)
        {
            FDoWarmstart = false;
            try
            {
                if (!pScheme.MeterTypes.SupportedCommsMethods.Contains(ENCommsMethod.CommandFile))
                {
                    throw (EGFwk.Factory.NewException(ELSchemeManager.NoCommsMethodsAvailable));
                }
                // The file is created only after the comms-method check, so an unsupported scheme
                // leaves no file behind. The finally block closes the file even when a later check
                // throws, which leaves a partly written file.
                TextWriter lFile = File.CreateText(pFileName);
                try
                {
                    List<ENCommsMethod> lCommsMethods = new List<ENCommsMethod> { ENCommsMethod.CommandFile };
                    IEFLAGMeterTypeList lFLAGMeterTypes = pScheme.MeterTypes.FLAG;
                    IEMeterDataItemsList lDataItems = pScheme.GetDataItems(pScheme.MeterTypes);

                    // Any assertion data at all aborts generation with CannotAssertInCommandFile,
                    // since only writes are emitted below.
                    IEFLAGDataSetList lAsserts = EGScheme.Manager.BuildFLAGDataToAssert(lFLAGMeterTypes, lDataItems, lCommsMethods);
                    if (lAsserts.Count > 0)
                    {
                        throw (EGFwk.Factory.NewException(ELSchemeManager.CannotAssertInCommandFile));
                    }

                    IEFLAGDataSetList lWrites = EGScheme.Manager.BuildFLAGDataToWrite(lFLAGMeterTypes, lDataItems, lCommsMethods);

                    // write the header
                    // ~~~~~~~~~~~~~~~~
                    lFile.WriteLine(
                        "* " + string.Format(ELSchemeManager.ScriptHeaderProductComment,
                            Application.ProductName,
                            Application.ProductVersion,
                            Application.CompanyName) + "\r\n;"
                        );
                    // Like the product line above it, this header ends in "\r\n;", so each header
                    // comment is followed by a line holding only a semicolon.
                    lFile.WriteLine(
                        "* " + ELSchemeManager.ScriptHeaderAutoGenComment + "\r\n;"
                        );
                    // A lone "*" line separates the scheme comments from the header; it is skipped
                    // when there are no comments.
                    List<string> lComments = pScheme.GetComments();
                    if (lComments.Count > 0)
                    {
                        lFile.WriteLine("*");
                        foreach (var lComment in lComments)
                        {
                            lFile.WriteLine("* " + lComment);
                        }
                    }

                    // write the scheme
                    // ~~~~~~~~~~~~~~~~
                    foreach (IEFLAGDataSet lSet in lWrites)
                    {
                        foreach (var lBlock in lSet.Blocks)
                        {
                            // Blocks that are not conditional FLAG data are skipped without
                            // output. A conditional block carrying any condition aborts with
                            // CommandFileConditionalWrite, which names the block's code.
                            if (lBlock is IEConditionalFLAGData)
                            {
                                if ((lBlock as IEConditionalFLAGData).Conditions.Count > 0)
                                {
                                    throw (EGFwk.Factory.NewException(string.Format(ELSchemeManager.CommandFileConditionalWrite, (lBlock as IEConditionalFLAGData).Code)));
                                }
                                if (lBlock is IEFLAGProcedure)
                                {
                                    AddProcedure(lFile, lBlock as IEFLAGProcedure);
                                } // IEFLAGProcedure
                                else if (lBlock is IEMaskableFLAGData && !(lBlock as IEMaskableFLAGData).IsMaskEmpty)
                                {
                                    // For ECMaskableFLAGData with Default -1, an all-zero mask
                                    // counts as empty and is skipped, and any nibble other than F
                                    // makes a mask required. So only all-F masks reach the write
                                    // branch, and a partial mask aborts with
                                    // CommandFilePartialWrite.
                                    if ((lBlock as IEMaskableFLAGData).MaskRequired)
                                    {
                                        throw (EGFwk.Factory.NewException(string.Format(ELSchemeManager.CommandFilePartialWrite, (lBlock as IEConditionalFLAGData).Code)));
                                    }
                                    else
                                    {
                                        lFile.WriteLine("* " + string.Format(ELSchemeManager.ScriptWriteToBlock, (lBlock as IEMaskableFLAGData).FLAGData, "TABLE" + (lBlock as IEMaskableFLAGData).Code));
                                        string lData = "";
                                        // Splits the hex data into two-character pairs joined by
                                        // spaces, so "0A1B2C" becomes "0A 1B 2C" and the line
                                        // reads TABLEWRITE:<code> DATA:0A 1B 2C. An odd-length
                                        // string makes Substring throw on the last pair.
                                        for (int i = 0; i < (lBlock as IEMaskableFLAGData).FLAGData.Length; i += 2)
                                        {
                                            if (lData != "") { lData += " "; }
                                            lData += (lBlock as IEMaskableFLAGData).FLAGData.Substring(i, 2);
                                        }
                                        lFile.WriteLine("TABLEWRITE:" + (lBlock as IEMaskableFLAGData).Code + " DATA:" + lData);
                                    }
                                }  // IEMaskableFLAGData
                            } // IEConditionalFLAGData
                        }
                    }

                    // Written once after all blocks, however many WarmStart procedures were seen,
                    // so the warm start follows every table write.
                    if (FDoWarmstart)
                    {
                        lFile.WriteLine("* " + ELSchemeManager.ProcedureScriptTitle + ": WarmStart");
                        lFile.WriteLine("WARMSTART");
                    }

                    lFile.Flush();
                }
                finally
                {
                    lFile.Close();
                }
            }
            catch (Exception e)
            {
                throw (EGFwk.Factory.NewException(string.Format(ELSchemeManager.CreateScriptError, e.Message), e));
            }
            return true;
        } //GenerateScript
        /// <summary>
        /// Produces the same output as the file overload, written to the caller's writer. It
        /// flushes pWriter but never closes it, so the caller keeps ownership. Exceptions are
        /// wrapped the same way, and lines written before a failure remain in the writer.
        /// </summary>
        public bool GenerateScript(StreamWriter pWriter, IEWriteScheme pScheme, IECommsSettings pCommsSettings, uint pScriptCounter)
        {
            FDoWarmstart = false;
            try
            {
                if (!pScheme.MeterTypes.SupportedCommsMethods.Contains(ENCommsMethod.CommandFile))
                {
                    throw (EGFwk.Factory.NewException(ELSchemeManager.NoCommsMethodsAvailable));
                }
                List<ENCommsMethod> lCommsMethods = new List<ENCommsMethod> { ENCommsMethod.CommandFile };
                IEFLAGMeterTypeList lFLAGMeterTypes = pScheme.MeterTypes.FLAG;
                IEMeterDataItemsList lDataItems = pScheme.GetDataItems(pScheme.MeterTypes);

                IEFLAGDataSetList lAsserts = EGScheme.Manager.BuildFLAGDataToAssert(lFLAGMeterTypes, lDataItems, lCommsMethods);
                if (lAsserts.Count > 0)
                {
                    throw (EGFwk.Factory.NewException(ELSchemeManager.CannotAssertInCommandFile));
                }

                IEFLAGDataSetList lWrites = EGScheme.Manager.BuildFLAGDataToWrite(lFLAGMeterTypes, lDataItems, lCommsMethods);

                // write the header
                // ~~~~~~~~~~~~~~~~
                pWriter.WriteLine(
                    "* " + string.Format(ELSchemeManager.ScriptHeaderProductComment,
                        Application.ProductName,
                        Application.ProductVersion,
                        Application.CompanyName) + "\r\n;"
                    );
                pWriter.WriteLine(
                    "* " + ELSchemeManager.ScriptHeaderAutoGenComment + "\r\n;"
                    );
                List<string> lComments = pScheme.GetComments();
                if (lComments.Count > 0)
                {
                    pWriter.WriteLine("*");
                    foreach (var lComment in lComments)
                    {
                        pWriter.WriteLine("* " + lComment);
                    }
                }

                // write the scheme
                // ~~~~~~~~~~~~~~~~
                foreach (IEFLAGDataSet lSet in lWrites)
                {
                    foreach (var lBlock in lSet.Blocks)
                    {
                        if (lBlock is IEConditionalFLAGData)
                        {
                            if ((lBlock as IEConditionalFLAGData).Conditions.Count > 0)
                            {
                                throw (EGFwk.Factory.NewException(string.Format(ELSchemeManager.CommandFileConditionalWrite, (lBlock as IEConditionalFLAGData).Code)));
                            }
                            if (lBlock is IEFLAGProcedure)
                            {
                                AddProcedure(pWriter, lBlock as IEFLAGProcedure);
                            } // IEFLAGProcedure
                            else if (lBlock is IEMaskableFLAGData && !(lBlock as IEMaskableFLAGData).IsMaskEmpty)
                            {
                                if ((lBlock as IEMaskableFLAGData).MaskRequired)
                                {
                                    throw (EGFwk.Factory.NewException(string.Format(ELSchemeManager.CommandFilePartialWrite, (lBlock as IEConditionalFLAGData).Code)));
                                }
                                else
                                {
                                    pWriter.WriteLine("* " + string.Format(ELSchemeManager.ScriptWriteToBlock, (lBlock as IEMaskableFLAGData).FLAGData, "TABLE" + (lBlock as IEMaskableFLAGData).Code));
                                    string lData = "";
                                    for (int i = 0; i < (lBlock as IEMaskableFLAGData).FLAGData.Length; i += 2)
                                    {
                                        if (lData != "") { lData += " "; }
                                        lData += (lBlock as IEMaskableFLAGData).FLAGData.Substring(i, 2);
                                    }
                                    pWriter.WriteLine("TABLEWRITE:" + (lBlock as IEMaskableFLAGData).Code + " DATA:" + lData);
                                }
                            }  // IEMaskableFLAGData
                        } // IEConditionalFLAGData
                    }
                }

                if (FDoWarmstart)
                {
                    pWriter.WriteLine("* " + ELSchemeManager.ProcedureScriptTitle + ": WarmStart");
                    pWriter.WriteLine("WARMSTART");
                }
                pWriter.Flush();
            }
            catch (Exception e)
            {
                throw (EGFwk.Factory.NewException(string.Format(ELSchemeManager.CreateScriptError, e.Message), e));
            }
            return true;
        }
        /// <summary>
        /// Both meter-list overloads always throw CommandFileMeterListError, so they produce no
        /// file or writer output.
        /// </summary>
        public bool GenerateScript(string pFileName, string pMeterListName, List<IEScriptMeter> pMeters, bool pForCommsApp, uint pScriptCounter)
        {
            throw (EGFwk.Factory.NewException(ELSchemeManager.CommandFileMeterListError));
        } //GenerateScript
        public bool GenerateScript(StreamWriter pWriter, string pMeterListName, List<IEScriptMeter> pMeters, uint pScriptCounter)
        {
            throw (EGFwk.Factory.NewException(ELSchemeManager.CommandFileMeterListError));
        }
    } //ECCommandFileGenerator
} //TELLERA.PMU
