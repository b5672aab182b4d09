/*
 * Generates the text files that drive meter scripts: a sign-on map (RENNOLOR.SOD), a reference
 * file (.REF) and an instruction script (.INS), then optionally scrambles the .REF and .INS in
 * place with EncryptFile. The file-based GenerateScript overloads handle a read scheme, a write
 * scheme or a list of meters, and their StreamWriter twins return false. Data sets go to
 * DoReadScript for reads and to DoWriteScript for assertions and writes, and both pass procedure
 * blocks to AddProcedure. FProcedureCount and FDoWarmStart persist between these calls. Label
 * counters passed by ref keep jump labels distinct across the segments of one file.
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
    /// Implements IECodeGenerator. FProcedureCount and FDoWarmStart are instance state that changes
    /// while a script is written. One GenerateScript call on an instance therefore has to finish
    /// before another starts on the same instance, or the procedure labels and the warm-start flag
    /// of the two runs would mix.
    /// </summary>
    internal class ECChirpsGenerator : IECodeGenerator
    {
        private int FProcedureCount;
        /// <summary>
        /// Set by a WarmStart procedure instead of emitting anything at that point. After all data
        /// has been written, the write and meter-list overloads check it and append a single
        /// warm-restart write just before ST00, however many WarmStart blocks were seen. The read
        /// overload never looks at it.
        /// </summary>
        private bool FDoWarmStart;

        //---------------------------------------------------------------

        private void AddProcedure(TextWriter pFile, IEFLAGProcedure pBlock)
        {
            // Only blocks whose FLAGData begins with "01" are treated as procedures; any other
            // block writes nothing and leaves FProcedureCount unchanged. A null FLAGData throws
            // here. Each accepted block becomes a title comment plus a fixed instruction sequence
            // chosen by name. Every label in that sequence carries @P and the block's own
            // procedure number, so repeated procedures in one file do not clash.
            if (pBlock.FLAGData.StartsWith("01"))
            {
                // The procedure name is whatever follows the first five characters of Code. For a
                // Code of five characters or fewer the name stays empty and matches no case below,
                // so only the title line is written, but a procedure number is still used up.
                string lProcedureName = "";
                if (pBlock.Code.Length > 5)
                {
                    lProcedureName = pBlock.Code.Substring(5);
                }
                // The parameters are FLAGData without its leading "01": FLAGData "010A" gives
                // "0A", and FLAGData "01" gives an empty string. Cases that parse the parameters
                // as hex throw a FormatException on an empty or non-hex value, and the
                // GenerateScript overloads rethrow it wrapped in their script-creation error.
                string lParams = "";
                if (pBlock.FLAGData.Length > 2)
                {
                    lParams = pBlock.FLAGData.Substring(2);
                }

                // Incrementing before any output means the first procedure after a reset is
                // numbered 0001, and every label this call writes uses that number.
                FProcedureCount++;

                // WarmStart gets no title here because it writes nothing now; the caller prints
                // its title together with the deferred restart write.
                if (lProcedureName != "WarmStart")
                {
                    pFile.WriteLine("\tXX " + ELSchemeManager.ProcedureScriptTitle + " : " + lProcedureName);
                }

                // A name that matches no case produces only the title comment written above. C#
                // string switches compare exactly, so names are case-sensitive.
                switch (lProcedureName)
                {
                    case "ReadLoadProfile":
                        {
                            // The parameters are left-padded with zeros to four characters, so "A"
                            // becomes "000A"; longer values are appended unchanged. The sequence
                            // uses three labels of this procedure: 00 and 01, each reached from
                            // both outcomes of the compare before it, and 99, the end label that
                            // the EQ compares can jump to directly.
                            pFile.WriteLine("\tIV6F04" + lParams.PadLeft(4, '0'));
                            pFile.WriteLine("\tWR551001G6F");
                            pFile.WriteLine("\tIA6F02551001");
                            // IV70011 is loaded before the compare and IV70010 after it. The
                            // compare either jumps straight to label 00 or falls through, loads
                            // IV70010 and jumps there anyway, so label 00 is reached on both
                            // outcomes and only the last value loaded differs. The same pattern
                            // repeats for label 01 below.
                            pFile.WriteLine("\tIV70011");
                            pFile.WriteLine("\tCPG06FNE04ERR8GO@P" + FProcedureCount.ToString("0000") + "00");
                            pFile.WriteLine("\tIV70010");
                            pFile.WriteLine("\tGO@P" + FProcedureCount.ToString("0000") + "00");
                            // Label lines put the label in the first column, followed by a tab and
                            // the instruction; every other line starts with a tab. Here @P<n>00
                            // carries the CO line that both paths above reach.
                            pFile.WriteLine("@P" + FProcedureCount.ToString("0000") + "00\tCO5070");
                            // This compare can jump to label 99 and skip the remaining reads. When
                            // it does not, execution continues into the second compare block.
                            pFile.WriteLine("\tCPG050EQ010GO@P" + FProcedureCount.ToString("0000") + "99");
                            pFile.WriteLine("\tIV70011");
                            pFile.WriteLine("\tCPG06FGT040000GO@P" + FProcedureCount.ToString("0000") + "01");
                            pFile.WriteLine("\tIV70010");
                            pFile.WriteLine("\tGO@P" + FProcedureCount.ToString("0000") + "01");
                            pFile.WriteLine("@P" + FProcedureCount.ToString("0000") + "01\tCO5070");
                            pFile.WriteLine("\tCPG050EQ010GO@P" + FProcedureCount.ToString("0000") + "99");
                            // These two read lines end in GETLP. The instantaneous-profile cases
                            // below use the same pair with 555 in place of 550 and GETIP at the
                            // end.
                            pFile.WriteLine("\tRP55000100000140G6FGETLP");
                            pFile.WriteLine("\tRB00000000GETLP");
                            pFile.WriteLine("\tGO@P" + FProcedureCount.ToString("0000") + "99");
                            pFile.WriteLine("@P" + FProcedureCount.ToString("0000") + "99\tXX End");
                        }
                        break;

                    // Same sequence as ReadLoadProfile with two differences. The parameters are
                    // appended after a fixed IV6F10 prefix with no padding or length check, and
                    // 554001 is used where ReadLoadProfile uses 551001.
                    case "ReadLoadProfileByDate":
                        {
                            pFile.WriteLine("\tIV6F10" + lParams);
                            pFile.WriteLine("\tWR554001G6F");
                            pFile.WriteLine("\tIA6F02554001");
                            pFile.WriteLine("\tIV70011");
                            pFile.WriteLine("\tCPG06FNE04ERR8GO@P" + FProcedureCount.ToString("0000") + "00");
                            pFile.WriteLine("\tIV70010");
                            pFile.WriteLine("\tGO@P" + FProcedureCount.ToString("0000") + "00");
                            pFile.WriteLine("@P" + FProcedureCount.ToString("0000") + "00\tCO5070");
                            pFile.WriteLine("\tCPG050EQ010GO@P" + FProcedureCount.ToString("0000") + "99");
                            pFile.WriteLine("\tIV70011");
                            pFile.WriteLine("\tCPG06FGT040000GO@P" + FProcedureCount.ToString("0000") + "01");
                            pFile.WriteLine("\tIV70010");
                            pFile.WriteLine("\tGO@P" + FProcedureCount.ToString("0000") + "01");
                            pFile.WriteLine("@P" + FProcedureCount.ToString("0000") + "01\tCO5070");
                            pFile.WriteLine("\tCPG050EQ010GO@P" + FProcedureCount.ToString("0000") + "99");
                            pFile.WriteLine("\tRP55000100000140G6FGETLP");
                            pFile.WriteLine("\tRB00000000GETLP");
                            pFile.WriteLine("\tGO@P" + FProcedureCount.ToString("0000") + "99");
                            pFile.WriteLine("@P" + FProcedureCount.ToString("0000") + "99\tXX End");
                        }
                        break;

                    // Reads the time value, runs UP and FU0C, and writes it back. Each of the
                    // three compares can jump to the end label 99 and so skip the write;
                    // WR862001G69 is reached only when none of them jumps. This case defines no
                    // label other than 99.
                    case "AdjustTime":
                        {
                            pFile.WriteLine("\tIA6807861001"); // Read time widget
                            pFile.WriteLine("\tUP");
                            pFile.WriteLine("\tFU0C"); // GMT
                            pFile.WriteLine("\tCPG069EQ0200GO@P" + FProcedureCount.ToString("0000") + "99"); // Read OK
                            pFile.WriteLine("\tCPG069EQ0201GO@P" + FProcedureCount.ToString("0000") + "99"); // Clock failure
                            pFile.WriteLine("\tCPG069EQ0281GO@P" + FProcedureCount.ToString("0000") + "99"); // Clock failure
                            pFile.WriteLine("\tWR862001G69");
                            pFile.WriteLine("@P" + FProcedureCount.ToString("0000") + "99\tXX End");
                        }
                        break;

                    // Starts like AdjustTime, with the same three compares that can jump to the
                    // end label, then works on the value through registers 50 to 53 before writing
                    // it back. It uses labels 00, 01 and 99 of this procedure.
                    case "AdjustVisionTime":
                        {
                            pFile.WriteLine("\tIA6807861001"); // Read time widget
                            pFile.WriteLine("\tUP");
                            pFile.WriteLine("\tFU0C"); // GMT
                            pFile.WriteLine("\tCPG069EQ0200GO@P" + FProcedureCount.ToString("0000") + "99"); // Read OK
                            pFile.WriteLine("\tCPG069EQ0201GO@P" + FProcedureCount.ToString("0000") + "99"); // Clock failure
                            pFile.WriteLine("\tCPG069EQ0281GO@P" + FProcedureCount.ToString("0000") + "99"); // Clock failure

                            pFile.WriteLine("\tIV500200"); // Row
                            pFile.WriteLine("\tCT50690001");

                            // Check month

                            pFile.WriteLine("\tIV530280"); // 80
                            pFile.WriteLine("\tCO5250");
                            pFile.WriteLine("\tSA5253");
                            pFile.WriteLine("\tIV5100");
                            pFile.WriteLine("\tCT51520203");
                            pFile.WriteLine("\tIV53027F"); // 7F
                            pFile.WriteLine("\tCO5250");
                            pFile.WriteLine("\tSA5253");
                            pFile.WriteLine("\tIV53015");
                            pFile.WriteLine("\tSM5253");
                            pFile.WriteLine("\tCO5052");

                            // Do hours

                            pFile.WriteLine("\tIV52011"); // HH
                            // As in the profile cases, IV52011 before the compare and IV52010
                            // after it mean label 00 is reached on both outcomes, with only the
                            // last value loaded differing.
                            pFile.WriteLine("\tCPG051GT0200GO@P" + FProcedureCount.ToString("0000") + "00");
                            pFile.WriteLine("\tIV52010");
                            pFile.WriteLine("\tGO@P" + FProcedureCount.ToString("0000") + "00");
                            // If the EQ compare at label 00 holds, the IV, SS and CO steps that
                            // follow are skipped and flow resumes at label 01. Otherwise those
                            // steps run and the GO after them reaches label 01 as well.
                            pFile.WriteLine("@P" + FProcedureCount.ToString("0000") + "00\tCPG052EQ010GO@P" + FProcedureCount.ToString("0000") + "01");
                            pFile.WriteLine("\tIV52040000");
                            pFile.WriteLine("\tSS5250");
                            pFile.WriteLine("\tCO5052");
                            pFile.WriteLine("\tGO@P" + FProcedureCount.ToString("0000") + "01");

                            // Do MM SS

                            pFile.WriteLine("@P" + FProcedureCount.ToString("0000") + "01\tIV5200"); // MM
                            pFile.WriteLine("\tCT52500203");
                            pFile.WriteLine("\tIV5300"); // SS
                            pFile.WriteLine("\tCT53500001");
                            pFile.WriteLine("\tCT52530001");

                            // Write the time widget back and end

                            pFile.WriteLine("\tCO6952");
                            pFile.WriteLine("\tWR862001G69");
                            pFile.WriteLine("@P" + FProcedureCount.ToString("0000") + "99\tXX End");
                            break;
                        }

                    case "SetTime":
                        {
                            // The real-time branch embeds no clock value in the script. The fixed
                            // branch formats EGScheme.FixedDateTime when the script is generated,
                            // so every run of that script sets the same moment. Neither branch
                            // uses a label, although the procedure number is still consumed.
                            if (EGScheme.UseRealTime)
                            {
                                pFile.WriteLine("\tUP");
                                pFile.WriteLine("\tFU0B");
                                pFile.WriteLine("\tWR861001G71");         // Set the time

                            }
                            else
                            {
                                // The field order is second, minute, hour, day, month, then a
                                // literal 00, then the year within the century. The year is Year −
                                // 2000, so a year before 2000 gives a negative number and a
                                // malformed field. Example: 2014-03-05 10:20:30 gives
                                // IV6F0E30201005030014.
                                pFile.WriteLine("\tIV6F0E{0:D2}{1:D2}{2:D2}{3:D2}{4:D2}00{5:D2}", 
                                    EGScheme.FixedDateTime.Second, EGScheme.FixedDateTime.Minute,
                                    EGScheme.FixedDateTime.Hour, EGScheme.FixedDateTime.Day, 
                                    EGScheme.FixedDateTime.Month, EGScheme.FixedDateTime.Year - 2000);
                                pFile.WriteLine("\tWR861001G6F");         // Set the time

                            }
                        }
                        break;

                    case "WarmStart":
                        {
                            // Only the flag is set and nothing is written here. The restart write
                            // is appended once by the write or meter-list overload after all data,
                            // so its position does not depend on where the WarmStart block falls
                            // among the others.
                            FDoWarmStart = true;
                        }
                        break;

                    // Emits a region of code between labels 00 and 07 that ends with GOJUMP_TBL,
                    // preceded by a GO to label 08 so the region is not run inline. From label 08
                    // the parameters are split into six 12-character slices, and each loop
                    // iteration below enters the region at label 00. The loop uses labels 10 to
                    // 63, so they never collide with 00 to 08 or with this procedure's end label
                    // 99.
                    case "ReadInstParamVis":
                        {
                            pFile.WriteLine("\tGO@P" + FProcedureCount.ToString("0000") + "08");
                            pFile.WriteLine("\tXX ---------------------------------------------------------------------------------------------------");
                            pFile.WriteLine("@P" + FProcedureCount.ToString("0000") + "00\tIV500800000000");
                            pFile.WriteLine("\tIV510200");
                            pFile.WriteLine("\tIV520230");
                            pFile.WriteLine("\tIV46010");
                            pFile.WriteLine("\tIV540880808080");
                            pFile.WriteLine("\tIV5300");
                            pFile.WriteLine("\tCT53440007");
                            pFile.WriteLine("\tSD5354");
                            pFile.WriteLine("\tCO4553");
                            pFile.WriteLine("\tIV5000");
                            pFile.WriteLine("\tCT50440007");
                            pFile.WriteLine("\tWR605001G50");
                            pFile.WriteLine("\tGO@P" + FProcedureCount.ToString("0000") + "01");
                            pFile.WriteLine("@P" + FProcedureCount.ToString("0000") + "01\tIV53011");
                            // The compare-and-IV pairs around labels 02, 03 and 06 follow the same
                            // pattern as elsewhere. A value is loaded, the compare may jump to the
                            // label, and otherwise a second value is loaded and an unconditional
                            // GO reaches the same label.
                            pFile.WriteLine("\tCPG051LTG052GO@P" + FProcedureCount.ToString("0000") + "02");
                            pFile.WriteLine("\tIV53010");
                            pFile.WriteLine("\tGO@P" + FProcedureCount.ToString("0000") + "02");
                            pFile.WriteLine("@P" + FProcedureCount.ToString("0000") + "02\tCPG053EQ010GO@P" + FProcedureCount.ToString("0000") + "05");
                            pFile.WriteLine("\tIV54011");
                            pFile.WriteLine("\tDH5651");
                            pFile.WriteLine("\tIV550200");
                            pFile.WriteLine("\tSD5556");
                            pFile.WriteLine("\tSD5554");
                            pFile.WriteLine("\tCO5355");
                            pFile.WriteLine("\tHD5553");
                            pFile.WriteLine("\tIV5403000");
                            pFile.WriteLine("\tSD5455");
                            pFile.WriteLine("\tIV5100");
                            pFile.WriteLine("\tCT51540102");
                            pFile.WriteLine("\tIA5004605001");
                            pFile.WriteLine("\tIV53011");
                            pFile.WriteLine("\tCPG050EQG045GO@P" + FProcedureCount.ToString("0000") + "03");
                            pFile.WriteLine("\tIV53010");
                            pFile.WriteLine("\tGO@P" + FProcedureCount.ToString("0000") + "03");
                            pFile.WriteLine("@P" + FProcedureCount.ToString("0000") + "03\tCPG053EQ010GO@P" + FProcedureCount.ToString("0000") + "04");
                            pFile.WriteLine("\tIV54011");
                            pFile.WriteLine("\tDH5652");
                            pFile.WriteLine("\tIV550200");
                            pFile.WriteLine("\tSD5556");
                            pFile.WriteLine("\tSD5554");
                            pFile.WriteLine("\tCO5355");
                            pFile.WriteLine("\tHD5553");
                            pFile.WriteLine("\tIV5403000");
                            pFile.WriteLine("\tSD5455");
                            pFile.WriteLine("\tIV5100");
                            pFile.WriteLine("\tCT51540102");
                            pFile.WriteLine("\tGO@P" + FProcedureCount.ToString("0000") + "04");
                            // Label 04 jumps back to label 01, so the stretch from 01 to 04
                            // repeats. The only way out of that loop is the compare at label 02
                            // jumping to label 05.
                            pFile.WriteLine("@P" + FProcedureCount.ToString("0000") + "04\tGO@P" + FProcedureCount.ToString("0000") + "01");
                            pFile.WriteLine("@P" + FProcedureCount.ToString("0000") + "05\tIV55011");
                            pFile.WriteLine("\tDH5752");
                            pFile.WriteLine("\tIV560200");
                            pFile.WriteLine("\tSD5657");
                            pFile.WriteLine("\tSD5655");
                            pFile.WriteLine("\tCO5456");
                            pFile.WriteLine("\tDH5751");
                            pFile.WriteLine("\tIV560200");
                            pFile.WriteLine("\tSD5657");
                            pFile.WriteLine("\tIV55011");
                            pFile.WriteLine("\tCPG056EQG054GO@P" + FProcedureCount.ToString("0000") + "06");
                            pFile.WriteLine("\tIV55010");
                            pFile.WriteLine("\tGO@P" + FProcedureCount.ToString("0000") + "06");
                            pFile.WriteLine("@P" + FProcedureCount.ToString("0000") + "06\tCO5355");
                            pFile.WriteLine("\tCPG053EQ010GO@P" + FProcedureCount.ToString("0000") + "07");
                            pFile.WriteLine("\tIV46011");
                            pFile.WriteLine("\tGO@P" + FProcedureCount.ToString("0000") + "07");
                            // The region's last step is GOJUMP_TBL rather than a jump to one of
                            // this procedure's labels.
                            pFile.WriteLine("@P" + FProcedureCount.ToString("0000") + "07\tGOJUMP_TBL");
                            pFile.WriteLine("\tXX ---------------------------------------------------------------------------------------------------");
                            pFile.WriteLine("@P" + FProcedureCount.ToString("0000") + "08");
                            // The number 72 formats as 48. The parameters are right-padded with
                            // '0' and cut to exactly 72 characters, so "1234" becomes "1234"
                            // followed by 68 zeros, and anything past 72 characters is dropped.
                            // IV4E48 therefore carries a length followed by exactly that many
                            // characters, the same length-then-text layout the IV3A lines build
                            // from .Length.
                            pFile.WriteLine("\tIV4E" + string.Format("{0:X2}", 72) + lParams.PadRight(72, '0').Substring(0, 72));
                            pFile.WriteLine("\tIV4C54000000000000000000000000000000000000000000000000000000000000000000000000000000000000");

                            // Six iterations of 12 characters cover the 72 characters loaded above
                            // exactly. lPos is the slice start: iteration 3 gives 24, so the CT
                            // line is CT444E1823 and takes characters 0x18 to 0x23.
                            for (int i = 1; i <= 6; i++)
                            {
                                int lPos = ((i - 1) * 12);
                                pFile.WriteLine("\tIV4400");
                                pFile.WriteLine("\tCT444E{0:X2}{1:X2}", lPos, lPos + 11);
                                // A slice equal to this literal jumps to suffix 2 of the
                                // iteration; any other slice goes through the region at label 00.
                                // Each iteration's labels are the procedure number, the iteration
                                // digit and a final digit from 0 to 3, so procedure 2, iteration 5
                                // uses @P000250 to @P000253.
                                pFile.WriteLine("\tCPG044EQ0C000000000000GO@P" + FProcedureCount.ToString("0000") + i.ToString("0") + "2");

                                // This GO is unconditional, so the next line's label (suffix 0 of
                                // the iteration) is reached only by a jump to it, never by falling
                                // through.
                                pFile.WriteLine("\tGO@P" + FProcedureCount.ToString("0000") + "00");
                                pFile.WriteLine("@P"  + FProcedureCount.ToString("0000") + i.ToString("0") + "0\tIV4D011");

                                pFile.WriteLine("\tCPG046EQ011GO@P" + FProcedureCount.ToString("0000") + i.ToString("0") + "1");
                                pFile.WriteLine("\tIV4D010");
                                pFile.WriteLine("\tGO@P" + FProcedureCount.ToString("0000") + i.ToString("0") + "1");
                                pFile.WriteLine("@P" + FProcedureCount.ToString("0000") + i.ToString("0") + "1\tCPG04DEQ010GO@P" + FProcedureCount.ToString("0000") + i.ToString("0") + "2");

                                // Both the normal path and the suffix-2 path store with RS606,
                                // then the iteration number as three hex digits, then 4C;
                                // iteration 6 therefore stores with RS6060064C. Both paths then go
                                // on to suffix 3.
                                pFile.WriteLine("\tIA4C2A606001");

                                pFile.WriteLine("\tRS606" + string.Format("{0:X3}", i) + "4C");

                                pFile.WriteLine("\tGO@P" + FProcedureCount.ToString("0000") + i.ToString("0") + "3");

                                // Suffix 2 reloads register 4C with the same fixed literal used
                                // before the loop and stores that, instead of the value the IA4C
                                // line loads on the other path.
                                pFile.WriteLine("@P" + FProcedureCount.ToString("0000") + i.ToString("0") + "2\tIV4C54000000000000000000000000000000000000000000000000000000000000000000000000000000000000");

                                pFile.WriteLine("\tRS606" + string.Format("{0:X3}", i) + "4C");
                                pFile.WriteLine("\tGO@P" + FProcedureCount.ToString("0000") + i.ToString("0") + "3");

                                pFile.WriteLine("@P" + FProcedureCount.ToString("0000") + i.ToString("0") + "3\tXX Complete");
                            }

                            // After all six iterations, flow reaches this procedure's end label
                            // 99.
                            pFile.WriteLine("\tXX ---------------------------------------------------------------------------------------------------");
                            pFile.WriteLine("\tGO@P" + FProcedureCount.ToString("0000") + "99");
                            pFile.WriteLine("@P" + FProcedureCount.ToString("0000") + "99\tXX ===========================");

                            break;
                        }

                    // The instructions in this case are fixed, use no labels and ignore the
                    // parameters.
                    case "GetCPUTime":
                        {
                            pFile.WriteLine("\tUP");
                            pFile.WriteLine("\tFU0B");

                            pFile.WriteLine("\tIV3300");
                            pFile.WriteLine("\tCT3371000D");

                            pFile.WriteLine("\tRSCLK00133");

                            break;
                        }

                    // The historical cases differ only in block code, blocks per set and the size
                    // of the last block. For ReadA11XXHistoricalRegisters with parameters "2",
                    // sixteen RE lines are written: blocks 001 to 007 with size 40 hex, block 008
                    // with size 09, then 009 to 00F with size 40 and 010 with size 09.
                    case "ReadA11XXHistoricalRegisters":
                        {
                            DoReadHistSets(pFile, lParams, "543", 8, 9);
                        }
                        break;

                    case "ReadA11XXHistoricalEvents":
                        {
                            DoReadHistSets(pFile, lParams, "544", 5, 24);
                        }
                        break;

                    case "ReadA11XX03HistoricalEvents":
                        {
                            DoReadHistSets(pFile, lParams, "544", 5, 55);
                        }
                        break;

                    case "ReadAMIHistoricalRegisters":
                        {
                            DoReadHistSets(pFile, lParams, "543", 5, 46);
                        }
                        break;

                    case "ReadAMIDailyBillings":
                        {
                            DoReadHistSets(pFile, lParams, "545", 5, 46);
                        }
                        break;

                    case "ReadA1120DailyBillings":
                        {
                            DoReadHistSets(pFile, lParams, "545", 8, 9);
                        }
                        break;

                    // The parameters are repeated until the text holds at least 80 characters, and
                    // the result is not cut. Sixteen characters repeat 5 times to make exactly 80,
                    // while 3 characters repeat 27 times to make 81. The check on lParams.Length
                    // keeps the loop from running forever on empty parameters, which leave the
                    // text empty. The same text is then written by three WR lines.
                    case "WriteDummyA11XXActiveDisplay":
                        string lDummyBlock1 = "";
                        while (lDummyBlock1.Length < 80 && lParams.Length > 0)
                        {
                            lDummyBlock1 += lParams;
                        }
                        pFile.WriteLine("\tIV6E50" + lDummyBlock1);
                        pFile.WriteLine("\tWR981001G6E");
                        pFile.WriteLine("\tWR982001G6E");
                        pFile.WriteLine("\tWR983001G6E");
                        break;

                    // Built the same way as the active-display case, and written by a different
                    // set of three WR lines.
                    case "WriteDummyA11XXDeferredDisplay":
                        string lDummyBlock2 = "";
                        while (lDummyBlock2.Length < 80 && lParams.Length > 0)
                        {
                            lDummyBlock2 += lParams;
                        }
                        pFile.WriteLine("\tIV6E50" + lDummyBlock2);
                        pFile.WriteLine("\tWR984001G6E");
                        pFile.WriteLine("\tWR985001G6E");
                        pFile.WriteLine("\tWR986001G6E");
                        break;

                    // Mirrors ReadLoadProfile, including the zero padding of the parameters to
                    // four characters. It uses 556001 where ReadLoadProfile uses 551001, and its
                    // read lines end with GETIP.
                    case "ReadInstProfile":
                        {
                            pFile.WriteLine("\tIV6F04" + lParams.PadLeft(4, '0'));
                            pFile.WriteLine("\tWR556001G6F");
                            pFile.WriteLine("\tIA6F02556001");
                            pFile.WriteLine("\tIV70011");
                            pFile.WriteLine("\tCPG06FNE04ERR8GO@P" + FProcedureCount.ToString("0000") + "00");
                            pFile.WriteLine("\tIV70010");
                            pFile.WriteLine("\tGO@P" + FProcedureCount.ToString("0000") + "00");
                            pFile.WriteLine("@P" + FProcedureCount.ToString("0000") + "00\tCO5070");
                            pFile.WriteLine("\tCPG050EQ010GO@P" + FProcedureCount.ToString("0000") + "99");
                            pFile.WriteLine("\tIV70011");
                            pFile.WriteLine("\tCPG06FGT040000GO@P" + FProcedureCount.ToString("0000") + "01");
                            pFile.WriteLine("\tIV70010");
                            pFile.WriteLine("\tGO@P" + FProcedureCount.ToString("0000") + "01");
                            pFile.WriteLine("@P" + FProcedureCount.ToString("0000") + "01\tCO5070");
                            pFile.WriteLine("\tCPG050EQ010GO@P" + FProcedureCount.ToString("0000") + "99");
                            pFile.WriteLine("\tRP55500100000140G6FGETIP");
                            pFile.WriteLine("\tRB00000000GETIP");
                            pFile.WriteLine("\tGO@P" + FProcedureCount.ToString("0000") + "99");
                            pFile.WriteLine("@P" + FProcedureCount.ToString("0000") + "99\tXX End");
                        }
                        break;

                    // Mirrors ReadLoadProfileByDate with 558001 in place of 554001 and GETIP read
                    // lines. As there, the parameters are appended without padding.
                    case "ReadInstProfileByDate":
                        {
                            pFile.WriteLine("\tIV6F10" + lParams);
                            pFile.WriteLine("\tWR558001G6F");
                            pFile.WriteLine("\tIA6F02558001");
                            pFile.WriteLine("\tIV70011");
                            pFile.WriteLine("\tCPG06FNE04ERR8GO@P" + FProcedureCount.ToString("0000") + "00");
                            pFile.WriteLine("\tIV70010");
                            pFile.WriteLine("\tGO@P" + FProcedureCount.ToString("0000") + "00");
                            pFile.WriteLine("@P" + FProcedureCount.ToString("0000") + "00\tCO5070");
                            pFile.WriteLine("\tCPG050EQ010GO@P" + FProcedureCount.ToString("0000") + "99");
                            pFile.WriteLine("\tIV70011");
                            pFile.WriteLine("\tCPG06FGT040000GO@P" + FProcedureCount.ToString("0000") + "01");
                            pFile.WriteLine("\tIV70010");
                            pFile.WriteLine("\tGO@P" + FProcedureCount.ToString("0000") + "01");
                            pFile.WriteLine("@P" + FProcedureCount.ToString("0000") + "01\tCO5070");
                            pFile.WriteLine("\tCPG050EQ010GO@P" + FProcedureCount.ToString("0000") + "99");
                            pFile.WriteLine("\tRP55500100000140G6FGETIP");
                            pFile.WriteLine("\tRB00000000GETIP");
                            pFile.WriteLine("\tGO@P" + FProcedureCount.ToString("0000") + "99");
                            pFile.WriteLine("@P" + FProcedureCount.ToString("0000") + "99\tXX End");
                        }
                        break;

                    case "ReadA1700HistoricalEvents":
                        {
                            DoReadHistSets(pFile, lParams, "544", 2, 2);
                        }
                        break;

                    case "ReadA1700PPPHistoricalEvents":
                        {
                            DoReadHistSets(pFile, lParams, "544", 3, 7);
                        }
                        break;

                    // After the historical sets, one more RE line per set reads from 548, numbered
                    // from 001 upward with size 26. Parameters "3" add RE54800126, RE54800226 and
                    // RE54800326. The parameters are parsed as hex twice, once inside
                    // DoReadHistSets and once here, so "A" means ten sets in both places.
                    case "ReadA170016RateHistoricalRegisters":
                        {
                            DoReadHistSets(pFile, lParams, "543", 10, 39);

                            int lParamValue = int.Parse(lParams, System.Globalization.NumberStyles.HexNumber);

                            for (int i = 0; i < lParamValue; i++)
                            {
                                pFile.WriteLine("\tRE548" + string.Format("{0:X3}", i + 1) + "26");
                            }
                        }
                        break;

                    // The extra 548 lines step by three, with set i using block 3i+1. Parameters
                    // "3" therefore add blocks 001, 004 and 007, each with size 36.
                    case "ReadA170032RateHistoricalRegisters":
                        {
                            DoReadHistSets(pFile, lParams, "543", 12, 39);

                            int lParamValue = int.Parse(lParams, System.Globalization.NumberStyles.HexNumber);

                            for (int i = 0; i < lParamValue; i++)
                            {
                                pFile.WriteLine("\tRE548" + string.Format("{0:X3}", (i * 3) + 1) + "36");
                            }
                        }
                        break;

                    // Uses the same stepping as the 32-rate case, with 14 blocks per set and a
                    // last block of size 31 (1F in the RE line). The extra lines have size 3F.
                    case "ReadA170032RateCDHistoricalRegisters":
                        {
                            DoReadHistSets(pFile, lParams, "543", 14, 31);

                            int lParamValue = int.Parse(lParams, System.Globalization.NumberStyles.HexNumber);

                            for (int i = 0; i < lParamValue; i++)
                            {
                                pFile.WriteLine("\tRE548" + string.Format("{0:X3}", (i * 3) + 1) + "3F");
                            }
                        }
                        break;

                    // Reads its historical sets under code 843 but writes its extra lines under
                    // 548, with the same 3i+1 stepping and size 3F as the 32-rate CD case.
                    case "ReadA170002004HistoricalRegisters":
                        {
                            DoReadHistSets(pFile, lParams, "843", 14, 31);

                            int lParamValue = int.Parse(lParams, System.Globalization.NumberStyles.HexNumber);

                            for (int i = 0; i < lParamValue; i++)
                            {
                                pFile.WriteLine("\tRE548" + string.Format("{0:X3}", (i * 3) + 1) + "3F");
                            }
                        }
                        break;

                    // Starts with the same three lines as the real-time branch of SetTime (UP,
                    // FU0B and the G71 write), then does the remaining writes.
                    case "ClearBatteryElapsedFlag":
                        {
                            pFile.WriteLine("\tUP");
                            pFile.WriteLine("\tFU0B"); // Absolute
                            pFile.WriteLine("\tWR861001G71"); // Set the time

                            // Clears the battery elapsed flag 

                            pFile.WriteLine("\tIA3004863001");                // Read load size from clock widget

                            // The literal and the G30 value are both written to 546001, in this
                            // order.
                            pFile.WriteLine("\tWR54600180DCAA34C04ECF12C04ECF12");
                            pFile.WriteLine("\tWR546001G30");

                            pFile.WriteLine("\tWR86600100");
                        }
                        // These three writes sit after the closing brace but before break, so they
                        // belong to this case and run after the writes inside the braces.
                        pFile.WriteLine("\tWR69100100000000"); // Half Hour electric daily billing profile
                        pFile.WriteLine("\tWR72000100000000"); // Gas Daily Billing Profile
                        pFile.WriteLine("\tWR72100100000000"); // Gas Monthly Daily Billing Profile
                        break;
                }
            }
        }

        //---------------------------------------------------------------

        private void DoMeterListSegment(ENSchemeType pSchemeType, TextWriter pWriter, IEFLAGDataSetList pAssertList, IEFLAGDataSetList pFLAGDataList, ref int pLabelCounter, ref int pMeterCounter, ref int pConditionCounter)
        {
            // Writes one segment of a meter's program for a run of schemes of one type. Both lists
            // are passed through MergeBlocks first. The meter-type count is fixed at 1, matching
            // the single meter type the meter-list overload leaves on each data set. Any scheme
            // type other than the four listed writes nothing.
            switch (pSchemeType)
            {
                case ENSchemeType.Configuration:
                    DoWriteScript(pSchemeType, pWriter, pAssertList.MergeBlocks(), pFLAGDataList.MergeBlocks(), 1, ref pLabelCounter, ref pMeterCounter, ref pConditionCounter);
                    break;

                case ENSchemeType.Read:
                    // Read segments ignore the assertion list. DoReadScript takes the label
                    // counter by value, so its return value is stored back; the meter and
                    // condition counters are left untouched.
                    pLabelCounter = DoReadScript(pSchemeType, pWriter, pFLAGDataList.MergeBlocks(), 1, pLabelCounter);
                    break;

                case ENSchemeType.Write:
                    DoWriteScript(pSchemeType, pWriter, pAssertList.MergeBlocks(), pFLAGDataList.MergeBlocks(), 1, ref pLabelCounter, ref pMeterCounter, ref pConditionCounter);
                    break;

                case ENSchemeType.ClearBatteryElapsedFlag:
                    DoWriteScript(pSchemeType, pWriter, pAssertList.MergeBlocks(), pFLAGDataList.MergeBlocks(), 1, ref pLabelCounter, ref pMeterCounter, ref pConditionCounter);
                    break;
            }
        }

        //---------------------------------------------------------------

        /// <summary>
        /// Writes RE + code + 3 digit block number + 2 digit block size for each block of each set.
        /// Blocks are 40h bytes, the last block of each set uses pLastPacketSize.
        /// </summary>
        private void DoReadHistSets(TextWriter pFile, string pParameters, string pCode, int pBlocksPerSet, int pLastPacketSize)
        {
            // The parameters give the number of sets in hex, so "A" means ten sets; an empty or
            // non-hex value throws FormatException. Block numbers run on across sets instead of
            // restarting, and a blocks-per-set value of zero or less writes nothing.
            var lBlocks = int.Parse(pParameters, System.Globalization.NumberStyles.HexNumber);
            if (pBlocksPerSet > 0)
            {
                for (int i = 1; i <= (lBlocks * pBlocksPerSet); i++)
                {
                    int lSize = 64;
                    // Worked example with 5 blocks per set and last size 46: i = 5 and i = 10 end
                    // their sets and get size 2E, and every other i gets size 40. So i = 4 gives
                    // RE54300440 and i = 5 gives RE5430052E.
                    if (i % pBlocksPerSet == 0)
                    {
                        lSize = pLastPacketSize;
                    }
                    pFile.WriteLine("\tRE{0}{1:X3}{2:X2}", pCode, i, lSize);
                }
            }
        }

        //---------------------------------------------------------------

        private int DoReadScript(ENSchemeType pSchemeType, TextWriter pWriter, IEnumerable<IEFLAGDataSet> pFLAGDataList, int pMeterTypeCount, int pLabelCounter)
        {
            // Writes read instructions for each data set in order and returns the label counter,
            // advanced once per guarded set, so the caller can keep numbering @DO and @NOT labels
            // across segments. A set whose meter-type count differs from pMeterTypeCount is
            // wrapped in a sign-on guard; a set whose count matches is written without one. With
            // pMeterTypeCount 2, a set listing one meter type is guarded and a set listing both is
            // not.
            int lLabelCounter = pLabelCounter;

            pWriter.WriteLine("\tXX " + ELSchemeManager.ScriptReadDataComment);

            foreach (IEFLAGDataSet lDataSet in pFLAGDataList)
            {

                if (lDataSet.MeterTypes.Count != pMeterTypeCount)
                {
                    foreach (IEMeterType lMeterType in lDataSet.MeterTypes)
                    {
                        if (lMeterType is IEFLAGMeterType)
                        {
                            pWriter.WriteLine("\tXX " + ELSchemeManager.ScriptReadMeterTypeCompatibility + ": " + lMeterType.MeterType.ToString());

                            foreach (IESignOn lSignOn in (lMeterType as IEFLAGMeterType).GetCompatibleSignOns(pSchemeType))
                            {
                                // A "*" issue number leaves the issue out, so only product code
                                // and device number are compared; otherwise all three fields are.
                                // The 06 and 08 after EQ sit before that 6- or 8-character text in
                                // the same length-then-text layout the IV3A lines build from
                                // .Length. This matches the 3, 3 and 2 character widths the SOD
                                // wildcards use.
                                if (lSignOn.IssueNumber == "*")
                                {
                                    pWriter.WriteLine("\tXX   " + ELSchemeManager.ScriptReadSignOnCompatibility + ": " + lSignOn.ProductCode + lSignOn.DeviceNumber);
                                    pWriter.WriteLine("\tIV3400");
                                    pWriter.WriteLine("\tCT34000207");
                                    // Every matching sign-on jumps to the same @DO label. @DO
                                    // takes five digits and @NOT four, so counter 7 gives @DO00007
                                    // and @NOT0007.
                                    pWriter.WriteLine("\tCPG034EQ06" + lSignOn.ProductCode + lSignOn.DeviceNumber + "GO@DO" + lLabelCounter.ToString("00000"));
                                }
                                else
                                {
                                    pWriter.WriteLine("\tXX   " + ELSchemeManager.ScriptReadSignOnCompatibility + ": " + lSignOn.ProductCode + lSignOn.DeviceNumber + lSignOn.IssueNumber);
                                    pWriter.WriteLine("\tIV3400");
                                    pWriter.WriteLine("\tCT34000209");
                                    pWriter.WriteLine("\tCPG034EQ08" + lSignOn.ProductCode + lSignOn.DeviceNumber + lSignOn.IssueNumber + "GO@DO" + lLabelCounter.ToString("00000"));
                                }
                            }
                        }
                    }
                    // This GO is reached only when no sign-on compare jumped, and it skips the
                    // set's blocks. A meter type with no compatible sign-ons adds no compares, so
                    // if none of the set's types has any, the set is always skipped.
                    pWriter.WriteLine("\tGO@NOT" + lLabelCounter.ToString("0000"));
                    pWriter.WriteLine("@DO" + lLabelCounter.ToString("00000") + "\tXX Do");
                }

                foreach (IEFLAGDataSetCompatible lBlock in lDataSet.Blocks)
                {
                    // Procedure blocks go to AddProcedure. Data definitions are read with RE only
                    // when their comms method is Flag; any other method or block kind writes
                    // nothing.
                    if (lBlock is IEFLAGProcedure)
                    {
                        AddProcedure(pWriter, lBlock as IEFLAGProcedure);
                    }
                    else if (lBlock is IEFLAGDataDefinition)
                    {
                        switch ((lBlock as IEFLAGDataDefinition).Method)
                        {
                            case ENCommsMethod.Flag:
                                pWriter.WriteLine("\tXX " + string.Format(ELSchemeManager.ScriptReadFromBlock, GetBlockRef(lBlock as IEFLAGDataDefinition)));
                                // The RE line joins the block reference and the byte count as two
                                // hex digits: Code "543", block 5 and 16 bytes give RE54300510.
                                pWriter.WriteLine("\tRE{0}{1:X2}", GetBlockRef(lBlock as IEFLAGDataDefinition), (lBlock as IEFLAGDataDefinition).ByteCount);
                                break;
                        }
                    }
                }

                // The closing label repeats the count test, so it appears only for guarded sets.
                // It uses the counter before the increment, which pairs it with the GO@NOT written
                // above.
                if (lDataSet.MeterTypes.Count != pMeterTypeCount)
                {
                    pWriter.WriteLine("@NOT" + lLabelCounter.ToString("0000") + "\tXX Skip");
                    lLabelCounter++;
                }

            }

            return lLabelCounter;
        }

        //---------------------------------------------------------------

        private void DoWriteScript(ENSchemeType pSchemeType, TextWriter pWriter, IEFLAGDataSetList pAssertList, IEFLAGDataSetList pFLAGDataList, int pMeterTypeCount, ref int pLabelCounter, ref int pMeterCounter, ref int pConditionCounter)
        {
            // Writes assertions first and data writes after them, with each set optionally guarded
            // by sign-on compares as in DoReadScript. All three counters are shared by ref, so
            // labels stay unique across calls. pMeterCounter numbers the @DO/@NOT guards in both
            // phases, pLabelCounter numbers one @AOK per assertion block, and pConditionCounter
            // numbers one @COK/@NCN pair per block with conditions. Every assertion's failure
            // branch is written before any write instruction.
            if (pAssertList.Count > 0)
            {
                pWriter.WriteLine("\tXX " + ELSchemeManager.ScriptAssertions);
            }

            foreach (IEFLAGDataSet lDataSet in pAssertList)
            {

                if (lDataSet.MeterTypes.Count != pMeterTypeCount)
                {
                    foreach (IEMeterType lMeterType in lDataSet.MeterTypes)
                    {
                        if (lMeterType is IEFLAGMeterType)
                        {
                            pWriter.WriteLine("\tXX " + ELSchemeManager.MPLAssertionMeterTypeCompatibility + ": " + lMeterType.MeterType.ToString());

                            foreach (IESignOn lSignOn in (lMeterType as IEFLAGMeterType).GetCompatibleSignOns(pSchemeType))
                            {
                                if (lSignOn.IssueNumber == "*")
                                {
                                    pWriter.WriteLine("\tXX   " + ELSchemeManager.MPLAssertionSignOnCompatibility + ": " + lSignOn.ProductCode + lSignOn.DeviceNumber);
                                    pWriter.WriteLine("\tIV3400");
                                    pWriter.WriteLine("\tCT34000207");
                                    pWriter.WriteLine("\tCPG034EQ06" + lSignOn.ProductCode + lSignOn.DeviceNumber + "GO@DO" + pMeterCounter.ToString("00000"));
                                }
                                else
                                {
                                    pWriter.WriteLine("\tXX   " + ELSchemeManager.MPLAssertionSignOnCompatibility + ": " + lSignOn.ProductCode + lSignOn.DeviceNumber + lSignOn.IssueNumber);
                                    pWriter.WriteLine("\tIV3400");
                                    pWriter.WriteLine("\tCT34000209");
                                    pWriter.WriteLine("\tCPG034EQ08" + lSignOn.ProductCode + lSignOn.DeviceNumber + lSignOn.IssueNumber + "GO@DO" + pMeterCounter.ToString("00000"));
                                }
                            }
                        }
                    }
                    // Same guard layout as DoReadScript, numbered with pMeterCounter, which the
                    // write phase below continues.
                    pWriter.WriteLine("\tGO@NOT" + pMeterCounter.ToString("0000"));
                    pWriter.WriteLine("@DO" + pMeterCounter.ToString("00000") + "\tXX Do");
                }

                foreach (IEFLAGDataSetCompatible lBlock in lDataSet.Blocks)
                {
                    // Only assertion blocks are handled in this phase; any other block in an
                    // assertion set writes nothing. Each assertion loads the block into 50, builds
                    // the masked bytes in 51, loads the expected data into 54 and compares 54 with
                    // 51. On a match it jumps over the failure output to @AOK.
                    if (lBlock is IEFLAGDataAssertion)
                    {

                        pWriter.WriteLine("\tXX " + string.Format(ELSchemeManager.ScriptDoAssertion, GetBlockRef(lBlock as IEFLAGDataAssertion), (lBlock as IEFLAGDataAssertion).ScriptMask, (lBlock as IEFLAGDataAssertion).FLAGData, (lBlock as IEFLAGDataAssertion).FailureMessage));
                        pWriter.WriteLine("\tIA50{0:X2}{1}", (lBlock as IEFLAGDataAssertion).ByteCount, GetBlockRef(lBlock as IEFLAGDataAssertion));
                        pWriter.WriteLine("\tIV5100");
                        var lMask = (lBlock as IEFLAGDataAssertion).ScriptMask;
                        // The mask is walked two hex characters at a time over FLAGDataSize
                        // characters, so ScriptMask must be at least that long or Substring
                        // throws. A byte masked FF is copied straight from positions i to i+1 of
                        // 50; any other mask byte goes through 52 and 53 first. Example: mask
                        // "FF0F" with size 4 gives CT51500001, then IV53020F, IV5200, CT52500203,
                        // SA5352 and CT51530001.
                        for (int i = 0; i < (lBlock as IEFLAGDataAssertion).FLAGDataSize; i += 2)
                        {
                            if (lMask.Substring(i, 2) != "FF")
                            {
                                pWriter.WriteLine("\tIV5302{0}", lMask.Substring(i, 2));
                                pWriter.WriteLine("\tIV5200");
                                pWriter.WriteLine("\tCT5250{0:X2}{1:X2}", i, i + 1);
                                pWriter.WriteLine("\tSA5352");
                                pWriter.WriteLine("\tCT51530001");
                            }
                            else
                            {
                                pWriter.WriteLine("\tCT5150{0:X2}{1:X2}", i, i + 1);
                            }
                        }
                        // The expected data is loaded with FLAGDataSize as two hex digits in front
                        // of it, so size 4 with data "12AB" gives IV540412AB.
                        pWriter.WriteLine("\tIV54{0:X2}{1}", (lBlock as IEFLAGDataAssertion).FLAGDataSize, (lBlock as IEFLAGDataAssertion).FLAGData);
                        pWriter.WriteLine("\tCOG054EQG051GO@AOK" + pLabelCounter.ToString("0000"));
                        var lFailMsg = string.Format(ELSchemeManager.MPLAssertOnBlockFailedMessage ,GetBlockRef(lBlock as IEFLAGDataAssertion), (lBlock as IEFLAGDataAssertion).FailureMessage);
                        // The failure message is built from the block reference and
                        // FailureMessage, then loaded with its length in hex; a 26-character
                        // message gives IV6F1A followed by the text.
                        pWriter.WriteLine("\tIV6F{0:X2}{1}", lFailMsg.Length, lFailMsg);
                        pWriter.WriteLine("\tOUG06F");
                        pWriter.WriteLine("\tDI");
                        // The failure code is written in uppercase hex with no padding, so code 10
                        // gives STA and 255 gives STFF, unlike the fixed ST09 and ST00 used
                        // elsewhere.
                        pWriter.WriteLine("\tST{0:X}", (lBlock as IEFLAGDataAssertion).FailureCode);
                        pWriter.WriteLine("@AOK" + pLabelCounter.ToString("0000") + "\tXX Asserted OK");
                        // Incremented once per assertion block rather than per set, so each @AOK
                        // label is unique within the file.
                        pLabelCounter++;
                    }
                }

                if (lDataSet.MeterTypes.Count != pMeterTypeCount)
                {
                    pWriter.WriteLine("@NOT" + pMeterCounter.ToString("0000") + "\tXX Skip");
                    pMeterCounter++;
                }

            }

            // The write phase guards each set the same way and continues the same pMeterCounter.
            if (pFLAGDataList.Count > 0)
            {
                pWriter.WriteLine("\tXX " + ELSchemeManager.ScriptWriteDataComment);
            }

            foreach (IEFLAGDataSet lDataSet in pFLAGDataList)
            {
                if (lDataSet.MeterTypes.Count != pMeterTypeCount)
                {
                    foreach (IEMeterType lMeterType in lDataSet.MeterTypes)
                    {
                        if (lMeterType is IEFLAGMeterType)
                        {
                            pWriter.WriteLine("\tXX " + ELSchemeManager.MPLWriteMeterTypeCompatibility + ": " + lMeterType.MeterType.ToString());

                            foreach (IESignOn lSignOn in (lMeterType as IEFLAGMeterType).GetCompatibleSignOns(pSchemeType))
                            {
                                if (lSignOn.IssueNumber == "*")
                                {
                                    pWriter.WriteLine("\tXX   " + ELSchemeManager.MPLWriteSignOnCompatibility + ": " + lSignOn.ProductCode + lSignOn.DeviceNumber);
                                    pWriter.WriteLine("\tIV3400");
                                    pWriter.WriteLine("\tCT34000207");
                                    pWriter.WriteLine("\tCPG034EQ06" + lSignOn.ProductCode + lSignOn.DeviceNumber + "GO@DO" + pMeterCounter.ToString("00000"));
                                }
                                else
                                {
                                    pWriter.WriteLine("\tXX   " + ELSchemeManager.MPLWriteSignOnCompatibility + ": " + lSignOn.ProductCode + lSignOn.DeviceNumber + lSignOn.IssueNumber);
                                    pWriter.WriteLine("\tIV3400");
                                    pWriter.WriteLine("\tCT34000209");
                                    pWriter.WriteLine("\tCPG034EQ08" + lSignOn.ProductCode + lSignOn.DeviceNumber + lSignOn.IssueNumber + "GO@DO" + pMeterCounter.ToString("00000"));
                                }
                            }
                        }
                    }
                    pWriter.WriteLine("\tGO@NOT" + pMeterCounter.ToString("0000"));
                    pWriter.WriteLine("@DO" + pMeterCounter.ToString("00000") + "\tXX Do");
                }

                foreach (IEFLAGDataSetCompatible lBlock in lDataSet.Blocks)
                {
                    // Only conditional blocks are considered here; a block of any other kind
                    // writes nothing. All the condition comments for a block are written first,
                    // then the checks themselves.
                    if (lBlock is IEConditionalFLAGData)
                    {
                        // Every condition on a block must pass for the block's data to be written.
                        // Equal jumps to @NCN on a mismatch and otherwise goes on to the next
                        // condition, or to @COK after the last one. NotEqual jumps to @NCN on a match.
                        if ((lBlock as IEConditionalFLAGData).Conditions.Count > 0)
                        {

                            pWriter.WriteLine("\tXX " + string.Format(ELSchemeManager.ScriptCheckConditionsComment, GetBlockRef(lBlock as IEConditionalFLAGData)));
                            foreach (IEFLAGDataCondition lCondition in (lBlock as IEConditionalFLAGData).Conditions)
                            {
                                switch (lCondition.Operator)
                                {
                                    case ENConditionOperator.Equal:
                                        pWriter.WriteLine("\tXX    " + string.Format(ELSchemeManager.ScriptCheckConditionEqualComment, GetBlockRef(lCondition), lCondition.ScriptMask, lCondition.FLAGData));
                                        break;

                                    case ENConditionOperator.NotEqual:
                                        pWriter.WriteLine("\tXX    " + string.Format(ELSchemeManager.ScriptCheckConditionNotEqualComment, GetBlockRef(lCondition), lCondition.ScriptMask, lCondition.FLAGData));
                                        break;
                                }
                            }

                            foreach (IEFLAGDataCondition lCondition in (lBlock as IEConditionalFLAGData).Conditions)
                            {

                                // Each condition is checked with the same read, mask and compare
                                // layout as an assertion: its block is loaded into 50, the masked
                                // bytes are built in 51, the expected value is loaded into 54 and
                                // the two are compared.
                                pWriter.WriteLine("\tIA50{0:X2}{1}", lCondition.ByteCount, GetBlockRef(lCondition));
                                pWriter.WriteLine("\tIV5100");
                                var lMask = (lCondition).ScriptMask;
                                for (int i = 0; i < (lCondition).FLAGDataSize; i += 2)
                                {
                                    if (lMask.Substring(i, 2) != "FF")
                                    {
                                        pWriter.WriteLine("\tIV5302{0}", lMask.Substring(i, 2));
                                        pWriter.WriteLine("\tIV5200");
                                        pWriter.WriteLine("\tCT5250{0:X2}{1:X2}", i, i + 1);
                                        pWriter.WriteLine("\tSA5352");
                                        pWriter.WriteLine("\tCT51530001");
                                    }
                                    else
                                    {
                                        pWriter.WriteLine("\tCT5150{0:X2}{1:X2}", i, i + 1);
                                    }
                                }
                                pWriter.WriteLine("\tIV54{0:X2}{1}", (lCondition).FLAGDataSize, (lCondition).FLAGData);

                                // An operator other than Equal or NotEqual writes no compare, so
                                // that condition never jumps to @NCN.
                                switch (lCondition.Operator)
                                {
                                    case ENConditionOperator.Equal:
                                        pWriter.WriteLine("\tCOG054NEG051GO@NCN" + pConditionCounter.ToString("0000"));
                                        break;

                                    case ENConditionOperator.NotEqual:
                                        pWriter.WriteLine("\tCOG054EQG051GO@NCN" + pConditionCounter.ToString("0000"));
                                        break;
                                }
                            }
                            pWriter.WriteLine("@COK" + pConditionCounter.ToString("0000") + "\tXX Condition passed");
                        }

                        // Procedure blocks that reach this point go to AddProcedure, so their
                        // whole sequence sits between the condition checks and @NCN. A maskable
                        // block whose mask is empty writes nothing, although its condition labels
                        // are still emitted.
                        if (lBlock is IEFLAGProcedure)
                        {
                            AddProcedure(pWriter, lBlock as IEFLAGProcedure);
                        }
                        else if ((lBlock is IEMaskableFLAGData) && !(lBlock as IEMaskableFLAGData).IsMaskEmpty)
                        {
                            // A partial write loads the current block into 40, rebuilds it in 41
                            // chunk by chunk and then writes 41 back. Chunks are 8, 4 or 2 hex
                            // characters, always the largest that fits in what remains. Each step
                            // consumes its chunk, so FLAGDataSize is taken to be even.
                            if ((lBlock as IEMaskableFLAGData).MaskRequired)
                            {
                                pWriter.WriteLine("\tXX " + string.Format(ELSchemeManager.ScriptPartialWriteToBlock, (lBlock as IEMaskableFLAGData).FLAGData, GetBlockRef(lBlock as IEMaskableFLAGData), (lBlock as IEMaskableFLAGData).ScriptMask));

                                pWriter.WriteLine("\tIA40{0:X2}{1}", (lBlock as IEMaskableFLAGData).ByteCount, GetBlockRef(lBlock as IEMaskableFLAGData));
                                pWriter.WriteLine("\tIV4100");

                                var lNotMask = (lBlock as IEMaskableFLAGData).NotScriptMask;
                                var lFLAGData = (lBlock as IEMaskableFLAGData).FLAGData;
                                // Example with FLAGDataSize 14: i = 0 takes an 8-character chunk
                                // at positions 00 to 07, i = 8 finds 6 left and takes 4 at 08 to
                                // 0B, i = 12 takes the last 2 at 0C to 0D, and i = 14 ends the
                                // loop.
                                for (int i = 0; i < (lBlock as IEMaskableFLAGData).FLAGDataSize; )
                                {
                                    if ((lBlock as IEMaskableFLAGData).FLAGDataSize-i >= 8)
                                    {
                                        // A chunk whose not-mask is all F is copied from 40
                                        // unchanged. Any other chunk is combined through 42, 43
                                        // and 44: the not-mask chunk with the current chunk (SA),
                                        // then with the new data chunk (SO). The result is
                                        // appended to 41.
                                        if (lNotMask.Substring(i, 8) != "FFFFFFFF")
                                        {
                                            pWriter.WriteLine("\tIV4208{0}", lNotMask.Substring(i, 8));
                                            pWriter.WriteLine("\tIV4300");
                                            pWriter.WriteLine("\tCT4340{0:X2}{1:X2}", i, i + 7);
                                            pWriter.WriteLine("\tSA4342");
                                            pWriter.WriteLine("\tIV4408{0}", lFLAGData.Substring(i, 8));
                                            pWriter.WriteLine("\tSO4344");
                                            pWriter.WriteLine("\tCT41430007");
                                        }
                                        else
                                        {
                                            pWriter.WriteLine("\tCT4140{0:X2}{1:X2}", i, i + 7);
                                        }
                                      i += 8;
                                    }
                                    else if ((lBlock as IEMaskableFLAGData).FLAGDataSize - i >= 4)
                                    {
                                        if (lNotMask.Substring(i, 4) != "FFFF")
                                        {
                                            pWriter.WriteLine("\tIV4204{0}", lNotMask.Substring(i, 4));
                                            pWriter.WriteLine("\tIV4300");
                                            pWriter.WriteLine("\tCT4340{0:X2}{1:X2}", i, i + 3);
                                            pWriter.WriteLine("\tSA4342");
                                            pWriter.WriteLine("\tIV4404{0}", lFLAGData.Substring(i, 4));
                                            pWriter.WriteLine("\tSO4344");
                                            pWriter.WriteLine("\tCT41430003");
                                        }
                                        else
                                        {
                                            pWriter.WriteLine("\tCT4140{0:X2}{1:X2}", i, i + 3);
                                        }
                                        i += 4;
                                    }
                                    else if ((lBlock as IEMaskableFLAGData).FLAGDataSize - i >= 2)
                                    {
                                        if (lNotMask.Substring(i, 2) != "FF")
                                        {
                                            pWriter.WriteLine("\tIV4202{0}", lNotMask.Substring(i, 2));
                                            pWriter.WriteLine("\tIV4300");
                                            pWriter.WriteLine("\tCT4340{0:X2}{1:X2}", i, i + 1);
                                            pWriter.WriteLine("\tSA4342");
                                            pWriter.WriteLine("\tIV4402{0}", lFLAGData.Substring(i, 2));
                                            pWriter.WriteLine("\tSO4344");
                                            pWriter.WriteLine("\tCT41430001");
                                        }
                                        else
                                        {
                                            pWriter.WriteLine("\tCT4140{0:X2}{1:X2}", i, i + 1);
                                        }
                                       i += 2;
                                    }
                                }
                                // G41 writes the rebuilt contents of 41 back to the same block
                                // reference that was loaded at the start.
                                pWriter.WriteLine("\tWR{0}G41", GetBlockRef(lBlock as IEMaskableFLAGData));
                            }
                            else
                            {
                                // Without MaskRequired, the whole FLAGData is written as a literal
                                // straight after the block reference.
                                pWriter.WriteLine("\tXX " + string.Format(ELSchemeManager.ScriptWriteToBlock, (lBlock as IEMaskableFLAGData).FLAGData, GetBlockRef(lBlock as IEMaskableFLAGData)));
                                pWriter.WriteLine("\tWR" + GetBlockRef(lBlock as IEMaskableFLAGData) + (lBlock as IEMaskableFLAGData).FLAGData);
                            }
                        }

                        // The @NCN label follows the block's output, so a failed condition jumps
                        // past the write. The counter rises once per block with conditions; blocks
                        // without conditions use no condition label.
                        if ((lBlock as IEConditionalFLAGData).Conditions.Count > 0)
                        {
                            pWriter.WriteLine("@NCN" + pConditionCounter.ToString("0000") + "\tXX Condition failed");
                            pConditionCounter++;
                        }
                    }
                }
                if (lDataSet.MeterTypes.Count != pMeterTypeCount)
                {
                    pWriter.WriteLine("@NOT" + pMeterCounter.ToString("0000") + "\tXX Skip");
                    pMeterCounter++;
                }


            }
        }

        //---------------------------------------------------------------

        private string GetBlockRef(IEFLAGDataDefinition pItem)
        {
            // The reference is Code followed by BlockNumber as three uppercase hex digits, so Code
            // "543" with block 26 gives "54301A". Block numbers above 0xFFF produce four digits
            // and so a longer reference. Assertions, conditions and maskable blocks all reach this
            // method through this one parameter type.
            return pItem.Code + string.Format("{0:X3}", pItem.BlockNumber);
        }

        //---------------------------------------------------------------

        protected void EncryptFile(string pFile)
        {
            // Reads the whole file, takes the byte at index Length/2 as the key and XORs every
            // byte with it, then overwrites that middle byte with the inverted key. A key of zero
            // is replaced by 0x1B for the XOR only, and the stored middle byte is still the
            // inverse of the original key, 0xFF. An empty file has no middle byte, so the indexing
            // throws. Example: bytes 10 20 41 30 give middle index 2 and key 41, producing 51 61
            // BE 71.
            var lBytes = File.ReadAllBytes(pFile);
            var lMiddle = lBytes.Length / 2;
            var lXOR = lBytes[lMiddle];
            var lNOT = lXOR;

            // No nulls allowed XOR is with lNOT

            if (lNOT == 0)
            {
                lNOT = 0x1B;
            }

            for (int i = 0; i < lBytes.Length; i++)
            {
                lBytes[i] = (byte)(lBytes[i] ^ lNOT);
            }
            // ~ works on the byte promoted to int, and the cast keeps the low eight bits, so 0x41
            // becomes 0xBE. Inverting this byte again recovers the key, and the zero rule above
            // then gives the XOR value.
            lBytes[lMiddle] = (byte)(~lXOR); // Store the inverted key in the middle of the file

            // The result replaces the file in place under the same name.
            System.IO.File.WriteAllBytes(pFile, lBytes);
        }

        //---------------------------------------------------------------------

        public bool GenerateScript(string pFileName, IEReadScheme pScheme, bool pEncrypted, IECommsSettings pCommsSettings, uint pScriptCounter)
        {
            // Writes three files into the scripts folder in order (SOD, REF, INS) and scrambles
            // REF and INS after each is closed when asked to. Any exception is rethrown wrapped in
            // the script-creation error, with the original as inner exception, and files written
            // before the failure stay on disk. Unlike the write overload, this one resets neither
            // FProcedureCount nor FDoWarmStart.
            try
            {
                // The short name is "RENNOLOR" plus the file name, cut or padded with '-' to exactly
                // eight characters. For example, "ab" gives RENNOLORab and "" gives RENNOLOR--. The
                // fixed prefix leaves only two characters for the caller's name.
                string lACFileName = "RENNOLOR" + pFileName.Replace(' ', '_');
                if (lACFileName.Length > 8)
                {
                    lACFileName = lACFileName.Substring(0, 8);
                }
                if (lACFileName.Length < 8)
                {
                    lACFileName = lACFileName.PadRight(8, '-');
                }

                // RENNOLOR.SOD is overwritten by every generation. Each line maps a sign-on pattern
                // to the results folder and short name, and "*" becomes '?' wildcards of the
                // field's width (3, 3, 2).
                using (TextWriter lFile = File.CreateText(EGChirps.Manager.GetScriptsFolder() + "\\RENNOLOR.SOD"))
                {
                    // The SOD starts with a line holding just V, followed by one line per
                    // compatible sign-on of each FLAG meter type. Example: product ABC, device "*"
                    // and issue 01 give ??ABC???01??@000, then a tab, the results folder short
                    // name, a tab and the short file name.
                    lFile.WriteLine("V");
                    // This overload uses the results folder short name; the write and meter-list
                    // overloads use GetResultsFolder instead.
                    string lROLine = "??@000\t" + EGChirps.Manager.GetResultsFolderShortName() + "\t" + lACFileName;

                    // Meter types that are not FLAG types are skipped, so a scheme with none
                    // leaves the SOD holding only V.
                    foreach (IEMeterType lMeterItem in pScheme.GetMeterTypes())
                    {
                        if (lMeterItem is IEFLAGMeterType)
                        {
                            foreach (IESignOn lSignOn in (lMeterItem as IEFLAGMeterType).GetCompatibleSignOns(pScheme.SchemeType))
                            {
                                var lProd = "??";
                                if (lSignOn.ProductCode == "*")
                                {
                                    lProd += "???";
                                }
                                else
                                {
                                    lProd += lSignOn.ProductCode;
                                }
                                if (lSignOn.DeviceNumber == "*")
                                {
                                    lProd += "???";
                                }
                                else
                                {
                                    lProd += lSignOn.DeviceNumber;
                                }
                                if (lSignOn.IssueNumber == "*")
                                {
                                    lProd += "??";
                                }
                                else
                                {
                                    lProd += lSignOn.IssueNumber;
                                }
                                lFile.WriteLine(lProd + lROLine);
                            }
                        }
                    }
                }

                // The REF and INS files share the short file name as their base name, so
                // generating again with the same name replaces both.
                using (TextWriter lFile = File.CreateText(EGChirps.Manager.GetScriptsFolder() + "\\" + lACFileName + ".REF"))
                {
                    // The scheme name is fitted to eight characters the same way as the short file
                    // name, without the prefix: "My Scheme" becomes "My_Schem" and "Rd" becomes
                    // "Rd------".
                    var lNameRef = pScheme.Name.Replace(' ', '_');
                    if (lNameRef.Length > 8)
                    {
                        lNameRef = lNameRef.Substring(0, 8);
                    }
                    if (lNameRef.Length < 8)
                    {
                        lNameRef = lNameRef.PadRight(8, '-');
                    }

                    lFile.WriteLine("68GECPPM  7980011079500182288220810");
                    // The entry ends in Start---, which is the label the INS program below begins
                    // with.
                    lFile.WriteLine("A----------------M--------" + lNameRef + "01NSStart---");
                }
                // EncryptFile runs after the using block has disposed the writer, so it reads the
                // complete file.
                if (pEncrypted)
                {
                    this.EncryptFile(EGChirps.Manager.GetScriptsFolder() + "\\" + lACFileName + ".REF");
                }

                using (TextWriter lFile = File.CreateText(EGChirps.Manager.GetScriptsFolder() + "\\" + lACFileName + ".INS"))
                {
                    {
                        // The header lines are XX comment lines. The user line appears only when a
                        // security manager exists and a user is logged on.
                        lFile.WriteLine("\tXX " + string.Format(ELSchemeManager.ScriptHeaderProductComment, Application.ProductName, Application.ProductVersion, Application.CompanyName));

                        if ((EGFwk.SecurityManager != null) && EGFwk.SecurityManager.IsUserLoggedOn)
                        {
                            lFile.WriteLine("\tXX " + string.Format(ELSchemeManager.ScriptUserComment, EGFwk.UserName, EGFwk.SecurityManager.LoggedOnUserName, EGFwk.SecurityManager.LoggedOnUserDescription, Environment.MachineName));
                        }
                        foreach (string lLine in EGPMU.Manager.GetAboutInfo())
                        {
                            lFile.WriteLine("\tXX " + lLine);
                        }
                        lFile.WriteLine("\tXX " + ELSchemeManager.ScriptHeaderAutoGenComment);

                        lFile.WriteLine("Start---\tXX Program Start");
                        // The password is appended exactly as given, with no padding or length
                        // check.
                        lFile.WriteLine("\tIV1108" + pCommsSettings.Password);
                        lFile.WriteLine("\tIV1E040000"); // Profile=0(sec), delay=0 ticks"
                        lFile.WriteLine("\tAL00"); // Abandon on keypress
                        
                        lFile.WriteLine("\tHE"); // Use extended current array addresses"

                        lFile.WriteLine("\tIV3A00"); // Clear the current array"
                        lFile.WriteLine("\tCT3A000009"); // Watch for scheme now being setup"

                        lFile.WriteLine("\tRSSGN0013A"); // Signon"
                        // Each IV3A line loads text with its length as two hex digits, and an RS
                        // line stores what is then in 3A. "SchemeManager" is 13 characters, so it
                        // goes in as IV3A0DSchemeManager.
                        lFile.WriteLine("\tIV3A{0:X2}{1}", Application.ProductVersion.Length, Application.ProductVersion); // Write scheme processor version
                        lFile.WriteLine("\tRSPMU0013A"); // PMUVER"
                        lFile.WriteLine("\tIV3A{0:X2}{1}", Application.ProductName.Length, Application.ProductName); // Write scheme processor name
                        lFile.WriteLine("\tRSAUD0033A"); // Start date time
                        lFile.WriteLine("\tIV3A{0:X2}{1}", 13, "SchemeManager"); // Write routine name
                        lFile.WriteLine("\tRSAUD0053A"); // Start date time
                        // The start time is the generation time in yyyyMMddHHmmss form, which is
                        // 14 characters, so the length is written as the fixed 0E.
                        lFile.WriteLine("\tIV3A{0:X2}{1}", 14, DateTime.Now.ToString("yyyyMMddHHmmss")); // Write start date time
                        lFile.WriteLine("\tRSAUD0063A"); // Operator
                        lFile.WriteLine("\tIV3A{0:X2}{1}", Environment.UserName.Length, Environment.UserName); // Write operator
                        lFile.WriteLine("\tRSAUD0073A"); // Machine
                        lFile.WriteLine("\tIV3A{0:X2}{1}", Environment.MachineName.Length, Environment.MachineName); // Write machine
                        lFile.WriteLine("\tRSAUD0083A"); // Scheme ID
                        lFile.WriteLine("\tIV3A{0:X2}{1}", pScheme.ID.ToString().Length, pScheme.ID.ToString()); // Scheme ID
                        lFile.WriteLine("\tRSSCI0013A"); // Scheme ID
                        lFile.WriteLine("\tIV3A{0:X2}{1}", pScheme.Version.ToString().Length, pScheme.Version.ToString()); // Scheme version
                        lFile.WriteLine("\tRSSCV0013A"); // Scheme version
                        lFile.WriteLine("\tIV3A{0:X2}{1}", pScheme.Name.Length, pScheme.Name); // Scheme name
                        lFile.WriteLine("\tRSSCN0013A"); // Scheme name
                        // The scheme type goes in as its integer value in decimal text, so an enum
                        // value of 2 gives IV3A012.
                        lFile.WriteLine("\tIV3A{0:X2}{1}", ((int)pScheme.SchemeType).ToString().Length, ((int)pScheme.SchemeType).ToString()); // Scheme type
                        lFile.WriteLine("\tRSSCT0013A"); // Scheme type

                        // Check meter type is OK
                        foreach (IEMeterType lMeterItem in pScheme.GetMeterTypes())
                        {
                            // Every compatible sign-on of every FLAG meter type jumps to TYPEISOK
                            // on a match. When none matches, flow falls into the error block
                            // below, which shows the unsuitable-meter message and ends with ST09.
                            // With no FLAG meter types there are no compares, and that error path
                            // is always taken.
                            if (lMeterItem is IEFLAGMeterType)
                            {
                                lFile.WriteLine("\tXX " + ELSchemeManager.ScriptMeterTypeCompatibility + ": " + lMeterItem.MeterType.ToString());

                                foreach (IESignOn lSignOn in (lMeterItem as IEFLAGMeterType).GetCompatibleSignOns(pScheme.SchemeType))
                                {
                                    if (lSignOn.IssueNumber == "*")
                                    {
                                        lFile.WriteLine("\tXX   " + ELSchemeManager.MPLSignOnCompatibility + ": " + lSignOn.ProductCode + lSignOn.DeviceNumber);
                                        lFile.WriteLine("\tIV3400");
                                        lFile.WriteLine("\tCT34000207");
                                        lFile.WriteLine("\tCPG034EQ06" + lSignOn.ProductCode + lSignOn.DeviceNumber + "GOTYPEISOK");
                                    }
                                    else
                                    {
                                        lFile.WriteLine("\tXX   " + ELSchemeManager.MPLSignOnCompatibility + ": " + lSignOn.ProductCode + lSignOn.DeviceNumber + lSignOn.IssueNumber);
                                        lFile.WriteLine("\tIV3400");
                                        lFile.WriteLine("\tCT34000209");
                                        lFile.WriteLine("\tCPG034EQ08" + lSignOn.ProductCode + lSignOn.DeviceNumber + lSignOn.IssueNumber + "GOTYPEISOK");
                                    }
                                }
                            }
                        }
                        {
                            string lUnsuitableMeterError = ELSchemeManager.MPLUnsuitableMeterError;
                            // The message is loaded with its length as two hex digits, so a
                            // 30-character message gives IV6F1E.
                            lFile.WriteLine("\tIV6F{0:X2}{1}", lUnsuitableMeterError.Length, lUnsuitableMeterError);
                            lFile.WriteLine("\tOUG06F");
                            lFile.WriteLine("\tDI");
                            lFile.WriteLine("\tST09");
                            lFile.WriteLine("TYPEISOK\tXX Meter type OK");
                        }

                        {
                            // Read data is built for the comms methods in the settings. Passing
                            // the scheme's meter-type count means only data sets covering fewer
                            // types than the scheme get a sign-on guard. The label counter starts
                            // at zero, and the returned count is not needed because nothing
                            // follows.
                            IEFLAGDataSetList lFLAGData = EGScheme.Manager.BuildFLAGDataToRead(pScheme.MeterTypes.FLAG, pScheme.GetDataItems(pScheme.MeterTypes), pCommsSettings.CommsMethods);

                            DoReadScript(pScheme.SchemeType, lFile, lFLAGData, pScheme.MeterTypes.Count, 0);

                            // ST00 closes the program after the last read.
                            lFile.WriteLine("\tST00");
                            lFile.Flush();
                        }
                    }
                }

                if (pEncrypted)
                {
                    // The INS file is scrambled only after its writer has been disposed.
                    this.EncryptFile(EGChirps.Manager.GetScriptsFolder() + "\\" + lACFileName + ".INS");
                }
            }
            catch (Exception lException)
            {
                // The wrapped message includes the original message, and the original exception
                // becomes the inner exception.
                throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.CreateScriptError, lException.Message), lException);
            }
            // Returns true whenever no exception was thrown; failures always surface as
            // exceptions, never as false.
            return true;
        }

        //---------------------------------------------------------------------

        public bool GenerateScript(StreamWriter pWriter, IEReadScheme pScheme, IECommsSettings pCommsSettings, uint pScriptCounter)
        {
            // This overload writes nothing and returns false; only the file-name overloads produce
            // scripts.
            return false;
        }

        //---------------------------------------------------------------------

        public bool GenerateScript(string pFileName, IEWriteScheme pScheme, bool pEncrypted, IECommsSettings pCommsSettings, uint pScriptCounter)
        {
            // Both state fields are reset, so the first procedure in this script is numbered 0001
            // and no warm restart left from an earlier run is appended.
            FProcedureCount = 0;
            FDoWarmStart = false;

            try
            {
                string lACFileName = "RENNOLOR" + pFileName.Replace(' ', '_');
                if (lACFileName.Length > 8)
                {
                    lACFileName = lACFileName.Substring(0, 8);
                }
                if (lACFileName.Length < 8)
                {
                    lACFileName = lACFileName.PadRight(8, '-');
                }

                // Assertions and writes are built for the Flag comms method only, whatever methods
                // the settings list.
                List<ENCommsMethod> lCommsMethodsCollection = new List<ENCommsMethod>(new ENCommsMethod[] { ENCommsMethod.Flag });

                using (TextWriter lFile = File.CreateText(EGChirps.Manager.GetScriptsFolder() + "\\RENNOLOR.SOD"))
                {
                    lFile.WriteLine("V");
                    // Uses GetResultsFolder, where the read overload uses the short-name variant.
                    string lROLine = "??@000\t" + EGChirps.Manager.GetResultsFolder() + "\t" + lACFileName;

                    // Iterates pScheme.MeterTypes.FLAG directly, so no type check is needed here,
                    // unlike the read overload.
                    foreach (IEFLAGMeterType lMeterItem in pScheme.MeterTypes.FLAG)
                    {
                        foreach (IESignOn lSignOn in lMeterItem.GetCompatibleSignOns(pScheme.SchemeType))
                        {
                            var lProd = "??";
                            if (lSignOn.ProductCode == "*")
                            {
                                lProd += "???";
                            }
                            else
                            {
                                lProd += lSignOn.ProductCode;
                            }
                            if (lSignOn.DeviceNumber == "*")
                            {
                                lProd += "???";
                            }
                            else
                            {
                                lProd += lSignOn.DeviceNumber;
                            }
                            if (lSignOn.IssueNumber == "*")
                            {
                                lProd += "??";
                            }
                            else
                            {
                                lProd += lSignOn.IssueNumber;
                            }
                            lFile.WriteLine(lProd + lROLine);
                        }
                    }
                }

                using (TextWriter lFile = File.CreateText(EGChirps.Manager.GetScriptsFolder() + "\\" + lACFileName + ".REF"))
                {
                    var lNameRef = pScheme.Name.Replace(' ', '_');
                    if (lNameRef.Length > 8)
                    {
                        lNameRef = lNameRef.Substring(0, 8);
                    }
                    if (lNameRef.Length < 8)
                    {
                        lNameRef = lNameRef.PadRight(8, '-');
                    }

                    lFile.WriteLine("68GECPPM  7980011079500182288220810");
                    lFile.WriteLine("A----------------M--------" + lNameRef + "01NSStart---");
                }
                if (pEncrypted)
                {
                    this.EncryptFile(EGChirps.Manager.GetScriptsFolder() + "\\" + lACFileName + ".REF");
                }

                using (TextWriter lFile = File.CreateText(EGChirps.Manager.GetScriptsFolder() + "\\" + lACFileName + ".INS"))
                {
                    {
                        // The assertion and write lists are built from the same data items, and
                        // both use only the Flag method.
                        IEMeterDataItemsList lMeterItems = pScheme.GetDataItems(pScheme.MeterTypes);
                        IEFLAGDataSetList lFLAGDataToAssert = EGScheme.Manager.BuildFLAGDataToAssert(pScheme.MeterTypes.FLAG, lMeterItems, lCommsMethodsCollection);
                        IEFLAGDataSetList lFLAGDataToWrite = EGScheme.Manager.BuildFLAGDataToWrite(pScheme.MeterTypes.FLAG, lMeterItems, lCommsMethodsCollection);

                        lFile.WriteLine("\tXX " + string.Format(ELSchemeManager.ScriptHeaderProductComment, Application.ProductName, Application.ProductVersion, Application.CompanyName));
                        if ((EGFwk.SecurityManager != null) && EGFwk.SecurityManager.IsUserLoggedOn)
                        {
                            lFile.WriteLine("\tXX " + string.Format(ELSchemeManager.ScriptUserComment, EGFwk.UserName, EGFwk.SecurityManager.LoggedOnUserName, EGFwk.SecurityManager.LoggedOnUserDescription, Environment.MachineName));
                        }
                        foreach (string lLine in EGPMU.Manager.GetAboutInfo())
                        {
                            lFile.WriteLine("\tXX " + lLine);
                        }
                        lFile.WriteLine("\tXX " + ELSchemeManager.ScriptHeaderAutoGenComment);
                        // Scheme comments are copied as XX lines after a blank XX line, and only
                        // when there is at least one.
                        List<string> lComments = pScheme.GetComments();
                        if (lComments.Count > 0)
                        {
                            lFile.WriteLine("\tXX ");
                            foreach (string lComment in lComments)
                            {
                                lFile.WriteLine("\tXX " + lComment);
                            }
                        }
                        lFile.WriteLine("Start---\tXX Program Start");
                        lFile.WriteLine("\tIV1108" + pCommsSettings.Password);
                        lFile.WriteLine("\tIV1E040000"); // Profile=0(sec), delay=0 ticks"
                        lFile.WriteLine("\tAL00"); // Abandon on keypress
                        lFile.WriteLine("\tHE"); // Use extended current array addresses"

                        lFile.WriteLine("\tIV3A00"); // Clear the current array"
                        lFile.WriteLine("\tCT3A000009"); // Watch for scheme now being setup"

                        lFile.WriteLine("\tRSSGN0013A"); // Signon"
                        lFile.WriteLine("\tIV3A{0:X2}{1}", Application.ProductVersion.Length, Application.ProductVersion); // Write scheme processor version
                        lFile.WriteLine("\tRSPMU0013A"); // PMUVER"
                        lFile.WriteLine("\tIV3A{0:X2}{1}", Application.ProductName.Length, Application.ProductName); // Write scheme processor name
                        lFile.WriteLine("\tRSAUD0033A"); // Start date time
                        lFile.WriteLine("\tIV3A{0:X2}{1}", 13, "SchemeManager"); // Write routine name
                        lFile.WriteLine("\tRSAUD0053A"); // Start date time
                        lFile.WriteLine("\tIV3A{0:X2}{1}", 14, DateTime.Now.ToString("yyyyMMddHHmmss")); // Write start date time
                        lFile.WriteLine("\tRSAUD0063A"); // Operator
                        lFile.WriteLine("\tIV3A{0:X2}{1}", Environment.UserName.Length, Environment.UserName); // Write operator
                        lFile.WriteLine("\tRSAUD0073A"); // Machine
                        lFile.WriteLine("\tIV3A{0:X2}{1}", Environment.MachineName.Length, Environment.MachineName); // Write machine
                        lFile.WriteLine("\tRSAUD0083A"); // Scheme ID
                        lFile.WriteLine("\tIV3A{0:X2}{1}", pScheme.ID.ToString().Length, pScheme.ID.ToString()); // Scheme ID
                        lFile.WriteLine("\tRSSCI0013A"); // Scheme ID
                        lFile.WriteLine("\tIV3A{0:X2}{1}", pScheme.Version.ToString().Length, pScheme.Version.ToString()); // Scheme version
                        lFile.WriteLine("\tRSSCV0013A"); // Scheme version
                        lFile.WriteLine("\tIV3A{0:X2}{1}", pScheme.Name.Length, pScheme.Name); // Scheme name
                        lFile.WriteLine("\tRSSCN0013A"); // Scheme name
                        lFile.WriteLine("\tIV3A{0:X2}{1}", ((int)pScheme.SchemeType).ToString().Length, ((int)pScheme.SchemeType).ToString()); // Scheme type
                        lFile.WriteLine("\tRSSCT0013A"); // Scheme type

                        // Check meter type is OK
                        foreach (IEMeterType lMeterItem in pScheme.GetMeterTypes())
                        {
                            if (lMeterItem is IEFLAGMeterType)
                            {
                                lFile.WriteLine("\tXX " + ELSchemeManager.ScriptMeterTypeCompatibility + ": " + lMeterItem.MeterType.ToString());

                                foreach (IESignOn lSignOn in (lMeterItem as IEFLAGMeterType).GetCompatibleSignOns(pScheme.SchemeType))
                                {
                                    if (lSignOn.IssueNumber == "*")
                                    {
                                        lFile.WriteLine("\tXX   " + ELSchemeManager.MPLSignOnCompatibility + ": " + lSignOn.ProductCode + lSignOn.DeviceNumber);
                                        lFile.WriteLine("\tIV3400");
                                        lFile.WriteLine("\tCT34000207");
                                        lFile.WriteLine("\tCPG034EQ06" + lSignOn.ProductCode + lSignOn.DeviceNumber + "GOTYPEISOK");
                                    }
                                    else
                                    {
                                        lFile.WriteLine("\tXX   " + ELSchemeManager.MPLSignOnCompatibility + ": " + lSignOn.ProductCode + lSignOn.DeviceNumber + lSignOn.IssueNumber);
                                        lFile.WriteLine("\tIV3400");
                                        lFile.WriteLine("\tCT34000209");
                                        lFile.WriteLine("\tCPG034EQ08" + lSignOn.ProductCode + lSignOn.DeviceNumber + lSignOn.IssueNumber + "GOTYPEISOK");
                                    }
                                }
                            }
                        }
                        {
                            string lUnsuitableMeterError = ELSchemeManager.MPLUnsuitableMeterError;
                            lFile.WriteLine("\tIV6F{0:X2}{1}", lUnsuitableMeterError.Length, lUnsuitableMeterError);
                            lFile.WriteLine("\tOUG06F");
                            lFile.WriteLine("\tDI");
                            lFile.WriteLine("\tST09");
                            lFile.WriteLine("TYPEISOK\tXX Meter type OK");
                        }
                        // The count covers every meter type of the scheme, FLAG or not, so a data
                        // set is unguarded only when its MeterTypes count equals that total.
                        int lMeterTypeCount = pScheme.GetMeterTypes().Count;
                        // All three label counters start at zero for this file, and DoWriteScript
                        // advances them by ref.
                        int lLabelCounter = 0;
                        int lMeterCounter = 0;
                        int lConditionCounter = 0;

                        DoWriteScript(pScheme.SchemeType, lFile, lFLAGDataToAssert, lFLAGDataToWrite, lMeterTypeCount, ref lLabelCounter, ref lMeterCounter, ref lConditionCounter);

                        // The warm restart is written once, after every assertion and write, and
                        // only if a WarmStart procedure set the flag during DoWriteScript.
                        if (FDoWarmStart)
                        {
                            lFile.WriteLine("\tXX " + ELSchemeManager.ProcedureScriptTitle + " : WarmStart");
                            lFile.WriteLine("\tWR00100101"); // Perform warm restart after write scheme
                        }

                        lFile.WriteLine("\tST00");
                        lFile.Flush();
                    }
                }

                if (pEncrypted)
                {
                    this.EncryptFile(EGChirps.Manager.GetScriptsFolder() + "\\" + lACFileName + ".INS");
                }
            }
            catch (Exception lException)
            {
                throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.CreateScriptError, lException.Message), lException);
            }
            return true;
        }

        //---------------------------------------------------------------------

        public bool GenerateScript(StreamWriter pWriter, IEWriteScheme pScheme, IECommsSettings pCommsSettings, uint pScriptCounter)
        {
            // Writes nothing and returns false, like the other StreamWriter overloads.
            return false;
        }

        //---------------------------------------------------------------------

        public bool GenerateScript(string pFileName, string pMeterListName, List<IEScriptMeter> pMeters, bool pEncrypted, uint pScriptCounter)
        {
            // FProcedureCount is reset once per file, so procedure numbers keep rising across
            // meters and labels from different meters do not clash. FDoWarmStart is reset per
            // meter further down.
            FProcedureCount = 0;

            try
            {
                string lACFileName = "RENNOLOR" + pFileName.Replace(' ', '_');
                if (lACFileName.Length > 8)
                {
                    lACFileName = lACFileName.Substring(0, 8);
                }
                if (lACFileName.Length < 8)
                {
                    lACFileName = lACFileName.PadRight(8, '-');
                }

                using (TextWriter lFile = File.CreateText(EGChirps.Manager.GetScriptsFolder() + "\\RENNOLOR.SOD"))
                {
                    // Sign-ons from every FLAG meter are gathered first, so the SOD lists each
                    // distinct sign-on once even when several meters share it.
                    List<IESignOn> lSignOnsCollection = new List<IESignOn>();

                    foreach (IEScriptMeter lMeterItem in pMeters)
                    {
                        var lMeterType = EGMeterType.Manager.GetMeterType(lMeterItem.MeterType);
                        if (lMeterType is IEFLAGMeterType)
                        {
                            // Picks the scheme type whose sign-ons are listed. Read always wins,
                            // and any unlisted type also becomes Read. Write or Configuration give
                            // Write unless Read is already chosen, and ClearBatteryElapsedFlag
                            // counts only if nothing is chosen yet. So ClearBatteryElapsedFlag
                            // then Configuration gives Write, Configuration then
                            // ClearBatteryElapsedFlag still gives Write, and Write then Read gives
                            // Read. A meter with no schemes stays Undefined.
                            ENSchemeType lSchemeType = ENSchemeType.Undefined;
                            foreach (IESchemeBase lSchemeItem in lMeterItem.Schemes)
                            {
                                switch (lSchemeItem.SchemeType)
                                {
                                    case ENSchemeType.ClearBatteryElapsedFlag: // Pref with master lowest - read or write
                                        if (lSchemeType == ENSchemeType.Undefined)
                                        {
                                            lSchemeType = ENSchemeType.ClearBatteryElapsedFlag;
                                        }
                                        break;

                                    case ENSchemeType.Write:
                                        if (lSchemeType != ENSchemeType.Read)
                                        {
                                            lSchemeType = ENSchemeType.Write;
                                        }
                                        break;

                                    case ENSchemeType.Read:
                                        lSchemeType = ENSchemeType.Read;
                                        break;

                                    case ENSchemeType.Configuration:
                                        if (lSchemeType != ENSchemeType.Read)
                                        {
                                            lSchemeType = ENSchemeType.Write;
                                        }
                                        break;

                                    default:
                                        lSchemeType = ENSchemeType.Read;
                                        break;
                                }
                            }

                            foreach (IESignOn lSignOn in (lMeterType as IEFLAGMeterType).GetCompatibleSignOns(lSchemeType))
                            {
                                // Sign-ons count as duplicates when product code, device number
                                // and issue number all match as strings. The first one seen is
                                // kept, so the order follows the meter list.
                                if (!lSignOnsCollection.Any(pItem => (pItem.ProductCode == lSignOn.ProductCode) && (pItem.DeviceNumber == lSignOn.DeviceNumber) && (pItem.IssueNumber == lSignOn.IssueNumber)))
                                {
                                    lSignOnsCollection.Add(lSignOn);
                                }
                            }
                        }
                    }

                    lFile.WriteLine("V");
                    // Like the write overload, this uses the full results folder path.
                    string lROLine = "??@000\t" + EGChirps.Manager.GetResultsFolder() + "\t" + lACFileName;

                    foreach (IESignOn lSignOn in lSignOnsCollection)
                    {
                        var lProd = "??";
                        if (lSignOn.ProductCode == "*")
                        {
                            lProd += "???";
                        }
                        else
                        {
                            lProd += lSignOn.ProductCode;
                        }
                        if (lSignOn.DeviceNumber == "*")
                        {
                            lProd += "???";
                        }
                        else
                        {
                            lProd += lSignOn.DeviceNumber;
                        }
                        if (lSignOn.IssueNumber == "*")
                        {
                            lProd += "??";
                        }
                        else
                        {
                            lProd += lSignOn.IssueNumber;
                        }
                        lFile.WriteLine(lProd + lROLine);
                    }
                }

                using (TextWriter lFile = File.CreateText(EGChirps.Manager.GetScriptsFolder() + "\\" + lACFileName + ".REF"))
                {
                    // The first REF line is the same fixed literal the other overloads write,
                    // followed by one entry per FLAG meter.
                    lFile.WriteLine("68GECPPM  7980011079500182288220810");
                    int lMeterCounter = 0;
                    foreach (IEScriptMeter lMeterItem in pMeters)
                    {
                        // Only FLAG meters get a program in the INS file, so only they get an entry.
                        if (!(EGMeterType.Manager.GetMeterType(lMeterItem.MeterType) is IEFLAGMeterType))
                        {
                            continue;
                        }
                        // Meters in Automatic mode get file type U and search type A; every other
                        // mode gets A and M. Example: a manual meter with serial 12345, scheme ID
                        // 77 and first scheme "Daily Read", listed as the first FLAG meter, gives
                        // A-----------12345M77------Daily_Re01NSStart000.
                        string lFileType = "A";
                        string lMeterSearchType = "M";
                        if (lMeterItem.ChirpsMode == ENChirpsMode.Automatic)
                        {
                            lFileType = "U";
                            lMeterSearchType = "A";
                        }
                        // The name field comes from the first scheme, fitted to eight characters.
                        // A meter with no schemes uses the short file name, which is already eight
                        // characters long.
                        var lNameRef = lACFileName;
                        if (lMeterItem.Schemes.Count > 0)
                        {
                            lNameRef = lMeterItem.Schemes[0].Name.Replace(' ', '_');
                            if (lNameRef.Length > 8)
                            {
                                lNameRef = lNameRef.Substring(0, 8);
                            }
                            if (lNameRef.Length < 8)
                            {
                                lNameRef = lNameRef.PadRight(8, '-');
                            }
                        }
                        // The serial is left-padded with '-' to 16 and the scheme ID right-padded
                        // to 8, but neither is cut. The entry label Start plus three hex digits
                        // counts the FLAG meters in list order (Start000, Start001…), as lPCounter
                        // numbers their Start labels in the INS file.
                        lFile.WriteLine("{0}{1}{2}{3}{4}01NSStart{5:X3}", lFileType, lMeterItem.SerialNumber.PadLeft(16, '-'), lMeterSearchType, lMeterItem.SchemeID.PadRight(8, '-'), lNameRef, lMeterCounter++);
                    }
                }

                if (pEncrypted)
                {
                    this.EncryptFile(EGChirps.Manager.GetScriptsFolder() + "\\" + lACFileName + ".REF");
                }

                using (TextWriter lFile = File.CreateText(EGChirps.Manager.GetScriptsFolder() + "\\" + lACFileName + ".INS"))
                {
                    lFile.WriteLine("\tXX " + string.Format(ELSchemeManager.ScriptHeaderProductComment, Application.ProductName, Application.ProductVersion, Application.CompanyName));
                    if ((EGFwk.SecurityManager != null) && EGFwk.SecurityManager.IsUserLoggedOn)
                    {
                        lFile.WriteLine("\tXX " + string.Format(ELSchemeManager.ScriptUserComment, EGFwk.UserName, EGFwk.SecurityManager.LoggedOnUserName, EGFwk.SecurityManager.LoggedOnUserDescription, Environment.MachineName));
                    }
                    foreach (string lLine in EGPMU.Manager.GetAboutInfo())
                    {
                        lFile.WriteLine("\tXX " + lLine);
                    }
                    lFile.WriteLine("\tXX " + ELSchemeManager.ScriptHeaderAutoGenComment);

                    // One INS file holds a program per FLAG meter, in list order, each starting at
                    // its own Start label and ending with ST00; non-FLAG meters produce nothing.
                    // lPCounter numbers the Start and @TOK labels, while lLabelCounter and
                    // lConditionCounter carry on across all meters.
                    int lPCounter = 0;
                    int lLabelCounter = 0;
                    int lConditionCounter = 0;

                    foreach (IEScriptMeter lMeterItem in pMeters)
                    {
                        IEMeterType lMeterType = EGMeterType.Manager.GetMeterType(lMeterItem.MeterType);
                        if (lMeterType is IEFLAGMeterType)
                        {
                            // Reset per meter, so a WarmStart procedure in one meter's schemes
                            // adds the restart only to that meter's program.
                            FDoWarmStart = false;

                            // Chooses the scheme type used to rank comms methods. Any scheme that
                            // is not Read makes it Write, and once Write it stays Write. So Read
                            // then Configuration and Write then Read both give Write here, while
                            // the sign-on rule further down gives Read for the second list.
                            var lMPLSchemeType = ENSchemeType.Undefined;
                            foreach (IESchemeBase lSchemeItem in lMeterItem.Schemes)
                            {
                                switch (lSchemeItem.SchemeType)
                                {
                                    case ENSchemeType.Read:
                                        if (lMPLSchemeType != ENSchemeType.Write)
                                        {
                                            lMPLSchemeType = ENSchemeType.Read;
                                        }
                                        break;

                                    default:
                                        lMPLSchemeType = ENSchemeType.Write;
                                        break;
                                }
                            }

                            // DSM is dropped from the ranked list unless the meter's connection
                            // allows it. If nothing remains, an exception is thrown; the catch
                            // below wraps it in the script-creation error, and it stops the whole
                            // file.
                            IList<ENCommsMethod> lCommsMethods = EGComms.Manager.RankedCommsMethods(lMeterItem.Connection.ConnectionType, lMPLSchemeType, lMeterType.Definition.SupportedCommsMethods);
                            if (lCommsMethods.Contains(ENCommsMethod.DSM) && !lMeterItem.Connection.UseDSM)
                            {
                                lCommsMethods.Remove(ENCommsMethod.DSM);
                            }

                            if (lCommsMethods.Count == 0)
                            {
                                throw EGFwk.Factory.NewException(ELSchemeManager.NoCommsMethodsAvailable);
                            }

                            // Takes the highest of the minimum password levels needed by each
                            // scheme's data items. With no schemes it stays -1 and the level-1
                            // password is used. Levels 1 and 3 give 3 and so Level3Password, and a
                            // level above 3 throws MeterListPasswordLevelTooHigh.
                            int lMaxLevelPassword = -1;
                            foreach (IESchemeBase lSchemeItem in lMeterItem.Schemes)
                            {
                                int lLevelPassword = EGMeterType.Manager.GetMinimumFLAGPasswordLevel(lSchemeItem.GetDataItems(lSchemeItem.GetMeterTypes()), lCommsMethods);
                                if ((lMaxLevelPassword == -1) || (lMaxLevelPassword < lLevelPassword))
                                {
                                    lMaxLevelPassword = lLevelPassword;
                                }
                            }

                            string lPassword;
                            if (lMaxLevelPassword <= 1)
                            {
                                lPassword = lMeterItem.Level1Password;
                            }
                            else if (lMaxLevelPassword == 2)
                            {
                                lPassword = lMeterItem.Level2Password;
                            }
                            else if (lMaxLevelPassword == 3)
                            {
                                lPassword = lMeterItem.Level3Password;
                            }
                            else
                            {
                                throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.MeterListPasswordLevelTooHigh, lMaxLevelPassword));
                            }

                            // Only write-scheme comments are collected, and they are written
                            // before this meter's separator and Start label.
                            List<string> lComments = new List<string>();
                            foreach (IESchemeBase lSchemeItem in lMeterItem.Schemes)
                            {
                                if (lSchemeItem is IEWriteScheme)
                                {
                                    lComments.AddRange((lSchemeItem as IEWriteScheme).GetComments());
                                }
                            }
                            if (lComments.Count > 0)
                            {
                                lFile.WriteLine("\tXX ");
                                foreach (string lComment in lComments)
                                {
                                    lFile.WriteLine("\tXX " + lComment);
                                }
                            }

                            lFile.WriteLine("\tXX -------------------------------------------------------------------------------");
                            // The Start label counts in three hex digits, while @TOK uses four
                            // decimal digits from the same counter. With lPCounter at 10 the
                            // labels are Start00A and @TOK0010.
                            lFile.WriteLine("Start{0:X3}\tXX Program Start", lPCounter);
                            lFile.WriteLine("\tIV1108" + lPassword);
                            lFile.WriteLine("\tIV1E040000"); // Profile=0(sec), delay=0 ticks"
                            lFile.WriteLine("\tAL00"); // Abandon on keypress
                            lFile.WriteLine("\tHE"); // Use extended current array addresses"

                            lFile.WriteLine("\tIV3A00"); // Clear the current array"
                            lFile.WriteLine("\tCT3A000009"); // Watch for scheme now being setup"

                            lFile.WriteLine("\tRSSGN0013A"); // Signon"
                            lFile.WriteLine("\tIV3A{0:X2}{1}", Application.ProductVersion.Length, Application.ProductVersion); // Write scheme processor version
                            lFile.WriteLine("\tRSPMU0013A"); // PMUVER"
                            lFile.WriteLine("\tIV3A{0:X2}{1}", Application.ProductName.Length, Application.ProductName); // Write scheme processor name
                            lFile.WriteLine("\tRSAUD0033A"); // Start date time
                            // The routine name's length comes from the literal itself, 16
                            // characters, giving IV3A10MeterListManager.
                            lFile.WriteLine("\tIV3A{0:X2}{1}", "MeterListManager".Length, "MeterListManager"); // Write routine name
                            lFile.WriteLine("\tRSAUD0053A"); // Start date time
                            lFile.WriteLine("\tIV3A{0:X2}{1}", 14, DateTime.Now.ToString("yyyyMMddHHmmss")); // Write start date time
                            lFile.WriteLine("\tRSAUD0063A"); // Operator
                            lFile.WriteLine("\tIV3A{0:X2}{1}", Environment.UserName.Length, Environment.UserName); // Write operator
                            lFile.WriteLine("\tRSAUD0073A"); // Machine
                            lFile.WriteLine("\tIV3A{0:X2}{1}", Environment.MachineName.Length, Environment.MachineName); // Write machine
                            lFile.WriteLine("\tRSAUD0083A"); // Scheme ID

                            // Each scheme's ID, version, name and type are stored under an index
                            // counted from 1 in three hex digits. The first scheme uses RSSCI0013A
                            // and the sixteenth uses RSSCI0103A.
                            int lLabel = 1;
                            foreach (IESchemeBase lSchemeItem in lMeterItem.Schemes)
                            {
                                lFile.WriteLine("\tIV3A{0:X2}{1}", lSchemeItem.ID.ToString().Length, lSchemeItem.ID.ToString()); // Scheme ID
                                lFile.WriteLine("\tRSSCI{0:X3}3A", lLabel);                                                         // Scheme ID
                                lFile.WriteLine("\tIV3A{0:X2}{1}", lSchemeItem.Version.ToString().Length, lSchemeItem.Version.ToString()); // Scheme version
                                lFile.WriteLine("\tRSSCV{0:X3}3A", lLabel);                                                              // Scheme version
                                lFile.WriteLine("\tIV3A{0:X2}{1}", lSchemeItem.Name.Length, lSchemeItem.Name); // Scheme name
                                lFile.WriteLine("\tRSSCN{0:X3}3A", lLabel);                                    // Scheme name
                                lFile.WriteLine("\tIV3A{0:X2}{1}", ((int)lSchemeItem.SchemeType).ToString().Length, ((int)lSchemeItem.SchemeType).ToString()); // Scheme type
                                lFile.WriteLine("\tRSSCT{0:X3}3A", lLabel);                   // Scheme type
                                lLabel++;
                            }

                            lFile.WriteLine("\tXX " + ELSchemeManager.ScriptMeterTypeCompatibility + ": " + lMeterType.MeterType.ToString());

                            // Same precedence as the SOD step above, so the sign-ons checked here
                            // are the ones listed for this meter there. The default label placed
                            // before the Configuration case does not change matching, because C#
                            // selects a case by its value, not its position.
                            var lSchemeType = ENSchemeType.Undefined;
                            foreach (IESchemeBase lSchemeItem in lMeterItem.Schemes)
                            {
                                switch (lSchemeItem.SchemeType)
                                {
                                    case ENSchemeType.ClearBatteryElapsedFlag: // Pref with master lowest - read or write
                                        if (lSchemeType == ENSchemeType.Undefined)
                                        {
                                            lSchemeType = ENSchemeType.ClearBatteryElapsedFlag;
                                        }
                                        break;

                                    case ENSchemeType.Write:
                                        if (lSchemeType != ENSchemeType.Read)
                                        {
                                            lSchemeType = ENSchemeType.Write;
                                        }
                                        break;

                                    case ENSchemeType.Read:
                                        lSchemeType = ENSchemeType.Read;
                                        break;

                                    default:
                                        lSchemeType = ENSchemeType.Read;
                                        break;
                                    case ENSchemeType.Configuration:
                                        if (lSchemeType != ENSchemeType.Read)
                                        {
                                            lSchemeType = ENSchemeType.Write;
                                        }
                                        break;
                                }
                            }

                            foreach (IESignOn lSignOn in (lMeterType as IEFLAGMeterType).GetCompatibleSignOns(lSchemeType))
                            {
                                if (lSignOn.IssueNumber == "*")
                                {
                                    lFile.WriteLine("\tXX   " + ELSchemeManager.MPLSignOnCompatibility + ": " + lSignOn.ProductCode + lSignOn.DeviceNumber);
                                    lFile.WriteLine("\tIV3400");
                                    lFile.WriteLine("\tCT34000207");
                                    // A matching sign-on jumps to this meter's own @TOK label. If
                                    // none matches, the unsuitable-meter block below ends the
                                    // program with ST09.
                                    lFile.WriteLine("\tCPG034EQ06" + lSignOn.ProductCode + lSignOn.DeviceNumber + "GO@TOK" + lPCounter.ToString("0000"));
                                }
                                else
                                {
                                    lFile.WriteLine("\tXX   " + ELSchemeManager.MPLSignOnCompatibility + ": " + lSignOn.ProductCode + lSignOn.DeviceNumber + lSignOn.IssueNumber);
                                    lFile.WriteLine("\tIV3400");
                                    lFile.WriteLine("\tCT34000209");
                                    lFile.WriteLine("\tCPG034EQ08" + lSignOn.ProductCode + lSignOn.DeviceNumber + lSignOn.IssueNumber + "GO@TOK" + lPCounter.ToString("0000"));
                                }
                            }

                            {
                                string lUnsuitableMeterError = ELSchemeManager.MPLUnsuitableMeterError;
                                lFile.WriteLine("\tIV6F{0:X2}{1}", lUnsuitableMeterError.Length, lUnsuitableMeterError);
                                lFile.WriteLine("\tOUG06F");
                                lFile.WriteLine("\tDI");
                                lFile.WriteLine("\tST09");
                                lFile.WriteLine("@TOK" + lPCounter.ToString("0000") + "\tXX Meter type OK");
                                // Raised after the @TOK label, so the next meter's Start and @TOK
                                // labels use the next number.
                                lPCounter++;
                            }

                            {
                                // Schemes are grouped into runs of the same type: when the type
                                // changes, the lists gathered so far are flushed as one segment
                                // and new lists are started. Write, Write, Read, Write gives three
                                // segments: Write covering two schemes, then Read, then Write. The
                                // last run is flushed after the loop, and a meter with no schemes
                                // writes no segment.
                                IEFLAGDataSetList lLAGAssertionList = EGScheme.Factory.NewFLAGDataSetList();
                                IEFLAGDataSetList lFLAGDataList = EGScheme.Factory.NewFLAGDataSetList();
                                var lPreviousMeterDataItemsSchemeType = ENSchemeType.Undefined;
                                foreach (IESchemeBase lSchemeItem in lMeterItem.Schemes)
                                {
                                    if ((lSchemeItem.SchemeType != lPreviousMeterDataItemsSchemeType) && (lPreviousMeterDataItemsSchemeType != ENSchemeType.Undefined))
                                    {
                                        DoMeterListSegment(lPreviousMeterDataItemsSchemeType, lFile, lLAGAssertionList, lFLAGDataList, ref lLabelCounter, ref lPCounter, ref lConditionCounter);
                                        lLAGAssertionList = EGScheme.Factory.NewFLAGDataSetList();
                                        lFLAGDataList = EGScheme.Factory.NewFLAGDataSetList();
                                    }

                                    lPreviousMeterDataItemsSchemeType = lSchemeItem.SchemeType;

                                    // Data items are taken for this meter's type alone, and every
                                    // builder is given only this type's FLAG list and the ranked
                                    // comms methods.
                                    IEMeterDataItemsList lMeterDataItems = lSchemeItem.GetDataItems(lMeterType.AsList);
                                    switch (lSchemeItem.SchemeType)
                                    {
                                        // ClearBatteryElapsedFlag and Configuration schemes build
                                        // assertions and writes exactly as Write schemes do, and
                                        // DoMeterListSegment sends all three types to
                                        // DoWriteScript.
                                        case ENSchemeType.ClearBatteryElapsedFlag:
                                        case ENSchemeType.Configuration:
                                      
                                            foreach (IEFLAGDataSet lDataSet in EGScheme.Manager.BuildFLAGDataToAssert(lMeterType.AsList.FLAG, lMeterDataItems, lCommsMethods))
                                            {
                                                // Only sets that include this meter type are kept,
                                                // and each is narrowed to that one type. This
                                                // changes the set object itself and matches the
                                                // meter-type count of 1 that DoMeterListSegment
                                                // passes on.
                                                if (lDataSet.MeterTypes.Contains(lMeterType))
                                                {
                                                    lDataSet.MeterTypes.Clear();
                                                    lDataSet.MeterTypes.Add(lMeterType);
                                                    lLAGAssertionList.Add(lDataSet);
                                                }
                                            }

                                          
                                            foreach (IEFLAGDataSet lDataSet in EGScheme.Manager.BuildFLAGDataToWrite(lMeterType.AsList.FLAG, lMeterDataItems, lCommsMethods))
                                            {
                                                if (lDataSet.MeterTypes.Contains(lMeterType))
                                                {
                                                    lDataSet.MeterTypes.Clear();
                                                    lDataSet.MeterTypes.Add(lMeterType);
                                                    lFLAGDataList.Add(lDataSet);
                                                }
                                            }
                                            break;

                                        // Read schemes add only to the data list. The assertion
                                        // list is left as it is, and DoMeterListSegment ignores it
                                        // for Read segments.
                                        case ENSchemeType.Read:
                                            // Build data from read scheme
                                            foreach (IEFLAGDataSet lDataSet in EGScheme.Manager.BuildFLAGDataToRead(lMeterType.AsList.FLAG, lMeterDataItems, lCommsMethods))
                                            {
                                                if (lDataSet.MeterTypes.Contains(lMeterType))
                                                {
                                                    lDataSet.MeterTypes.Clear();
                                                    lDataSet.MeterTypes.Add(lMeterType);
                                                    lFLAGDataList.Add(lDataSet);
                                                }
                                            }
                                            break;

                                        case ENSchemeType.Write:
                                            // Build data from write scheme
                                           
                                            foreach (IEFLAGDataSet lDataSet in EGScheme.Manager.BuildFLAGDataToAssert(lMeterType.AsList.FLAG, lMeterDataItems, lCommsMethods))
                                            {
                                                if (lDataSet.MeterTypes.Contains(lMeterType))
                                                {
                                                    lDataSet.MeterTypes.Clear();
                                                    lDataSet.MeterTypes.Add(lMeterType);
                                                    lLAGAssertionList.Add(lDataSet);
                                                }
                                            }

                                            // Build data from write scheme
                                            foreach (IEFLAGDataSet lDataSet in EGScheme.Manager.BuildFLAGDataToWrite(lMeterType.AsList.FLAG, lMeterDataItems, lCommsMethods))
                                            {
                                                if (lDataSet.MeterTypes.Contains(lMeterType))
                                                {
                                                    lDataSet.MeterTypes.Clear();
                                                    lDataSet.MeterTypes.Add(lMeterType);
                                                    lFLAGDataList.Add(lDataSet);
                                                }
                                            }
                                            break;
                                    }
                                }
                                // Flushes the final run; Undefined here means the meter had no
                                // schemes.
                                if (lPreviousMeterDataItemsSchemeType != ENSchemeType.Undefined)
                                {
                                    DoMeterListSegment(lPreviousMeterDataItemsSchemeType, lFile, lLAGAssertionList, lFLAGDataList, ref lLabelCounter, ref lPCounter, ref lConditionCounter);
                                }
                            }

                            // Appended once per meter after all its segments, and only if one of
                            // that meter's procedures was WarmStart.
                            if (FDoWarmStart)
                            {
                                lFile.WriteLine("\tXX " + ELSchemeManager.ProcedureScriptTitle + " : WarmStart");
                                lFile.WriteLine("\tWR00100101"); // Perform warm restart after write scheme
                            }
                    
                            // ST00 ends this meter's program; the next meter's program starts at
                            // its own Start label.
                            lFile.WriteLine("\tST00");
                            lFile.Flush();
                        }
                    }
                }

                if (pEncrypted)
                {
                    // Encryption happens once, after every meter's program is in the INS file.
                    this.EncryptFile(EGChirps.Manager.GetScriptsFolder() + "\\" + lACFileName + ".INS");
                }
            }
            catch (Exception lException)
            {
                throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.CreateScriptError, lException.Message), lException);
            }
            return true;
        }

        //---------------------------------------------------------------------

        public bool GenerateScript(StreamWriter pWriter, string pMeterListName, List<IEScriptMeter> pMeters, uint pScriptCounter)
        {
            // Writes nothing and returns false, like the other StreamWriter overloads.
            return false;
        }
    }
}
