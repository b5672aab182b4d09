/*
 * Decodes a Ralmevel load-profile buffer into load-profile periods. The buffer is an array of
 * structures, each starting with a packed 32-bit word whose top two bits select a date, hour,
 * power or truncated power element. Date and hour elements move a running timestamp and collect
 * status flags from the marking cause. Each power element with a usable date emits one period
 * through the caller's handler, adds it to the list, clears the flags and advances the timestamp
 * by the step coded in its word.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TELLERA.PMU
{
    public static class EGRalmevelLoadProfile
    {
        #region Enums
        /// <summary>
        /// Values of bits 30–31 of each word.
        /// </summary>
        private enum ENRalmevelLoadProfileElementType : int
        {
            PowerElement = 0,
            TruncatedPowerElement,
            DateElement,
            HourElement
        }

        /// <summary>
        /// Values of bits 24–26. This three-bit field can also hold 6 or 7, which no member names.
        /// </summary>
        private enum ENRalmevelMarkingCause : int
        {
            DateHourInformation = 0,
            StepChangeInformation,
            PowerCutOffEvent,
            PowerReturnEvent,
            OldDateHourEvent,
            EventUpdated
        }

        /// <summary>
        /// Values of bits 22–23: the step of 10, 15, 30 or 60 minutes added after each power
        /// element.
        /// </summary>
        private enum ENRalmevelLoadProfileStep : int
        {
            S10 = 0,
            S15,
            S30,
            S60
        }

        #endregion
        #region Delegates
        /// <summary>
        /// Builds one period from its start, status byte and channel values. DecodeBuffer adds each
        /// result to the caller's list.
        /// </summary>
        public delegate IELoadProfilePeriod EHGetNewPeriod(IEDLMSDateTime pPeriodStart, byte pStatus, ulong[] pChannels);
        /// <summary>
        /// Static, so every call shares it; each non-empty decode overwrites it at the start.
        /// </summary>
        private static IEnumerable<IEDLMSModelItem> _takeBufferEntriesMode;
        #endregion

        /// <summary>
        /// Устанавливает третий байт статуса загрузки
        /// </summary>
        /// <param name="pLinkystatus"></param>
        /// <param name="pMarkingCause"></param>
        /// <returns></returns>
        private static ENRalmevelLoadProfileStatus SetRalmevelStatusFlags(ENRalmevelLoadProfileStatus pLinkystatus, ENRalmevelMarkingCause pMarkingCause)
        {
            // Flags are OR-ed in and kept until the next reading is recorded, so a cause marks only
            // the reading that follows it.
            switch (pMarkingCause)
            {
                // DateHourInformation, StepChangeInformation and the unnamed values 6 and 7 match
                // no case and add no flag.
                case ENRalmevelMarkingCause.PowerReturnEvent:
                    pLinkystatus |= ENRalmevelLoadProfileStatus.PowerRestored;
                    break;
                case ENRalmevelMarkingCause.PowerCutOffEvent:
                    pLinkystatus |= ENRalmevelLoadProfileStatus.PowerCutOff;
                    break;
                case ENRalmevelMarkingCause.OldDateHourEvent:
                    pLinkystatus |= ENRalmevelLoadProfileStatus.TimeReset;
                    break;
                case ENRalmevelMarkingCause.EventUpdated:
                    pLinkystatus |= ENRalmevelLoadProfileStatus.ClockAdjusted;
                    break;
            }
            return pLinkystatus;
        }

        /// <summary>
        /// Декодирование профилей Ralmevel
        /// </summary>
        /// <param name="pData">Буфер профилей</param>
        public static void DecodeBuffer(IEPMUGroup pGroup, IEDLMSModelItem pData, uint pIntegrationPeriod, IELoadProfilePeriodList pPeriods, EHGetNewPeriod pNewPeriodHandler)
        {
            // ищем массив с записью профилей
            if (pData is IEDLMSModelArray)
            {
                // Eight slots, of which only slot 0 is ever set. The same array is passed for
                // every period, so a handler has to copy the values. The
                // ECLoadProfilePeriod12Channel constructor does this, copying slots 0–7 and
                // zeroing slots 8–11.
                ulong[] vCounter = new ulong[8];
                IEDLMSModelArray vData = pData as IEDLMSModelArray;
                // Starting at 1 January 2000 means power elements that come before the first date
                // element fail the Year > 2000 test below and are dropped.
                var vLPPeriod = new DateTime(2000, 1, 1);
                ENRalmevelLoadProfileStatus vStates = ENRalmevelLoadProfileStatus.None;
                // если вдруг буфер пустой, последующие записи не обрабатываем
                if (vData.Items.Count != 0)
                {
                    // для Export берём лишь 1800 записей (показания с момента последнего сеанса)
                    _takeBufferEntriesMode = vData.Items;
                    // Take stops early on a shorter buffer, so a buffer of 500 entries is read
                    // whole. The limit depends on the text returned by the group's ToString.
                    _takeBufferEntriesMode = vData.Items.Take((pGroup.ToString() == ELTariff.EGRalmevelLoadProfile_DecodeBuffer_TELLERA_PMU_ECGroupRalmevelLoadProfileExport ? 1800 : 3600));

                    foreach (var vElement in _takeBufferEntriesMode)
                    {
                        if (vElement is IEDLMSModelStructure)
                        {
                            var vBufferEntry = vElement as IEDLMSModelStructure;
                            // The first item must be a uint value. Otherwise both as-casts yield
                            // null and reading Value throws.
                            uint vCaptureObject = Convert.ToUInt32((((vBufferEntry.Items[0] as IEDLMSModelValue<uint>) as IEDLMSModelValue).Value));
                            ENRalmevelLoadProfileElementType vFlags = (ENRalmevelLoadProfileElementType)((vCaptureObject >> 30) & 3);
                            ENRalmevelMarkingCause vMarkingCauses = (ENRalmevelMarkingCause)((vCaptureObject >> 24) & 7);
                            ENRalmevelLoadProfileStep vLPStep = (ENRalmevelLoadProfileStep)((vCaptureObject >> 22) & 3);
                            // Fields overlap by element type. Power uses bits 0–19; a date uses
                            // day 0–4, month 5–8 and year offset 9–14 from 2000; an hour uses the
                            // remainder in 6–11 and the hour in 12–17. Only the fields for vFlags
                            // are used.
                            uint vPower = (vCaptureObject & 0x000FFFFF);
                            uint vYear = ((vCaptureObject >> 9) & 0x3F) + 2000;
                            uint vMonth = (vCaptureObject >> 5) & 15;
                            uint vDay = (vCaptureObject & 0x1F);
                            uint vHour = (vCaptureObject >> 12) & 0x3F;
                            uint vIntRemainder = (vCaptureObject >> 6) & 0x3F;
                            // Gives floor(remainder / period) + 1. With a 15-minute period,
                            // remainder 0 gives 1 step and remainder 20 gives 35 / 15 = 2. This
                            // runs for every entry, so pIntegrationPeriod must not be zero.
                            uint vIntegrationSteps = (vIntRemainder + pIntegrationPeriod) / pIntegrationPeriod;
                            // Read before the switch, so a power element reports the flags
                            // gathered since the previous power element.
                            byte vStatus = (byte)vStates;

                            switch (vFlags)
                            {
                                // Month 0, day 0 or a day past the month's end makes the DateTime
                                // constructor throw ArgumentOutOfRangeException. A new date also
                                // drops the hour and minutes of the previous timestamp.
                                case ENRalmevelLoadProfileElementType.DateElement:
                                    // В этом случае следующие профильные элементы будут иметь более свежую дату.
                                    vLPPeriod = new DateTime((int)vYear, (int)vMonth, (int)vDay);
                                    vStates = SetRalmevelStatusFlags(vStates, vMarkingCauses);
                                    vStatus = (byte)vStates;
                                    break;

                                // Hour values above 23, which six bits allow, make DateTime throw.
                                // Example: hour 13 with remainder 0 and a 30-minute period gives
                                // (0 + 30) / 30 = 1 step, so the timestamp becomes 13:30.
                                case ENRalmevelLoadProfileElementType.HourElement:
                                    // В этом случае следующие профильные элементы будут иметь более свежее время.
                                    vLPPeriod = new DateTime(vLPPeriod.Year, vLPPeriod.Month, vLPPeriod.Day, (int)vHour, 0, 0);
                                    // Предыдущий период завершён, пора перейти к записи последующих данных.
                                    // Если есть информация об интервале, переходим на этот интервал вперёд
                                    vLPPeriod = vLPPeriod.AddMinutes(vIntegrationSteps * pIntegrationPeriod);
                                    vStates = SetRalmevelStatusFlags(vStates, vMarkingCauses);
                                    vStatus = (byte)vStates;
                                    break;

                                case ENRalmevelLoadProfileElementType.PowerElement:
                                case ENRalmevelLoadProfileElementType.TruncatedPowerElement:
                                    // обрезка мусорных показаний - если год не указан вообще, 
                                    // значит, пошёл мусор и дальше мы ничего просматривать уже не должны
                                    if (vLPPeriod.Year > 2000)
                                    {
                                        IEDLMSDateTime vPeriodStart = EGCommsCommon.NewDLMSDateTime();
                                        vPeriodStart.Date.Year = (ushort)vLPPeriod.Year;
                                        vPeriodStart.Date.Month = (byte)vLPPeriod.Month;
                                        vPeriodStart.Date.DayOfMonth = (byte)vLPPeriod.Day;
                                        vPeriodStart.Time.Hour = (byte)vLPPeriod.Hour;
                                        vPeriodStart.Time.Minute = (byte)vLPPeriod.Minute;
                                        vPeriodStart.Time.Second = 0;
                                        vPeriodStart.Time.Hundredths = 0;
                                        //decoding the power counter
                                        vCounter[0] = vPower;
                                        // The period is emitted before the step is added, so its
                                        // start is the timestamp left by the preceding date, hour
                                        // and power elements.
                                        pPeriods.Add(pNewPeriodHandler(vPeriodStart, vStatus, vCounter));
                                        vStates = ENRalmevelLoadProfileStatus.None;

                                        // The step comes from each power element's own word, so a
                                        // buffer that mixes steps is followed entry by entry.
                                        switch (vLPStep)
                                        {
                                            case ENRalmevelLoadProfileStep.S10:
                                                vLPPeriod = vLPPeriod.AddMinutes(10);
                                                break;
                                            case ENRalmevelLoadProfileStep.S15:
                                                vLPPeriod = vLPPeriod.AddMinutes(15);
                                                break;
                                            case ENRalmevelLoadProfileStep.S30:
                                                vLPPeriod = vLPPeriod.AddMinutes(30);
                                                break;
                                            case ENRalmevelLoadProfileStep.S60:
                                                vLPPeriod = vLPPeriod.AddMinutes(60);
                                                break;
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
        }

    }
}
