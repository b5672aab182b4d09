using TELLERA.PMU;

namespace TELLERA.PMU
{
    /// <summary>
    /// Adds registers 520 to 531 and 864, resizes 980 and 724, and changes the display terminator.
    /// Everything else defers to the parent.
    /// </summary>
    public abstract class ECMDA114002Family : ECMDA1140Family
    {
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
            if (pMethod == ENCommsMethod.Flag)
            {
                switch (pCode)
                {
                    // Twelve consecutive registers of 24 bytes each, all with the same layout.
                    case "520":
                    case "521":
                    case "522":
                    case "523":
                    case "524":
                    case "525":
                    case "526":
                    case "527":
                    case "528":
                    case "529":
                    case "530":
                    case "531":
                        return new int[] { 24 };
                    case "864":
                        return new int[] { 1 };
                    // 980 is 17 bytes here, where the 1120 base table gives 11 bytes.
                    case "980" :
                        return new int[] { 17 };
                    case "543":
                        // By default, thirty groups of 7 × 64 + 9 = 13710 bytes. The custom
                        // definition reads only two groups, 914 bytes.
                        if (!pCustomDefinition)
                            return new int[] { 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9 };
                        else
                            return new int[] { 64, 64, 64, 64, 64, 64, 64, 9, 64, 64, 64, 64, 64, 64, 64, 9 };
                    // 724 reads 12 bytes here, against 8 bytes in the 1120 base table.
                    case "724":
                        return new int[] { 12 };
                }
            }
            // This passes false explicitly, so the custom flag affects only 543 in this class.
            // Optical reads, including 543, fall through to the parent tables.
            return base.DoGetReadBlockStructure(pCode, pMethod, false);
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
            if (pMethod == ENCommsMethod.Flag || pMethod == ENCommsMethod.DSM)
            {
                switch (pCode)
                {
                    // The twelve 24-byte registers can be read without a password.
                    case "520":
                    case "521":
                    case "522":
                    case "523":
                    case "524":
                    case "525":
                    case "526":
                    case "527":
                    case "528":
                    case "529":
                    case "530":
                    case "531":
                        return 0;

                    case "864":
                        return 1;
                }               
            }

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
            if (pMethod == ENCommsMethod.Flag)
            {
                switch (pCode)
                {
                    // Written with the same 24-byte layout as they are read.
                    case "520":
                    case "521":
                    case "522":
                    case "523":
                    case "524":
                    case "525":
                    case "526":
                    case "527":
                    case "528":
                    case "529":
                    case "530":
                    case "531":
                        return new int[] { 24 };
                    case "864":
                        return new int[] { 1 };
                    // Must stay equal to the 17-byte read size for 980.
                    case "980" :
                        return new int[] { 17 };
                }
            }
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
            if (pMethod == ENCommsMethod.Flag)
            {
                switch (pCode)
                {
                    // The twelve 24-byte registers can be written without a password, while 864
                    // needs master.
                    case "520":
                    case "521":
                    case "522":
                    case "523":
                    case "524":
                    case "525":
                    case "526":
                    case "527":
                    case "528":
                    case "529":
                    case "530":
                    case "531":
                        return 0;
                    case "864" :
                        return 3;
                }
            }
            return base.DoGetWritePasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// Returns a single byte that represents an end of data when read from the meter.
        /// </summary>
        public override byte DisplayTerminator
        {
            get
            {
                // 0xCC replaces the 0xB4 terminator of the 1120 base for this family and its
                // models.
                return 0xCC;
            }
        }
    }
}
