/*
 * Gives the size of the parameter that follows an A1700 tariff display-item code. Most codes map
 * to a fixed size of 1, 2, 3, 4, 5 or 7. Codes 232 and 65 choose their size from the first
 * parameter byte. Codes 17, 19, 21, 145, 147, 149 and 87 to 89 choose it from the display groups
 * passed in. Any code not listed throws an exception rather than returning a default.
 */
using System;
using System.Collections.Generic;

namespace TELLERA.PMU
{
    internal static partial class EGTariffA1700
    {
        /// <summary>
        /// pFirstParam is read only for codes 232 and 65, and pGroups only for codes 17, 19, 21,
        /// 145, 147, 149 and 87 to 89. For those group-dependent codes pGroups must not be null,
        /// because Contains is called on it directly. For every other code either argument may hold
        /// any value.
        /// </summary>
        public static int GetDisplayItemParameterSize(byte pCode, byte pFirstParam, List<ENA1700DisplayGroup> pGroups)
        {
            switch (pCode)
            {
                // Each code in a group shares one fixed size. No group returns 6, so a new code of
                // that size needs its own case.
                case 1:
                case 2:
                case 30:
                case 31:
                case 32:
                case 33:
                case 34:
                case 35:
                case 36:
                case 37:
                case 38:
                case 39:
                case 40:
                case 41:
                case 43:
                case 44:
                case 54:
                case 55:
                case 56:
                case 80:
                case 92:
                case 93:
                case 112:
                case 113:
                case 114:
                case 115:
                case 126:
                case 129:
                case 130:
                case 131:
                case 132:
                case 224:
                case 225:
                case 226:
                case 227:
                case 228:
                case 230:
                case 231:
                    #region return 1

                    return 1;

                #endregion

                case 20:
                case 42:
                case 45:
                case 46:
                case 58:
                case 59:
                case 60:
                case 61:
                case 62:
                case 63:
                case 69:
                case 81:
                case 83:
                case 85:
                case 90:
                case 101:
                case 104:
                case 106:
                case 108:
                case 164:
                case 176:
                case 183:
                case 190:
                case 191:
                case 192:
                case 193:
                case 194:
                case 195:
                case 196:
                case 197:
                case 198:
                case 199:
                case 200:
                case 201:
                case 202:
                case 203:
                case 208:
                    #region return 2

                    return 2;

                #endregion

                case 51:
                case 52:
                case 53:
                case 57:
                case 70:
                case 94:
                case 95:
                case 96:
                case 97:
                case 98:
                case 102:
                case 116:
                case 121:
                case 128:
                case 148:
                case 154:
                case 155:
                case 156:
                case 157:
                case 158:
                case 159:
                case 161:
                case 162:
                case 163:
                case 177:
                case 179:
                case 181:
                case 184:
                case 229:
                case 241:
                case 242:
                    #region return 3

                    return 3;

                #endregion

                case 16:
                case 18:
                case 22:
                case 23:
                case 48:
                case 49:
                case 50:
                case 64:
                case 66:
                case 67:
                case 82:
                case 84:
                case 86:
                case 91:
                case 99:
                case 100:
                case 105:
                case 107:
                case 109:
                case 153:
                case 186:
                case 240:
                    #region return 4

                    return 4;

                #endregion

                case 24:
                case 25:
                case 27:
                case 71:
                case 103:
                case 144:
                case 146:
                case 160:
                case 178:
                case 180:
                case 182:
                case 185:
                    #region return 5

                    return 5;

                #endregion

                case 150:
                case 151:
                    #region return 7

                    return 7;

                #endregion

                // Only a first parameter of exactly 2 gives size 1. For example, 2 returns 1,
                // while 0 or 3 returns 3.
                case 232: //Interval Interrogation
                    #region return 1 or 3

                    if (pFirstParam != 2)
                        return 3;
                    return 1;

                #endregion

                case 65:
                    #region return 1 or 4

                    // Only the low four bits are compared. For example, 0x07 and 0x17 both mask to
                    // 7 and return 1, while 0x08 returns 4.
                    if ((pFirstParam & 0xF) != 7)
                        return 4;
                    return 1;

                #endregion

                case 17:
                case 19:
                case 21:
                    #region return 4 or 5

                    // When NonMultiUtilityRegisters is in the list, the size drops from 5 to 4.
                    // Duplicate entries in the list change nothing, since only presence is tested.
                    if (!pGroups.Contains(ENA1700DisplayGroup.NonMultiUtilityRegisters))    // no Non-Multi Utility consumer
                        return 5;
                    return 4;

                #endregion

                case 145:
                case 147:
                case 149:
                    #region return 5 or 7

                    // Uses the same group test as the previous cases, but the size falls by two
                    // instead: 7 when the group is absent and 5 when it is present.
                    if (!pGroups.Contains(ENA1700DisplayGroup.NonMultiUtilityRegisters))
                        return 7;
                    return 5;

                #endregion

                // Codes 87, 88 and 89 each lose one from their size when NonAlphaPPP is listed.
                // The results are 87 from 2 to 1, 88 from 3 to 2, and 89 from 5 to 4.
                case 87:
                    #region

                    if (!pGroups.Contains(ENA1700DisplayGroup.NonAlphaPPP))
                        return 2;
                    return 1;

                #endregion

                case 88:
                    #region

                    if (!pGroups.Contains(ENA1700DisplayGroup.NonAlphaPPP))
                        return 3;
                    return 2;

                #endregion

                case 89:
                    #region

                    if (!pGroups.Contains(ENA1700DisplayGroup.NonAlphaPPP))
                        return 5;
                    return 4;

                #endregion

                #region default

                // Every code without a case ends here, including 0, 3 and 255. No size is ever
                // guessed for them.
                default:
                    // The exception message is built from the ELTariff.UnsupportedParameterSize
                    // format with the offending code inserted.
                    throw TELLERA.AppFwk.EGFwk.Factory.NewException(String.Format(ELTariff.UnsupportedParameterSize, pCode));

                #endregion
            }
        }
    }
}
