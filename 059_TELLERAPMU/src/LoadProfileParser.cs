/*
 * Parses a hex-coded load-profile string into days of events, with every read sharing one position
 * in the text. GetNextDay skips two-character markers until it finds E4, then lets a subclass
 * build the day. After that, GetNextEvent is called repeatedly until it returns no events. Each
 * call moves a time window forward one integration period and lets the subclass fill a list. The
 * A1140 parser overrides the decoding of configuration fields and per-channel values.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal abstract class ECLoadProfileParser : ECBase
    {
        protected string FLPData;

        /// <summary>
        /// Index of the next character to read. Because all reads share it, subclasses must read
        /// fields in the order the data is laid out.
        /// </summary>
        private int FPos = 0;
        protected int FCurrentStartTime = 0;
        protected int FCurrentEndTime = 0;
        protected int FIntegrationPeriod = 0;
        protected bool FDLSIndicator = false;
        protected bool FDLSEvent = false;
        protected bool FClockChangeEvent = false;
        protected bool FClockChangeInitiatedEvent = false;
        protected bool FNextIsPartial = false;
        protected byte FExtendedStatus = 0;

        protected const int MARKER_SIZE = 2;
        protected const int TIMESTAMP_SIZE = 8;
        protected const int EXTENDED_STATUS_SIZE = 2;

        /// <summary>
        /// Copies the next pByteCount characters, then moves the position back by the number read
        /// so the next read sees them again.
        /// </summary>
        protected int PeekBytes(int pByteCount, out char[] pChars)
        {
            int result = 0;
            pChars = new char[pByteCount];
            while (pByteCount-- > 0)
            {
                if (FPos < FLPData.Length)
                {
                    pChars[result++] = FLPData[FPos++];
                }
                else
                {
                    result = -1;
                    break;
                }
            }
            if (result > 0)
            {
                FPos -= result;
            }
            return result;
        }

        /// <summary>
        /// Returns the number of characters read, or -1 if the text ends first. Characters read
        /// before the end stay consumed.
        /// </summary>
        protected int ReadBytes(int pByteCount, out char[] pChars)
        {
            int result = 0;
            pChars = new char[pByteCount];
            while (pByteCount-- > 0)
            {
                if (FPos < FLPData.Length)
                {
                    pChars[result++] = FLPData[FPos++];
                }
                else
                {
                    result = -1;
                    break;
                }
            }
            return result;
        }

        private ECLoadProfileDay GetNextDay()
        {
            ECLoadProfileDay result = null;

            try
            {
                bool finished = false;

                while (!finished)
                {
                    char[] markerArray;
                    // Markers are read two characters at a time, so anything other than E4 is
                    // skipped in two-character steps. Reaching the end of the data returns null,
                    // which ends Parse.
                    if (ReadBytes(MARKER_SIZE, out markerArray) != -1)
                    {
                        if ((markerArray[0] == 'E') && (markerArray[1] == '4'))
                        {
                            result = HandleNewDayEvent();

                            finished = true;
                        }
                    }
                    else
                    {
                        finished = true;
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure in the subclass is wrapped with the formatted parse error message,
                // and the original exception is kept as the inner exception.
                throw new EXLoadProfileParserException(String.Format(ELLoadProfile.LPParseError, e.Message), e);
            }

            return result;
        }

        private List<ECLoadProfileEvent> GetNextEvent()
        {
            List<ECLoadProfileEvent> result = new List<ECLoadProfileEvent>();

            try
            {
                // Example with a period of 900: an end of 900 gives the window 900 to 1800, and an
                // unaligned end of 1000 gives 1000 to 1800, which returns to the period grid. A
                // zero period throws DivideByZeroException, which is wrapped below.
                FCurrentStartTime = FCurrentEndTime;
                FCurrentEndTime = ((FCurrentStartTime / FIntegrationPeriod) + 1) * FIntegrationPeriod;
                HandleNewEvent(result);
            }
            catch (Exception e)
            {
                throw new EXLoadProfileParserException(String.Format(ELLoadProfile.LPParseError, e.Message), e);
            }

            return result;
        }

        protected abstract ECLoadProfileDay HandleNewDayEvent();
        protected abstract void HandleNewEvent(List<ECLoadProfileEvent> pList);

        /// <summary>
        /// Resets the position and the time window before each parse. The integration period and
        /// the event flags are not reset here.
        /// </summary>
        public List<ECLoadProfileDay> Parse(string pData)
        {
            FLPData = pData;
            FPos = 0;
            FCurrentStartTime = 0;
            FCurrentEndTime = 0;
            List<ECLoadProfileDay> result = new List<ECLoadProfileDay>();
            ECLoadProfileDay day;

            while ((day = GetNextDay()) != null)
            {
                bool finished = false;

                while (!finished)
                {
                    List<ECLoadProfileEvent> pEvents = GetNextEvent();

                    // An empty event list ends the current day, and the next day is then searched
                    // for from the current position.
                    finished = (pEvents.Count == 0);

                    foreach (ECLoadProfileEvent pEvent in pEvents)
                    {
                        pEvent.Day = day;
                        day.AddEvent(pEvent);
                    }
                }
                
                result.Add(day);
            }

            return result;
        }
    }

    internal class ECLoadProfileParserA1140 : ECLoadProfileParserA1700
    {
        /// <summary>
        /// Indexed by the low four bits of the period field, and each entry is multiplied by 60 to
        /// give seconds.
        /// </summary>
        private readonly int[] FPeriodTable = { 1, 2, 3, 4, 5, 6, 10, 15, 20, 30, 60 };
        /// <summary>
        /// Indexed by the sixth character of a channel value, which is a decimal digit.
        /// </summary>
        private readonly double[] FExpTable = { 1E-6, 1E-5, 1E-4, 1E-3, 1E-2, 1E-1, 1E0, 1E1, 1E2, 1E3 };
        private const int ACTIVE_CHANNEL_SIZE = 4;
        private const int PERIOD_SIZE = 2;
        private const int NUMBER_OF_CHANNELS = 16;
        private const int STATUS_BYTE_SIZE = 2;
        private const int CHANNEL_DATA_SIZE = 6;

        /// <summary>
        /// Reads four hex characters as a bitmask of active channels. It then reads two hex
        /// characters: the low nibble picks the period length and the 0x80 bit sets the DLS
        /// indicator. Example: "8A" gives 0x8A, whose low nibble 10 selects 60, so the period is
        /// 3600 seconds and the DLS indicator is set. Returns false if the text ends first.
        /// </summary>
        protected override bool ExtractConfiguration()
        {
            bool result = false;
            FActiveChannels = 0;
            FIntegrationPeriod = 0;
            FDLSIndicator = false;
            char[] bytes;

            if (ReadBytes(ACTIVE_CHANNEL_SIZE, out bytes) != -1)
            {
                string val = new string(bytes);
                // NUMBER_OF_CHANNELS is 16, so this conversion parses hexadecimal.
                FActiveChannels = Convert.ToInt32(val, NUMBER_OF_CHANNELS);
                if (ReadBytes(PERIOD_SIZE, out bytes) != -1)
                {
                    int period = Convert.ToInt32(new string(bytes), NUMBER_OF_CHANNELS);
                    FIntegrationPeriod = (period & 0x0F);
                    FIntegrationPeriod = FPeriodTable[FIntegrationPeriod] * 60;
                    FDLSIndicator = ((period & 0x80) != 0);
                    result = true;
                }
            }
            
            return result;
        }

        /// <summary>
        /// Returns null when the status field cannot be read, starts with F, or when any channel
        /// value contains F. Otherwise it returns one value per active channel in bit order, and
        /// stops early if the text runs out.
        /// </summary>
        protected override List<ECLoadProfileChannelValue> ExtractChannelValues()
        {
            List<ECLoadProfileChannelValue> result = null;
            FStatusFlags = 0;
            char[] bytes;

            if ((ReadBytes(STATUS_BYTE_SIZE, out bytes) != -1) && (bytes[0] != 'F'))
            {
                FStatusFlags = Convert.ToInt32(new string(bytes), NUMBER_OF_CHANNELS);
                result = new List<ECLoadProfileChannelValue>();
                bool foundEmpty = false;
                
                for (int i = 0; (i < NUMBER_OF_CHANNELS) && !foundEmpty; i++)
                {
                    if (((1 << i) & FActiveChannels) != 0)
                    {
                        if (ReadBytes(CHANNEL_DATA_SIZE, out bytes) != -1)
                        {
                            string val = new string(bytes);

                            if (val.IndexOf('F') < 0)
                            {
                                ECLoadProfileChannelValue v = new ECLoadProfileChannelValue();
                                // Each value is five decimal digits times a power of ten chosen by
                                // the last digit. Example: "012347" gives 1234 × 1E1 = 12340.
                                int exp = (int) bytes[5] - (int) '0';
                                v.Value = FExpTable[exp] * Convert.ToInt32(new string(bytes).Substring(0, 5), 10);
                                // Source is the channel's bit index, from 0 to 15.
                                v.Source = i;
                                result.Add(v);
                            }
                            else
                            {
                                result = null;
                                break;
                            }
                        }
                        else
                        {
                            foundEmpty = true;
                        }
                    }
                }
            }

            return result;
        }
    }
}
