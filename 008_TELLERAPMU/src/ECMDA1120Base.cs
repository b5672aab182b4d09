/*
 * Maps each register code or "PROC:" command of the A1120 meter family to the byte layout and
 * password level used to read or write it over the Flag or DSM comms methods. Each of the four
 * lookup methods tests the comms method first and then switches on the code string. Any code or
 * method that is not matched falls back to the same method on ECFLAGDeviceDefinition, and derived
 * families override again to add or replace entries. A block structure is an array of segment
 * lengths whose sum is the payload size. GetDefault, the display terminator and the supported
 * comms list complete the definition, and two empty abstract classes extend the inheritance chain.
 */
using System.Collections.Generic;
using TELLERA.PMU;
namespace TELLERA.PMU
{
    /// <summary>
    /// Class defining the read and write methods for the A1120 family
    /// </summary>
    public abstract class ECMDA1120Base : ECFLAGDeviceDefinition
    {

        #region Public Methods
        /// <summary>
        /// Returns the structure of the read block for a given register.
        /// </summary>
        /// <param name="pCode">The register code to be read.</param>
        /// <param name="pMethod">The method used to read the register block.</param>
        /// <param name="pCustomDefinition">Whether or not the custom definition should be used, instead of the default values.</param>
        /// <returns>An array of length n, where the value of each item specifies the length of the n-th block.</returns>
        /// <example><para>A return value of [8] means that the read block is 8 bytes long and consists of a single 8 byte segment.</para>
        /// <para>A return value of [4,6] means that the read block is 10 bytes long, with the first 4 bytes (1st block) followed by the subsequent 6 bytes (2nd block)</para></example>
        protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod, bool pCustomDefinition = false)
        {
            // Only the Flag and DSM branches hold tables here; a call with any other comms method
            // skips both and goes straight to the base class. In this override, pCustomDefinition
            // plays no part in choosing the layout.
            if (pMethod == ENCommsMethod.Flag)
            {
                // The code is matched as an exact, case-sensitive string, so "clk" or " 001" falls
                // through to the base table rather than matching "CLK" or "001". Under Flag no
                // segment in this table is wider than 64 bytes, so longer payloads are split into
                // runs of 64 followed by a remainder.
                switch (pCode)
                {
                    case "001" : return new int[] { 4 };
                    // A layout of one zero-width segment means the code is recognised for reading
                    // but carries no data bytes. The same holds for 178, 655, PROC:AdjustTime,
                    // PROC:SetTime and the two WriteDummy display commands below.
                    case "177" : return new int[] { 0 };
                    case "178" : return new int[] { 0 };
                    case "400" : return new int[] { 2 };
                    case "403" : return new int[] { 2 };
                    // Two 64-byte segments give a 128-byte payload; the DSM table returns the same
                    // total as a single 128 segment.
                    case "507" : return new int[] { 64, 64 };
                    case "508" : return new int[] { 64, 64 };
                    case "509" : return new int[] { 36 };
                    case "510" : return new int[] { 64, 64, 16 };
                    // The layout repeats a group of seven 64-byte segments followed by a 9-byte
                    // one, so each group is 7 × 64 + 9 = 457 bytes. The DSM entry for 543 keeps
                    // the same 457 bytes per group but splits each one as 256 + 201.
                    case "543" : return new int[] { 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9 };
                    // Each repeating group here is four 64-byte segments plus 24 bytes, giving 280
                    // bytes. The DSM entry keeps that group as 256 + 24.
                    case "544" : return new int[] { 64, 64, 64, 64, 24, 64, 64, 64, 64, 24, 64, 64, 64, 64, 24, 64, 64, 64, 64, 24, 64, 64, 64, 64, 24, 64, 64, 64, 64, 24, 64, 64, 64, 64, 24, 64, 64, 64, 64, 24, 64, 64, 64, 64, 24, 64, 64, 64, 64, 24, 64, 64, 64, 64, 24, 64, 64, 64, 64, 24, 64, 64, 64, 64, 24, 64, 64, 64, 64, 24, 64, 64, 64, 64, 24 };
                    case "546" : return new int[] { 4 };
                    // The read layout for 547 is 12 bytes, but its Flag write layout below is only
                    // 4 bytes, so reads and writes of this code are not symmetric.
                    case "547" : return new int[] { 12 };
                    case "571": return new int[] { 8 };
                    case "572": return new int[] { 8 };
                    case "573": return new int[] { 8 };
                    case "576" : return new int[] { 12 };
                    case "600" : return new int[] { 4 };
                    case "601" : return new int[] { 4 };
                    case "603" : return new int[] { 1 };
                    // This gives 64 + 35 = 99 bytes. Under DSM the same 99 bytes come back as one
                    // segment, while the Flag write table gives 606 two zero-width segments.
                    case "606" : return new int[] { 64, 35 };
                    case "610" : return new int[] { 2 };
                    case "615" : return new int[] { 1 };
                    case "616" : return new int[] { 8 };
                    case "625" : return new int[] { 1 };
                    case "626" : return new int[] { 1 };
                    case "633" : return new int[] { 2 };
                    case "645" : return new int[] { 2 };
                    case "646" : return new int[] { 2 };
                    case "647" : return new int[] { 2 };
                    case "649" : return new int[] { 1 };
                    case "650" : return new int[] { 1 };
                    case "655" : return new int[] { 0 };
                    case "660" : return new int[] { 4 };
                    case "661" : return new int[] { 4 };
                    case "662" : return new int[] { 4 };
                    case "663" : return new int[] { 48 };
                    // 664 and 674, 665 and 675, and 666 and 676 have identical layouts here and in
                    // the DSM table, so a change to one of each pair usually needs checking
                    // against the other.
                    case "664" : return new int[] { 64, 8 };
                    // Nine 64-byte segments give 576 bytes. DSM returns the same 576 bytes as 256
                    // + 256 + 64.
                    case "665" : return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64 };
                    case "666" : return new int[] { 64, 32 };
                    case "667" : return new int[] { 16 };
                    case "668" : return new int[] { 4 };
                    case "674" : return new int[] { 64, 8 };
                    case "675" : return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64 };
                    case "676" : return new int[] { 64, 32 };
                    case "677" : return new int[] { 16 };
                    case "678" : return new int[] { 4 };
                    case "680" : return new int[] { 53 };
                    case "687" : return new int[] { 2 };
                    case "688" : return new int[] { 1 };
                    case "689" : return new int[] { 6 };
                    case "691" : return new int[] { 14 };
                    case "692" : return new int[] { 14 };
                    case "693" : return new int[] { 17 };
                    case "694" : return new int[] { 14 };
                    case "695" : return new int[] { 14 };
                    case "696" : return new int[] { 14 };
                    case "697" : return new int[] { 14 };
                    case "698" : return new int[] { 14 };
                    case "699" : return new int[] { 17 };
                    case "700" : return new int[] { 53 };
                    case "701" : return new int[] { 14 };
                    case "708" : return new int[] { 8 };
                    case "710" : return new int[] { 16 };
                    case "719" : return new int[] { 16 };
                    case "724" : return new int[] { 8 };
                    case "778" : return new int[] { 1 };
                    case "781" : return new int[] { 8 };
                    case "795" : return new int[] { 8 };
                    case "797" : return new int[] { 32 };
                    case "798" : return new int[] { 16 };
                    case "799" : return new int[] { 16 };
                    case "861" : return new int[] { 7 };
                    case "865" : return new int[] { 1 };
                    case "873": return new int[] { 1 };
                    case "878" : return new int[] { 3 };
                    // Codes 971 to 976 each read ten 64-byte segments, or 640 bytes. Under DSM
                    // this becomes 256 + 256 + 128.
                    case "971" : return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64, 64 };
                    case "972" : return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64, 64 };
                    case "973" : return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64, 64 };
                    case "974" : return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64, 64 };
                    case "975" : return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64, 64 };
                    case "976" : return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64, 64 };
                    // Six 64-byte segments plus 32 give 416 bytes, which DSM returns as 256 + 160
                    // (64 * 2 + 32).
                    case "977" : return new int[] { 64, 64, 64, 64, 64, 64, 32 };
                    case "978" : return new int[] { 64, 64, 64, 64, 64, 64, 32 };
                    case "980" : return new int[] { 11 };
                    case "981" : return new int[] { 40 };
                    case "982" : return new int[] { 40 };
                    case "983" : return new int[] { 40 };
                    case "984" : return new int[] { 40 };
                    case "985" : return new int[] { 40 };
                    case "986" : return new int[] { 40 };
                    case "987" : return new int[] { 64, 48 };
                    case "989" : return new int[] { 2 };
                    case "998" : return new int[] { 12 };
                    // CLK and SGN are read as single 7-byte and 5-byte blocks. Their Flag write
                    // layouts are zero-width and their Flag write password level is -1.
                    case "CLK" : return new int[] { 7 };
                    case "SGN" : return new int[] { 5 };
                    case "PROC:AdjustTime" : return new int[] {0};
                    case "PROC:SetTime": return new int[] { 0 };
                    // PROC:GetCPUTime reads one byte and has a zero-width write layout, so it only
                    // returns data.
                    case "PROC:GetCPUTime" : return new int[] {1};
                    // Both historical-read commands use a 2-byte layout. That entry is repeated in
                    // the DSM table, so the result does not depend on which of the two methods is
                    // chosen.
                    case "PROC:ReadA11XXHistoricalRegisters": return new int[] { 2 };
                    case "PROC:ReadA11XXHistoricalEvents": return new int[] { 2 };
                    case "PROC:WriteDummyA11XXActiveDisplay": return new int[] { 0 };
                    case "PROC:WriteDummyA11XXDeferredDisplay": return new int[] { 0 };

                    // An unmatched Flag code leaves the switch and reaches the base call at the
                    // end of the method.
                    default:
                        break;
                }
            }
            else if (pMethod == ENCommsMethod.DSM)
            {
                // The DSM table lists only codes whose layout differs from what the base would
                // give, mostly multi-segment Flag blocks regrouped into segments of up to 256
                // bytes. Any code listed under Flag but missing here, such as 001 or CLK, is
                // resolved by the base class when DSM is used.
                switch (pCode)
                {
                    case "177": return new int[] { 0 };
                    case "178": return new int[] { 0 };
                    // 64 * 2 = 128 bytes, the same total as the two Flag segments for 507,
                    // returned as one segment.
                    case "507": return new int[] { 64 * 2 };
                    case "508": return new int[] { 64 * 2 };
                    // 64 * 2 + 16 = 144 bytes, matching the Flag layout 64, 64, 16 for 510.
                    case "510": return new int[] { 64 * 2 + 16 };
                    // Each pair is 256 + 201 = 457 bytes, the same as one Flag group of seven
                    // 64-byte segments and a 9-byte segment.
                    case "543": return new int[] { 64 * 4, 64 * 3 + 9, 64 * 4, 64 * 3 + 9, 64 * 4, 64 * 3 + 9, 64 * 4, 64 * 3 + 9, 64 * 4, 64 * 3 + 9, 64 * 4, 64 * 3 + 9, 64 * 4, 64 * 3 + 9, 64 * 4, 64 * 3 + 9, 64 * 4, 64 * 3 + 9, 64 * 4, 64 * 3 + 9, 64 * 4, 64 * 3 + 9, 64 * 4, 64 * 3 + 9, 64 * 4, 64 * 3 + 9, 64 * 4, 64 * 3 + 9, 64 * 4, 64 * 3 + 9 };
                    // Each pair is 256 + 24 = 280 bytes, which equals one Flag group of four 64s
                    // and a 24.
                    case "544": return new int[] { 64 * 4, 24, 64 * 4, 24, 64 * 4, 24, 64 * 4, 24, 64 * 4, 24, 64 * 4, 24, 64 * 4, 24, 64 * 4, 24, 64 * 4, 24, 64 * 4, 24, 64 * 4, 24, 64 * 4, 24, 64 * 4, 24, 64 * 4, 24, 64 * 4, 24 };
                    case "606": return new int[] { 64 + 35 };
                    case "664": return new int[] { 64 + 8 };
                    // 256 + 256 + 64 = 576 bytes, the same as the nine 64-byte Flag segments for
                    // 665 and 675.
                    case "665": return new int[] { 64 * 4, 64 * 4, 64 };
                    case "666": return new int[] { 64 + 32 };
                    case "674": return new int[] { 64 + 8 };
                    case "675": return new int[] { 64 * 4, 64 * 4, 64 };
                    case "676": return new int[] { 64 + 32 };
                    // 256 + 256 + 128 = 640 bytes per code, equal to the ten 64-byte Flag segments
                    // for 971 to 976.
                    case "971" : return new int[] { 64 * 4, 64 * 4, 64 * 2 };
                    case "972": return new int[] { 64 * 4, 64 * 4, 64 * 2 };
                    case "973": return new int[] { 64 * 4, 64 * 4, 64 * 2 };
                    case "974": return new int[] { 64 * 4, 64 * 4, 64 * 2 };
                    case "975": return new int[] { 64 * 4, 64 * 4, 64 * 2 };
                    case "976": return new int[] { 64 * 4, 64 * 4, 64 * 2 };
                    // 256 + 160 = 416 bytes, matching the Flag layout of six 64s plus 32 for 977
                    // and 978.
                    case "977": return new int[] { 64 * 4, 64 * 2 + 32 };
                    case "978": return new int[] { 64 * 4, 64 * 2 + 32 };
                    case "987": return new int[] { 64 + 48 };
                    case "PROC:ReadA11XXHistoricalRegisters": return new int[] { 2 };
                    case "PROC:ReadA11XXHistoricalEvents": return new int[] { 2 };
                    // An unmatched DSM code falls through to the base lookup, just as an unmatched
                    // Flag code does.
                    default:
                        break;
                }
            }
            // This is reached for unmatched codes and for comms methods other than Flag and DSM,
            // so the base class decides the result in those cases.
            return base.DoGetReadBlockStructure(pCode, pMethod);
        }


        /// <summary>
        /// Returns the meter password required to read the register.
        /// </summary>
        /// <param name="pCode">The register code to be read.</param>
        /// <param name="pMethod">The method used to read the register block.</param>
        /// <returns>
        /// 0 = Registers with no password required<br/>
        /// 1 = Registers requiring priviledged password<br/>
        /// 2 = Registers requiring super priviledged password<br/>
        /// 3 = Registers requiring master password<br/>
        /// 4 = Registers requiring CAl password<br/>
        /// </returns>
        protected override int DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)  
        {
            // Flag and DSM share one table for read passwords, so a code needs the same level
            // whichever of the two methods reads it. Other methods, and codes with no case label,
            // go to the base class.
            if (pMethod == ENCommsMethod.Flag || pMethod == ENCommsMethod.DSM)
            {
                switch (pCode)
                {
                    // These codes return -1, a value outside the 0–4 levels listed in the summary;
                    // the interpretation of it is left to the caller. Their read layouts above
                    // include a 4-byte block for 001 and zero-width blocks for the others.
                    case "001":
                    case "099":
                    case "655":
                    case "PROC:WriteDummyA11XXActiveDisplay":
                    case "PROC:WriteDummyA11XXDeferredDisplay":
                        return -1;

                    // These codes return 99, also outside the documented levels. 571, 572 and 573
                    // still have 8-byte read layouts above, so a layout entry does not imply a low
                    // password level.
                    case "101":
                    case "102":
                    case "103":
                    case "111":
                    case "112":
                    case "113":
                    case "315":
                    case "571":
                    case "572":
                    case "574":
                    case "573":
                        return 99;

                    // Level 3 covers codes such as 400, 403, 708, 710 and 799, which do have read
                    // layouts in the Flag table.
                    case "300":
                    case "301":
                    case "310":
                    case "311":
                    case "312":
                    case "313":
                    case "400":
                    case "403":
                    case "517":
                    case "702":
                    case "703":
                    case "704":
                    case "706":
                    case "708":
                    case "710":
                    case "799":
                    case "872":
                    case "873":
                    case "901":
                    case "902":
                    case "970":
                    case "999":
                        return 3;

                    // This group covers most of the block-structured registers in the read tables,
                    // including every code from 971 to 989 that has a case label here.
                    case "177":
                    case "178":
                    case "507":
                    case "508":
                    case "509":
                    case "510":
                    case "513":
                    case "543":
                    case "544":
                    case "546":
                    case "547":
                    case "576":
                    case "600":
                    case "601":
                    case "602":
                    case "603":
                    case "606":
                    case "609":
                    case "610":
                    case "611":
                    case "615":
                    case "616":
                    case "621":
                    case "622":
                    case "625":
                    case "626":
                    case "629":
                    case "633":
                    case "645":
                    case "646":
                    case "647":
                    case "649":
                    case "650":
                    case "660":
                    case "661":
                    case "662":
                    case "663":
                    case "664":
                    case "665":
                    case "666":
                    case "667":
                    case "668":
                    case "674":
                    case "675":
                    case "676":
                    case "677":
                    case "678":
                    case "680":
                    case "687":
                    case "688":
                    case "689":
                    case "691":
                    case "692":
                    case "693":
                    case "694":
                    case "695":
                    case "696":
                    case "697":
                    case "698":
                    case "699":
                    case "700":
                    case "701":
                    case "719":
                    case "724":
                    case "778":
                    case "781":
                    case "793":
                    case "794":
                    case "797":
                    case "860":
                    case "861":
                    case "862":
                    case "863":
                    case "865":
                    case "866":
                    case "878":
                    case "900":
                    case "971":
                    case "972":
                    case "973":
                    case "974":
                    case "975":
                    case "976":
                    case "977":
                    case "978":
                    case "979":
                    case "980":
                    case "981":
                    case "982":
                    case "983":
                    case "984":
                    case "985":
                    case "986":
                    case "987":
                    case "988":
                    case "989":
                    case "996":
                    case "998":
                        return 1;

                    // Only these four codes are readable with level 0. SGN's 5-byte block is one
                    // of them, while CLK, listed below, needs level 1.
                    case "690":
                    case "795":
                    case "798":
                    case "SGN":
                        return 0;
                        
                    // 575 and 997 return 4, the highest level named in the summary.
                    case "575":
                    case "997":
                        return 4;
                        
                    // This group returns 1, the same level as the large group above, so the
                    // separate list has no effect on the result.
                    case "CLK" :
                    case "PROC:ReadA11XXHistoricalRegisters":
                    case "PROC:ReadA11XXHistoricalEvents":
                    case "PROC:GetCPUTime":
                        return 1;
                }               
            }

            // Because the switch has no default, any code without a case label reaches this base
            // call for every comms method.
            return base.DoGetReadPasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// Returns the number of bytes, divided into sized segments, that are needed to write/read the specified code
        /// </summary>		
        /// <param name="pCode">The code to look up the structure for.</param>
        /// <param name="pMethod">The method use to communicate to the meter when writing the code.</param>
        /// <returns>An array of segment sizes. For example, returning new int[] {2, 4} would mean two segments - the first 2 bytes wide and the second 4 bytes wide.
        /// Returns an array of zero when the code is not found.</returns>
        protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
        {    
            // Write layouts are given only for Flag; a DSM write of any code is resolved wholly by
            // the base class, even for codes with DSM read entries.
            if (pMethod == ENCommsMethod.Flag)
            {
                switch (pCode)
                {
                    // A layout of 4 bytes is used for both writing and reading 001.
                    case "001": return new int[] { 4 };
                    // A zero-width write layout means the code is accepted with no data bytes. 177
                    // and 178 still need write password level 3, while most other zero-width
                    // entries here return -1.
                    case "177": return new int[] { 0 };
                    case "178": return new int[] { 0 };
                    // 400 and 403 read 2 bytes but write none, and their write password level is
                    // -1.
                    case "400": return new int[] { 0 };
                    case "403": return new int[] { 0 };
                    case "507": return new int[] { 64, 64 };
                    case "508": return new int[] { 64, 64 };
                    case "509": return new int[] { 36 };
                    case "510": return new int[] { 64, 64, 16 };
                    // 543 is a large multi-segment read, but its write layout is a single
                    // zero-width segment.
                    case "543": return new int[] { 0 };
                    // Five zero-width segments add up to zero bytes, so nothing is written for 544
                    // even though its read layout has many segments.
                    case "544": return new int[] { 0, 0, 0, 0, 0 };
                    case "546": return new int[] { 4 };
                    // Only 4 bytes are written here, while the read layout of 547 is 12 bytes.
                    case "547": return new int[] { 4 };
                    case "571": return new int[] { 8 };
                    case "572": return new int[] { 8 };
                    case "573": return new int[] { 8 };
                    case "576": return new int[] { 12 };
                    case "600": return new int[] { 4 };
                    case "601": return new int[] { 4 };
                    case "603": return new int[] { 1 };
                    // Two zero-width segments give a zero-byte write, against a 99-byte read
                    // layout.
                    case "606": return new int[] { 0, 0 };
                    case "610": return new int[] { 2 };
                    case "615": return new int[] { 1 };
                    case "616": return new int[] { 8 };
                    case "625": return new int[] { 1 };
                    case "626": return new int[] { 1 };
                    case "633": return new int[] { 2 };
                    case "645": return new int[] { 2 };
                    case "646": return new int[] { 2 };
                    case "647": return new int[] { 2 };
                    case "649": return new int[] { 1 };
                    case "650": return new int[] { 1 };
                    // 655 has a zero-width read layout but a 1-byte write, the reverse of most
                    // entries.
                    case "655": return new int[] { 1 };
                    case "660": return new int[] { 4 };
                    case "661": return new int[] { 4 };
                    case "662": return new int[] { 4 };
                    case "663": return new int[] { 48 };
                    case "664": return new int[] { 64, 8 };
                    case "665": return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64 };
                    case "666": return new int[] { 64, 32 };
                    case "667": return new int[] { 16 };
                    case "668": return new int[] { 4 };
                    case "674": return new int[] { 64, 8 };
                    case "675": return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64 };
                    case "676": return new int[] { 64, 32 };
                    case "677": return new int[] { 16 };
                    case "678": return new int[] { 4 };
                    case "680": return new int[] { 53 };
                    case "687": return new int[] { 2 };
                    case "688": return new int[] { 1 };
                    case "689": return new int[] { 6 };
                    case "691": return new int[] { 14 };
                    case "692": return new int[] { 14 };
                    case "693": return new int[] { 17 };
                    case "694": return new int[] { 14 };
                    case "695": return new int[] { 14 };
                    case "696": return new int[] { 14 };
                    case "697": return new int[] { 14 };
                    case "698": return new int[] { 14 };
                    case "699": return new int[] { 17 };
                    case "700": return new int[] { 53 };
                    case "701": return new int[] { 14 };
                    case "708": return new int[] { 8 };
                    case "710": return new int[] { 16 };
                    case "719": return new int[] { 16 };
                    // 724 reads 8 bytes but writes none, and its write password level is -1.
                    case "724": return new int[] { 0 };
                    case "778": return new int[] { 1 };
                    case "781": return new int[] { 8 };
                    case "795": return new int[] { 8 };
                    case "797": return new int[] { 32 };
                    case "798": return new int[] { 16 };
                    case "799": return new int[] { 16 };
                    case "861": return new int[] { 7 };
                    case "865": return new int[] { 1 };
                    case "873": return new int[] { 1 };
                    case "878": return new int[] { 3 };
                    case "971": return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64, 64 };
                    case "972": return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64, 64 };
                    case "973": return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64, 64 };
                    case "974": return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64, 64 };
                    case "975": return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64, 64 };
                    case "976": return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64, 64 };
                    case "977": return new int[] { 64, 64, 64, 64, 64, 64, 32 };
                    case "978": return new int[] { 64, 64, 64, 64, 64, 64, 32 };
                    case "980": return new int[] { 11 };
                    case "981": return new int[] { 40 };
                    case "982": return new int[] { 40 };
                    case "983": return new int[] { 40 };
                    case "984": return new int[] { 40 };
                    case "985": return new int[] { 40 };
                    case "986": return new int[] { 40 };
                    case "987": return new int[] { 64, 48 };
                    case "989": return new int[] { 2 };
                    // 998 reads 12 bytes but has a zero-width write layout and level -1.
                    case "998": return new int[] { 0 };
                    case "CLK": return new int[] { 0 };
                    case "SGN": return new int[] { 0 };
                    // The time commands write one byte while their read layouts are zero-width, so
                    // they carry data only on the write side.
                    case "PROC:AdjustTime" : return new int[] {1};
                    case "PROC:SetTime": return new int[] { 1 };
                    // The command-style codes that return data on read, GetCPUTime and the two
                    // historical reads, take no bytes when written.
                    case "PROC:GetCPUTime": return new int[] { 0 };
                    case "PROC:ReadA11XXHistoricalRegisters": return new int[] { 0 };
                    case "PROC:ReadA11XXHistoricalEvents": return new int[] { 0 };
                    // The dummy display commands write 2 bytes and read none, and both need write
                    // password level 3.
                    case "PROC:WriteDummyA11XXActiveDisplay": return new int[] { 2 };
                    case "PROC:WriteDummyA11XXDeferredDisplay": return new int[] { 2 };

                    default:
                        break;
                }
            }
               
            // Reached for any code missing from the Flag table and for every non-Flag method,
            // including DSM.
            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// Returns the meter password required to write the register.
        /// </summary>
        /// <param name="pCode">The register code to be write.</param>
        /// <param name="pMethod">The method used to write the register block.</param>
        /// <returns>
        /// 0 = Registers with no password required<br/>
        /// 1 = Registers requiring priviledged password<br/>
        /// 2 = Registers requiring super priviledged password<br/>
        /// 3 = Registers requiring master password<br/>
        /// 4 = Registers requiring CAl password<br/>
        /// </returns>
        protected override int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)   //command specific password levels
        {
            // Write passwords are tabled only for Flag; DSM and other methods defer to the base
            // class, unlike reads, where Flag and DSM share one table.
            if (pMethod == ENCommsMethod.Flag)
            {
                switch (pCode)
                {
                    // These codes return 99 for writing. 001, 507 to 510, 547, 701, 708, 710 and
                    // 799 have Flag write layouts but still fall in this group.
                    case "001":
                    case "101":
                    case "102":
                    case "103":
                    case "111":
                    case "112":
                    case "113":
                    case "300":
                    case "301":
                    case "310":
                    case "311":
                    case "312":
                    case "313":
                    case "315":
                    case "507":
                    case "508":
                    case "509":
                    case "510":
                    case "513":
                    case "547":
                    case "575":
                    case "602":
                    case "621":
                    case "701":
                    case "702":
                    case "703":
                    case "704":
                    case "706":
                    case "708":
                    case "710":
                    case "793":
                    case "794":
                    case "799":
                    case "872":
                    case "901":
                    case "902":
                    case "970":
                    case "979":
                    case "PROC:WarmStart":
                        return 99;

                    // 099 and 574 return 4 for writing; 574 returns 99 for reading.
                    case "099":
                    case "574":
                        return 4;

                    // 517 returns 5, a value above the 0–4 range listed in the summary.
                    case "517":
                        return 5;

                    // 690 is the only write code set to level 0 in this table, and it has no write
                    // layout entry above.
                    case "690":
                        return 0;

                    // 576 writes 12 bytes at level 1, the lowest level in this table apart from
                    // 690.
                    case "576":
                        return 1;

                    // The clock-setting commands and 861 to 863 return 2 for writing.
                    case "861":
                    case "862":
                    case "863":
                    case "PROC:AdjustTime":
                    case "PROC:SetTime":
                        return 2;

                    // Level 3 covers most of the registers with non-zero write layouts, plus the
                    // two dummy display commands.
                    case "177":
                    case "178":
                    case "546":                    
                    case "571":
                    case "572":
                    case "573":
                    case "600":
                    case "601":
                    case "603":
                    case "609":
                    case "610":
                    case "611":
                    case "615":
                    case "616":
                    case "622":
                    case "625":
                    case "626":
                    case "629":
                    case "633":
                    case "645":
                    case "646":
                    case "647":                    
                    case "649":
                    case "650":
                    case "655":
                    case "660":
                    case "661":
                    case "662":
                    case "663":
                    case "664":
                    case "665":
                    case "666":
                    case "667":
                    case "668":
                    case "674":
                    case "675":
                    case "676":
                    case "677":
                    case "678":
                    case "680":
                    case "687":
                    case "688":
                    case "689":
                    case "691":
                    case "692":
                    case "693":
                    case "694":
                    case "695":
                    case "696":
                    case "697":
                    case "698":
                    case "699":
                    case "700":
                    case "719":
                    case "778":
                    case "781":
                    case "795":
                    case "797":
                    case "798":
                    case "860":
                    case "865":
                    case "873":
                    case "878":
                    case "971":
                    case "972":
                    case "973":
                    case "974":
                    case "975":
                    case "976":
                    case "977":
                    case "978":
                    case "980":
                    case "981":
                    case "982":
                    case "983":
                    case "984":
                    case "985":
                    case "986":
                    case "987":
                    case "988":
                    case "989":
                    case "999":
                    case "PROC:WriteDummyA11XXActiveDisplay":
                    case "PROC:WriteDummyA11XXDeferredDisplay":
                        return 3;

                    // These codes return -1. Most of them have zero-width write layouts above, so
                    // this group largely matches the codes that carry no written data; 866, 900,
                    // 996 and 997 have no write layout entry here.
                    case "400":
                    case "403":
                    case "543":
                    case "544":
                    case "606":
                    case "724":
                    case "866":
                    case "900":
                    case "996":
                    case "997":
                    case "998":                    
                    case "CLK":
                    case "SGN":                   
                    case "PROC:GetCPUTime":
                    case "PROC:ReadA11XXHistoricalRegisters":
                    case "PROC:ReadA11XXHistoricalEvents":
                        return -1;
                }
            }
            // A code without a case label, or a non-Flag method, gets its write password level
            // from the base class.
            return base.DoGetWritePasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// Returns the default value for the specified code, formatted appropriately.
        /// </summary>		
        /// <param name="pCode">The code to look up the default value for</param>
        /// <returns>Returns the default value relating to the register/command that matches the code passed in. Returns the base default if no code here matches.</returns>
        public override short GetDefault(string pCode)
        {
            // Defaults are chosen by code alone, with no comms method involved.
            switch (pCode)
            {
                // These three codes return 0 as their default; every other code returns the base
                // class default.
                case "649":
                case "663":
                case "778":
                    return 0;
            }

            return base.GetDefault(pCode);
        }

        #endregion Public Methods

        #region Public Properties
        /// <summary>
        /// Returns a single byte that represents an end of data when read from the meter.
        /// </summary>
        public override byte DisplayTerminator
        {
            get
            {
                // The Flag and DSM read layouts make no use of this byte. The derived
                // ECMDA114002Family overrides it with 0xCC.
                return 0xB4;
            }
        }

        /// <summary>
        /// Gets a list of all the communications methods able to communicate to the meter 
        /// </summary>
        public override IList<ENCommsMethod> SupportedCommsMethods
        {
            get
            {
                // A new list is built on each call, so a caller that changes the returned list
                // does not change what later calls receive.
                return new List<ENCommsMethod> { ENCommsMethod.Flag, ENCommsMethod.DSM };
            }
        }

        #endregion Public Properties

    }

    /// <summary>
    /// An empty abstract layer with no members of its own, so every lookup resolves through
    /// ECMDA1120Base.
    /// </summary>
    public abstract class ECMDA1120Family : ECMDA1120Base
    {   
    }

    /// <summary>
    /// Also empty; it passes the ECMDA1120Base behaviour on unchanged.
    /// </summary>
    public abstract class ECMDA1120VFamily : ECMDA1120Family
    {   
    }
}
