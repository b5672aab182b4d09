using System.Collections.Generic;

namespace TELLERA.PMU
{
    /// <summary>
    /// ECMDAlphaPPPChina is the Meter Class for the Alpha PPP China meter
    /// </summary>
    public class ECMDAlphaPPPChina : ECMDAlpha
    {
        #region DoGetReadBlockStructure

        /// <summary>
        /// Returns the sizes of the blocks a packet is read in, one entry per block, for the given
        /// packet code and comms method. Codes and methods not handled here fall through to the
        /// ECMDAlpha base, so a case added here hides the base entry for that method only.
        /// </summary>
        protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod, bool pCustomDefinition = false)
        {
            // DLMS and DLMSWAVENIS use different block sizes for the same packet code, so each
            // method keeps its own switch.
            if (pMethod == ENCommsMethod.DLMS)
            {
                switch (pCode)
                {
                    case "107":                    // Block Intervals
                        return new int[] { 2 };
                    case "400":             // Send Security Policy to Meter
                        return new int[] { 2 };
                    case "403":             // Send Algorithm Policy to Meter
                        return new int[] { 2 };
                    case "455":             // Send FW Block
                        return new int[] { 46 };
                    // Four blocks of 64, giving 256 in total.
                    case "508":             // Read year month day hour minute of pkt 508 
                        return new int[] { 64, 64, 64, 64 };
                    case "511":             // Event Control Characteristics
                        return new int[] { 64, 56 };
                    // Thirty-six rows, each made of thirteen blocks of 64 followed by one block of
                    // 31, so every row adds up to 863 and the whole array to 31068. Change rows as
                    // a whole so the repeating pattern stays lined up.
                    case "543":             // Load Profile B Data and Status             
                        return new int[] { 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31
                        };
                    // Thirty-six groups of 64, 64 and 7, so 108 entries and 135 per group. The
                    // DLMSWAVENIS branch reads the same packet as 36 blocks of 135.
                    case "544":             // Load Profile A Data and Status   
                        return new int[] {  64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7,
                                            64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7,
                                            64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7,
                                            64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7
                                         };
                    // Each group is one block of 63 followed by two zero-sized blocks, repeated
                    // thirty-six times, so the array keeps 108 entries like packet 544.
                    case "548":             // Relay
                        return new int[] {  63,0,0, 63,0,0, 63,0,0, 63,0,0, 63,0,0, 63,0,0, 63,0,0, 63,0,0, 63,0,0, 63,0,0,
                                            63,0,0, 63,0,0, 63,0,0, 63,0,0, 63,0,0, 63,0,0, 63,0,0, 63,0,0, 63,0,0, 63,0,0,
                                            63,0,0, 63,0,0, 63,0,0, 63,0,0, 63,0,0, 63,0,0, 63,0,0, 63,0,0, 63,0,0, 63,0,0,
                                            63,0,0, 63,0,0, 63,0,0, 63,0,0, 63,0,0, 63,0,0
                                         };
                    // A fresh array of 2028 blocks, each 64 long, is built on every call.
                    case "555":         // Get Alarm Log    
                        int[] auc = new int[2028];
                        for (int ucIndex = 0; ucIndex < 2028; ucIndex++)
                        {
                            auc[ucIndex] = 64;
                        }
                        return auc;
                    case "601":             // Read FW Status (firmware verson)
                        return new int[] { 15 };
                    case "657":             // Read GPRS Configuration
                        return new int[] { 1 };
                    case "658":             // Read DNP3 IPAddress
                        return new int[] { 5 };
                    case "659":             // Read DNP3 Port
                        return new int[] { 5 };
                    // Two blocks: 64, then 8.
                    case "663":             //PPM Enable Controls
                        return new int[] { 64, 8 };
                    // Twelve blocks of 64, the same layout as packet 675.
                    case "665":             //POWER QUALITY
                        return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64 };
                    case "667":             //POWER QUALITY Minimums
                        return new int[] { 32 };
                    case "675":             //Long Duration Outage Voltage_Alarm
                        return new int[] { 64,64,64,64,64,64,64,64,64, 64, 64, 64 };
                    case "677":             //Long Duration Outage Voltage_Alarm Mitigation
                        return new int[] { 32 };
                    case "680":             // Get Instantaneous Voltage      
                        return new int[] { 22 };
                    case "693":  // Read Eth IP Address.
                        return new int[] { 63 };
                    case "694":  // Write  Eth IP Address.
                        return new int[] { 46 };
                    case "696":             // Get all phase inst currents
                        return new int[] { 22 };
                    case "697":             // Get all phase inst currents
                        return new int[] { 22 };
                    case "700":             // Get all phase inst amps
                        return new int[] { 22 };
                    case "701":             // Send Hexfile NRDP
                        return new int[] { 46 };
                    case "702":              // Send Hexfile RDP
                        return new int[] { 46 };
                    case "723":             // Read Week and Day (used to check if daylight saving time is in year)
                        return new int[] { 22 };
                    case "742":  //  Read Secondary Wake up IP address
                        return new int[] { 63 };
                    case "750":                 //  ETHERNET CONFIGURATION
                        return new int[] { 11 };
                    case "751":             // GPRS configuration
                        return new int[] { 11 };
                    case "752":               // TCP configuration
                        return new int[] { 11 };
                    case "753":               // UDP Configuration
                        return new int[] { 11 };
                    case "754":               // NTP Configuration
                        return new int[] { 11 };
                    case "755":               // FTP Configuration
                        return new int[] { 63 };
                    case "756":               // MODBUS Configuration
                        return new int[] { 63 };
                    case "757":               // SMTP Configuration
                        return new int[] { 63 };
                    case "758":               // LOADPROFILE-Configuration
                        return new int[] { 63 };
                    case "759":               // HTTP Configuration
                        return new int[] { 63 };
                    case "760":             // DNS2_ADDRESS
                        return new int[] { 4 };
                    case "761":               // DNS1 address
                        return new int[] { 4 };
                    case "770":               // MODBUS IP Configuration
                        return new int[] { 4 };
                    case "775":               // Read KWHDisp (Dislay what is on the meter face plate)
                        return new int[] { 16 };
                    case "776":             // Read the IP address for known modem comms
                        return new int[] { 6 };
                    // This packet code has no descriptive comment, and it reads as a single
                    // one-sized block.
                    case "880":
                        return new int[] { 1 };

                    // The PROC: entries are keyed by procedure name rather than by packet number,
                    // and they share the same lookup as the packets.
                    case "PROC:ReadA170032RateCDHistoricalRegisters":
                        return new int[] { 2 };
                    case "PROC:ReadA1700PPPHistoricalEvents":
                        return new int[] { 2 };

                    case "PROC:ReadInstProfile":

                        return new int[] { 3 };

                }
            }
            else if (pMethod == ENCommsMethod.DSM)
            {
                // The block sizes for this method are larger, mostly 256, and only the codes below
                // override the base for DLMSWAVENIS.
                switch (pCode)
                {
                    // Twenty-four groups of 256, 256, 256 and 95, so 96 entries and 863 per group.
                    // That is the same per-row total as the DLMS layout, split into fewer and
                    // larger blocks.
                    case "543":             // Load Profile B Data and Status             
                        return new int[] { 
                            256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95,
                            256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95,
                            256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95,
                            256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95,
                            256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95,
                            256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95
                        };
                    case "544":             // Load Profile A Data and Status   
                        return new int[] {  135,135,135,135,135,135,135,135,135,135,135,135,135,135,
                                            135,135,135,135,135,135,135,135,135,135,135,135,135,135,
                                            135,135,135,135,135,135,135,135
                                        };
                    // A fresh array of 704 blocks of 256 is built on every call. Under DLMS this
                    // code falls through to the base.
                    case "550":             //Miscellaneous Current Registers
                        int[] aux = new int[704];
                        for (int ux = 0; ux < 704; ux++)
                        {
                            aux[ux] = 256;
                        }
                        return aux;

                    // Here there are 507 blocks of 256, which is 129792 in total, against 2028
                    // blocks of 64, also 129792, under DLMS.
                    case "555":         // Get Alarm Log    
                        int[] aumc = new int[507];
                        for (int ucIndex = 0; ucIndex < 507; ucIndex++)
                        {
                            aumc[ucIndex] = 256;
                        }
                        return aumc;
                    case "PROC:ReadLoadProfile":
                        return new int[] { 3 };

                    case "PROC:ReadA170032RateCDHistoricalRegisters":
                        return new int[] { 2 };
                    case "PROC:ReadA1700PPPHistoricalEvents":
                        return new int[] { 2 };

                    case "PROC:ReadInstProfile":

                        return new int[] { 3 };
                }
            }

