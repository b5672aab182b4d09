/*
 * Turns scheme definitions into text scripts of MPL commands and can optionally scramble the
 * written file. Each public GenerateScript overload writes a header, a logon preamble and a
 * sign-on compatibility check. It then hands the scheme's data sets to DoReadScript or
 * DoWriteScript, which walk each set's blocks and emit Get, DSGet or Send commands. Procedure
 * blocks go through AddProcedure, which uses DoReadHistSets for the historical-set cases. The
 * meter-list overloads do this once per meter, splitting that meter's schemes into runs of one
 * type, and pass each run through DoMeterListSegment. FProcedureCount and FDoWarmStart carry state
 * across all these calls, and the file overloads close the file before EncryptFile rewrites it in
 * place and marks it read-only.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;
using System.IO;

namespace TELLERA.PMU
{
    /// <summary>
    /// All generation state lives in the two instance fields below, so every call on one instance
    /// shares them. The write and meter-list overloads reset them on entry, while the read
    /// overloads leave FProcedureCount running on from whatever an earlier call left.
    /// </summary>
    class ECMPLGenerator : IECodeGenerator
    {
        /// <summary>
        /// Fallback key for EncryptFile, used only when the byte at the file's midpoint is zero,
        /// because XOR with a zero key would leave every byte unchanged.
        /// </summary>
        private const byte EncryptKey = 27;

        /// <summary>
        /// Counts the procedure blocks handled by AddProcedure. Its four-digit form (3 becomes
        /// "0003", 12345 stays "12345") is appended to every label a procedure writes, so two
        /// procedures in one script, even of the same kind, never jump to each other's labels.
        /// </summary>
        private int FProcedureCount;
        /// <summary>
        /// Set by AddProcedure when a WarmStart procedure is seen. The write and meter-list
        /// overloads check it after all data has been written and then append a single warm-start
        /// Send, however many WarmStart blocks there were.
        /// </summary>
        private bool FDoWarmStart;

        /// <summary>
        /// Writes the MPL lines for one procedure block to pFile. Only blocks whose FLAGData starts
        /// with "01" produce output; the procedure name comes from Code and the parameters from the
        /// rest of FLAGData. Each case chooses its command sequence from that name and, for most
        /// cases, from the block's comms method. DoReadScript calls this for read sets and
        /// DoWriteScript for write sets, so the same procedure text can appear in either kind of
        /// script.
        /// </summary>
        private void AddProcedure(TextWriter pFile, IEFLAGProcedure pBlock)
        {
            // Blocks with any other prefix are ignored entirely: FProcedureCount is not advanced
            // and nothing is written, not even the title comment.
            if (pBlock.FLAGData.StartsWith("01"))
            {
                // The procedure name is everything in Code after its first five characters, so a
                // 20-character Code gives a 15-character name. A Code of five characters or fewer
                // leaves the name empty, which matches no case below.
                string lFunc = "";

                if (pBlock.Code.Length > 5)
                {
                    lFunc = pBlock.Code.Substring(5);
                }

                // The parameters passed into the generated MPL are FLAGData without its
                // two-character "01" prefix. If FLAGData is exactly "01" this stays empty, and the
                // cases that hex-parse it (DoReadHistSets and the A1700 register loops) then throw
                // a FormatException, which reaches the caller wrapped by GenerateScript's catch.
                string lData = "";
                if (pBlock.FLAGData.Length > 2)
                {
                    lData = pBlock.FLAGData.Substring(2);

                }

                // Advanced before any label is built, so the first procedure in a script uses
                // suffix 0001 and no label ever ends in 0000.
                FProcedureCount++;
                // A name that matches no case below still gets this title line, so it shows up in
                // the script as a bare title with nothing after it.
                if (lFunc != "WarmStart")
                {
                    pFile.WriteLine("\t; " + ELSchemeManager.ProcedureScriptTitle + " : " + lFunc); // do not output inline comment for WarmStart as this is performed by SchemeManager after MPL Logon
                }
                // Names that match no case leave only the title comment behind. Cases that test
                // pBlock.Method write nothing for a method they do not handle, even though the
                // counter has already advanced.
                switch (lFunc)
                {
                    // Flag variant: sends the parameters to the request block and reads back a
                    // two-byte reply holding either an error marker or a packet count. It
                    // bulk-reads only when the reply is not "ERR8" and the count is above zero.
                    case "ReadLoadProfile":
                        if (pBlock.Method == ENCommsMethod.Flag)
                        {
                            // In literal operands the $ prefix marks hex and # marks decimal, as
                            // the {1:X} and plain formatting of the same ByteCount in
                            // DoWriteScript and DoReadScript show. Register ranges are [start,
                            // length] in characters, two per byte, so $4 covers the two bytes read
                            // below.
                            pFile.WriteLine("\tCopy $\"" + lData + "\", $6F[$0, $4]");
                            pFile.WriteLine("\tSend @551001, 6F[$0, $4]");

                            pFile.WriteLine("\tGet @551001, $\"2\", 6F[$0, $4]");
                            // This is the boolean idiom used throughout: load 1 into a flag
                            // register, compare, and let a conditional jump skip the line that
                            // reloads it with 0. Here 70 stays 1 unless the reply equals "ERR8";
                            // it is then copied to 39, and a zero jumps straight to End, skipping
                            // the bulk read.
                            pFile.WriteLine("\tCopy \"1\", 70");
                            pFile.WriteLine("\tComp 6F[$0, $4], \"ERR8\"");
                            pFile.WriteLine("\tJne \"NoGetError" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 70");
                            pFile.WriteLine(":NoGetError" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tCopy 70, 39");
                            pFile.WriteLine("\tComp \"0\", 39");
                            pFile.WriteLine("\tJeq \"End" + FProcedureCount.ToString("0000") + "\"");

                            // The same idiom tests the packet count: 70 stays 1 only when the
                            // count in 6F is greater than 0, so a meter reporting no packets also
                            // skips to End.
                            pFile.WriteLine("\tCopy \"1\", 70");
                            pFile.WriteLine("\tComp $6F[$0, $4], #\"0\"");
                            pFile.WriteLine("\tJgt \"GotPackets" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 70");
                            pFile.WriteLine(":GotPackets" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tCopy 70, 39");
                            pFile.WriteLine("\tComp \"0\", 39");
                            pFile.WriteLine("\tJeq \"End" + FProcedureCount.ToString("0000") + "\"");

                            // Reached only when both checks passed; the count left in 6F is the
                            // last operand of the BulkRead.
                            pFile.WriteLine("\tBulkRead #\"550001\", $\"1\", #\"64\", $6F");
                            // Shared exit for both failure jumps and the success path; the suffix
                            // keeps it distinct from the End labels of other procedures in the
                            // same script.
                            pFile.WriteLine(":End" + FProcedureCount.ToString("0000"));
                        }
                        else if (pBlock.Method == ENCommsMethod.DSM)
                        {
                            // DSM variant: sends the same request, but the four-byte reply carries
                            // a status in its first two bytes and the packet count in its last
                            // two. The packets are then fetched with dsget in batches of at most
                            // 255.
                            pFile.WriteLine("\tCopy $\"" + lData + "\", $6F[$0, $4]");
                            pFile.WriteLine("\tSend @551001, 6F[$0, $4]");

                            pFile.WriteLine("\tCopy \"00000000\", 39");

                            // After this Get, 39[$0,$4] holds the status compared with "ERR8" and
                            // 39[$4,$4] holds the count. The count is moved into 6F so the count
                            // test below reads it the same way the Flag variant does.
                            pFile.WriteLine("\tGet @551001, $\"4\", 39[$0, $8]");
                            pFile.WriteLine("\tCopy $39[$4, $4], $6F[$0, $4]");
                            pFile.WriteLine("\tCopy \"1\", 70");
                            pFile.WriteLine("\tComp 39[$0, $4], \"ERR8\"");
                            pFile.WriteLine("\tJne \"NoGetError" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 70");
                            pFile.WriteLine(":NoGetError" + FProcedureCount.ToString("0000"));
                            // 3A is only a scratch copy of the flag here; it is reset and reused
                            // as the block index once the count check has passed.
                            pFile.WriteLine("\tCopy 70, 3A");
                            pFile.WriteLine("\tComp \"0\", 3A");
                            pFile.WriteLine("\tJeq \"End" + FProcedureCount.ToString("0000") + "\"");

                            pFile.WriteLine("\tCopy \"1\", 70");
                            pFile.WriteLine("\tComp $6F[$0, $4], #\"0\"");
                            pFile.WriteLine("\tJgt \"GotPackets" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 70");
                            pFile.WriteLine(":GotPackets" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tCopy 70, 3A");
                            pFile.WriteLine("\tComp \"0\", 3A");
                            // A zero count lands on NothingToRead, which sits directly before End,
                            // so the procedure exits without running the batch loop.
                            pFile.WriteLine("\tJeq \"NothingToRead" + FProcedureCount.ToString("0000") + "\"");

                            // Zero-fills the three loop registers before they are written as
                            // four-character numbers, so no character left from the flag use of 3A
                            // above survives into the loop.
                            pFile.WriteLine("\tCopy \"0000\", 3A");
                            pFile.WriteLine("\tCopy \"0000\", 3A");
                            pFile.WriteLine("\tCopy \"0000\", 3B");
                            pFile.WriteLine("\tCopy \"0000\", 3B");
                            pFile.WriteLine("\tCopy \"0000\", 3C");
                            pFile.WriteLine("\tCopy \"0000\", 3C");

                            // Sets up the loop state: 3A is the next block number to fetch,
                            // starting at 1; 3B is the number of packets still to fetch; and 3C is
                            // the size of the next batch, first set to the whole count.
                            pFile.WriteLine("\tCopy #\"1\", #3A[$0, $4]");
                            pFile.WriteLine("\tCopy $6F[$0, $4], #3B[$0, $4]");
                            pFile.WriteLine("\tCopy #3B[$0, $4], #3C[$0, $4]");

                            // Loop head: the loop ends when no packets remain, that is when 3B is
                            // not greater than 0. 3D serves as the flag register for both tests
                            // inside the loop.
                            pFile.WriteLine(":StartGetLoop" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tCopy \"1\", 3D");
                            pFile.WriteLine("\tComp #3B[$0, $4], #\"0\"");
                            pFile.WriteLine("\tJgt \"CheckedForMorePackets" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 3D");
                            pFile.WriteLine(":CheckedForMorePackets" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tComp \"0\", 3D");
                            pFile.WriteLine("\tJeq \"EndGetLoop" + FProcedureCount.ToString("0000") + "\"");

                            // Caps the batch at 255: when 3C exceeds 255 it is replaced by 255;
                            // otherwise it is left as it is.
                            pFile.WriteLine("\tCopy \"1\", 3D");
                            pFile.WriteLine("\tComp #3C[$0, $4], #\"255\"");
                            pFile.WriteLine("\tJgt \"CheckedForMoreThan255Packets" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 3D");
                            pFile.WriteLine(":CheckedForMoreThan255Packets" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tComp \"0\", 3D");
                            pFile.WriteLine("\tJeq \"MoreThan255PacketsHandled" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy #\"255\", #3C[$0, $4]");
                            pFile.WriteLine(":MoreThan255PacketsHandled" + FProcedureCount.ToString("0000"));

                            // dsget takes its start block from 6D and its batch size from 6F, so
                            // both are loaded from the loop registers just before each call.
                            pFile.WriteLine("\tCopy #3C[$0, $4], $6F[$0, $4]");
                            pFile.WriteLine("\tCopy #3A[$0, $4], #6D[$0, $4]");
                            pFile.WriteLine("\tdsget #\"550\", #6D, $6F");

                            // Advances the loop: 3B -= 3C, 3A += 3C, and then 3C is reset to all
                            // that remains so the cap applies again. A count of 600 fetches 255
                            // packets from block 1, 255 from block 256 and 90 from block 511,
                            // after which 3B is 0 and the loop ends.
                            pFile.WriteLine("\tSub #3B[$0, $4], #3C[$0, $4], $3D");
                            pFile.WriteLine("\tCopy $3D[$0, $4], #3B[$0, $4]");
                            pFile.WriteLine("\tAdd #3A[$0, $4], #3C[$0, $4], $3D");
                            pFile.WriteLine("\tCopy $3D[$0, $4], #3A[$0, $4]");
                            pFile.WriteLine("\tCopy #3B[$0, $4], #3C[$0, $4]");
                            pFile.WriteLine("\tJa \"StartGetLoop" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine(":EndGetLoop" + FProcedureCount.ToString("0000"));

                            // Reached either by falling out of the loop or by the zero-count jump;
                            // both paths then continue into End.
                            pFile.WriteLine(":NothingToRead" + FProcedureCount.ToString("0000"));

                            pFile.WriteLine(":End" + FProcedureCount.ToString("0000"));
                        }
                        break;
                    // Works like ReadLoadProfile, except the parameters are 16 characters (eight
                    // bytes, $10) sent through 6E to block 554001, and the reply is read back from
                    // 554001. The bulk read and dsget still fetch from the 550 blocks.
                    case "ReadLoadProfileByDate":
                        if (pBlock.Method == ENCommsMethod.Flag)
                        {
                            // lData is written exactly as given; the [$0, $10] range fixes how
                            // much of 6E is sent.
                            pFile.WriteLine("\tCopy $\"" + lData + "\", $6E[$0, $10]");
                            pFile.WriteLine("\tSend @554001, 6E[$0, $10]");

                            pFile.WriteLine("\tGet @554001, $\"2\", 6F[$0, $4]");
                            pFile.WriteLine("\tCopy \"1\", 70");
                            pFile.WriteLine("\tComp 6F[$0, $4], \"ERR8\"");
                            pFile.WriteLine("\tJne \"NoGetError" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 70");
                            pFile.WriteLine(":NoGetError" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tCopy 70, 39");
                            pFile.WriteLine("\tComp \"0\", 39");
                            pFile.WriteLine("\tJeq \"End" + FProcedureCount.ToString("0000") + "\"");

                            pFile.WriteLine("\tCopy \"1\", 70");
                            pFile.WriteLine("\tComp $6F[$0, $4], #\"0\"");
                            pFile.WriteLine("\tJgt \"GotPackets" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 70");
                            pFile.WriteLine(":GotPackets" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tCopy 70, 39");
                            pFile.WriteLine("\tComp \"0\", 39");
                            pFile.WriteLine("\tJeq \"End" + FProcedureCount.ToString("0000") + "\"");

                            pFile.WriteLine("\tBulkRead #\"550001\", $\"1\", #\"64\", $6F");
                            pFile.WriteLine(":End" + FProcedureCount.ToString("0000"));
                        }
                        else if (pBlock.Method == ENCommsMethod.DSM)
                        {
                            // DSM form of the by-date request, sharing the batch loop described
                            // under ReadLoadProfile; only the request block and the 16-character
                            // parameter field differ.
                            pFile.WriteLine("\tCopy $\"" + lData + "\", $6E[$0, $10]");
                            pFile.WriteLine("\tSend @554001, 6E[$0, $10]");

                            pFile.WriteLine("\tCopy \"00000000\", 39");

                            pFile.WriteLine("\tGet @554001, $\"4\", 39[$0, $8]");
                            pFile.WriteLine("\tCopy $39[$4, $4], $6F[$0, $4]");
                            pFile.WriteLine("\tCopy \"1\", 70");
                            pFile.WriteLine("\tComp 39[$0, $4], \"ERR8\"");
                            pFile.WriteLine("\tJne \"NoGetError" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 70");
                            pFile.WriteLine(":NoGetError" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tCopy 70, 3A");
                            pFile.WriteLine("\tComp \"0\", 3A");
                            pFile.WriteLine("\tJeq \"End" + FProcedureCount.ToString("0000") + "\"");

                            pFile.WriteLine("\tCopy \"1\", 70");
                            pFile.WriteLine("\tComp $6F[$0, $4], #\"0\"");
                            pFile.WriteLine("\tJgt \"GotPackets" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 70");
                            pFile.WriteLine(":GotPackets" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tCopy 70, 3A");
                            pFile.WriteLine("\tComp \"0\", 3A");
                            pFile.WriteLine("\tJeq \"NothingToRead" + FProcedureCount.ToString("0000") + "\"");

                            pFile.WriteLine("\tCopy \"0000\", 3A");
                            pFile.WriteLine("\tCopy \"0000\", 3A");
                            pFile.WriteLine("\tCopy \"0000\", 3B");
                            pFile.WriteLine("\tCopy \"0000\", 3B");
                            pFile.WriteLine("\tCopy \"0000\", 3C");
                            pFile.WriteLine("\tCopy \"0000\", 3C");

                            pFile.WriteLine("\tCopy #\"1\", #3A[$0, $4]");
                            pFile.WriteLine("\tCopy $6F[$0, $4], #3B[$0, $4]");
                            pFile.WriteLine("\tCopy #3B[$0, $4], #3C[$0, $4]");

                            pFile.WriteLine(":StartGetLoop" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tCopy \"1\", 3D");
                            pFile.WriteLine("\tComp #3B[$0, $4], #\"0\"");
                            pFile.WriteLine("\tJgt \"CheckedForMorePackets" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 3D");
                            pFile.WriteLine(":CheckedForMorePackets" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tComp \"0\", 3D");
                            pFile.WriteLine("\tJeq \"EndGetLoop" + FProcedureCount.ToString("0000") + "\"");

                            pFile.WriteLine("\tCopy \"1\", 3D");
                            pFile.WriteLine("\tComp #3C[$0, $4], #\"255\"");
                            pFile.WriteLine("\tJgt \"CheckedForMoreThan255Packets" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 3D");
                            pFile.WriteLine(":CheckedForMoreThan255Packets" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tComp \"0\", 3D");
                            pFile.WriteLine("\tJeq \"MoreThan255PacketsHandled" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy #\"255\", #3C[$0, $4]");
                            pFile.WriteLine(":MoreThan255PacketsHandled" + FProcedureCount.ToString("0000"));

                            pFile.WriteLine("\tCopy #3C[$0, $4], $6F[$0, $4]");
                            pFile.WriteLine("\tCopy #3A[$0, $4], #6D[$0, $4]");
                            pFile.WriteLine("\tdsget #\"550\", #6D, $6F");

                            pFile.WriteLine("\tSub #3B[$0, $4], #3C[$0, $4], $3D");
                            pFile.WriteLine("\tCopy $3D[$0, $4], #3B[$0, $4]");
                            pFile.WriteLine("\tAdd #3A[$0, $4], #3C[$0, $4], $3D");
                            pFile.WriteLine("\tCopy $3D[$0, $4], #3A[$0, $4]");
                            pFile.WriteLine("\tCopy #3B[$0, $4], #3C[$0, $4]");
                            pFile.WriteLine("\tJa \"StartGetLoop" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine(":EndGetLoop" + FProcedureCount.ToString("0000"));

                            pFile.WriteLine(":NothingToRead" + FProcedureCount.ToString("0000"));

                            pFile.WriteLine(":End" + FProcedureCount.ToString("0000"));
                        }
                        break;
                    // Flag only. Reads block 861001 and, unless the adjustment byte taken from 69
                    // is 0, 81 or 1, turns its seven low bits times 5 into a 16-bit value with the
                    // sign in bit 15. That value is written to block 862001.
                    case "AdjustTime":
                        if (pBlock.Method == ENCommsMethod.Flag)
                        {
                            // Seven bytes fill fourteen characters of 68; the steps that follow
                            // take the single byte they work on from 69[$0, $2].
                            pFile.WriteLine("\tGet @861001, $\"7\", 68[$0, $E]");
                            pFile.WriteLine("\tTime 4, 3");
                            pFile.WriteLine("\tman $\"C\"");

                            // The idiom yields three flags from the same byte: 50 is 1 when the
                            // byte is not 0, 51 when it is not 81, and 52 when it is not 1.
                            pFile.WriteLine("\tCopy \"1\", 6A");
                            pFile.WriteLine("\tComp $69[$0, $2], #\"0\"");
                            pFile.WriteLine("\tJne \"FirstByteNotZero" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 6A");
                            pFile.WriteLine(":FirstByteNotZero" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tCopy 6A, 50");

                            pFile.WriteLine("\tCopy \"1\", 6A");
                            pFile.WriteLine("\tComp $69[$0, $2], #\"81\"");
                            pFile.WriteLine("\tJne \"FirstByteNotEightyOne" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 6A");
                            pFile.WriteLine(":FirstByteNotEightyOne" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tCopy 6A, 51");

                            pFile.WriteLine("\tCopy \"1\", 6A");
                            pFile.WriteLine("\tComp $69[$0, $2], #\"1\"");
                            pFile.WriteLine("\tJne \"FirstByteNotOne" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 6A");
                            pFile.WriteLine(":FirstByteNotOne" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tCopy 6A, 52");

                            // ANDing the flags leaves 50 as 1 only when the byte is none of the
                            // three values, so any of them jumps straight to End and nothing is
                            // sent.
                            pFile.WriteLine("\tAnd $51[$0, $1], $52[$0, $1], $51");
                            pFile.WriteLine("\tAnd $50[$0, $1], $51[$0, $1], $50");

                            pFile.WriteLine("\tComp \"0\", 50");
                            pFile.WriteLine("\tJeq \"End" + FProcedureCount.ToString("0000") + "\"");

                            // 50 is cleared to four characters and receives the byte in its first
                            // two, forming the value the conversion works on.
                            pFile.WriteLine("\tCopy \"0000\", 50");
                            pFile.WriteLine("\tCopy $69[$0, $2], $50[$0, $4]");
                            pFile.WriteLine("\tCopy \"00\", 51");
                            // 51 keeps just the top bit (mask 80), which is used as the sign.
                            pFile.WriteLine("\tAnd $50[$0, $4], $\"80\", $52");
                            pFile.WriteLine("\tCopy $52[$0, $4], $51[$0, $2]");
                            // The seven low bits (mask 7F) are multiplied by decimal 5 and written
                            // back to 50.
                            pFile.WriteLine("\tAnd $50[$0, $4], $\"7F\", $52");
                            pFile.WriteLine("\tMult $52[$0, $4], #\"5\", $52");
                            pFile.WriteLine("\tCopy $52[$0, $4], $50[$0, $4]");
                            pFile.WriteLine("\tCopy \"1\", 52");
                            // If the sign byte is greater than zero, bit 15 is set with Or 8000.
                            // For a byte of 8C, the sign is 80 and the magnitude 0C times 5 is 3C,
                            // so 803C is sent; for 0C the result is 003C.
                            pFile.WriteLine("\tComp $51[$0, $2], #\"0\"");
                            pFile.WriteLine("\tJgt \"CheckedSignBitSet" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 52");
                            pFile.WriteLine(":CheckedSignBitSet" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tComp \"0\", 52");
                            pFile.WriteLine("\tJeq \"HandledSignBit" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tOr $\"8000\", $50[$0, $4], $52");
                            pFile.WriteLine("\tCopy $52[$0, $4], $50[$0, $4]");
                            pFile.WriteLine(":HandledSignBit" + FProcedureCount.ToString("0000"));

                            // Puts the four-character result into 69 and sends those two bytes to
                            // block 862001.
                            pFile.WriteLine("\tCopy $50[$0, $4], $69[$0, $4]");
                            pFile.WriteLine("\tSend @862001, 69[$0, $4]");

                            pFile.WriteLine(":End" + FProcedureCount.ToString("0000"));
                        }
                        break;
                    // Uses the same read and skip tests as AdjustTime, but the signed result is a
                    // two's-complement value and is byte-swapped before it is sent.
                    case "AdjustVisionTime":
                        if (pBlock.Method == ENCommsMethod.Flag)
                        {

                            pFile.WriteLine("\tGet @861001, $\"7\", 68[$0, $E]");
                            pFile.WriteLine("\tTime 4, 3");
                            pFile.WriteLine("\tman $\"C\"");

                            pFile.WriteLine("\tCopy \"1\", 6A");
                            pFile.WriteLine("\tComp $69[$0, $2], #\"0\"");
                            pFile.WriteLine("\tJne \"FirstByteNotZero" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 6A");
                            pFile.WriteLine(":FirstByteNotZero" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tCopy 6A, 50");

                            pFile.WriteLine("\tCopy \"1\", 6A");
                            pFile.WriteLine("\tComp $69[$0, $2], #\"81\"");
                            pFile.WriteLine("\tJne \"FirstByteNotEightyOne" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 6A");
                            pFile.WriteLine(":FirstByteNotEightyOne" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tCopy 6A, 51");

                            pFile.WriteLine("\tCopy \"1\", 6A");
                            pFile.WriteLine("\tComp $69[$0, $2], #\"1\"");
                            pFile.WriteLine("\tJne \"FirstByteNotOne" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 6A");
                            pFile.WriteLine(":FirstByteNotOne" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tCopy 6A, 52");

                            pFile.WriteLine("\tAnd $51[$0, $1], $52[$0, $1], $51");
                            pFile.WriteLine("\tAnd $50[$0, $1], $51[$0, $1], $50");

                            pFile.WriteLine("\tComp \"0\", 50");
                            pFile.WriteLine("\tJeq \"End" + FProcedureCount.ToString("0000") + "\"");

                            pFile.WriteLine("\tCopy \"0000\", 50");
                            pFile.WriteLine("\tCopy $69[$0, $2], $50[$0, $4]");
                            pFile.WriteLine("\tCopy \"00\", 51");
                            pFile.WriteLine("\tAnd $50[$0, $4], $\"80\", $52");
                            pFile.WriteLine("\tCopy $52[$0, $4], $51[$0, $2]");
                            pFile.WriteLine("\tAnd $50[$0, $4], $\"7F\", $52");
                            pFile.WriteLine("\tMult $52[$0, $4], #\"5\", $52");
                            pFile.WriteLine("\tCopy $52[$0, $4], $50[$0, $4]");
                            pFile.WriteLine("\tCopy \"1\", 52");
                            pFile.WriteLine("\tComp $51[$0, $2], #\"0\"");
                            pFile.WriteLine("\tJgt \"CheckedSignBitSet" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 52");
                            pFile.WriteLine(":CheckedSignBitSet" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tComp \"0\", 52");
                            pFile.WriteLine("\tJeq \"HandledSignBit" + FProcedureCount.ToString("0000") + "\"");
                            // When the sign bit is set, the value becomes 0 minus the magnitude
                            // instead of having bit 15 set.
                            pFile.WriteLine("\tSub $\"0\", $50[$0, $4], $52");
                            pFile.WriteLine("\tCopy $52[$0, $4], $50[$0, $4]");
                            pFile.WriteLine(":HandledSignBit" + FProcedureCount.ToString("0000"));

                            // Swaps the two bytes into 69 so the low byte goes first. A byte of 05
                            // gives 5 times 5 = 0019, which is sent as 1900.
                            pFile.WriteLine("\tCopy \"0000\", $69[$0, $4]");
                            pFile.WriteLine("\tCopy $50[$2, $2], $69[$0, $2]");
                            pFile.WriteLine("\tCopy $50[$0, $2], $69[$2, $2]");
                            pFile.WriteLine("\tSend @862001, 69[$0, $4]");

                            pFile.WriteLine(":End" + FProcedureCount.ToString("0000"));
                        }
                        break;
                    // Flag only. Writes the meter clock through block 861001, using either the PC
                    // clock or a fixed scheme time.
                    case "SetTime":
                        if (pBlock.Method == ENCommsMethod.Flag)
                        {
                            // The real-time path sends register 71 after the Time and Man steps;
                            // the same three lines open ClearBatteryElapsedFlag.
                            if (EGScheme.UseRealTime == true)
                            {
                                pFile.WriteLine("\tTime 4,3");
                                pFile.WriteLine("\tMan $\"B\"");
                                pFile.WriteLine("\tSend @861001,71");
                            }
                            else
                            {
                                // This WriteLine overload formats its first argument, producing
                                // the pattern SSMMHHDDMM00YY, with each field zero-padded to two
                                // digits and the year written as Year minus 2000. The time is
                                // fixed when the script is generated, not when it runs.
                                pFile.WriteLine("\tSend @861001, \"{0:D2}{1:D2}{2:D2}{3:D2}{4:D2}00{5:D2}\"",
                                    EGScheme.FixedDateTime.Second,
                                    EGScheme.FixedDateTime.Minute,
                                    EGScheme.FixedDateTime.Hour,
                                    EGScheme.FixedDateTime.Day,
                                    EGScheme.FixedDateTime.Month,
                                    EGScheme.FixedDateTime.Year - 2000);
                            }
                        }
                        break;
                    // Writes nothing here; it only sets FDoWarmStart, so the write or meter-list
                    // overload finishing the script appends one warm-start Send after all other
                    // commands.
                    case "WarmStart":
                        if (pBlock.Method == ENCommsMethod.Flag)
                        {
                            FDoWarmStart = true;
                        }
                        break;
                    // Flag only. Writes an inline subroutine followed by up to six calls to it.
                    // For each non-zero 12-character address in the parameters, the subroutine
                    // sends the address to block 605001 and polls for a matching echo; on success
                    // the pass reads 42 bytes from 606001. Each pass records one entry, either
                    // real data or zeros.
                    case "ReadInstParamVis":
                        if (pBlock.Method == ENCommsMethod.Flag)
                        {
                            // Jumps over the subroutine body so it runs only when called with jsa;
                            // its Return sends control back to the pass that called it.
                            pFile.WriteLine("\tJa \"SkipProcReadInstParamVis" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine(";---------------------------------------------------------------------------------------------------");
                            pFile.WriteLine(":ReadInstParamVis" + FProcedureCount.ToString("0000"));
                            // Subroutine state: 50 is the receive buffer, 51 the attempt counter
                            // starting at 0, 52 the attempt limit of decimal 30, and 46 the
                            // success flag, cleared before each attempt sequence.
                            pFile.WriteLine("\tCopy \"000000000000\", 50");
                            pFile.WriteLine("\tCopy \"00\", 51");
                            pFile.WriteLine("\tCopy \"00\", 52");
                            pFile.WriteLine("\tCopy #\"30\", #52[$0, $2]");
                            pFile.WriteLine("\tCopy #\"0\", #46[$0, $1]");

                            // Builds the expected echo in 45: the caller's address in 44 plus
                            // 80808080 over its first eight characters and plus 8080 over its last
                            // four.
                            pFile.WriteLine("\tCopy \"000000000000\", $45");
                            pFile.WriteLine("\tAdd $44[$0, $8], $\"80808080\", $53");
                            pFile.WriteLine("\tCopy $53[$0, $8], $45[$0, $8]");
                            pFile.WriteLine("\tAdd $44[$8, $4], $\"8080\", $53");
                            pFile.WriteLine("\tCopy $53[$0, $4], $45[$8, $4]");

                            // The address itself is sent only once; the loop below only reads.
                            pFile.WriteLine("\tCopy $44[$0, $C], $50[$0, $C]");
                            pFile.WriteLine("\tSend @605001, 50[$0, $C]");

                            // Polling loop: it runs while 51 is less than 52.
                            pFile.WriteLine(":StartReadLoop" + FProcedureCount.ToString("0000"));

                            pFile.WriteLine("\tCopy \"1\", 53");
                            pFile.WriteLine("\tComp #51[$0, $2], #52[$0, $2]");
                            pFile.WriteLine("\tJlt \"MaxTriesCheck" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 53");
                            pFile.WriteLine(":MaxTriesCheck" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tComp \"0\", 53");
                            pFile.WriteLine("\tJeq \"EndReadLoop" + FProcedureCount.ToString("0000") + "\"");

                            // Counts this attempt before reading, so the limit is checked on the
                            // next pass.
                            pFile.WriteLine("\tAdd #51[$0, $2], #\"1\", $53");
                            pFile.WriteLine("\tCopy $53[$0, $2], #51[$0, $2]");

                            // Reads six bytes from 605001 into 50 and compares all twelve
                            // characters with the expected echo.
                            pFile.WriteLine("\tGet @605001, $\"6\", 50[$0, $C]");

                            pFile.WriteLine("\tCopy \"1\", 53");
                            pFile.WriteLine("\tComp 50[$0, $C], 45[$0, $C]");
                            pFile.WriteLine("\tJeq \"CheckGotData" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 53");
                            pFile.WriteLine(":CheckGotData" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tComp \"0\", 53");
                            pFile.WriteLine("\tJeq \"DoNextReadLoop" + FProcedureCount.ToString("0000") + "\"");

                            // On a match, 51 is set to one more than the limit. That ends the loop
                            // at the next check and also signals success afterwards: a loop that
                            // simply ran out leaves 51 equal to 52, not 52 + 1 (30 rather than
                            // 31).
                            pFile.WriteLine("\tAdd #52[$0, $2], #\"1\", $53");
                            pFile.WriteLine("\tCopy $53[$0, $2], #51[$0, $2]");

                            pFile.WriteLine(":DoNextReadLoop" + FProcedureCount.ToString("0000"));

                            pFile.WriteLine("\tJa \"StartReadLoop" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine(":EndReadLoop" + FProcedureCount.ToString("0000"));

                            // Success test: 55 is 1 only when 51 equals 52 + 1, meaning the echo
                            // matched, and only then is 46 set to 1.
                            pFile.WriteLine("\tAdd #52[$0, $2], #\"1\", $54");
                            pFile.WriteLine("\tCopy \"1\", 55");
                            pFile.WriteLine("\tComp #51[$0, $2], $54[$0, $2]");
                            pFile.WriteLine("\tJeq \"SuccessCheck" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 55");
                            pFile.WriteLine(":SuccessCheck" + FProcedureCount.ToString("0000"));

                            pFile.WriteLine("\tCopy 55, 53");
                            pFile.WriteLine("\tComp \"0\", 53");
                            pFile.WriteLine("\tJeq \"EndReadInstParamVis" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy #\"1\", #46[$0, $1]");
                            pFile.WriteLine(":EndReadInstParamVis" + FProcedureCount.ToString("0000"));
                            // Returns to the jsa in the pass that called the subroutine.
                            pFile.WriteLine("\tReturn");
                            pFile.WriteLine(";---------------------------------------------------------------------------------------------------");
                            pFile.WriteLine(":SkipProcReadInstParamVis" + FProcedureCount.ToString("0000"));

                            // The parameters are expected to hold six addresses of twelve
                            // characters each, so lData is padded with zeros or cut to 72
                            // characters. With 30 characters, addresses 1 and 2 are complete,
                            // address 3 is the last six characters plus six zeros, and addresses 4
                            // to 6 are all zeros and skip the read.
                            pFile.WriteLine("\tCopy \"" + lData.PadRight(72, '0').Substring(0, 72) + "\", 4E");

                            // 4C is the receive area for each read: 84 characters, matching the
                            // 42-byte Get below.
                            pFile.WriteLine("\tCopy \"" + new String('0', 84) + "\", 4C");

                            // One unrolled pass per address. Each pass's labels carry both the
                            // pass number and the procedure counter, so they stay unique across
                            // passes and across procedures.
                            for (int x = 1; x <= 6; x++)
                            {
                                int lOffset = (x - 1) * 12;
                                string lIndex = x.ToString();

                                // Copies this pass's address into 44, where the subroutine expects
                                // it; the offsets are 0, 12, 24, 36, 48 and 60.
                                pFile.WriteLine("\tCopy $4E[#" + lOffset.ToString() + ",$C], $44[$0, $C]");
                                pFile.WriteLine("\tComp $44[$0,$C],$\"000000000000\"");
                                pFile.WriteLine("\tJeq \"Pass" + lIndex + "NoRead" + FProcedureCount.ToString("0000") + "\""); // No need to call procedure if no address
                                pFile.WriteLine("\tjsa \"ReadInstParamVis" + FProcedureCount.ToString("0000") + "\""); // Call private procedure as a DSM sub-procedure to read data

                                // After the call, 4D is 1 only when the subroutine set 46 to 1;
                                // any other result takes the no-read path.
                                pFile.WriteLine("\tCopy \"1\", 4D");
                                pFile.WriteLine("\tComp #46[$0, $1], #\"1\"");
                                pFile.WriteLine("\tJeq \"Pass" + lIndex + "CheckSuccess" + FProcedureCount.ToString("0000") + "\"");
                                pFile.WriteLine("\tCopy \"0\", 4D");
                                pFile.WriteLine(":Pass" + lIndex + "CheckSuccess" + FProcedureCount.ToString("0000"));
                                pFile.WriteLine("\tComp \"0\", 4D");
                                pFile.WriteLine("\tJeq \"Pass" + lIndex + "NoRead" + FProcedureCount.ToString("0000") + "\"");

                                pFile.WriteLine("\tGet @606001, $\"2A\", 4C[$0, $54]"); // Get DSM data
                                // Entry keys run from 606001 to 606006, with the pass number
                                // formatted as three hex digits.
                                pFile.WriteLine("\tRecord \"606" + string.Format("{0:X3}", x) + "\", 4C[$0, $54]"); // Record in temp block
                                pFile.WriteLine("\tJa \"Pass" + lIndex + "Complete" + FProcedureCount.ToString("0000") + "\"");

                                // Reached for an all-zero address or a failed echo; the zero
                                // record keeps the same six keys present whichever path a pass
                                // takes.
                                pFile.WriteLine(":Pass" + lIndex + "NoRead" + FProcedureCount.ToString("0000"));
                                pFile.WriteLine("\tRecord \"606" + string.Format("{0:X3}", x) + "\",\"" + new String('0', 84) + "\""); // Record something in temp block so main procedure does not thrown EMH9
                                pFile.WriteLine(":Pass" + lIndex + "Complete" + FProcedureCount.ToString("0000"));
                            }
                            // Closing separator written after the sixth pass.
                            pFile.WriteLine(";---------------------------------------------------------------------------------------------------");
                        }
                        break;
                    // Emitted for any comms method, unlike most cases. Records fourteen characters
                    // of register 71 under CLK001, after the same Time and Man steps used by
                    // SetTime's real-time path.
                    case "GetCPUTime":
                        pFile.WriteLine("\tTime 4,3");
                        pFile.WriteLine("\tMan $\"B\"");
                        pFile.WriteLine("\tRecord \"CLK001\",71[$0,$E]");
                        break;
                    // The historical-set cases all call DoReadHistSets with a block code, Flag
                    // blocks per set, last packet size and DSM blocks per set; lData holds the
                    // number of sets in hex.
                    case "ReadA11XXHistoricalRegisters":
                        // With lData "3", this writes 24 Flag Gets from 543001 to 543018 (hex), 64
                        // bytes each, except blocks 8, 16 and 24, which are 9 bytes. Via DSM it
                        // writes a single dsget of 6 blocks.
                        DoReadHistSets(pFile, lData, pBlock.Method, "543", 8, 9, 2);
                        break;
                    case "ReadA11XXHistoricalEvents":
                        DoReadHistSets(pFile, lData, pBlock.Method, "544", 5, 24, 2);
                        break;
                    case "ReadA11XX03HistoricalEvents":
                        DoReadHistSets(pFile, lData, pBlock.Method, "544", 5, 55, 2);
                        break;
                    // A DSM blocks-per-set of 0 means the DSM branch of DoReadHistSets writes
                    // nothing for these two cases.
                    case "ReadAMIHistoricalRegisters":
                        DoReadHistSets(pFile, lData, pBlock.Method, "543", 5, 46, 0);
                        break;
                    case "ReadAMIDailyBillings":
                        DoReadHistSets(pFile, lData, pBlock.Method, "545", 5, 46, 0);
                        break;
                    case "ReadA1120DailyBillings":
                        DoReadHistSets(pFile, lData, pBlock.Method, "545", 8, 9, 2);
                        break;
                    // Writes the same text to three blocks.
                    case "WriteDummyA11XXActiveDisplay":
                        // lData is appended to itself until the text reaches 80 characters and is
                        // not cut afterwards, so 30 characters of data give 90. An empty lData
                        // stays empty, and the length test then keeps the loop from running
                        // forever.
                        string lTextA = "";
                        while (lTextA.Length < 80 && lData.Length > 0) // Pad up to 80 chars, if needed
                        {
                            lTextA += lData;
                        }
                        // The Copy target length is $50, which is 80 characters, and all three
                        // Sends use that range.
                        pFile.WriteLine("\tCopy $\"" + lTextA + "\", $6E[$0, $50]");
                        pFile.WriteLine("\tSend @981001, 6E[$0, $50]");
                        pFile.WriteLine("\tSend @982001, 6E[$0, $50]");
                        pFile.WriteLine("\tSend @983001, 6E[$0, $50]");
                        break;
                    // Deferred counterpart of the active display case: it builds the text the same
                    // way but writes to different target blocks.
                    case "WriteDummyA11XXDeferredDisplay":
                        string lTextD = "";
                        while (lTextD.Length < 80 && lData.Length > 0) // Pad up to 80 chars, if needed
                        {
                            lTextD += lData;
                        }
                        pFile.WriteLine("\tCopy $\"" + lTextD + "\", $6E[$0, $50]");
                        pFile.WriteLine("\tSend @984001, 6E[$0, $50]");
                        pFile.WriteLine("\tSend @985001, 6E[$0, $50]");
                        pFile.WriteLine("\tSend @986001, 6E[$0, $50]");
                        break;
                    // Instant-profile version of ReadLoadProfile: the request and the count go
                    // through block 556001, and the packets come from the 555 blocks by BulkRead
                    // or dsget.
                    case "ReadInstProfile":
                        if (pBlock.Method == ENCommsMethod.Flag)
                        {
                            pFile.WriteLine("\tCopy $\"" + lData + "\", $6F[$0, $4]");
                            pFile.WriteLine("\tSend @556001, 6F[$0, $4]");

                            pFile.WriteLine("\tGet @556001, $\"2\", 6F[$0, $4]");
                            pFile.WriteLine("\tCopy \"1\", 70");
                            pFile.WriteLine("\tComp 6F[$0, $4], \"ERR8\"");
                            pFile.WriteLine("\tJne \"NoGetError" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 70");
                            pFile.WriteLine(":NoGetError" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tCopy 70, 39");
                            pFile.WriteLine("\tComp \"0\", 39");
                            pFile.WriteLine("\tJeq \"End" + FProcedureCount.ToString("0000") + "\"");

                            pFile.WriteLine("\tCopy \"1\", 70");
                            pFile.WriteLine("\tComp $6F[$0, $4], #\"0\"");
                            pFile.WriteLine("\tJgt \"GotPackets" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 70");
                            pFile.WriteLine(":GotPackets" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tCopy 70, 39");
                            pFile.WriteLine("\tComp \"0\", 39");
                            pFile.WriteLine("\tJeq \"End" + FProcedureCount.ToString("0000") + "\"");

                            pFile.WriteLine("\tBulkRead #\"555001\", $\"1\", #\"64\", $6F");
                            pFile.WriteLine(":End" + FProcedureCount.ToString("0000"));
                        }
                        else if (pBlock.Method == ENCommsMethod.DSM)
                        {
                            // DSM path: uses the same status/count split and 255-packet batch loop
                            // as the load-profile read, with dsget on code 555.
                            pFile.WriteLine("\tCopy $\"" + lData + "\", $6F[$0, $4]");
                            pFile.WriteLine("\tSend @556001, 6F[$0, $4]");

                            pFile.WriteLine("\tCopy \"00000000\", 39");

                            pFile.WriteLine("\tGet @556001, $\"4\", 39[$0, $8]");
                            pFile.WriteLine("\tCopy $39[$4, $4], $6F[$0, $4]");
                            pFile.WriteLine("\tCopy \"1\", 70");
                            pFile.WriteLine("\tComp 39[$0, $4], \"ERR8\"");
                            pFile.WriteLine("\tJne \"NoGetError" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 70");
                            pFile.WriteLine(":NoGetError" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tCopy 70, 3A");
                            pFile.WriteLine("\tComp \"0\", 3A");
                            pFile.WriteLine("\tJeq \"End" + FProcedureCount.ToString("0000") + "\"");

                            pFile.WriteLine("\tCopy \"1\", 70");
                            pFile.WriteLine("\tComp $6F[$0, $4], #\"0\"");
                            pFile.WriteLine("\tJgt \"GotPackets" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 70");
                            pFile.WriteLine(":GotPackets" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tCopy 70, 3A");
                            pFile.WriteLine("\tComp \"0\", 3A");
                            pFile.WriteLine("\tJeq \"NothingToRead" + FProcedureCount.ToString("0000") + "\"");

                            pFile.WriteLine("\tCopy \"0000\", 3A");
                            pFile.WriteLine("\tCopy \"0000\", 3A");
                            pFile.WriteLine("\tCopy \"0000\", 3B");
                            pFile.WriteLine("\tCopy \"0000\", 3B");
                            pFile.WriteLine("\tCopy \"0000\", 3C");
                            pFile.WriteLine("\tCopy \"0000\", 3C");

                            pFile.WriteLine("\tCopy #\"1\", #3A[$0, $4]");
                            pFile.WriteLine("\tCopy $6F[$0, $4], #3B[$0, $4]");
                            pFile.WriteLine("\tCopy #3B[$0, $4], #3C[$0, $4]");

                            pFile.WriteLine(":StartGetLoop" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tCopy \"1\", 3D");
                            pFile.WriteLine("\tComp #3B[$0, $4], #\"0\"");
                            pFile.WriteLine("\tJgt \"CheckedForMorePackets" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 3D");
                            pFile.WriteLine(":CheckedForMorePackets" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tComp \"0\", 3D");
                            pFile.WriteLine("\tJeq \"EndGetLoop" + FProcedureCount.ToString("0000") + "\"");

                            pFile.WriteLine("\tCopy \"1\", 3D");
                            pFile.WriteLine("\tComp #3C[$0, $4], #\"255\"");
                            pFile.WriteLine("\tJgt \"CheckedForMoreThan255Packets" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 3D");
                            pFile.WriteLine(":CheckedForMoreThan255Packets" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tComp \"0\", 3D");
                            pFile.WriteLine("\tJeq \"MoreThan255PacketsHandled" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy #\"255\", #3C[$0, $4]");
                            pFile.WriteLine(":MoreThan255PacketsHandled" + FProcedureCount.ToString("0000"));

                            pFile.WriteLine("\tCopy #3C[$0, $4], $6F[$0, $4]");
                            pFile.WriteLine("\tCopy #3A[$0, $4], #6D[$0, $4]");
                            pFile.WriteLine("\tdsget #\"555\", #6D, $6F");

                            pFile.WriteLine("\tSub #3B[$0, $4], #3C[$0, $4], $3D");
                            pFile.WriteLine("\tCopy $3D[$0, $4], #3B[$0, $4]");
                            pFile.WriteLine("\tAdd #3A[$0, $4], #3C[$0, $4], $3D");
                            pFile.WriteLine("\tCopy $3D[$0, $4], #3A[$0, $4]");
                            pFile.WriteLine("\tCopy #3B[$0, $4], #3C[$0, $4]");
                            pFile.WriteLine("\tJa \"StartGetLoop" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine(":EndGetLoop" + FProcedureCount.ToString("0000"));

                            pFile.WriteLine(":NothingToRead" + FProcedureCount.ToString("0000"));

                            pFile.WriteLine(":End" + FProcedureCount.ToString("0000"));
                        }
                        break;
                    // By-date instant-profile read: 16-character parameters go through 6E to block
                    // 558001, and the packets come from the 555 blocks.
                    case "ReadInstProfileByDate":
                        if (pBlock.Method == ENCommsMethod.Flag)
                        {
                            pFile.WriteLine("\tCopy $\"" + lData + "\", $6E[$0, $10]");
                            pFile.WriteLine("\tSend @558001, 6E[$0, $10]");

                            pFile.WriteLine("\tGet @558001, $\"2\", 6F[$0, $4]");
                            pFile.WriteLine("\tCopy \"1\", 70");
                            pFile.WriteLine("\tComp 6F[$0, $4], \"ERR8\"");
                            pFile.WriteLine("\tJne \"NoGetError" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 70");
                            pFile.WriteLine(":NoGetError" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tCopy 70, 39");
                            pFile.WriteLine("\tComp \"0\", 39");
                            pFile.WriteLine("\tJeq \"End" + FProcedureCount.ToString("0000") + "\"");

                            pFile.WriteLine("\tCopy \"1\", 70");
                            pFile.WriteLine("\tComp $6F[$0, $4], #\"0\"");
                            pFile.WriteLine("\tJgt \"GotPackets" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 70");
                            pFile.WriteLine(":GotPackets" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tCopy 70, 39");
                            pFile.WriteLine("\tComp \"0\", 39");
                            pFile.WriteLine("\tJeq \"End" + FProcedureCount.ToString("0000") + "\"");

                            pFile.WriteLine("\tBulkRead #\"555001\", $\"1\", #\"64\", $6F");
                            pFile.WriteLine(":End" + FProcedureCount.ToString("0000"));
                        }
                        else if (pBlock.Method == ENCommsMethod.DSM)
                        {
                            // DSM path of the by-date instant-profile read, using the shared batch
                            // loop.
                            pFile.WriteLine("\tCopy $\"" + lData + "\", $6E[$0, $10]");
                            pFile.WriteLine("\tSend @558001, 6E[$0, $10]");

                            pFile.WriteLine("\tCopy \"00000000\", 39");

                            pFile.WriteLine("\tGet @558001, $\"4\", 39[$0, $8]");
                            pFile.WriteLine("\tCopy $39[$4, $4], $6F[$0, $4]");
                            pFile.WriteLine("\tCopy \"1\", 70");
                            pFile.WriteLine("\tComp 39[$0, $4], \"ERR8\"");
                            pFile.WriteLine("\tJne \"NoGetError" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 70");
                            pFile.WriteLine(":NoGetError" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tCopy 70, 3A");
                            pFile.WriteLine("\tComp \"0\", 3A");
                            pFile.WriteLine("\tJeq \"End" + FProcedureCount.ToString("0000") + "\"");

                            pFile.WriteLine("\tCopy \"1\", 70");
                            pFile.WriteLine("\tComp $6F[$0, $4], #\"0\"");
                            pFile.WriteLine("\tJgt \"GotPackets" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 70");
                            pFile.WriteLine(":GotPackets" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tCopy 70, 3A");
                            pFile.WriteLine("\tComp \"0\", 3A");
                            pFile.WriteLine("\tJeq \"NothingToRead" + FProcedureCount.ToString("0000") + "\"");

                            pFile.WriteLine("\tCopy \"0000\", 3A");
                            pFile.WriteLine("\tCopy \"0000\", 3A");
                            pFile.WriteLine("\tCopy \"0000\", 3B");
                            pFile.WriteLine("\tCopy \"0000\", 3B");
                            pFile.WriteLine("\tCopy \"0000\", 3C");
                            pFile.WriteLine("\tCopy \"0000\", 3C");

                            pFile.WriteLine("\tCopy #\"1\", #3A[$0, $4]");
                            pFile.WriteLine("\tCopy $6F[$0, $4], #3B[$0, $4]");
                            pFile.WriteLine("\tCopy #3B[$0, $4], #3C[$0, $4]");

                            pFile.WriteLine(":StartGetLoop" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tCopy \"1\", 3D");
                            pFile.WriteLine("\tComp #3B[$0, $4], #\"0\"");
                            pFile.WriteLine("\tJgt \"CheckedForMorePackets" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 3D");
                            pFile.WriteLine(":CheckedForMorePackets" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tComp \"0\", 3D");
                            pFile.WriteLine("\tJeq \"EndGetLoop" + FProcedureCount.ToString("0000") + "\"");

                            pFile.WriteLine("\tCopy \"1\", 3D");
                            pFile.WriteLine("\tComp #3C[$0, $4], #\"255\"");
                            pFile.WriteLine("\tJgt \"CheckedForMoreThan255Packets" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy \"0\", 3D");
                            pFile.WriteLine(":CheckedForMoreThan255Packets" + FProcedureCount.ToString("0000"));
                            pFile.WriteLine("\tComp \"0\", 3D");
                            pFile.WriteLine("\tJeq \"MoreThan255PacketsHandled" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine("\tCopy #\"255\", #3C[$0, $4]");
                            pFile.WriteLine(":MoreThan255PacketsHandled" + FProcedureCount.ToString("0000"));

                            pFile.WriteLine("\tCopy #3C[$0, $4], $6F[$0, $4]");
                            pFile.WriteLine("\tCopy #3A[$0, $4], #6D[$0, $4]");
                            pFile.WriteLine("\tdsget #\"555\", #6D, $6F");

                            pFile.WriteLine("\tSub #3B[$0, $4], #3C[$0, $4], $3D");
                            pFile.WriteLine("\tCopy $3D[$0, $4], #3B[$0, $4]");
                            pFile.WriteLine("\tAdd #3A[$0, $4], #3C[$0, $4], $3D");
                            pFile.WriteLine("\tCopy $3D[$0, $4], #3A[$0, $4]");
                            pFile.WriteLine("\tCopy #3B[$0, $4], #3C[$0, $4]");
                            pFile.WriteLine("\tJa \"StartGetLoop" + FProcedureCount.ToString("0000") + "\"");
                            pFile.WriteLine(":EndGetLoop" + FProcedureCount.ToString("0000"));

                            pFile.WriteLine(":NothingToRead" + FProcedureCount.ToString("0000"));

                            pFile.WriteLine(":End" + FProcedureCount.ToString("0000"));
                        }
                        break;
                    // A1700 event sets use 2 Flag blocks per set here and 3 in the next case, with
                    // one DSM block per set in both.
                    case "ReadA1700HistoricalEvents":
                        DoReadHistSets(pFile, lData, pBlock.Method, "544", 2, 2, 1);
                        break;
                    case "ReadA1700PPPHistoricalEvents":
                        DoReadHistSets(pFile, lData, pBlock.Method, "544", 3, 7, 1);
                        break;
                    // After the set read, writes one extra Get per set of 38 bytes from the 548
                    // blocks, numbered 548001, 548002 and so on.
                    case "ReadA170016RateHistoricalRegisters":
                        DoReadHistSets(pFile, lData, pBlock.Method, "543", 10, 39, 3);
                        // The A170016RateDisplaySchedule definition should have args to get all bytes, first packet 38 up to last packet 4 - don't get unadvertised packets!
                        int lHistsA170016x = int.Parse(lData, System.Globalization.NumberStyles.HexNumber);
                        // lData is parsed again here as the set count; with "2" the loop writes
                        // Gets for 548001 and 548002.
                        for (int i = 0; i < lHistsA170016x; i++)
                        {
                            pFile.WriteLine("\tGet @548" + string.Format("{0:X3}", i + 1) + ", #\"38\"");
                        }
                        break;
                    case "ReadA170032RateHistoricalRegisters":
                        DoReadHistSets(pFile, lData, pBlock.Method, "543", 12, 39, 3);
                        // The A170032RateDisplaySchedule definition should have args to get all bytes, first packet 54 up to last packet 4 - don't get unadvertised packets!
                        int lHistsA170032x = int.Parse(lData, System.Globalization.NumberStyles.HexNumber);
                        // These block numbers step by three: with three sets, the Gets address
                        // 548001, 548004 and 548007, 54 bytes each.
                        for (int i = 0; i < lHistsA170032x; i++)
                        {
                            pFile.WriteLine("\tGet @548" + string.Format("{0:X3}", (i * 3) + 1) + ", #\"54\"");
                        }
                        break;
                    case "ReadA170032RateCDHistoricalRegisters":
                        // Uses the same three-step 548 reads as the 32-rate case, 63 bytes each,
                        // after a set read with 14 Flag and 4 DSM blocks per set.
                        DoReadHistSets(pFile, lData, pBlock.Method, "543", 14, 31, 4);
                        // The A170032RateCDDisplaySchedule definition should have args to get all bytes, first packet 63 up to last packet 1F - don't get unadvertised packets!
                        int lHistsA170032CDx = int.Parse(lData, System.Globalization.NumberStyles.HexNumber);
                        for (int i = 0; i < lHistsA170032CDx; i++)
                        {
                            pFile.WriteLine("\tGet @548" + string.Format("{0:X3}", (i * 3) + 1) + ", #\"63\"");
                        }
                        break;
                    case "ReadA170002004HistoricalRegisters":
                        // The set read here uses code 843, while the extra Gets still address the
                        // 548 blocks three apart, 63 bytes each.
                        DoReadHistSets(pFile, lData, pBlock.Method, "843", 14, 31, 4);
                        // The A170002004DisplaySchedule definition should have args to get all bytes, first packet 63 up to last packet 1F - don't get unadvertised packets!
                        int lHistsA170002004x = int.Parse(lData, System.Globalization.NumberStyles.HexNumber);
                        for (int i = 0; i < lHistsA170002004x; i++)
                        {
                            pFile.WriteLine("\tGet @548" + string.Format("{0:X3}", (i * 3) + 1) + ", #\"63\"");
                        }
                        break;
                    // Flag only. Sets the meter clock from register 71 and reads four bytes of
                    // block 863001 into 30. It sends a fixed value and then that read-back value
                    // to block 546001, and clears blocks 866001, 691001, 720001 and 721001 with
                    // zeros.
                    case "ClearBatteryElapsedFlag":
                        if (pBlock.Method == ENCommsMethod.Flag)
                        {
                            pFile.WriteLine("\tTime 4,3");
                            pFile.WriteLine("\tMan $\"B\"");
                            pFile.WriteLine("\tSend @861001,71");

                            pFile.WriteLine("\tGet @863001,\"04\",30");

                            // Two sends go to the same block: the fixed string first, then the
                            // four bytes saved from 863001.
                            pFile.WriteLine("\tSend @546001,\"80DCAA34C04ECF12C04ECF12\"");
                            pFile.WriteLine("\tSend @546001,30");

                            // The zeros match the widths written here: one byte, then four bytes
                            // three times.
                            pFile.WriteLine("\tSend @866001,\"00\"");
                            pFile.WriteLine("\tSend @691001,\"00000000\"");
                            pFile.WriteLine("\tSend @720001,\"00000000\"");
                            pFile.WriteLine("\tSend @721001,\"00000000\"");
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Emits one run of same-type schemes for a meter-list script. The caller narrows every set
        /// to one meter type, matching the count of 1 passed on here, so a set that keeps that
        /// single type through MergeBlocks gets no sign-on guard of its own. Label counters are
        /// passed by reference so numbering continues across runs and meters in the same file.
        /// </summary>
        private void DoMeterListSegment(ENSchemeType pSchemeType, TextWriter pWriter, IEFLAGDataSetList pAssertList, IEFLAGDataSetList pDataList,
            ref int pLabelCounter, ref int pMeterCounter, ref int pConditionCounter)
        {
            switch (pSchemeType)
            {
                // The three write-like types share DoWriteScript; the caller builds
                // ClearBatteryElapsedFlag sets the same way as write sets.
                case ENSchemeType.Configuration:
                case ENSchemeType.ClearBatteryElapsedFlag:
                case ENSchemeType.Write:
                    // MergeBlocks is applied to both lists first, and its result, not the original
                    // lists, is what gets sorted and emitted.
                    DoWriteScript(pSchemeType, pWriter, pAssertList.MergeBlocks(), pDataList.MergeBlocks(),
                        1, ref pLabelCounter, ref pMeterCounter, ref pConditionCounter);
                    break;
                // The read path has no assertions, so pAssertList is ignored, and DoReadScript
                // returns the next label number instead of updating it by reference. Any other
                // scheme type, such as Reading or Undefined, writes nothing.
                case ENSchemeType.Read:
                    pLabelCounter = DoReadScript(pSchemeType, pWriter, pDataList.MergeBlocks(), 1, pLabelCounter);
                    break;
            }
        }
        
        /// <summary>
        /// Writes the commands that read pParameters (hex) historical sets starting at block 001 of
        /// pCode. Flag reads each block with its own Get: pBlocksPerSet per set, 64 bytes each
        /// except the last block of a set, which uses pLastPacketSize. DSM reads all the sets with
        /// one dsget of sets times pDSMBlocksPerSet blocks. A zero per-set count for the chosen
        /// method, or any other method, writes nothing.
        /// </summary>
        private void DoReadHistSets(TextWriter pFile, string pParameters, ENCommsMethod pMethod, string pCode, int pBlocksPerSet, int pLastPacketSize, int pDSMBlocksPerSet)
        {
            // Parses the count as hex, so "A" gives 10 sets and "10" gives 16. An empty or non-hex
            // string throws a FormatException out through AddProcedure.
            int lHistSets = int.Parse(pParameters, System.Globalization.NumberStyles.HexNumber);
            if (pMethod == ENCommsMethod.Flag && pBlocksPerSet > 0)
            {
                // Block numbers run from 1 to sets times blocks per set, continuing across set
                // boundaries rather than restarting for each set.
                for (int n = 1; n <= lHistSets * pBlocksPerSet; n++)
                {
                    int lPacketSize = 64;
                    // Every pBlocksPerSet-th block is the last of a set. With 2 sets of 5 blocks
                    // and a last size of 24, blocks 5 and 10 use 24 bytes and the other eight use
                    // 64.
                    if (n % pBlocksPerSet == 0)
                    {
                        lPacketSize = pLastPacketSize;
                    }
                    // Writes the block number as three hex digits, so block 26 becomes 01A and the
                    // address becomes, for example, 54401A. The packet size is written as a
                    // decimal # operand.
                    pFile.WriteLine("\tGet @" + pCode + string.Format("{0:X3}", n) + ", #\"" + lPacketSize.ToString() + "\"");
                }
            }
            else if (pMethod == ENCommsMethod.DSM && pDSMBlocksPerSet > 0)
            {
                // The block count is set count times DSM blocks per set: 3 sets at 2 blocks each
                // ask for 6 blocks starting at block 001.
                int lBlocks = lHistSets * pDSMBlocksPerSet;
                pFile.WriteLine("\tdsget #\"" + pCode + "\", #\"001\", #\"" + lBlocks.ToString() + "\"");
            }
        }

        /// <summary>
        /// Creates a MPL read script from read scheme parameters.
        /// </summary>
        /// <param name="pSchemeType">The type of scheme to create a script for</param>
        /// <param name="pWriter">The script file to write to</param>
        /// <param name="pDataList">The list of datasets to write</param>
        /// <param name="pMeterTypeCount">The number of meter types available</param>
        /// <param name="pLabelCounter">Starting label counter</param>
        /// <returns>Final label counter</returns>
        private int DoReadScript(ENSchemeType pSchemeType, TextWriter pWriter, IEFLAGDataSetList pDataList, int pMeterTypeCount, int pLabelCounter)
        {
            // Sorts in place, so the caller's list is reordered as well.
            pDataList.Sort();

            // Local label counter, advanced only when a set needs a sign-on guard; its final value
            // is returned so a caller can continue the numbering.
            int lLabelCounter = pLabelCounter;
            pWriter.WriteLine("\r\n; " + ELSchemeManager.ScriptReadDataComment + "\r\n");

            // A set is wrapped in a sign-on guard when it applies to a different number of meter
            // types than pMeterTypeCount. The emitted code jumps to DO#### when any compatible
            // sign-on matches and to NOT#### otherwise, so the set's commands run only on meters
            // it belongs to.
            foreach (IEFLAGDataSet lDataSet in pDataList)
            {
                // First we write the code for compatibility
                if (lDataSet.MeterTypes.Count != pMeterTypeCount)
                {
                    // Only FLAG meter types add compare lines. A guarded set with no FLAG types,
                    // or none with compatible sign-ons, gets no Jeq at all and always takes the
                    // NOT jump.
                    foreach (IEMeterType lMeterType in lDataSet.MeterTypes)
                    {
                        if (lMeterType is IEFLAGMeterType)
                        {
                            pWriter.WriteLine("\t; " + ELSchemeManager.ScriptReadMeterTypeCompatibility + ": " + lMeterType.MeterType.ToString());

                            foreach (IESignOn lSignOn in (lMeterType as IEFLAGMeterType).GetCompatibleSignOns(pSchemeType))
                            {
                                // An issue number of "*" matches any issue, so only six characters
                                // are compared: product code and device number, taken from
                                // positions 2 to 7 of register 0. Otherwise positions 2 to 9 give
                                // eight characters, including the issue number.
                                if (lSignOn.IssueNumber == "*")
                                {
                                    pWriter.WriteLine("\t;   " + ELSchemeManager.ScriptReadSignOnCompatibility + ": " + lSignOn.ProductCode + lSignOn.DeviceNumber);

                                    pWriter.WriteLine("\tCopy 0[$2 to $7], 50");
                                    pWriter.WriteLine("\tComp 50[$0, $6], \"" + lSignOn.ProductCode + lSignOn.DeviceNumber + "\"");
                                }
                                else
                                {
                                    pWriter.WriteLine("\t;   " + ELSchemeManager.ScriptReadSignOnCompatibility + ": " + lSignOn.ProductCode + lSignOn.DeviceNumber + lSignOn.IssueNumber);

                                    pWriter.WriteLine("\tCopy 0[$2 to $9], 50");
                                    pWriter.WriteLine("\tComp 50[$0, $8], \"" + lSignOn.ProductCode + lSignOn.DeviceNumber + lSignOn.IssueNumber + "\"");
                                }

                                // Each sign-on gets its own Jeq to the same DO label, so the guard
                                // passes when any one of them matches.
                                pWriter.WriteLine("\tJeq \"DO" + lLabelCounter.ToString("0000") + "\"");
                            }
                        }
                    }
                    // Reached only when no compare matched; jumps past all of the set's commands.
                    pWriter.WriteLine("\tja \"NOT" + lLabelCounter.ToString("0000") + "\"");
                    pWriter.WriteLine(":DO" + lLabelCounter.ToString("0000"));
                }

                // Next we add any procedures
                foreach (IEFLAGDataSetCompatible lBlock in lDataSet.Blocks)
                {
                    // Procedures and Flag definitions are written in the order they appear in
                    // Blocks; DSM definitions are gathered separately below.
                    if (lBlock is IEFLAGProcedure)
                    {
                        this.AddProcedure(pWriter, lBlock as IEFLAGProcedure);
                    }
                    else if (lBlock is IEFLAGDataDefinition)
                    {
                        // Only Flag definitions are read in this loop; definitions with any other
                        // method are left to the DSM range pass or are not read at all.
                        ENCommsMethod lMethod = (lBlock as IEFLAGDataDefinition).Method;
                        if (lMethod == ENCommsMethod.Flag)
                        {
                            pWriter.WriteLine("\t; " + String.Format(ELSchemeManager.ScriptReadFromBlock, this.GetBlockRef(lBlock as IEFLAGDataDefinition)));
                            // Flag reads give the byte count as a decimal # operand.
                            pWriter.WriteLine("\tGet @{0},#\"{1}\"", this.GetBlockRef(lBlock as IEFLAGDataDefinition), (lBlock as IEFLAGDataDefinition).ByteCount);
                        }
                    }
                }

                // then we find any DSM sets, as we want to minimise the number we do:
                string lLastCode = "";
                // Tracks ranges over the sorted DSM definitions: consecutive block numbers with
                // the same code are joined into one DSGet. For 543 blocks 1, 2, 3 and 5, the
                // output is DSGet 543 from 1 for 3 blocks, then 543 from 5 for 1 block.
                int lLastBlockNumber = -1;
                int lFirstBlockNumber = -1;
                foreach (IEFLAGDataDefinition lDefinition in lDataSet.Blocks.GetSortedDSMDefinitions())
                {
                    string lCode = (lDefinition).Code;
                    int lBlockNumber = (lDefinition).BlockNumber;
                    // A new range starts when the code changes or the block number is not the
                    // previous one plus one; the finished range is written before the start moves.
                    if (lCode != lLastCode || lBlockNumber != lLastBlockNumber + 1)
                    {
                        // False on the first definition, when nothing has been collected yet, so
                        // no empty DSGet is written.
                        if (lLastCode != "" && lLastBlockNumber >= 0 && lFirstBlockNumber >= 0)
                        {
                            pWriter.WriteLine("\t; "
                                + String.Format(ELSchemeManager.MPLDSMReadFromBlock,
                                    lLastCode, lFirstBlockNumber, lLastBlockNumber - lFirstBlockNumber + 1));
                            pWriter.WriteLine("\tDSGet #\"{0}\", #\"{1}\", #\"{2}\"", lLastCode, lFirstBlockNumber, lLastBlockNumber - lFirstBlockNumber + 1);
                        }
                        lFirstBlockNumber = lBlockNumber;
                    }
                    lLastCode = lCode;
                    lLastBlockNumber = lBlockNumber;
                }
                // Flushes the last open range, which the loop never writes itself; unlike ranges
                // written inside the loop, it gets no comment line.
                if (lLastCode != "" && lLastBlockNumber >= 0 && lFirstBlockNumber >= 0)
                {
                    pWriter.WriteLine("\tDSGet #\"{0}\", #\"{1}\", #\"{2}\"", lLastCode, lFirstBlockNumber, lLastBlockNumber - lFirstBlockNumber + 1);
                }

                // Closes the guard opened above with the matching NOT label, then advances the
                // counter so the next guarded set gets new labels.
                if (lDataSet.MeterTypes.Count != pMeterTypeCount)
                {
                    pWriter.WriteLine(":NOT" + lLabelCounter.ToString("0000"));
                    lLabelCounter++;
                }
            }

            // Returns one past the last label number used, or pLabelCounter unchanged if no set
            // needed a guard.
            return lLabelCounter;
        }

        /// <summary>
        /// Creates the MPL script from the scheme parameters
        /// </summary>
        private void DoWriteScript(ENSchemeType pSchemeType, TextWriter pWriter, IEFLAGDataSetList pAssertList, IEFLAGDataSetList pDataList, int pMeterTypeCount,
            ref int pLabelCounter, ref int pMeterCounter, ref int pConditionCounter)
        {
            // Both lists are sorted in place before use. All assertions are written before any
            // data, so a failed assertion ends the script before any write command in it runs.
            pAssertList.Sort();
            pDataList.Sort();

            // Assertions...
            if (pAssertList.Count > 0)
            {
                // The section heading is written only when there are assertions; the loop below
                // does nothing for an empty list.
                pWriter.WriteLine("\r\n; " + ELSchemeManager.ScriptAssertions + "\r\n");
            }

            // Uses the same DO/NOT sign-on guard as DoReadScript, numbered with pMeterCounter,
            // which the data section below also uses.
            foreach (IEFLAGDataSet pSetAssert in pAssertList)
            {
                // So we can check against block 0 compatibility, first we write the code for compatibility
                if (pSetAssert.MeterTypes.Count != pMeterTypeCount)
                {
                    foreach (IEMeterType lMeterType in pSetAssert.MeterTypes)
                    {
                        if (lMeterType is IEFLAGMeterType)
                        {
                            pWriter.WriteLine("\t; " + ELSchemeManager.MPLAssertionMeterTypeCompatibility + ": " + lMeterType.MeterType.ToString());

                            foreach (IESignOn lSignOn in (lMeterType as IEFLAGMeterType).GetCompatibleSignOns(pSchemeType))
                            {
                                if (lSignOn.IssueNumber == "*")
                                {
                                    pWriter.WriteLine("\t;   " + ELSchemeManager.MPLAssertionSignOnCompatibility + ": " + lSignOn.ProductCode + lSignOn.DeviceNumber);
                                    pWriter.WriteLine("\tCopy 0[$2 to $7], 50[$0, $6]");
                                    pWriter.WriteLine("\tComp 50[$0, $6], \"" + lSignOn.ProductCode + lSignOn.DeviceNumber + "\"");
                                }
                                else
                                {
                                    pWriter.WriteLine("\t;   " + ELSchemeManager.MPLAssertionSignOnCompatibility + ": " + lSignOn.ProductCode + lSignOn.DeviceNumber + lSignOn.IssueNumber);
                                    pWriter.WriteLine("\tCopy 0[$2 to $9], 50[$0, $8]");
                                    pWriter.WriteLine("\tComp 50[$0, $8], \"" + lSignOn.ProductCode + lSignOn.DeviceNumber + lSignOn.IssueNumber + "\"");
                                }

                                pWriter.WriteLine("\tJeq \"DO" + pMeterCounter.ToString("0000") + "\"");
                            }
                        }
                    }
                    pWriter.WriteLine("\tja \"NOT" + pMeterCounter.ToString("0000") + "\"");
                    pWriter.WriteLine(":DO" + pMeterCounter.ToString("0000"));
                }
                // Only IEFLAGDataAssertion items are written; other block types in an assertion
                // set are skipped.
                foreach (IEFLAGDataSetCompatible lAssert in pSetAssert.Blocks)
                {
                    if (lAssert is IEFLAGDataAssertion)
                    {
                        pWriter.WriteLine("\t; " + String.Format(ELSchemeManager.ScriptDoAssertion, this.GetBlockRef(lAssert as IEFLAGDataAssertion),
                            (lAssert as IEFLAGDataAssertion).ScriptMask,
                            (lAssert as IEFLAGDataAssertion).FLAGData,
                            (lAssert as IEFLAGDataAssertion).FailureMessage));

                        // Reads the block into 50 and copies it to 51, where masked bytes will be
                        // replaced so the comparison sees only the unmasked bits. FLAGDataSize
                        // counts characters and ByteCount counts bytes, and both are written in
                        // hex.
                        pWriter.WriteLine("\tGet @{0},$\"{1:X}\", 50[$0,${2:X}]", this.GetBlockRef(lAssert as IEFLAGDataAssertion), (lAssert as IEFLAGDataAssertion).ByteCount, (lAssert as IEFLAGDataAssertion).FLAGDataSize);
                        pWriter.WriteLine("\tCopy 50[$0,${0:X}],51[$0,${0:X}]", (lAssert as IEFLAGDataAssertion).FLAGDataSize);

                        // Steps one byte (two characters) at a time through ScriptMask. An FF byte
                        // leaves 51 as read; any other byte is ANDed with the meter's byte into 53
                        // and copied into 51 at the same offset. With mask FF0F, the first byte is
                        // kept and the second keeps only its low four bits. Offsets are written in
                        // hex, so n = 10 appears as $A.
                        for (int n = 0; n < (lAssert as IEFLAGDataAssertion).FLAGDataSize; n += 2)
                        {
                            if ((lAssert as IEFLAGDataAssertion).ScriptMask.Substring(n, 2) != "FF")
                            {
                                pWriter.WriteLine("\tCopy \"{0}\",52[$0,$2]", (lAssert as IEFLAGDataAssertion).ScriptMask.Substring(n, 2));
                                pWriter.WriteLine("\tAnd $50[${0:X},$2],$52[$0,$2],$53[$0,$2]", n);
                                pWriter.WriteLine("\tCopy 53[$0,$2],51[${0:X},$2]", n);
                            }
                        }

                        // Loads the expected value into 54; 51 and 54 are then compared over the
                        // full FLAGDataSize.
                        pWriter.WriteLine("\tCopy \"{0}\",54[$0,${1:X}]", (lAssert as IEFLAGDataAssertion).FLAGData, (lAssert as IEFLAGDataAssertion).FLAGDataSize);

                        pWriter.WriteLine("\tComp 51[$0,${0:X}],54[$0,${0:X}]", (lAssert as IEFLAGDataAssertion).FLAGDataSize);
                        // On a match, the failure lines are jumped over; otherwise the message is
                        // printed and the script ends with the assertion's FailureCode in hex.
                        pWriter.WriteLine("\tJeq \"ASSERTOK" + pLabelCounter.ToString("0000") + "\"");
                        // The message is formatted here so its length is known for the Copy range
                        // written next.
                        string lText = String.Format(ELSchemeManager.MPLAssertOnBlockFailedMessage,
                            this.GetBlockRef(lAssert as IEFLAGDataAssertion),
                            (lAssert as IEFLAGDataAssertion).FailureMessage);
                        pWriter.WriteLine("\tCopy \"{0}\", 6F[$0, ${1:X}]", lText, lText.Length);
                        pWriter.WriteLine("\tPrint 6F");
                        pWriter.WriteLine("\tEnd $\"{0:X}\"", (lAssert as IEFLAGDataAssertion).FailureCode);
                        pWriter.WriteLine(":ASSERTOK" + pLabelCounter.ToString("0000"));
                        // One ASSERTOK number per assertion, taken from pLabelCounter so it cannot
                        // collide with the DO/NOT or COND labels.
                        pLabelCounter++;
                    }
                }
                // Closes this set's guard; pMeterCounter moves on only for guarded sets.
                if (pSetAssert.MeterTypes.Count != pMeterTypeCount)
                {
                    pWriter.WriteLine(":NOT" + pMeterCounter.ToString("0000"));
                    pMeterCounter++;
                }
            }

            // Now write the data...
            if (pDataList.Count > 0)
            {
                // The heading is written only when there is data to write.
                pWriter.WriteLine("\r\n; " + ELSchemeManager.ScriptWriteDataComment + "\r\n");
            }


            // Each data set gets the same guard as the assertion sets, continuing the
            // pMeterCounter numbering from them.
            foreach (IEFLAGDataSet lSet in pDataList)
            {
                // So we can check against block 0 compatibility, first we write the code for compatibility
                if (lSet.MeterTypes.Count != pMeterTypeCount)
                {
                    foreach (IEMeterType lMeterType in lSet.MeterTypes)
                    {
                        if (lMeterType is IEFLAGMeterType)
                        {
                            pWriter.WriteLine("\t; " + ELSchemeManager.MPLWriteMeterTypeCompatibility + ": " + lMeterType.MeterType.ToString());

                            foreach (IESignOn lSignOn in (lMeterType as IEFLAGMeterType).GetCompatibleSignOns(pSchemeType))
                            {
                                if (lSignOn.IssueNumber == "*")
                                {
                                    pWriter.WriteLine("\t;   " + ELSchemeManager.MPLWriteSignOnCompatibility + ": " + lSignOn.ProductCode + lSignOn.DeviceNumber);
                                    pWriter.WriteLine("\tCopy 0[$2 to $7], 50[$0, $6]");
                                    pWriter.WriteLine("\tComp 50[$0, $6], \"" + lSignOn.ProductCode + lSignOn.DeviceNumber + "\"");
                                }
                                else
                                {
                                    pWriter.WriteLine("\t;   " + ELSchemeManager.MPLWriteSignOnCompatibility + ": " + lSignOn.ProductCode + lSignOn.DeviceNumber + lSignOn.IssueNumber);
                                    pWriter.WriteLine("\tCopy 0[$2 to $9], 50[$0, $8]");
                                    pWriter.WriteLine("\tComp 50[$0, $8], \"" + lSignOn.ProductCode + lSignOn.DeviceNumber + lSignOn.IssueNumber + "\"");
                                }

                                pWriter.WriteLine("\tJeq \"DO" + pMeterCounter.ToString("0000") + "\"");
                            }
                        }
                    }
                    pWriter.WriteLine("\tja \"NOT" + pMeterCounter.ToString("0000") + "\"");
                    pWriter.WriteLine(":DO" + pMeterCounter.ToString("0000"));
                }

                // First we add any procedures and data
                // This is tricky, we can only do one write or set, so we add conditionals
                foreach (IEFLAGDataSetCompatible lItem in lSet.Blocks)
                {
                    // Only IEConditionalFLAGData items are handled; anything else in Blocks is
                    // skipped. An item's own conditions wrap its procedure or write, so it runs
                    // only when every condition holds.
                    if (lItem is IEConditionalFLAGData)
                    {
                        // Handle conditionals
                        if ((lItem as IEConditionalFLAGData).Conditions.Count > 0)
                        {
                            // Writes a readable list of the conditions as script comments first,
                            // then the code that tests them.
                            pWriter.WriteLine("\t; " + String.Format(ELSchemeManager.ScriptCheckConditionsComment, this.GetBlockRef(lItem as IEConditionalFLAGData)));
                            foreach (IEFLAGDataCondition lCondition in (lItem as IEConditionalFLAGData).Conditions)
                            {
                                switch (lCondition.Operator)
                                {
                                    case ENConditionOperator.Equal:
                                        pWriter.WriteLine("\t;    " + String.Format(ELSchemeManager.ScriptCheckConditionEqualComment, this.GetBlockRef(lCondition), lCondition.ScriptMask, lCondition.FLAGData));
                                        break;
                                    case ENConditionOperator.NotEqual:
                                        pWriter.WriteLine("\t;    " + String.Format(ELSchemeManager.ScriptCheckConditionNotEqualComment, this.GetBlockRef(lCondition), lCondition.ScriptMask, lCondition.FLAGData));
                                        break;
                                }
                            }
                            // Each condition reads its block and applies its mask exactly as an
                            // assertion does, then compares the result with its FLAGData.
                            foreach (IEFLAGDataCondition lCondition in (lItem as IEConditionalFLAGData).Conditions)   // Contains IEFLAGDataCondition item(s)
                            {
                                pWriter.WriteLine("\tGet @{0},$\"{1:X}\", 50[$0,${2:X}]", this.GetBlockRef(lCondition), lCondition.ByteCount, lCondition.FLAGDataSize);
                                pWriter.WriteLine("\tCopy 50[$0,${0:X}],51[$0,${0:X}]", lCondition.FLAGDataSize);

                                for (int n = 0; n < lCondition.FLAGDataSize; n += 2)
                                {
                                    if (lCondition.ScriptMask.Substring(n, 2) != "FF")
                                    {
                                        pWriter.WriteLine("\tCopy \"{0}\",52[$0,$2]", lCondition.ScriptMask.Substring(n, 2));
                                        pWriter.WriteLine("\tAnd $50[${0:X},$2],$52[$0,$2],$53[$0,$2]", n);
                                        pWriter.WriteLine("\tCopy 53[$0,$2],51[${0:X},$2]", n);
                                    }
                                }

                                pWriter.WriteLine("\tCopy \"{0}\",54[$0,${1:X}]", lCondition.FLAGData, lCondition.FLAGDataSize);

                                pWriter.WriteLine("\tComp 51[$0,${0:X}],54[$0,${0:X}]", lCondition.FLAGDataSize);

                                // Equal jumps out to NOTCOND on a mismatch and NotEqual jumps out
                                // on a match, so passing every test means all conditions hold. Any
                                // other operator writes the compare but no jump, so it never
                                // blocks the write.
                                switch (lCondition.Operator)
                                {
                                    case ENConditionOperator.Equal:
                                        pWriter.WriteLine("\tJne \"NOTCOND" + pConditionCounter.ToString("0000") + "\"");
                                        break;
                                    case ENConditionOperator.NotEqual:
                                        pWriter.WriteLine("\tJeq \"NOTCOND" + pConditionCounter.ToString("0000") + "\"");
                                        break;
                                }
                            }
                            // Marks where the guarded write starts; nothing jumps to it.
                            pWriter.WriteLine(":COND" + pConditionCounter.ToString("0000"));
                        }

                        // Then add the procedure or the data
                        if (lItem is IEFLAGProcedure)
                        {
                            // A procedure item goes through AddProcedure, so a WarmStart here only
                            // sets the flag that the calling overload acts on later.
                            this.AddProcedure(pWriter, lItem as IEFLAGProcedure);
                        }
                        else if (lItem is IEMaskableFLAGData && !(lItem as IEMaskableFLAGData).IsMaskEmpty)
                        {
                            // Items with an empty mask write nothing but still get their condition
                            // labels. MaskRequired selects a read-modify-write of the block;
                            // otherwise the whole FLAGData is sent as is.
                            if ((lItem as IEMaskableFLAGData).MaskRequired)
                            {
                                pWriter.WriteLine("\t; " + String.Format(ELSchemeManager.ScriptPartialWriteToBlock,
                                    (lItem as IEMaskableFLAGData).FLAGData,
                                    this.GetBlockRef(lItem as IEMaskableFLAGData),
                                    (lItem as IEMaskableFLAGData).ScriptMask));

                                // Reads the current block into 40 and copies it into 41, the
                                // buffer that is changed and sent back.
                                pWriter.WriteLine("\tGet @{0},$\"{1:X}\",40[$0,${2:X}]", this.GetBlockRef(lItem as IEMaskableFLAGData), (lItem as IEMaskableFLAGData).ByteCount, (lItem as IEMaskableFLAGData).FLAGDataSize);
                                pWriter.WriteLine("\tCopy 40[$0,${0:X}],41[$0,${0:X}]", (lItem as IEMaskableFLAGData).FLAGDataSize);

                                // NotScriptMask selects what to keep from the meter: each chunk
                                // becomes 40 AND not-mask, then ORed with the new data. A not-mask
                                // chunk of all F leaves that chunk of 41 exactly as read, and its
                                // data is not applied.
                                string lMask = (lItem as IEMaskableFLAGData).NotScriptMask;
                                string lData = (lItem as IEMaskableFLAGData).FLAGData;

                                // Processes greedy chunks of 8, then 4, then 2 characters, each
                                // worked separately in 42 to 45. A 14-character item is handled as
                                // 8 characters at offset 0, 4 at offset 8 and 2 at offset C.
                                for (int n = 0; n < (lItem as IEMaskableFLAGData).FLAGDataSize; )
                                {
                                    if ((lItem as IEMaskableFLAGData).FLAGDataSize - n >= 8)
                                    {
                                        if (lMask.Substring(n, 8) != "FFFFFFFF")
                                        {
                                            pWriter.WriteLine("\tCopy \"" + lMask.Substring(n, 8) + "\",42[$0,$8]");
                                            pWriter.WriteLine("\tAnd $40[${0:X},$8],$42[$0,$8],$43[$0,$8]", n);

                                            pWriter.WriteLine("\tCopy \"" + lData.Substring(n, 8) + "\",44[$0,$8]");
                                            pWriter.WriteLine("\tOr $43[$0,$8],$44[$0,$8],$45[$0,$8]");
                                            pWriter.WriteLine("\tCopy 45[$0,$8],41[${0:X},$8]", n);
                                        }
                                        n += 8;
                                    }
                                    else if ((lItem as IEMaskableFLAGData).FLAGDataSize - n >= 4)
                                    {
                                        if (lMask.Substring(n, 4) != "FFFF")
                                        {
                                            pWriter.WriteLine("\tCopy \"" + lMask.Substring(n, 4) + "\",42[$0,$4]");
                                            pWriter.WriteLine("\tAnd $40[${0:X},$4],$42[$0,$4],$43[$0,$4]", n);

                                            pWriter.WriteLine("\tCopy \"" + lData.Substring(n, 4) + "\",44[$0,$4]");
                                            pWriter.WriteLine("\tOr $43[$0,$4],$44[$0,$4],$45[$0,$4]");
                                            pWriter.WriteLine("\tCopy 45[$0,$4],41[${0:X},$4]", n);
                                        }
                                        n += 4;
                                    }
                                    else if ((lItem as IEMaskableFLAGData).FLAGDataSize - n >= 2)
                                    {
                                        if (lMask.Substring(n, 2) != "FF")
                                        {
                                            pWriter.WriteLine("\tCopy \"" + lMask.Substring(n, 2) + "\",42[$0,$2]");
                                            pWriter.WriteLine("\tAnd $40[${0:X},$2],$42[$0,$2],$43[$0,$2]", n);

                                            pWriter.WriteLine("\tCopy \"" + lData.Substring(n, 2) + "\",44[$0,$2]");
                                            pWriter.WriteLine("\tOr $43[$0,$2],$44[$0,$2],$45[$0,$2]");
                                            pWriter.WriteLine("\tCopy 45[$0,$2],41[${0:X},$2]", n);
                                        }
                                        n += 2;
                                    }
                                }

                                // Sends the merged 41 back to the same block.
                                pWriter.WriteLine("\tSend @{0}, 41[$0,${1:X}]", this.GetBlockRef(lItem as IEMaskableFLAGData), (lItem as IEMaskableFLAGData).FLAGDataSize);
                            }
                            else
                            {
                                pWriter.WriteLine("\t; " + String.Format(ELSchemeManager.ScriptWriteToBlock,
                                    (lItem as IEMaskableFLAGData).FLAGData,
                                    this.GetBlockRef(lItem as IEMaskableFLAGData)));

                                // Full write: FLAGData is sent as a quoted literal without reading
                                // the block first.
                                pWriter.WriteLine("\tSend @" + this.GetBlockRef(lItem as IEMaskableFLAGData) + ", \"" + (lItem as IEMaskableFLAGData).FLAGData + "\"");
                            }
                        }

                        // Closing label for the conditions; a failed condition jumps here, past
                        // the write. The counter then moves on so the next conditional item gets
                        // new labels.
                        if ((lItem as IEConditionalFLAGData).Conditions.Count > 0)
                        {
                            pWriter.WriteLine(":NOTCOND" + pConditionCounter.ToString("0000"));
                            pConditionCounter++;
                        }
                    }
                }

                if (lSet.MeterTypes.Count != pMeterTypeCount)
                {
                    pWriter.WriteLine(":NOT" + pMeterCounter.ToString("0000"));
                    pMeterCounter++;
                }
            }
        }

        /// <summary>
        /// Builds the block address: the code followed by the block number as three uppercase hex
        /// digits, so code 543 and block 26 give 54301A.
        /// </summary>
        private string GetBlockRef(IEFLAGDataDefinition pItem)
        {
            return pItem.Code + String.Format("{0:X3}", pItem.BlockNumber);
        }

        /// <summary>
        /// Scrambles a finished script file in place with a one-byte XOR and records the key at the
        /// file's midpoint. The file overloads call it only after their writer is disposed, since
        /// it reads and rewrites the whole file.
        /// </summary>
        protected void EncryptFile(string pFile)
        {
            // read entire file into memory
            var lFileBytes = File.ReadAllBytes(pFile);

            // get mid point of file
            var lMidPoint = (lFileBytes.Length / 2);

            // custom key chosen to avoid cross product CR-CR or LF-LF in file, which breaks SchemeManager
            byte lOriginalKey = lFileBytes[lMidPoint];

            // The key is the file's own byte at index Length / 2, using integer division, so a
            // 101-byte file uses index 50.
            byte lKey = lOriginalKey;

            // A zero key would leave the file unchanged, so the fixed EncryptKey is used instead.
            if (lKey == 0)
            {
                lKey = EncryptKey;
            }

            // encrypt files contents
            for (int i = 0; i < lFileBytes.Length; i++)
            {
                // After this loop, the midpoint byte holds the original byte XOR the key.
                lFileBytes[i] ^= lKey;
            }


            // save off the key for meter. first invert it so unencrypted as it had to be the key at that point to have encrypted it correctly!
            lFileBytes[lMidPoint] = (byte)~lOriginalKey;
            // The midpoint now holds the complement of the original byte rather than its XOR. For
            // a midpoint of 41 hex, every byte is XORed with 41 and the midpoint becomes BE; for a
            // zero midpoint, the key is EncryptKey and the midpoint becomes FF. Writing replaces
            // the whole file.
            File.WriteAllBytes(pFile, lFileBytes);
        }

        /// <summary>
        /// The 16-character wildcard serial written on every DefaultSer line. It is an internal
        /// static field rather than a constant, so anything in the assembly that changes it affects
        /// all later scripts.
        /// </summary>
        internal static string DefaultSerialNumber = "????????????????";

        /// <summary>
        /// Generates a script to read the scheme
        /// </summary>
        public bool GenerateScript(string pFileName, IEReadScheme pScheme, bool pEncrypted, IECommsSettings pCommsSettings, uint pScriptCounter)
        {
            // Every failure in here, including the no-comms check and file errors, is rethrown as
            // one framework exception whose message wraps the original.
            try
            {
                // Thrown before the file is created or overwritten, so an existing file at the
                // path is left as it was.
                if (pCommsSettings.CommsMethods.Count == 0)
                {
                    throw EGFwk.Factory.NewException(ELSchemeManager.NoCommsMethodsAvailable);
                }


                // CreateText overwrites any existing file at the path.
                TextWriter lFile = File.CreateText(pFileName);
                try
                {
                    // Header comments come in this order: product, version and company from the
                    // Windows Forms application details, then the logged-on user if there is one,
                    // then the about lines.
                    lFile.WriteLine("; " + String.Format(ELSchemeManager.ScriptHeaderProductComment,
                        System.Windows.Forms.Application.ProductName,
                        System.Windows.Forms.Application.ProductVersion,
                        System.Windows.Forms.Application.CompanyName) + "\r\n;");

                    // User details are written only when a security manager exists and reports a
                    // logged-on user; otherwise the header goes straight to the about lines.
                    if (EGFwk.SecurityManager != null && EGFwk.SecurityManager.IsUserLoggedOn == true)
                    {
                        lFile.WriteLine("; " + String.Format(ELSchemeManager.ScriptUserComment,
                            EGFwk.UserName,
                            EGFwk.SecurityManager.LoggedOnUserName,
                            EGFwk.SecurityManager.LoggedOnUserDescription,
                            System.Environment.MachineName));
                    }

                    foreach (string lLine in EGPMU.Manager.GetAboutInfo())
                    {
                        lFile.WriteLine("; " + lLine);
                    }

                    lFile.WriteLine(";\r\n; " + ELSchemeManager.ScriptHeaderAutoGenComment + "\r\n;");

                    // Connection preamble: Start, the password, the connection's own MPL lines,
                    // the default serial, DSM on or off, then Logon.
                    lFile.WriteLine("\r\n\tStart");
                    lFile.WriteLine("\tPwd \"" + pCommsSettings.Password + "\"");
                    foreach (string lLine in pCommsSettings.Connection.GetMPL())
                    {
                        lFile.WriteLine(lLine);
                    }

                    // must use MPL default SER as scheme can be applied via DSM with no defined SERs in meter overrides.
                    lFile.WriteLine("\tDefaultSer \"" + DefaultSerialNumber + "\"");

                    // DSM is enabled when it is among the allowed methods, matching the DSM blocks
                    // DoReadScript may write.
                    lFile.WriteLine(pCommsSettings.CommsMethods.Contains(ENCommsMethod.DSM) ? "\tDsenable \"true\"" : "\tDsenable \"false\"");

                    lFile.WriteLine("\tLogon\r\n");

                    // Audit records written to the output, including the generation time as
                    // yyyyMMddHHmmss and the scheme's ID, version, name and numeric type.
                    lFile.WriteLine("\tHeader");
                    lFile.WriteLine("\tRecord \"SGN001\", 0[$0, $10]");
                    lFile.WriteLine("\tRecord \"PMU001\", \"" + System.Windows.Forms.Application.ProductVersion + "\"");
                    lFile.WriteLine("\tRecord \"AUD003\", \"" + System.Windows.Forms.Application.ProductName + "\"");
                    lFile.WriteLine("\tRecord \"AUD005\", \"SchemeManager\"");
                    lFile.WriteLine("\tRecord \"AUD006\", \"" + DateTime.Now.ToString("yyyyMMddHHmmss") + "\"");
                    lFile.WriteLine("\tRecord \"AUD007\", \"" + Environment.UserName + "\"");
                    lFile.WriteLine("\tRecord \"AUD008\", \"" + Environment.MachineName + "\"");
                    lFile.WriteLine("\tRecord \"SCI001\", \"" + pScheme.ID + "\"");
                    lFile.WriteLine("\tRecord \"SCV001\", \"" + pScheme.Version + "\"");
                    lFile.WriteLine("\tRecord \"SCN001\", \"" + pScheme.Name + "\"");
                    lFile.WriteLine("\tRecord \"SCT001\", \"" + (int)pScheme.SchemeType + "\"");

                    // Now, we first write the code for MeterType compatibility

                    foreach (IEMeterType lMeterType in pScheme.GetMeterTypes())
                    {
                        // Whole-script sign-on check: any matching sign-on of a FLAG meter type
                        // jumps to TYPEISOK; falling through prints the unsuitable-meter message
                        // and ends with code 9. Non-FLAG meter types add nothing.
                        if (lMeterType is IEFLAGMeterType)
                        {
                            lFile.WriteLine("\t; " + ELSchemeManager.ScriptMeterTypeCompatibility + ": " + lMeterType.MeterType.ToString());

                            foreach (IESignOn lSignOn in (lMeterType as IEFLAGMeterType).GetCompatibleSignOns(pScheme.SchemeType))
                            {
                                if (lSignOn.IssueNumber == "*")
                                {
                                    lFile.WriteLine("\t;   " + ELSchemeManager.MPLSignOnCompatibility + ": " + lSignOn.ProductCode + lSignOn.DeviceNumber);
                                    lFile.WriteLine("\tCopy 0[$2 to $7], 50");
                                    lFile.WriteLine("\tComp 50[$0, $6], \"" + lSignOn.ProductCode + lSignOn.DeviceNumber + "\"");
                                }
                                else
                                {
                                    lFile.WriteLine("\t;   " + ELSchemeManager.MPLSignOnCompatibility + ": " + lSignOn.ProductCode + lSignOn.DeviceNumber + lSignOn.IssueNumber);
                                    lFile.WriteLine("\tCopy 0[$2 to $9], 50");
                                    lFile.WriteLine("\tComp 50[$0, $8], \"" + lSignOn.ProductCode + lSignOn.DeviceNumber + lSignOn.IssueNumber + "\"");
                                }

                                lFile.WriteLine("\tJeq \"TYPEISOK\"");
                            }
                        }
                    }

                    // With no FLAG meter types, or none with compatible sign-ons, there are no
                    // jumps and every run of the script ends here.
                    string lError = ELSchemeManager.MPLUnsuitableMeterError;
                    lFile.WriteLine("\tCopy \"{0}\", 6F[$0, ${1:X}]", lError, lError.Length);
                    lFile.WriteLine("\tPrint 6F");
                    lFile.WriteLine("\tEnd $\"9\"");

                    lFile.WriteLine("\r\n:TYPEISOK\r\n");

                    // Builds read sets for the scheme's FLAG types and the allowed methods. The
                    // total type count is passed on so that sets covering every type skip the
                    // per-set guard.
                    IEFLAGDataSetList lRead = EGScheme.Manager.BuildFLAGDataToRead(pScheme.MeterTypes.FLAG, pScheme.GetDataItems(pScheme.MeterTypes), pCommsSettings.CommsMethods);

                    // Label numbering starts at 0; the returned counter is not needed because
                    // nothing else follows.
                    this.DoReadScript(pScheme.SchemeType, lFile, lRead, pScheme.MeterTypes.Count, 0);

                    lFile.WriteLine("\r\n\tEnd");

                    lFile.WriteLine("");
                    lFile.Flush();
                    lFile.Close();
                }
                finally
                {
                    // Releases the file even if writing throws, so a partial file may be left but
                    // it is not held open.
                    lFile.Dispose();
                }
                // Encryption runs only after the writer is disposed, on the complete file, and the
                // file is then marked read-only.
                if (pEncrypted)
                {
                    EncryptFile(pFileName);
                    FileInfo lFileInfo = new FileInfo(pFileName);
                    lFileInfo.Attributes = lFileInfo.Attributes | FileAttributes.ReadOnly;
                }
            }
            catch (Exception ex)
            {
                // The original exception is kept as the inner exception.
                throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.CreateScriptError, ex.Message), ex);
            }
            // Returns true whenever no exception escaped; failures are reported only by throwing.
            return true;
        }

        /// <summary>
        /// Generates a script to read the scheme
        /// </summary>
        public bool GenerateScript(System.IO.StreamWriter pWriter, IEReadScheme pScheme, IECommsSettings pCommsSettings, uint pScriptCounter)
        {
            // Stream version of the read script: writes the same content as the file overload to a
            // writer the caller owns. The writer is flushed but not closed, and the output is
            // never encrypted.
            try
            {
                // Checked before anything is written, so an empty method list leaves the stream
                // untouched.
                if (pCommsSettings.CommsMethods.Count == 0)
                {
                    throw EGFwk.Factory.NewException(ELSchemeManager.NoCommsMethodsAvailable);
                }

                    pWriter.WriteLine("; " + String.Format(ELSchemeManager.ScriptHeaderProductComment,
                        System.Windows.Forms.Application.ProductName,
                        System.Windows.Forms.Application.ProductVersion,
                        System.Windows.Forms.Application.CompanyName) + "\r\n;");

                    if (EGFwk.SecurityManager != null && EGFwk.SecurityManager.IsUserLoggedOn == true)
                    {
                        pWriter.WriteLine("; " + String.Format(ELSchemeManager.ScriptUserComment,
                            EGFwk.UserName,
                            EGFwk.SecurityManager.LoggedOnUserName,
                            EGFwk.SecurityManager.LoggedOnUserDescription,
                            System.Environment.MachineName));
                    }

                    foreach (string lLine in EGPMU.Manager.GetAboutInfo())
                    {
                        pWriter.WriteLine("; " + lLine);
                    }

                    pWriter.WriteLine(";\r\n; " + ELSchemeManager.ScriptHeaderAutoGenComment + "\r\n;");

                    pWriter.WriteLine("\r\n\tStart");
                    pWriter.WriteLine("\tPwd \"" + pCommsSettings.Password + "\"");
                    foreach (string lLine in pCommsSettings.Connection.GetMPL())
                    {
                        pWriter.WriteLine(lLine);
                    }

                    // must use MPL default SER as scheme can be applied via DSM with no defined SERs in meter overrides.
                    pWriter.WriteLine("\tDefaultSer \"" + DefaultSerialNumber + "\"");

                    // Uses the same DSM switch as the file overload.
                    pWriter.WriteLine(pCommsSettings.CommsMethods.Contains(ENCommsMethod.DSM) ? "\tDsenable \"true\"" : "\tDsenable \"false\"");

                    pWriter.WriteLine("\tLogon\r\n");

                    pWriter.WriteLine("\tHeader");
                    pWriter.WriteLine("\tRecord \"SGN001\", 0[$0, $10]");
                    pWriter.WriteLine("\tRecord \"PMU001\", \"" + System.Windows.Forms.Application.ProductVersion + "\"");
                    pWriter.WriteLine("\tRecord \"AUD003\", \"" + System.Windows.Forms.Application.ProductName + "\"");
                    pWriter.WriteLine("\tRecord \"AUD005\", \"SchemeManager\"");
                    pWriter.WriteLine("\tRecord \"AUD006\", \"" + DateTime.Now.ToString("yyyyMMddHHmmss") + "\"");
                    pWriter.WriteLine("\tRecord \"AUD007\", \"" + Environment.UserName + "\"");
                    pWriter.WriteLine("\tRecord \"AUD008\", \"" + Environment.MachineName + "\"");
                    pWriter.WriteLine("\tRecord \"SCI001\", \"" + pScheme.ID + "\"");
                    pWriter.WriteLine("\tRecord \"SCV001\", \"" + pScheme.Version + "\"");
                    pWriter.WriteLine("\tRecord \"SCN001\", \"" + pScheme.Name + "\"");
                    pWriter.WriteLine("\tRecord \"SCT001\", \"" + (int)pScheme.SchemeType + "\"");

                    // Now, we first write the code for MeterType compatibility

                    foreach (IEMeterType lMeterType in pScheme.GetMeterTypes())
                    {
                        if (lMeterType is IEFLAGMeterType)
                        {
                            pWriter.WriteLine("\t; " + ELSchemeManager.ScriptMeterTypeCompatibility + ": " + lMeterType.MeterType.ToString());

                            foreach (IESignOn lSignOn in (lMeterType as IEFLAGMeterType).GetCompatibleSignOns(pScheme.SchemeType))
                            {
                                if (lSignOn.IssueNumber == "*")
                                {
                                    pWriter.WriteLine("\t;   " + ELSchemeManager.MPLSignOnCompatibility + ": " + lSignOn.ProductCode + lSignOn.DeviceNumber);
                                    pWriter.WriteLine("\tCopy 0[$2 to $7], 50");
                                    pWriter.WriteLine("\tComp 50[$0, $6], \"" + lSignOn.ProductCode + lSignOn.DeviceNumber + "\"");
                                }
                                else
                                {
                                    pWriter.WriteLine("\t;   " + ELSchemeManager.MPLSignOnCompatibility + ": " + lSignOn.ProductCode + lSignOn.DeviceNumber + lSignOn.IssueNumber);
                                    pWriter.WriteLine("\tCopy 0[$2 to $9], 50");
                                    pWriter.WriteLine("\tComp 50[$0, $8], \"" + lSignOn.ProductCode + lSignOn.DeviceNumber + lSignOn.IssueNumber + "\"");
                                }

                                pWriter.WriteLine("\tJeq \"TYPEISOK\"");
                            }
                        }
                    }

                    string lError = ELSchemeManager.MPLUnsuitableMeterError;
                    pWriter.WriteLine("\tCopy \"{0}\", 6F[$0, ${1:X}]", lError, lError.Length);
                    pWriter.WriteLine("\tPrint 6F");
                    pWriter.WriteLine("\tEnd $\"9\"");

                    pWriter.WriteLine("\r\n:TYPEISOK\r\n");

                    // Same read-set building and DoReadScript call as the file overload.
                    IEFLAGDataSetList lRead = EGScheme.Manager.BuildFLAGDataToRead(pScheme.MeterTypes.FLAG, pScheme.GetDataItems(pScheme.MeterTypes), pCommsSettings.CommsMethods);

                    this.DoReadScript(pScheme.SchemeType, pWriter, lRead, pScheme.MeterTypes.Count, 0);

                    pWriter.WriteLine("\r\n\tEnd");

                    pWriter.WriteLine("");
                    // Flushes so the caller can use the underlying stream at once; closing it is
                    // left to the caller.
                    pWriter.Flush();
            }
            catch (Exception ex)
            {
                // Wraps failures the same way as the file overload.
                throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.CreateScriptError, ex.Message), ex);
            }
            return true;
        }

        /// <summary>
        /// Generates a script to download the scheme
        /// </summary>
        public bool GenerateScript(string pFileName, IEWriteScheme pScheme, bool pEncrypted, IECommsSettings pCommsSettings, uint pScriptCounter)
        {
            // Write scripts restart procedure numbering at 0001 and drop any warm-start request
            // from an earlier call before any block is handled.
            this.FProcedureCount = 0;
            this.FDoWarmStart = false;

            try
            {
                // The file is created before the data is built, so if building fails an empty file
                // is left at the path.
                TextWriter lFile = File.CreateText(pFileName);
                try
                {
                    // Data items are fetched once and shared by the assertion and write builders.
                    IEMeterDataItemsList lDataItems = pScheme.GetDataItems(pScheme.MeterTypes);

                    IEFLAGDataSetList lDataToAssert = EGScheme.Manager.BuildFLAGDataToAssert(pScheme.MeterTypes.FLAG, lDataItems, pCommsSettings.CommsMethods);
                    IEFLAGDataSetList lDataToWrite = EGScheme.Manager.BuildFLAGDataToWrite(pScheme.MeterTypes.FLAG, lDataItems, pCommsSettings.CommsMethods);

                    lFile.WriteLine("; " + String.Format(ELSchemeManager.ScriptHeaderProductComment,
                        System.Windows.Forms.Application.ProductName,
                        System.Windows.Forms.Application.ProductVersion,
                        System.Windows.Forms.Application.CompanyName) + "\r\n;");

                    if (EGFwk.SecurityManager != null && EGFwk.SecurityManager.IsUserLoggedOn == true)
                    {
                        lFile.WriteLine("; " + String.Format(ELSchemeManager.ScriptUserComment,
                            EGFwk.UserName,
                            EGFwk.SecurityManager.LoggedOnUserName,
                            EGFwk.SecurityManager.LoggedOnUserDescription,
                            System.Environment.MachineName));
                    }

                    foreach (string lLine in EGPMU.Manager.GetAboutInfo())
                    {
                        lFile.WriteLine("; " + lLine);
                    }

                    lFile.WriteLine(";\r\n; " + ELSchemeManager.ScriptHeaderAutoGenComment + "\r\n;");

                    // Scheme comments go into the header as further comment lines, after a bare ;
                    // line.
                    List<string> lComments = pScheme.GetComments();
                    if (lComments.Count > 0)
                    {
                        lFile.WriteLine(";");
                        foreach (string lLine in lComments)
                        {
                            lFile.WriteLine("; " + lLine);
                        }
                    }

                    lFile.WriteLine("\r\n\tStart");
                    lFile.WriteLine("\tPwd \"" + pCommsSettings.Password + "\"");
                    foreach (string lLine in pCommsSettings.Connection.GetMPL())
                    {
                        lFile.WriteLine(lLine);
                    }

                    // must use MPL default SER as scheme can be applied via DSM with no defined SERs in meter overrides.
                    lFile.WriteLine("\tDefaultSer \"" + DefaultSerialNumber + "\"");

                    lFile.WriteLine("\tDsenable \"false\""); // DSM not supported by write scheme, so might as well turn off

                    lFile.WriteLine("\tLogon\r\n");

                    lFile.WriteLine("\tHeader");
                    // Writes the same audit records as the read script.
                    lFile.WriteLine("\tRecord \"SGN001\", 0[$0, $10]");
                    lFile.WriteLine("\tRecord \"PMU001\", \"" + System.Windows.Forms.Application.ProductVersion + "\"");
                    lFile.WriteLine("\tRecord \"AUD003\", \"" + System.Windows.Forms.Application.ProductName + "\"");
                    lFile.WriteLine("\tRecord \"AUD005\", \"SchemeManager\"");
                    lFile.WriteLine("\tRecord \"AUD006\", \"" + DateTime.Now.ToString("yyyyMMddHHmmss") + "\"");
                    lFile.WriteLine("\tRecord \"AUD007\", \"" + Environment.UserName + "\"");
                    lFile.WriteLine("\tRecord \"AUD008\", \"" + Environment.MachineName + "\"");
                    lFile.WriteLine("\tRecord \"SCI001\", \"" + pScheme.ID + "\"");
                    lFile.WriteLine("\tRecord \"SCV001\", \"" + pScheme.Version + "\"");
                    lFile.WriteLine("\tRecord \"SCN001\", \"" + pScheme.Name + "\"");
                    lFile.WriteLine("\tRecord \"SCT001\", \"" + (int)pScheme.SchemeType + "\"");

                    // Now, we first write the code for MeterType compatibility

                    foreach (IEMeterType lMeterType in pScheme.GetMeterTypes())
                    {
                        // Same whole-script sign-on check as the read script; TYPEISOK appears
                        // only once per file here.
                        if (lMeterType is IEFLAGMeterType)
                        {
                            lFile.WriteLine("\t; " + ELSchemeManager.ScriptMeterTypeCompatibility + ": " + lMeterType.MeterType.ToString());
                            foreach (IESignOn lSignOn in (lMeterType as IEFLAGMeterType).GetCompatibleSignOns(pScheme.SchemeType))
                            {
                                if (lSignOn.IssueNumber == "*")
                                {
                                    lFile.WriteLine("\t;   " + ELSchemeManager.MPLSignOnCompatibility + ": " + lSignOn.ProductCode + lSignOn.DeviceNumber);
                                    lFile.WriteLine("\tCopy 0[$2 to $7], 50");
                                    lFile.WriteLine("\tComp 50[$0, $6], \"" + lSignOn.ProductCode + lSignOn.DeviceNumber + "\"");
                                }
                                else
                                {
                                    lFile.WriteLine("\t;   " + ELSchemeManager.MPLSignOnCompatibility + ": " + lSignOn.ProductCode + lSignOn.DeviceNumber + lSignOn.IssueNumber);
                                    lFile.WriteLine("\tCopy 0[$2 to $9], 50");
                                    lFile.WriteLine("\tComp 50[$0, $8], \"" + lSignOn.ProductCode + lSignOn.DeviceNumber + lSignOn.IssueNumber + "\"");
                                }

                                lFile.WriteLine("\tJeq \"TYPEISOK\"");
                            }
                        }
                    }

                    string lError = ELSchemeManager.MPLUnsuitableMeterError;
                    lFile.WriteLine("\tCopy \"{0}\", 6F[$0, ${1:X}]", lError, lError.Length);
                    lFile.WriteLine("\tPrint 6F");
                    lFile.WriteLine("\tEnd $\"9\"");

                    lFile.WriteLine("\r\n:TYPEISOK\r\n");
                    // Three separate label series, ASSERTOK, DO/NOT and COND/NOTCOND, all starting
                    // at 0 for this script.
                    int lCounter = 0;
                    int lMeterCounter = 0;
                    int lConditionCounter = 0;
                    // The meter-type count from GetMeterTypes decides which sets need their own
                    // guard; procedures inside may set FDoWarmStart.
                    DoWriteScript(pScheme.SchemeType, lFile, lDataToAssert, lDataToWrite,
                        pScheme.GetMeterTypes().Count, ref lCounter, ref lMeterCounter, ref lConditionCounter);

                    // The warm-start Send is the last command, after every assertion and write,
                    // and appears once no matter how many WarmStart blocks were seen.
                    if (this.FDoWarmStart)
                    {
                        lFile.WriteLine("\t; " + ELSchemeManager.ProcedureScriptTitle + " : WarmStart");
                        lFile.WriteLine("\tSend @001001, \"01\"");
                    }

                    lFile.WriteLine("\r\n\tEnd");

                    lFile.WriteLine("");
                    lFile.Flush();
                    lFile.Close();
                }
                finally
                {
                    lFile.Dispose();
                }
                // As in the read script, the file is encrypted and marked read-only only after it
                // is closed.
                if (pEncrypted)
                {
                    EncryptFile(pFileName);
                    FileInfo lFileInfo = new FileInfo(pFileName);
                    lFileInfo.Attributes = lFileInfo.Attributes | FileAttributes.ReadOnly;
                }
            }
            catch (Exception ex)
            {
                throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.CreateScriptError, ex.Message), ex);
            }
            return true;
        }

        /// <summary>
        /// Generates a script to download the scheme
        /// </summary>
        public bool GenerateScript(System.IO.StreamWriter pWriter, IEWriteScheme pScheme, IECommsSettings pCommsSettings, uint pScriptCounter)
        {
            // Stream version of the write script: resets the same state and writes the same
            // content to the caller's writer. It flushes without closing and does not encrypt.
            this.FProcedureCount = 0;
            this.FDoWarmStart = false;

            try
            {
                    // Data is built before anything is written, so a failure here leaves the
                    // stream untouched.
                    IEMeterDataItemsList lDataItems = pScheme.GetDataItems(pScheme.MeterTypes);

                    IEFLAGDataSetList lDataToAssert = EGScheme.Manager.BuildFLAGDataToAssert(pScheme.MeterTypes.FLAG, lDataItems, pCommsSettings.CommsMethods);
                    IEFLAGDataSetList lDataToWrite = EGScheme.Manager.BuildFLAGDataToWrite(pScheme.MeterTypes.FLAG, lDataItems, pCommsSettings.CommsMethods);

                    pWriter.WriteLine("; " + String.Format(ELSchemeManager.ScriptHeaderProductComment,
                        System.Windows.Forms.Application.ProductName,
                        System.Windows.Forms.Application.ProductVersion,
                        System.Windows.Forms.Application.CompanyName) + "\r\n;");

                    if (EGFwk.SecurityManager != null && EGFwk.SecurityManager.IsUserLoggedOn == true)
                    {
                        pWriter.WriteLine("; " + String.Format(ELSchemeManager.ScriptUserComment,
                            EGFwk.UserName,
                            EGFwk.SecurityManager.LoggedOnUserName,
                            EGFwk.SecurityManager.LoggedOnUserDescription,
                            System.Environment.MachineName));
                    }

                    foreach (string lLine in EGPMU.Manager.GetAboutInfo())
                    {
                        pWriter.WriteLine("; " + lLine);
                    }

                    pWriter.WriteLine(";\r\n; " + ELSchemeManager.ScriptHeaderAutoGenComment + "\r\n;");

                    List<string> lComments = pScheme.GetComments();
                    if (lComments.Count > 0)
                    {
                        pWriter.WriteLine(";");
                        foreach (string lLine in lComments)
                        {
                            pWriter.WriteLine("; " + lLine);
                        }
                    }

                    pWriter.WriteLine("\r\n\tStart");
                    pWriter.WriteLine("\tPwd \"" + pCommsSettings.Password + "\"");
                    foreach (string lLine in pCommsSettings.Connection.GetMPL())
                    {
                        pWriter.WriteLine(lLine);
                    }

                    // must use MPL default SER as scheme can be applied via DSM with no defined SERs in meter overrides.
                    pWriter.WriteLine("\tDefaultSer \"" + DefaultSerialNumber + "\"");

                    pWriter.WriteLine("\tDsenable \"false\""); // DSM not supported by write scheme, so might as well turn off

                    pWriter.WriteLine("\tLogon\r\n");

                    pWriter.WriteLine("\tHeader");
                    pWriter.WriteLine("\tRecord \"SGN001\", 0[$0, $10]");
                    pWriter.WriteLine("\tRecord \"PMU001\", \"" + System.Windows.Forms.Application.ProductVersion + "\"");
                    pWriter.WriteLine("\tRecord \"AUD003\", \"" + System.Windows.Forms.Application.ProductName + "\"");
                    pWriter.WriteLine("\tRecord \"AUD005\", \"SchemeManager\"");
                    pWriter.WriteLine("\tRecord \"AUD006\", \"" + DateTime.Now.ToString("yyyyMMddHHmmss") + "\"");
                    pWriter.WriteLine("\tRecord \"AUD007\", \"" + Environment.UserName + "\"");
                    pWriter.WriteLine("\tRecord \"AUD008\", \"" + Environment.MachineName + "\"");
                    pWriter.WriteLine("\tRecord \"SCI001\", \"" + pScheme.ID + "\"");
                    pWriter.WriteLine("\tRecord \"SCV001\", \"" + pScheme.Version + "\"");
                    pWriter.WriteLine("\tRecord \"SCN001\", \"" + pScheme.Name + "\"");
                    pWriter.WriteLine("\tRecord \"SCT001\", \"" + (int)pScheme.SchemeType + "\"");

                    // Now, we first write the code for MeterType compatibility

                    foreach (IEMeterType lMeterType in pScheme.GetMeterTypes())
                    {
                        if (lMeterType is IEFLAGMeterType)
                        {
                            pWriter.WriteLine("\t; " + ELSchemeManager.ScriptMeterTypeCompatibility + ": " + lMeterType.MeterType.ToString());
                            foreach (IESignOn lSignOn in (lMeterType as IEFLAGMeterType).GetCompatibleSignOns(pScheme.SchemeType))
                            {
                                if (lSignOn.IssueNumber == "*")
                                {
                                    pWriter.WriteLine("\t;   " + ELSchemeManager.MPLSignOnCompatibility + ": " + lSignOn.ProductCode + lSignOn.DeviceNumber);
                                    pWriter.WriteLine("\tCopy 0[$2 to $7], 50");
                                    pWriter.WriteLine("\tComp 50[$0, $6], \"" + lSignOn.ProductCode + lSignOn.DeviceNumber + "\"");
                                }
                                else
                                {
                                    pWriter.WriteLine("\t;   " + ELSchemeManager.MPLSignOnCompatibility + ": " + lSignOn.ProductCode + lSignOn.DeviceNumber + lSignOn.IssueNumber);
                                    pWriter.WriteLine("\tCopy 0[$2 to $9], 50");
                                    pWriter.WriteLine("\tComp 50[$0, $8], \"" + lSignOn.ProductCode + lSignOn.DeviceNumber + lSignOn.IssueNumber + "\"");
                                }

                                pWriter.WriteLine("\tJeq \"TYPEISOK\"");
                            }
                        }
                    }

                    string lError = ELSchemeManager.MPLUnsuitableMeterError;
                    pWriter.WriteLine("\tCopy \"{0}\", 6F[$0, ${1:X}]", lError, lError.Length);
                    pWriter.WriteLine("\tPrint 6F");
                    pWriter.WriteLine("\tEnd $\"9\"");

                    pWriter.WriteLine("\r\n:TYPEISOK\r\n");
                    int lCounter = 0;
                    int lMeterCounter = 0;
                    int lConditionCounter = 0;
                    // Starts the same three counters at 0 and makes the same DoWriteScript call as
                    // the file overload.
                    DoWriteScript(pScheme.SchemeType, pWriter, lDataToAssert, lDataToWrite,
                        pScheme.GetMeterTypes().Count, ref lCounter, ref lMeterCounter, ref lConditionCounter);

                    // Warm start again comes last, after all written data.
                    if (this.FDoWarmStart)
                    {
                        pWriter.WriteLine("\t; " + ELSchemeManager.ProcedureScriptTitle + " : WarmStart");
                        pWriter.WriteLine("\tSend @001001, \"01\"");
                    }

                    pWriter.WriteLine("\r\n\tEnd");

                    pWriter.WriteLine("");
                    // Flushed for the caller, who owns the writer.
                    pWriter.Flush();
            }
            catch (Exception ex)
            {
                throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.CreateScriptError, ex.Message), ex);
            }
            return true;
        }

        /// <summary>
        /// Generates a MeterListManager script to read the read and write schemes associated with a meter list
        /// </summary>
        public bool GenerateScript(string pFileName, string pMeterListName, List<IEScriptMeter> pMeters, bool pEncrypted, uint pScriptCounter)
        {
            // Meter-list script: writes one Start...End session per FLAG meter in pMeters, all
            // into one file. Procedure numbering restarts for the file but runs on across meters,
            // and the label counters are shared across meters too, so labels stay unique in the
            // whole file.
            this.FProcedureCount = 0;
            try
            {
                // Each meter's session is written as it is built; if a later meter fails, the
                // sessions already written stay in the file and the error is wrapped below.
                TextWriter lFile = File.CreateText(pFileName);
                try
                {
                    lFile.WriteLine("; " + String.Format(ELSchemeManager.ScriptHeaderProductComment,
                        System.Windows.Forms.Application.ProductName,
                        System.Windows.Forms.Application.ProductVersion,
                        System.Windows.Forms.Application.CompanyName) + "\r\n;");

                    if (EGFwk.SecurityManager != null && EGFwk.SecurityManager.IsUserLoggedOn == true)
                    {
                        lFile.WriteLine("; " + String.Format(ELSchemeManager.ScriptUserComment,
                            EGFwk.UserName,
                            EGFwk.SecurityManager.LoggedOnUserName,
                            EGFwk.SecurityManager.LoggedOnUserDescription,
                            System.Environment.MachineName));
                    }

                    foreach (string lLine in EGPMU.Manager.GetAboutInfo())
                    {
                        lFile.WriteLine("; " + lLine);
                    }

                    lFile.WriteLine(";\r\n; " + ELSchemeManager.ScriptHeaderAutoGenComment + "\r\n;"); // Also causes main segment code to be in quotes - hopefully won't change

                    // Declared once for the file, so numbering continues from one meter to the
                    // next.
                    int lCounter = 0;
                    int lMeterCounter = 0;
                    int lConditionCounter = 0;

                    // Meters whose type is not a FLAG meter type get no session at all.
                    foreach (IEScriptMeter lMeter in pMeters)
                    {
                        IEMeterType lMeterType = EGMeterType.Manager.GetMeterType(lMeter.MeterType);

                        if (lMeterType is IEFLAGMeterType)
                        {
                            // Warm start is decided per meter, so each session appends it or not
                            // on its own.
                            this.FDoWarmStart = false;

                            // Scheme type used to rank comms methods: it is Read only when every
                            // scheme is Read. Any other type makes it Configuration, and a later
                            // Read does not change that, so [Read, Write] and [Write, Read] both
                            // give Configuration.
                            ENSchemeType lSchemeType = ENSchemeType.Undefined;

                            foreach (IESchemeBase lSchemeInfo in lMeter.Schemes)
                            {
                                switch (lSchemeInfo.SchemeType)
                                {
                                    case ENSchemeType.Read:
                                        if (lSchemeType != ENSchemeType.Configuration)
                                        {
                                            lSchemeType = ENSchemeType.Read;
                                        }
                                        break;
                                    default:
                                        lSchemeType = ENSchemeType.Configuration;
                                        break;
                                }
                            }

                            // The ranked list is changed in place below when DSM is removed.
                            IList<ENCommsMethod> lCommsMethodsToUse = EGComms.Manager.RankedCommsMethods(lMeter.Connection.ConnectionType, lSchemeType, lMeterType.Definition.SupportedCommsMethods);
                            // DSM stays in the list only when the meter allows it and its
                            // connection has it available.
                            if (lCommsMethodsToUse.Contains(ENCommsMethod.DSM))
                            {
                                if (lMeter.UseDSM == false || lMeter.Connection.IsDSMAvailable == false)
                                {
                                    lCommsMethodsToUse.Remove(ENCommsMethod.DSM);
                                }
                            }

                            // A meter with no usable method aborts the whole file, not just its
                            // own session.
                            if (lCommsMethodsToUse.Count == 0)
                            {
                                throw EGFwk.Factory.NewException(ELSchemeManager.NoCommsMethodsAvailable);
                            }

                            // Firstly we work out what password level we are using to connect on all specified Schemes
                            int lReqPasswordLevel = -1;
                            // The connection password level is the highest of each scheme's
                            // minimum FLAG level, starting from -1, so levels 2 and 3 across two
                            // schemes give 3.
                            foreach (IESchemeBase lSchemeBase in lMeter.Schemes)
                            {
                                int lSchemeReqPasswordLevel = EGMeterType.Manager.GetMinimumFLAGPasswordLevel(lSchemeBase.GetDataItems(lMeterType.AsList), lCommsMethodsToUse);
                                if (lReqPasswordLevel == -1 || lReqPasswordLevel < lSchemeReqPasswordLevel)
                                {
                                    lReqPasswordLevel = lSchemeReqPasswordLevel;
                                }
                            }

                            string lPassword;
                            // Level 1 and below, including -1 when the meter has no schemes, use
                            // the level-1 password; any level above 3 aborts the file.
                            if (lReqPasswordLevel <= 1)
                            {
                                lPassword = lMeter.Level1Password;
                            }
                            else if (lReqPasswordLevel == 2)
                            {
                                lPassword = lMeter.Level2Password;
                            }
                            else if (lReqPasswordLevel == 3)
                            {
                                lPassword = lMeter.Level3Password;
                            }
                            else
                            {
                                throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.MeterListPasswordLevelTooHigh, lReqPasswordLevel));
                            }
                            // Comments from every write scheme for this meter, in scheme order,
                            // are written ahead of its session.
                            List<string> lComments = new List<string>();
                            foreach (IESchemeBase lSchemeBase in lMeter.Schemes)
                            {
                                if (lSchemeBase is IEWriteScheme)
                                {
                                    lComments.AddRange((lSchemeBase as IEWriteScheme).GetComments());
                                }
                            }
                            if (lComments.Count > 0)
                            {
                                lFile.WriteLine(";");
                                foreach (string lLine in lComments)
                                {
                                    lFile.WriteLine("; " + lLine);
                                }
                            }

                            // Separator line marking the start of this meter's session.
                            lFile.WriteLine(";-------------------------------------------------------------------------------");
                            lFile.WriteLine("\r\n\tStart");
                            // Session preamble as in the single-scheme scripts, but using this
                            // meter's chosen password and connection.
                            lFile.WriteLine("\tPwd \"" + lPassword + "\"");
                            foreach (string lLine in lMeter.Connection.GetMPL())
                            {
                                lFile.WriteLine(lLine);
                            }

                            // must use MPL default SER as scheme can be applied via DSM with no defined SERs in meter overrides.
                            lFile.WriteLine("\tDefaultSer \"" + DefaultSerialNumber + "\"");

                            // DSM is enabled from this meter's filtered list, so it is off
                            // whenever DSM was removed above.
                            lFile.WriteLine(lCommsMethodsToUse.Contains(ENCommsMethod.DSM) ? "\tDsenable \"true\"" : "\tDsenable \"false\"");

                            lFile.WriteLine("\tLogon\r\n");

                            lFile.WriteLine("\tHeader");
                            lFile.WriteLine("\tRecord \"SGN001\", 0[$0, $10]");
                            lFile.WriteLine("\tRecord \"PMU001\", \"" + System.Windows.Forms.Application.ProductVersion + "\"");
                            lFile.WriteLine("\tRecord \"AUD003\", \"" + System.Windows.Forms.Application.ProductName + "\"");
                            lFile.WriteLine("\tRecord \"AUD005\", \"MeterListManager\"");
                            lFile.WriteLine("\tRecord \"AUD006\", \"" + DateTime.Now.ToString("yyyyMMddHHmmss") + "\"");
                            lFile.WriteLine("\tRecord \"AUD007\", \"" + Environment.UserName + "\"");
                            lFile.WriteLine("\tRecord \"AUD008\", \"" + Environment.MachineName + "\"");

                            // Writes one set of four records per scheme, numbered in hex from 001:
                            // SCI001 to SCT001 for the first scheme, SCI002 onward for the second.
                            int n = 1;
                            foreach (IESchemeBase lSchemeInfo in lMeter.Schemes)
                            {
                                lFile.WriteLine("\tRecord \"SCI{0:X3}\", \"{1}\"", n, lSchemeInfo.ID);
                                lFile.WriteLine("\tRecord \"SCV{0:X3}\", \"{1}\"", n, lSchemeInfo.Version);
                                lFile.WriteLine("\tRecord \"SCN{0:X3}\", \"{1}\"", n, lSchemeInfo.Name);
                                lFile.WriteLine("\tRecord \"SCT{0:X3}\", \"{1}\"", n, (int)lSchemeInfo.SchemeType);
                                n++;
                            }

                            lFile.WriteLine("\t; " + ELSchemeManager.ScriptMeterTypeCompatibility + ": " + lMeterType.MeterType.ToString());

                            // Scheme type for the sign-on check, chosen differently from the
                            // ranking type above. Read wins over everything; Configuration or
                            // Write wins over ClearBatteryElapsedFlag; ClearBatteryElapsedFlag is
                            // kept only if nothing came before it; and any other type counts as
                            // Read. [ClearBatteryElapsedFlag, Write] and [Write,
                            // ClearBatteryElapsedFlag] both give Configuration.
                            ENSchemeType lSchemeTypeCurrent = ENSchemeType.Undefined;
                            foreach (IESchemeBase lSchemeInfo in lMeter.Schemes)
                            {
                                switch (lSchemeInfo.SchemeType)
                                {
                                    case ENSchemeType.Read:
                                        lSchemeTypeCurrent = ENSchemeType.Read;
                                        break;
                                    case ENSchemeType.ClearBatteryElapsedFlag:
                                        if (lSchemeTypeCurrent == ENSchemeType.Undefined)
                                        {
                                            lSchemeTypeCurrent = ENSchemeType.ClearBatteryElapsedFlag;
                                        }
                                        break;
                                    case ENSchemeType.Configuration:
                                    case ENSchemeType.Write:
                                        if (lSchemeTypeCurrent != ENSchemeType.Read)
                                        {
                                            lSchemeTypeCurrent = ENSchemeType.Configuration;
                                        }
                                        break;
                                    default:
                                        lSchemeTypeCurrent = ENSchemeType.Read;
                                        break;
                                }
                            }

                            // Only this meter's type is checked, and each session has its own
                            // TYPEISOK label numbered by lMeterCounter.
                            foreach (IESignOn lSignOn in (lMeterType as IEFLAGMeterType).GetCompatibleSignOns(lSchemeTypeCurrent))
                            {
                                if (lSignOn.IssueNumber == "*")
                                {
                                    lFile.WriteLine("\t;   " + ELSchemeManager.MPLSignOnCompatibility + ": " + lSignOn.ProductCode + lSignOn.DeviceNumber);
                                    lFile.WriteLine("\tCopy 0[$2 to $7], 50");
                                    lFile.WriteLine("\tComp 50[$0, $6], \"" + lSignOn.ProductCode + lSignOn.DeviceNumber + "\"");
                                }
                                else
                                {
                                    lFile.WriteLine("\t;   " + ELSchemeManager.MPLSignOnCompatibility + ": " + lSignOn.ProductCode + lSignOn.DeviceNumber + lSignOn.IssueNumber);
                                    lFile.WriteLine("\tCopy 0[$2 to $9], 50");
                                    lFile.WriteLine("\tComp 50[$0, $8], \"" + lSignOn.ProductCode + lSignOn.DeviceNumber + lSignOn.IssueNumber + "\"");
                                }

                                lFile.WriteLine("\tJeq \"TYPEISOK" + lMeterCounter.ToString("0000") + "\"");
                            }

                            string lError = ELSchemeManager.MPLUnsuitableMeterError;
                            lFile.WriteLine("\tCopy \"{0}\", 6F[$0, ${1:X}]", lError, lError.Length);
                            lFile.WriteLine("\tPrint 6F");
                            lFile.WriteLine("\tEnd $\"9\"");

                            // lMeterCounter moves on after the TYPEISOK label so the next meter
                            // gets a new one; the same counter is then passed into
                            // DoMeterListSegment.
                            lFile.WriteLine("\r\n:TYPEISOK" + lMeterCounter.ToString("0000") + "\r\n");
                            lMeterCounter++;
                            // Accumulators for the current run of schemes that share one type.
                            IEFLAGDataSetList lSetsAssert = EGScheme.Factory.NewFLAGDataSetList();
                            IEFLAGDataSetList lSetsData = EGScheme.Factory.NewFLAGDataSetList();
                            ENSchemeType lSchemeTypePrev = ENSchemeType.Undefined;
                            foreach (IESchemeBase lSchemeInfo in lMeter.Schemes)
                            {
                                // A change of type flushes the previous run through
                                // DoMeterListSegment and starts new lists. Schemes [Read, Read,
                                // Write, Read] give three runs: the two reads together, the write,
                                // then the last read.
                                if (lSchemeInfo.SchemeType != lSchemeTypePrev && lSchemeTypePrev != ENSchemeType.Undefined)
                                {
                                    DoMeterListSegment(lSchemeTypePrev, lFile, lSetsAssert, lSetsData, ref lCounter, ref lMeterCounter, ref lConditionCounter);
                                    lSetsAssert = EGScheme.Factory.NewFLAGDataSetList();
                                    lSetsData = EGScheme.Factory.NewFLAGDataSetList();
                                }
                                lSchemeTypePrev = lSchemeInfo.SchemeType;
                                // Data items are taken for this meter type only.
                                IEMeterDataItemsList lDataItems = lSchemeInfo.GetDataItems(lMeterType.AsList);
                                switch (lSchemeInfo.SchemeType)
                                {
                                    case ENSchemeType.Read:
                                        // Only sets that include this meter are kept, and each is
                                        // narrowed to that single type, matching the meter-type
                                        // count of 1 that DoMeterListSegment passes on.
                                        foreach (IEFLAGDataSet lFLAGData in EGScheme.Manager.BuildFLAGDataToRead(lMeterType.AsList.FLAG, lDataItems, lCommsMethodsToUse))
                                        {
                                            if (lFLAGData.MeterTypes.Contains(lMeterType))
                                            {
                                                lFLAGData.MeterTypes.Clear();
                                                lFLAGData.MeterTypes.Add(lMeterType);
                                                lSetsData.Add(lFLAGData);
                                            }
                                        }
                                        break;
                                    case ENSchemeType.ClearBatteryElapsedFlag:
                                    case ENSchemeType.Configuration:
                                    case ENSchemeType.Write:
                                        // Write-like types add both assertion sets and write sets
                                        // to the run.
                                        foreach (IEFLAGDataSet lFLAGData in EGScheme.Manager.BuildFLAGDataToAssert(lMeterType.AsList.FLAG, lDataItems, lCommsMethodsToUse))
                                        {
                                            if (lFLAGData.MeterTypes.Contains(lMeterType))
                                            {
                                                lFLAGData.MeterTypes.Clear();
                                                lFLAGData.MeterTypes.Add(lMeterType);
                                                lSetsAssert.Add(lFLAGData);
                                            }
                                        }
                                        foreach (IEFLAGDataSet lFLAGData in EGScheme.Manager.BuildFLAGDataToWrite(lMeterType.AsList.FLAG, lDataItems, lCommsMethodsToUse))
                                        {
                                            if (lFLAGData.MeterTypes.Contains(lMeterType))
                                            {
                                                lFLAGData.MeterTypes.Clear();
                                                lFLAGData.MeterTypes.Add(lMeterType);
                                                lSetsData.Add(lFLAGData);
                                            }
                                        }
                                        break;
                                    // Reading adds no data, but it still changes lSchemeTypePrev,
                                    // so it splits runs, and its own run writes nothing.
                                    case ENSchemeType.Reading:
                                        break;
                                }
                            }

                            // Flushes the last run, which the loop never writes itself.
                            if (lSchemeTypePrev != ENSchemeType.Undefined)
                            {
                                DoMeterListSegment(lSchemeTypePrev, lFile, lSetsAssert, lSetsData, ref lCounter, ref lMeterCounter, ref lConditionCounter);
                            }

                            // Appended after every run for this meter, before its End.
                            if (this.FDoWarmStart)
                            {
                                lFile.WriteLine("\t; " + ELSchemeManager.ProcedureScriptTitle + " : WarmStart");
                                lFile.WriteLine("\tSend @001001, \"01\"");
                            }

                            lFile.WriteLine("\r\n\tEnd");

                            lFile.WriteLine("");
                            lFile.Flush();
                        }
                    }
                }
                finally
                {
                    // Closed even on failure; encryption happens only after a complete, successful
                    // pass.
                    lFile.Close();
                }
                // Same encrypt and read-only step as the other file overloads.
                if (pEncrypted)
                {
                    EncryptFile(pFileName);
                    FileInfo lFileInfo = new FileInfo(pFileName);
                    lFileInfo.Attributes = lFileInfo.Attributes | FileAttributes.ReadOnly;
                }
            }
            catch (Exception ex)
            {
                throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.CreateScriptError, ex.Message), ex);
            }

            return true;
        }

        /// <summary>
        /// Generates a MeterListManager script to read the read and write schemes associated with a meter list
        /// </summary>
        public bool GenerateScript(System.IO.StreamWriter pWriter, string pMeterListName, List<IEScriptMeter> pMeters, uint pScriptCounter)
        {
            // Stream version of the meter-list script: builds the same sessions under the same
            // rules, written to the caller's writer. The writer is flushed after each meter and is
            // never encrypted or closed.
            this.FProcedureCount = 0;
            try
            {
                    pWriter.WriteLine("; " + String.Format(ELSchemeManager.ScriptHeaderProductComment,
                        System.Windows.Forms.Application.ProductName,
                        System.Windows.Forms.Application.ProductVersion,
                        System.Windows.Forms.Application.CompanyName) + "\r\n;");

                    if (EGFwk.SecurityManager != null && EGFwk.SecurityManager.IsUserLoggedOn == true)
                    {
                        pWriter.WriteLine("; " + String.Format(ELSchemeManager.ScriptUserComment,
                            EGFwk.UserName,
                            EGFwk.SecurityManager.LoggedOnUserName,
                            EGFwk.SecurityManager.LoggedOnUserDescription,
                            System.Environment.MachineName));
                    }

                    foreach (string lLine in EGPMU.Manager.GetAboutInfo())
                    {
                        pWriter.WriteLine("; " + lLine);
                    }

                    pWriter.WriteLine(";\r\n; " + ELSchemeManager.ScriptHeaderAutoGenComment + "\r\n;"); // Also causes main segment code to be in quotes - hopefully won't change

                    int lCounter = 0;
                    int lMeterCounter = 0;
                    int lConditionCounter = 0;

                    // As in the file overload, non-FLAG meters are skipped and the counters run
                    // across meters.
                    foreach (IEScriptMeter lMeter in pMeters)
                    {
                        IEMeterType lMeterType = EGMeterType.Manager.GetMeterType(lMeter.MeterType);

                        if (lMeterType is IEFLAGMeterType)
                        {
                            this.FDoWarmStart = false;

                            ENSchemeType lSchemeType = ENSchemeType.Undefined;

                            foreach (IESchemeBase lSchemeInfo in lMeter.Schemes)
                            {
                                switch (lSchemeInfo.SchemeType)
                                {
                                    case ENSchemeType.Read:
                                        if (lSchemeType != ENSchemeType.Configuration)
                                        {
                                            lSchemeType = ENSchemeType.Read;
                                        }
                                        break;
                                    default:
                                        lSchemeType = ENSchemeType.Configuration;
                                        break;
                                }

                            }

                            // Ranking, DSM filtering and the no-method failure match the file
                            // overload; a failure here leaves the earlier meters' sessions already
                            // written to the stream.
                            IList<ENCommsMethod> lCommsMethodsToUse = EGComms.Manager.RankedCommsMethods(lMeter.Connection.ConnectionType, lSchemeType, lMeterType.Definition.SupportedCommsMethods);
                            if (lCommsMethodsToUse.Contains(ENCommsMethod.DSM))
                            {
                                if (lMeter.UseDSM == false || lMeter.Connection.IsDSMAvailable == false)
                                {
                                    lCommsMethodsToUse.Remove(ENCommsMethod.DSM);
                                }
                            }

                            if (lCommsMethodsToUse.Count == 0)
                            {
                                throw EGFwk.Factory.NewException(ELSchemeManager.NoCommsMethodsAvailable);
                            }

                            // Firstly we work out what password level we are using to connect on all specified Schemes
                            int lReqPasswordLevel = -1;
                            // Takes the highest minimum password level across the meter's schemes
                            // and maps it to one of the meter's three passwords, rejecting
                            // anything above 3.
                            foreach (IESchemeBase lSchemeBase in lMeter.Schemes)
                            {
                                int lSchemeReqPasswordLevel = EGMeterType.Manager.GetMinimumFLAGPasswordLevel(lSchemeBase.GetDataItems(lMeterType.AsList), lCommsMethodsToUse);
                                if (lReqPasswordLevel == -1 || lReqPasswordLevel < lSchemeReqPasswordLevel)
                                {
                                    lReqPasswordLevel = lSchemeReqPasswordLevel;
                                }
                            }

                            string lPassword;
                            if (lReqPasswordLevel <= 1)
                            {
                                lPassword = lMeter.Level1Password;
                            }
                            else if (lReqPasswordLevel == 2)
                            {
                                lPassword = lMeter.Level2Password;
                            }
                            else if (lReqPasswordLevel == 3)
                            {
                                lPassword = lMeter.Level3Password;
                            }
                            else
                            {
                                throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.MeterListPasswordLevelTooHigh, lReqPasswordLevel));
                            }
                            List<string> lComments = new List<string>();
                            foreach (IESchemeBase lSchemeBase in lMeter.Schemes)
                            {
                                if (lSchemeBase is IEWriteScheme)
                                {
                                    lComments.AddRange((lSchemeBase as IEWriteScheme).GetComments());
                                }
                            }
                            if (lComments.Count > 0)
                            {
                                pWriter.WriteLine(";");
                                foreach (string lLine in lComments)
                                {
                                    pWriter.WriteLine("; " + lLine);
                                }
                            }

                            pWriter.WriteLine(";-------------------------------------------------------------------------------");
                            pWriter.WriteLine("\r\n\tStart");
                            pWriter.WriteLine("\tPwd \"" + lPassword + "\"");
                            foreach (string lLine in lMeter.Connection.GetMPL())
                            {
                                pWriter.WriteLine(lLine);
                            }

                            // must use MPL default SER as scheme can be applied via DSM with no defined SERs in meter overrides.
                            pWriter.WriteLine("\tDefaultSer \"" + DefaultSerialNumber + "\"");

                            pWriter.WriteLine(lCommsMethodsToUse.Contains(ENCommsMethod.DSM) ? "\tDsenable \"true\"" : "\tDsenable \"false\"");

                            pWriter.WriteLine("\tLogon\r\n");

                            pWriter.WriteLine("\tHeader");
                            pWriter.WriteLine("\tRecord \"SGN001\", 0[$0, $10]");

                            pWriter.WriteLine("\tRecord \"PMU001\", \"" + System.Windows.Forms.Application.ProductVersion + "\"");
                            pWriter.WriteLine("\tRecord \"AUD003\", \"" + System.Windows.Forms.Application.ProductName + "\"");
                            pWriter.WriteLine("\tRecord \"AUD005\", \"MeterListManager\"");
                            pWriter.WriteLine("\tRecord \"AUD006\", \"" + DateTime.Now.ToString("yyyyMMddHHmmss") + "\"");
                            pWriter.WriteLine("\tRecord \"AUD007\", \"" + Environment.UserName + "\"");
                            pWriter.WriteLine("\tRecord \"AUD008\", \"" + Environment.MachineName + "\"");

                            // Per-scheme records, numbered from 001 in hex.
                            int n = 1;
                            foreach (IESchemeBase lSchemeInfo in lMeter.Schemes)
                            {
                                pWriter.WriteLine("\tRecord \"SCI{0:X3}\", \"{1}\"", n, lSchemeInfo.ID);
                                pWriter.WriteLine("\tRecord \"SCV{0:X3}\", \"{1}\"", n, lSchemeInfo.Version);
                                pWriter.WriteLine("\tRecord \"SCN{0:X3}\", \"{1}\"", n, lSchemeInfo.Name);
                                pWriter.WriteLine("\tRecord \"SCT{0:X3}\", \"{1}\"", n, (int)lSchemeInfo.SchemeType);
                                n++;
                            }

                            // Now, we first write the code for MeterType compatibility
                            pWriter.WriteLine("\t; " + ELSchemeManager.ScriptMeterTypeCompatibility + ": " + lMeterType.MeterType.ToString());

                            // Same scheme-type rules for the sign-on check as the file overload.
                            ENSchemeType lSchemeTypeCurrent = ENSchemeType.Undefined;
                            foreach (IESchemeBase lSchemeInfo in lMeter.Schemes)
                            {
                                switch (lSchemeInfo.SchemeType)
                                {
                                    case ENSchemeType.Read:
                                        lSchemeTypeCurrent = ENSchemeType.Read;
                                        break;
                                    case ENSchemeType.ClearBatteryElapsedFlag:
                                        if (lSchemeTypeCurrent == ENSchemeType.Undefined)
                                        {
                                            lSchemeTypeCurrent = ENSchemeType.ClearBatteryElapsedFlag;
                                        }
                                        break;
                                    case ENSchemeType.Configuration:
                                    case ENSchemeType.Write:
                                        if (lSchemeTypeCurrent != ENSchemeType.Read)
                                        {
                                            lSchemeTypeCurrent = ENSchemeType.Configuration;
                                        }
                                        break;
                                    default:
                                        lSchemeTypeCurrent = ENSchemeType.Read;
                                        break;
                                }
                            }

                            foreach (IESignOn lSignOn in (lMeterType as IEFLAGMeterType).GetCompatibleSignOns(lSchemeTypeCurrent))
                            {
                                if (lSignOn.IssueNumber == "*")
                                {
                                    pWriter.WriteLine("\t;   " + ELSchemeManager.MPLSignOnCompatibility + ": " + lSignOn.ProductCode + lSignOn.DeviceNumber);
                                    pWriter.WriteLine("\tCopy 0[$2 to $7], 50");
                                    pWriter.WriteLine("\tComp 50[$0, $6], \"" + lSignOn.ProductCode + lSignOn.DeviceNumber + "\"");
                                }
                                else
                                {
                                    pWriter.WriteLine("\t;   " + ELSchemeManager.MPLSignOnCompatibility + ": " + lSignOn.ProductCode + lSignOn.DeviceNumber + lSignOn.IssueNumber);
                                    pWriter.WriteLine("\tCopy 0[$2 to $9], 50");
                                    pWriter.WriteLine("\tComp 50[$0, $8], \"" + lSignOn.ProductCode + lSignOn.DeviceNumber + lSignOn.IssueNumber + "\"");
                                }

                                pWriter.WriteLine("\tJeq \"TYPEISOK" + lMeterCounter.ToString("0000") + "\"");
                            }

                            string lError = ELSchemeManager.MPLUnsuitableMeterError;
                            pWriter.WriteLine("\tCopy \"{0}\", 6F[$0, ${1:X}]", lError, lError.Length);
                            pWriter.WriteLine("\tPrint 6F");
                            pWriter.WriteLine("\tEnd $\"9\"");

                            pWriter.WriteLine("\r\n:TYPEISOK" + lMeterCounter.ToString("0000") + "\r\n");
                            lMeterCounter++;
                            IEFLAGDataSetList lSetsAssert = EGScheme.Factory.NewFLAGDataSetList();
                            IEFLAGDataSetList lSetsData = EGScheme.Factory.NewFLAGDataSetList();
                            ENSchemeType lSchemeTypePrev = ENSchemeType.Undefined;
                            // Same run splitting: each change of scheme type flushes the run
                            // collected so far.
                            foreach (IESchemeBase lSchemeInfo in lMeter.Schemes)
                            {
                                if (lSchemeInfo.SchemeType != lSchemeTypePrev && lSchemeTypePrev != ENSchemeType.Undefined)
                                {
                                    DoMeterListSegment(lSchemeTypePrev, pWriter, lSetsAssert, lSetsData, ref lCounter, ref lMeterCounter, ref lConditionCounter);
                                    lSetsAssert = EGScheme.Factory.NewFLAGDataSetList();
                                    lSetsData = EGScheme.Factory.NewFLAGDataSetList();
                                }
                                lSchemeTypePrev = lSchemeInfo.SchemeType;
                                IEMeterDataItemsList lDataItems = lSchemeInfo.GetDataItems(lMeterType.AsList);
                                switch (lSchemeInfo.SchemeType)
                                {
                                    case ENSchemeType.Read:
                                        foreach (IEFLAGDataSet lFLAGData in EGScheme.Manager.BuildFLAGDataToRead(lMeterType.AsList.FLAG, lDataItems, lCommsMethodsToUse))
                                        {
                                            if (lFLAGData.MeterTypes.Contains(lMeterType))
                                            {
                                                lFLAGData.MeterTypes.Clear();
                                                lFLAGData.MeterTypes.Add(lMeterType);
                                                lSetsData.Add(lFLAGData);
                                            }
                                        }
                                        break;
                                    case ENSchemeType.ClearBatteryElapsedFlag:
                                    case ENSchemeType.Configuration:
                                    case ENSchemeType.Write:
                                        foreach (IEFLAGDataSet lFLAGData in EGScheme.Manager.BuildFLAGDataToAssert(lMeterType.AsList.FLAG, lDataItems, lCommsMethodsToUse))
                                        {
                                            if (lFLAGData.MeterTypes.Contains(lMeterType))
                                            {
                                                lFLAGData.MeterTypes.Clear();
                                                lFLAGData.MeterTypes.Add(lMeterType);
                                                lSetsAssert.Add(lFLAGData);
                                            }
                                        }
                                        foreach (IEFLAGDataSet lFLAGData in EGScheme.Manager.BuildFLAGDataToWrite(lMeterType.AsList.FLAG, lDataItems, lCommsMethodsToUse))
                                        {
                                            if (lFLAGData.MeterTypes.Contains(lMeterType))
                                            {
                                                lFLAGData.MeterTypes.Clear();
                                                lFLAGData.MeterTypes.Add(lMeterType);
                                                lSetsData.Add(lFLAGData);
                                            }
                                        }
                                        break;
                                    case ENSchemeType.Reading:
                                        break;
                                }
                            }

                            // The last run is flushed after the loop.
                            if (lSchemeTypePrev != ENSchemeType.Undefined)
                            {
                                DoMeterListSegment(lSchemeTypePrev, pWriter, lSetsAssert, lSetsData, ref lCounter, ref lMeterCounter, ref lConditionCounter);
                            }

                            // Per-meter warm start, reset for each meter above.
                            if (this.FDoWarmStart)
                            {
                                pWriter.WriteLine("\t; " + ELSchemeManager.ProcedureScriptTitle + " : WarmStart");
                                pWriter.WriteLine("\tSend @001001, \"01\"");
                            }

                            pWriter.WriteLine("\r\n\tEnd");

                            pWriter.WriteLine("");
                            // Flushed at the end of each meter's session.
                            pWriter.Flush();
                        }
                    }
            }
            catch (Exception ex)
            {
                // Wraps any failure the same way as the other overloads.
                throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.CreateScriptError, ex.Message), ex);
            }

            return true;
        }
    }
}
