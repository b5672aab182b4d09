using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Represents the results of a FLAG scan, either read live from a meter
    /// or loaded from a FLAG file or FLAG scan results file.
    /// </summary>
    internal class ECFLAGResultFile : IEFLAGResultFile
    {
        /// <summary>
        /// Blocks are kept in the order they were added; a code and block number can be added more
        /// than once, and readers take the latest.
        /// </summary>
        private readonly IEFLAGDataReadList FBlocks = EGScheme.Factory.NewFLAGDataReadList();
        private readonly List<string> FCodes = new List<string>();
        private readonly IEAuditTrail FAuditTrail;
        private readonly IEDBConnection FDB;
        private string FAchievement = "";
        private string FSerialNumber = "";
        private string FDateAsStored = "";
        private string FTimeAsStored = "";
        private int FNumberOfReadings = 0;
        private string FMeterDataSetName = "";
        private string FMeterDataSetOriginator = "";

        /// <summary>
        /// Create and initialise a new instance of the ECFLAGResultFile class.
        /// </summary>
        /// <param name="pDB">Database connection.  May be null.</param>
        public ECFLAGResultFile(IEDBConnection pDB)
        {
            FDB = pDB;
            FAuditTrail = EGScheme.Factory.NewAuditTrail(pDB);
        }

        /// <summary>
        /// Add a FLAG data block.
        /// </summary>
        /// <param name="pCode">FLAG code.</param>
        /// <param name="pBlockNumber">Block number (1-based).</param>
        /// <param name="pMethod">Method by which the block was read.</param>
        /// <param name="pData">String value of FLAG data.</param>
        public void AddBlock(string pCode, int pBlockNumber, ENCommsMethod pMethod, string pData)
        {
            // Two code and block pairs are stored under other names: block 0 of "000" as "SGN"
            // block 1, and block 2 of "861" as "CLK" block 1. MeterType looks for "SGN" block 1.
            string C = pCode;
            int B = pBlockNumber;
            if ((C == "000") && (B == 0)) { C = "SGN"; B = 1; }
            else if ((C == "861") && (B == 2)) { C = "CLK"; B = 1; }
            FBlocks.Add(EGScheme.Factory.NewFLAGDataRead(C, B, pMethod, pData));
            if (!HasCode(C)) { FCodes.Add(C); }
            // An audit transaction is recorded only for codes that parse as integers, so the
            // renamed SGN and CLK blocks are stored but not audited.
            bool Y = true;
            try
            {
                int.Parse(C);
            }
            catch
            {
                Y = false;
            }
            if (Y)
            {
                IEAuditTrailTransaction T = EGScheme.Factory.NewAuditTrailTransaction(FDB);
                T.Timestamp = ECAuditTrailTransaction.GetDefaultTimestamp();
                T.TransactionType = ENAuditTrailTransactionType.Read;
                T.Description = string.Format(ELSchemeManager.AuditReadFLAGTransaction, B, C);
                // A block counts as failed when its data contains "ERR", and then the data itself
                // is the failure reason.
                T.HasFailed = pData.Contains("ERR");
                T.FailureReason = T.HasFailed ? pData : "No error";
                FAuditTrail.AddTransaction(T);
            }
        }

        /// <summary>
        /// Create a meter scheme based on these FLAG results.
        /// </summary>
        /// <param name="pParent">The parent item for the new meter scheme within the scheme tree.</param>
        /// <param name="pMethod">Method by which the FLAG data was read.</param>
        /// <param name="pSendMessageCallback">Callback method allowing messages to be output
        /// about the creation of the FLAG data meter scheme.  Can be null.</param>
        /// <returns>A bool indicating whether there was a problem creating the meter scheme.</returns>
        public bool CreateScheme(IESchemeTreeItem pParent, ENCommsMethod pMethod, EHSendScanMessage pSendMessageCallback)
        {
            // F is true only when an EXException is caught. A name that already exists, or a meter
            // type that can't load a reading, returns false without saving anything.
            bool F = false;
            // The callback is called only when it is not null.
            pSendMessageCallback?.Invoke("     " + string.Format(ELSchemeManager.AddingReading, SchemeName));
            if (!EGScheme.Manager.SchemeNameExists(FDB, SchemeName, null))
            {
                IEFLAGMeterType M = MeterType;
                if ((M == null) || (EGMeterType.Manager.CanLoadReading(M)))
                {
                    // With no recognised meter type, the audit is marked as FLAG and the reading
                    // uses the unknown family.
                    FAuditTrail.MeterType = ENMeterType.Undefined;
                    ENMeterFamily AMFamily = ENMeterFamily.Undefined;
                    if (M != null)
                    {
                        FAuditTrail.MeterType = M.MeterType;
                        AMFamily = EGMeterType.Manager.GetFamilyForMeterType(M).FamilyType;
                    }
                    try
                    {
                        FAuditTrail.ImportApplicationName = Application.ProductName;
                        FAuditTrail.ImportApplicationVersion = Application.ProductVersion;
                        FAuditTrail.ImportMachineName = Environment.MachineName;
                        IEReading R = EGScheme.Factory.NewReading(FDB, AMFamily, null, FAuditTrail);
                        EGScheme.Manager.LoadFLAGResults(FDB, R, this, pMethod, M, FAuditTrail);
                        R.AchievementCode = FAchievement;
                        R.Save(pParent, null);
                        EGScheme.Manager.NotifyReadingCreated(pParent);
                        pSendMessageCallback?.Invoke("     " + string.Format(ELSchemeManager.CreatedReading, R.Name));
                    }
                    catch (EXException X)
                    {
                        // Multi-line messages are sent one line at a time, each with the same
                        // indent.
                        if (X.Message.Contains("\n"))
                        {
                            string[] L = X.Message.Split('\n');
                            foreach (string S in L)
                            {
                                pSendMessageCallback?.Invoke("     " + S);
                            }
                        }
                        else
                        {
                            pSendMessageCallback?.Invoke("     " + X.Message);
                        }
                        F = true;
                    }
                }
            }
            return F;
        }

        /// <summary>
        /// Get the FLAG data for a group of blocks.
        /// </summary>
        /// <param name="pMeterType">The meter type containing the group of blocks.</param>
        /// <param name="pCode">FLAG code.</param>
        /// <param name="pMethod">Method by which the block was read.</param>
        /// <param name="pPadChar">The char to use to pad if a FLAG data block is missing.</param>
        /// <param name="pOffset">Offset of first char required from the start of the first block in the group.</param>
        /// <param name="pSize">Total number of chars required.</param>
        /// <returns>A string containing the FLAG data.</returns>
        public string GetGroupData(IEFLAGMeterType pMeterType, string pCode, ENCommsMethod pMethod, char pPadChar, int pOffset, int pSize)
        {
            string D = "";
            int P = 0;
            // A is the byte size of each block in the group, in block order. Offsets and sizes
            // here are bytes, and each byte is two characters of data.
            int[] A = pMeterType.Definition.GetReadBlockStructure(pCode, pMethod, false);
            for (int I = 0; I < A.Length; I++)
            {
                // Only blocks that overlap the requested range are used. With block sizes 4, 4, 4,
                // an offset of 5 and a size of 4, blocks 2 and 3 are used.
                if ((P + A[I] >= pOffset) && (P < pOffset + pSize))
                {
                    string D1 = "";
                    // Searching from the end takes the latest read of a block when it was read
                    // more than once.
                    for (int J = FBlocks.Count - 1; J >= 0; J--)
                    {
                        if ((FBlocks[J].Code == pCode) && (FBlocks[J].BlockNumber == I + 1))
                        {
                            D1 = FBlocks[J].FLAGData;
                            break;
                        }
                    }
                    if (D1.Length > A[I] * 2)
                    { D1 = D1.Substring(0, A[I] * 2); }
                    // A missing or short block is padded with pPadChar to its full size, so
                    // character offsets stay in line with byte offsets.
                    while (D1.Length < A[I] * 2)
                    { D1 += pPadChar.ToString(); }
                    // The front of the first overlapping block before pOffset is cut. In the
                    // example above, block 2 starts at byte 4, so 2 characters are cut.
                    if (P < pOffset)
                    { D1 = D1.Substring((pOffset - P) * 2); }
                    // The end of the last overlapping block past pOffset + pSize is cut. In the
                    // example, block 3 ends at byte 12 and the range ends at 9, so 6 characters
                    // are cut.
                    if (P + A[I] > pOffset + pSize)
                    { D1 = D1.Substring(0, D1.Length - ((P + A[I] - (pOffset + pSize)) * 2)); }
                    D += D1;
                }
                P += A[I];
            }
            return D;
        }

        /// <summary>
        /// Determines whether the requested FLAG block was captured in the scan.
        /// </summary>
        /// <param name="pCode">FLAG code.</param>
        /// <returns>True if the FLAG block was in the FLAG scan part.</returns>
        public bool HasCode(string pCode)
        {
            return FCodes.Contains(pCode);
        }

        /// <summary>
        /// Gets or sets the reading's achievement.
        /// </summary>
        public string Achievement
        {
            // The stored value "aaaaaa" is reported as "000027"; everything else is returned as
            // stored.
            get => FAchievement == "aaaaaa" ? "000027" : FAchievement;
            set
            {
                FAchievement = value;
                // Setting the achievement also sets it in the audit trail, so the two stay in
                // step.
                FAuditTrail.AchievementCode = value;
            }
        }

        /// <summary>
        /// Gets the achievement code read from the file.
        /// Unlike the Achievement property, this property doesn't return a correct code for anomaly reports.
        /// </summary>
        public string AchievementAsStored => FAchievement;

        /// <summary>
        /// Gets a boolean indicating whether the SCAN achievement is a fail.
        /// </summary>
        public bool HasFailedResult => FAchievement != "000000";

        /// <summary>
        /// Gets the meter type these FLAG results are from.
        /// </summary>
        public IEFLAGMeterType MeterType
        {
            get
            {
                IEFLAGMeterType T = null;
                foreach (IEFLAGDataRead B in FBlocks)
                {
                    if ((B.Code == "SGN") && (B.BlockNumber == 1))
                    {
                        string N1 = "*";
                        string N2 = "*";
                        string N3 = "*";
                        // The meter type is found from up to three parts of the first SGN block 1.
                        // A part the data is too short to hold stays "*".
                        if (B.FLAGDataSize >= 5) { N1 = B.FLAGData.Substring(2, 3); }
                        if (B.FLAGDataSize >= 8) { N2 = B.FLAGData.Substring(5, 3); }
                        if (B.FLAGDataSize >= 10) { N3 = B.FLAGData.Substring(8, 2); }
                        T = EGMeterType.Manager.GetMeterType(ENSchemeType.Read, N1, N2, N3);
                        break;
                    }
                }
                return T;
            }
        }

        /// <summary>
        /// Gets or sets the FLAG device serial number.
        /// </summary>
        public string SerialNumber
        {
            get => FSerialNumber;
            set
            {
                FSerialNumber = value;
                FAuditTrail.SerialNumber = value;
            }
        }

        /// <summary>
        /// Gets the number of readings in the SCAN part.
        /// </summary>
        public int NumberOfReadings
        {
            get => FNumberOfReadings;
            set => FNumberOfReadings = value;
        }

        /// <summary>
        /// Gets list of captured FLAG data blocks.
        /// </summary>
        public IEFLAGDataReadList Blocks => FBlocks;

        /// <summary>
        /// Gets the date and time the readings were taken.
        /// </summary>
        public DateTime ResultsDateTime
        {
            get
            {
                // Without a full six-character date and time, this gives DateTime.MinValue.
                if ((FDateAsStored.Length < 6) || (FTimeAsStored.Length < 6))
                { return DateTime.MinValue; }
                // The time and date are put in reverse field order, with "00" inserted, and the
                // date's first two characters are passed again as the year argument.
                return EGFwk.TranslateMeterTime(FTimeAsStored.Substring(4, 2) +
                    FTimeAsStored.Substring(2, 2) + FTimeAsStored.Substring(0, 2) +
                    FDateAsStored.Substring(4, 2) + FDateAsStored.Substring(2, 2) + "00" +
                    FDateAsStored.Substring(0, 2), Convert.ToInt32(FDateAsStored.Substring(0, 2)));
            }
        }

        /// <summary>
        /// Gets or sets the name of the data set.
        /// </summary>
        public string MeterDataSetName
        {
            get => FMeterDataSetName;
            set
            {
                FMeterDataSetName = value;
                FAuditTrail.EventName = value;
            }
        }

        /// <summary>
        /// Gets or sets the originator of the data set.
        /// </summary>
        public string MeterDataSetOriginator
        {
            get => FMeterDataSetOriginator;
            set
            {
                FMeterDataSetOriginator = value;
                FAuditTrail.ScriptApplicationName = FMeterDataSetOriginator;
            }
        }

        /// <summary>
        /// Indicate the results date as stored in the scan.
        /// </summary>
        public string MeterDataSetResultsDate
        {
            set
            {
                DateTime D = new DateTime(1970, 1, 1);
                // The value is a hex count of seconds after 1970-01-01, and it is stored as yyMMdd
                // and HHmmss, the form ResultsDateTime expects. Text that isn't hex throws.
                D = D.AddSeconds(int.Parse(value, NumberStyles.HexNumber));
                FDateAsStored = D.ToString("yyMMdd");
                FTimeAsStored = D.ToString("HHmmss");
                FAuditTrail.EventCreated = D;
            }
        }

        /// <summary>
        /// Sets the status of the data set, which determines the achievement.
        /// </summary>
        public string MeterDataSetStatus
        {
            set
            {
                if (value == "SUCCESS") { Achievement = "000000"; }
                else if (value == "LOGONFAILED") { Achievement = "FE0000"; }
                else { Achievement = "FF0000"; }
            }
        }

        /// <summary>
        /// Sets the session header, which includes some of the meter information.
        /// </summary>
        public string SessionHeader
        {
            set
            {
                // A header is used only if it is at least 51 characters and starts with a tab.
                // Anything else is ignored, leaving all fields unchanged.
                if ((value.Length < 51) || (value[0] != '\t'))
                { return; }
                // Fixed positions in the header: serial at 1 for 16, time at 29 for 6, date at 35
                // for 6, achievement at 41 for 6, reading count in hex at 47 for 4.
                FNumberOfReadings = int.Parse(value.Substring(47, 4), NumberStyles.HexNumber);
                Achievement = value.Substring(41, 6);
                // An achievement starting with "CONT" counts as a success.
                if (FAchievement.Substring(0, 4) == "CONT") { Achievement = "000000"; }
                // The serial number and time are taken only if there are readings or the
                // achievement is a fail.
                if ((FNumberOfReadings > 0) || (FAchievement != "000000"))
                {
                    SerialNumber = EGFwk.RemoveNonPrintingCharacters(value.Substring(1, 16));
                    FDateAsStored = value.Substring(35, 6);
                    FTimeAsStored = value.Substring(29, 6);
                    FAuditTrail.EventCreated = ResultsDateTime;
                    // SchemeName uses the serial number and time just set, so they have to be set
                    // first.
                    FAuditTrail.EventName = SchemeName;
                }
            }
        }

        /// <summary>
        /// Gets the default name for a meter scheme based on these results.
        /// </summary>
        public string SchemeName
        {
            get
            {
                string T;
                // When the serial number is the default, the name says failed or unknown device
                // depending on the result, followed by the results time.
                if (SerialNumber == ECMPLGenerator.DefaultSerialNumber)
                {
                    if (HasFailedResult) { T = ELSchemeManager.FailedReadingName; }
                    else { T = ELSchemeManager.UnknownDeviceName; }
                }
                else
                { T = SerialNumber; }
                T += " " + ResultsDateTime.ToString();
                return T;
            }
        }
    }
}