            // pCustomDefinition is not passed on, so the base always gets its default value for
            // it.
            return base.DoGetReadBlockStructure(pCode, pMethod);
        }

        #endregion DoGetReadBlockStructure

        
        #region DoGetReadPasswordLevel

        /// <summary>
        /// Returns the password level needed to read a packet. Both DLMS methods share one table,
        /// and any code not listed falls through to the base.
        /// </summary>
        protected override int DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.DLMS || pMethod == ENCommsMethod.DSM)
            {
                switch (pCode)
                {
                    // All of these stacked cases give level 1, and that includes the PROC: entries
                    // below.
                    case "455":             // Send FW Block
                    case "555":         // Get Alarm Log    
                    case "657":             // Read GPRS Configuration
                    case "658":             // Read DNP3 IPAddress
                    case "659":             // Read DNP3 Port
                    case "700":             // Get all phase inst amps
                    case "701":             // Send Hexfile
                    case "702":
                    case "742":
                    case "750":                 //  ETHERNET CONFIGURATION
                    case "751":             // GPRS configuration
                    case "752":               // TCP configuration
                    case "753":               // UDP Configuration
                    case "754":               // NTP Configuration
                    case "755":               // FTP Configuration
                    case "756":               // MODBUS Configuration
                    case "757":               // SMTP Configuration
                    case "758":               // LOADPROFILE-Configuration
                    case "759":               // HTTP Configuration
                    case "760":               // DNS2_ADDRESS
                    case "761":               // DNS1 address
                    case "775":               // Read KWHDisp (Dislay what is on the meter face plate)
                    case "776":             //  Read the ip address for known modem comms
                    case "880":

                    case "PROC:ReadInstProfile":


                    case "PROC:ReadA170032RateCDHistoricalRegisters":
                    case "PROC:ReadA1700PPPHistoricalEvents":
                        return 1;

                    // The security and algorithm policy packets need level 3 to read.
                    case "400":             // Send Security Policy to Meter
                    case "403":             // Send Algorithm Policy to Meter

                        return 3;
                    default:
                        break;
                }
            }

            return base.DoGetReadPasswordLevel(pCode, pMethod);
        }

        #endregion DoGetReadPasswordLevel

        #region DoGetWriteBlockStructure

        /// <summary>
        /// Returns the block sizes used to write a packet. Only DLMS is handled here, so
        /// DLMSWAVENIS writes always come from the base.
        /// </summary>
        protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.DLMS)
            {
                switch (pCode)
                {
                    case "107":                    // Block Intervals
                        return new int[] { 2 };
                    // A single zero-sized block here, while the read side gives 2.
                    case "400":             // Send Security Policy to Meter
                        return new int[] { 0 };
                    case "403":             // Send Algorithm Policy to Meter
                        return new int[] { 0 };
                    case "455":             // Send FW Block
                        return new int[] { 46 };
                    case "508":             // Read year month day hour minute of pkt 508 
                        return new int[] { 64, 64, 64, 64 };
                    case "511":             // Event Control Characteristics
                        return new int[] { 64, 56 };
                    case "543":             // Load Profile B Data and Status             
                        return new int[] { 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 
                            64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31
                        };
                    case "544":             // Load Profile A Data and Status   
                        return new int[] {  64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7,
                                            64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7,
                                            64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7,
                                            64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7, 64,64,7
                                         };

                    // Writing uses a single block of 1, while reading uses 2028 blocks.
                    case "555":         // Get Alarm Log    
                        return new int[] { 1 };
                    case "601":             // Read FW Status (firmware verson)
                        return new int[] { 15 };
                    case "657":             // Read GPRS Configuration
                        return new int[] { 1 };
                    case "658":             // Read DNP3 IPAddress
                        return new int[] { 5 };
                    case "659":             // Read DNP3 Port
                        return new int[] { 5 };
                    case "663":             //PPM Enable Controls
                        return new int[] { 64, 8 };
                    case "665":             //POWER QUALITY
                        return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64 };
                    case "667":             //POWER QUALITY Mitigations
                        return new int[] { 32 };
                    case "675":             //Long Duration Outage Voltage_Alarm
                        return new int[] { 64,64,64,64,64,64,64,64,64, 64, 64, 64 };
                    case "677":             //Long Duration Outage Voltage_Alarm Mitigation
                        return new int[] { 32 };
                    case "680":             // Get Instantaneous Voltage      
                        return new int[] { 22 };
                    case "693":  // Read Eth IP Address.
                        return new int[] { 63 };
                    case "694":  // Write  Eth IP Address.
                        return new int[] { 46 };
                    case "696":             // Get all phase inst currents
                        return new int[] { 22 };
                    case "697":             // Get all phase inst currents
                        return new int[] { 22 };
                    case "700":             // Get all phase inst amps
                        return new int[] { 22 };
                    case "701":             // Send FW Block NRDP
                        return new int[] { 46 };
                    case "702":              // Send FW Block RDP
                        return new int[] { 46 };
                    case "723":             // Read Week and Day (used to check if daylight saving time is in year)
                        return new int[] { 22 };
                    case "742":  //  Read Secondary Wake up IP address
                        return new int[] { 63 };
                    case "750":                 //  ETHERNET CONFIGURATION
                        return new int[] { 11 };
                    case "751":             // GPRS configuration
                        return new int[] { 11 };
                    case "752":               // TCP configuration
                        return new int[] { 11 };
                    case "753":               // UDP Configuration
                        return new int[] { 11 };
                    case "754":               // NTP Configuration
                        return new int[] { 11 };
                    case "755":               // FTP Configuration
                        return new int[] { 63 };
                    case "756":               // MODBUS Configuration
                        return new int[] { 63 };
                    case "757":               // SMTP Configuration
                        return new int[] { 63 };
                    case "758":               // LOADPROFILE-Configuration
                        return new int[] { 63 };
                    case "759":               // HTTP Configuration
                        return new int[] { 63 };
                    // The write size here is 0, while reading DNS2 uses 4.
                    case "760":                 // DNS2_ADDRESS
                        return new int[] { 00 };
                    case "761":               // DNS1 address
                        return new int[] { 4 };
                    case "770":               // MODBUS IP Configuration
                        return new int[] { 4 };
                    case "775":               // Read KWHDisp (Dislay what is on the meter face plate)
                        return new int[] { 16 };
                    case "776":             //  Read the ip address for known modem comms
                        return new int[] { 6 }; 
                    case "880":
                        return new int[] { 1 };

                    // The PROC: entries use a zero-sized block for writing.
                    case "PROC:ReadA170032RateCDHistoricalRegisters":
                        return new int[] { 0 };
                    case "PROC:ReadA1700PPPHistoricalEvents":
                        return new int[] { 0 };

                    case "PROC:ReadInstProfile":

                        return new int[] { 0 };
                }
            }

            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }

        #endregion DoGetWriteBlockStructure

        

        #region DoGetWritePasswordLevel

        /// <summary>
        /// Returns the password level needed to write a packet. Only DLMS is handled here, and
        /// everything else comes from the base.
        /// </summary>
        protected override int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.DLMS)
            {
                switch (pCode)
                {
                    // All of these stacked cases require level 3 to write. Code 760 is not in this
                    // group.
                    case "455":             // Send FW Block
                    case "555":         // Get Alarm Log    
                    case "657":             // Read GPRS Configuration
                    case "658":             // Read DNP3 IPAddress
                    case "659":             // Read DNP3 Port
                    case "700":             // Get all phase inst amps
                    case "701":             // Send Hexfile
                    case "702":
                    case "742":         //HTTPS WakeUP DEviceAddres
                    case "750":                 // Ethernet Configuration
                    case "751":             // GPRS configuration
                    case "752":               // TCP configuration
                    case "753":               // UDP Configuration
                    case "754":               // NTP Configuration
                    case "755":               // FTP Configuration
                    case "756":               // MODBUS Configuration
                    case "757":               // SMTP Configuration
                    case "758":              //Load Profile Configuration
                    case "759":               // HTTP Configuration
                    case "761":               // DNS1 address
                    case "775":               // Read KWHDisp (Dislay what is on the meter face plate)
                    case "776":               // Read the ip address for known modem comms
                    case "880":

                        return 3;

                    // These codes return -1. The base class decides what -1 means, and it is not
                    // the level 3 used above.
                    case "400":             // Send Security Policy to Meter
                    case "403":             // Send Algorithm Policy to Meter
                    case "760":
                    case "PROC:ReadA170032RateCDHistoricalRegisters":
                    case "PROC:ReadA1700PPPHistoricalEvents":
                        return -1;
                    default:
                        break;
                }
            }
            return base.DoGetWritePasswordLevel(pCode, pMethod);
        }

        #endregion DoGetWritePasswordLevel

       
        /// <summary>
        /// Identifies this definition as the Alpha PPP China type.
        /// </summary>
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.AlphaPlusPlusPlusChina;
        }

        public override string Name
        {
            get
            {
                return ERMDAlpha.MeterNameAlphaPlusPlusPlusChina;
            }
        }

        /// <summary>
        /// A new list is built on every call, so callers that change it do not affect later
        /// results.
        /// </summary>
        public override IList<ENCommsMethod> SupportedCommsMethods
        {
            get
            {
                List<ENCommsMethod> lco = new List<ENCommsMethod>();
                lco.Add(ENCommsMethod.DLMS);
                lco.Add(ENCommsMethod.DSM);
                return lco;
            }
        }
    }
}
